/*
 * After LG_WeakResourceContainer.Setup, attaches an OnDestroySoundHandler holding the container's
 * m_sound, so that sound player is recycled when the GameObject is destroyed.
 */
using HarmonyLib;

namespace SoundMemoryFix.Patches;

[HarmonyPatch(typeof(LevelGeneration.LG_WeakResourceContainer), nameof(LevelGeneration.LG_WeakResourceContainer.Setup))]
internal class Patch_LG_WeakResourceContainer
{
    private static void Postfix(LevelGeneration.LG_WeakResourceContainer __instance)
    {
        __instance.gameObject.AddComponent<OnDestroySoundHandler>().SoundPlayer = __instance.m_sound;
    }
}
