/*
 * After CP_Holopath_Spline.Setup, gives the object a handler carrying its m_sound, which is
 * recycled when the object is destroyed.
 */
using HarmonyLib;

namespace SoundMemoryFix.Patches;

[HarmonyPatch(typeof(ChainedPuzzles.CP_Holopath_Spline), nameof(ChainedPuzzles.CP_Holopath_Spline.Setup))]
internal class Patch_CP_Holopath_Spline
{
    private static void Postfix(ChainedPuzzles.CP_Holopath_Spline __instance)
    {
        __instance.gameObject.AddComponent<OnDestroySoundHandler>().SoundPlayer = __instance.m_sound;
    }
}
