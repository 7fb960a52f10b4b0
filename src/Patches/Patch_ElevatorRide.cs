/*
 * After ElevatorRide.Setup, hands m_sound to a handler that recycles it on destroy.
 */
using HarmonyLib;

namespace SoundMemoryFix.Patches;

[HarmonyPatch(typeof(ElevatorRide), nameof(ElevatorRide.Setup))]
internal class Patch_ElevatorRide
{
    private static void Postfix(ElevatorRide __instance)
    {
        __instance.gameObject.AddComponent<OnDestroySoundHandler>().SoundPlayer = __instance.m_sound;
    }
}
