/*
 * After LG_SecurityDoor.Setup, attaches an OnDestroySoundHandler holding the door's m_sound, so it
 * is recycled when the GameObject is destroyed.
 */
using HarmonyLib;

namespace SoundMemoryFix.Patches;

[HarmonyPatch(typeof(LevelGeneration.LG_SecurityDoor), nameof(LevelGeneration.LG_SecurityDoor.Setup))]
internal class Patch_LG_SecurityDoor
{
    private static void Postfix(LevelGeneration.LG_SecurityDoor __instance)
    {
        __instance.gameObject.AddComponent<OnDestroySoundHandler>().SoundPlayer = __instance.m_sound;
    }
}
