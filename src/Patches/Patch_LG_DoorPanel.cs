/*
 * After LG_DoorPanel.Start, hands m_sound to a handler that recycles it on destroy.
 */
using HarmonyLib;

namespace SoundMemoryFix.Patches;

[HarmonyPatch(typeof(LG_DoorPanel), nameof(LG_DoorPanel.Start))]
internal class Patch_LG_DoorPanel
{
    private static void Postfix(LG_DoorPanel __instance)
    {
        __instance.gameObject.AddComponent<OnDestroySoundHandler>().SoundPlayer = __instance.m_sound;
    }
}
