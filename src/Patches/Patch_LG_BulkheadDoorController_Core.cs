/*
 * After LG_BulkheadDoorController_Core.Setup, attaches an OnDestroySoundHandler holding the
 * controller's m_sound, so that sound player is recycled when the GameObject is destroyed.
 */
using HarmonyLib;

namespace SoundMemoryFix.Patches;

[HarmonyPatch(typeof(LevelGeneration.LG_BulkheadDoorController_Core), nameof(LevelGeneration.LG_BulkheadDoorController_Core.Setup))]
internal class Patch_LG_BulkheadDoorController_Core
{
    private static void Postfix(LevelGeneration.LG_BulkheadDoorController_Core __instance)
    {
        __instance.gameObject.AddComponent<OnDestroySoundHandler>().SoundPlayer = __instance.m_sound;
    }
}
