/*
 * After CP_Hack_Core.Setup, adds an OnDestroySoundHandler holding m_sound, so that player is
 * recycled on destroy.
 */
using HarmonyLib;

namespace SoundMemoryFix.Patches;

[HarmonyPatch(typeof(ChainedPuzzles.CP_Hack_Core), nameof(ChainedPuzzles.CP_Hack_Core.Setup))]
internal class Patch_CP_Hack_Core
{
    private static void Postfix(ChainedPuzzles.CP_Hack_Core __instance)
    {
        __instance.gameObject.AddComponent<OnDestroySoundHandler>().SoundPlayer = __instance.m_sound;
    }
}
