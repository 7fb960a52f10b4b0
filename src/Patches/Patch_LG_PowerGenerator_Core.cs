/*
 * After LG_PowerGenerator_Core.Setup, attaches an OnDestroySoundHandler holding the generator's
 * m_sound, so that player is recycled when the GameObject is destroyed.
 */
using HarmonyLib;

namespace SoundMemoryFix.Patches;

[HarmonyPatch(typeof(LevelGeneration.LG_PowerGenerator_Core), nameof(LevelGeneration.LG_PowerGenerator_Core.Setup))]
internal class Patch_LG_PowerGenerator_Core
{
    private static void Postfix(LevelGeneration.LG_PowerGenerator_Core __instance)
    {
        __instance.gameObject.AddComponent<OnDestroySoundHandler>().SoundPlayer = __instance.m_sound;
    }
}
