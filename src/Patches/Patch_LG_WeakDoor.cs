/*
 * After LG_WeakDoor.Setup, adds an OnDestroySoundHandler holding the door's m_sound, so that
 * player is recycled on destroy.
 */
using HarmonyLib;

namespace SoundMemoryFix.Patches;

[HarmonyPatch(typeof(LevelGeneration.LG_WeakDoor), nameof(LevelGeneration.LG_WeakDoor.Setup))]
internal class Patch_LG_WeakDoor
{
    private static void Postfix(LevelGeneration.LG_WeakDoor __instance)
    {
        __instance.gameObject.AddComponent<OnDestroySoundHandler>().SoundPlayer = __instance.m_sound;
    }
}
