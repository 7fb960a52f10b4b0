/*
 * After ElevatorCage.Setup, hands m_sfxElevator to a handler that recycles it on destroy.
 */
using HarmonyLib;

namespace SoundMemoryFix.Patches;

[HarmonyPatch(typeof(ElevatorCage), nameof(ElevatorCage.Setup))]
internal class Patch_ElevatorCage
{
    private static void Postfix(ElevatorCage __instance)
    {
        __instance.gameObject.AddComponent<OnDestroySoundHandler>().SoundPlayer = __instance.m_sfxElevator;
    }
}
