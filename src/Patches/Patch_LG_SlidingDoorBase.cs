/*
 * After LG_SlidingDoorBase.Setup, attaches an OnDestroySoundHandler holding the door's m_sound, so
 * it is recycled when the GameObject is destroyed.
 */
using HarmonyLib;

namespace SoundMemoryFix.Patches;

[HarmonyPatch(typeof(LevelGeneration.LG_SlidingDoorBase), nameof(LevelGeneration.LG_SlidingDoorBase.Setup))]
internal class Patch_LG_SlidingDoorBase
{
    private static void Postfix(LevelGeneration.LG_SlidingDoorBase __instance)
    {
        __instance.gameObject.AddComponent<OnDestroySoundHandler>().SoundPlayer = __instance.m_sound;
    }
}
