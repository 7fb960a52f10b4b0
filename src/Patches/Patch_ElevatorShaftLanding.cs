/*
 * Runs after ElevatorShaftLanding.OnBuildDone, not a Setup method, and attaches a handler that
 * recycles m_sound on destroy.
 */
using HarmonyLib;

namespace SoundMemoryFix.Patches;

[HarmonyPatch(typeof(ElevatorShaftLanding), nameof(ElevatorShaftLanding.OnBuildDone))]
internal class Patch_ElevatorShaftLanding
{
    private static void Postfix(ElevatorShaftLanding __instance)
    {
        __instance.gameObject.AddComponent<OnDestroySoundHandler>().SoundPlayer = __instance.m_sound;
    }
}
