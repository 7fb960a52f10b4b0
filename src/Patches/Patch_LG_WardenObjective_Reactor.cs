/*
 * Runs after LG_WardenObjective_Reactor.SpawnedOnFloor rather than a Setup method, attaching a
 * handler that recycles the reactor's m_sound when its GameObject is destroyed.
 */
using HarmonyLib;

namespace SoundMemoryFix.Patches;

[HarmonyPatch(typeof(LevelGeneration.LG_WardenObjective_Reactor), nameof(LevelGeneration.LG_WardenObjective_Reactor.SpawnedOnFloor))]
internal class Patch_LG_WardenObjective_Reactor
{
    private static void Postfix(LevelGeneration.LG_WardenObjective_Reactor __instance)
    {
        __instance.gameObject.AddComponent<OnDestroySoundHandler>().SoundPlayer = __instance.m_sound;
    }
}
