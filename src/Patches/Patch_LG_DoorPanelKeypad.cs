/*
 * After LG_DoorPanelKeypad.Setup, attaches a handler so the keypad's m_sound is recycled when its
 * object is destroyed.
 */
using HarmonyLib;

namespace SoundMemoryFix.Patches;

[HarmonyPatch(typeof(LG_DoorPanelKeypad), nameof(LG_DoorPanelKeypad.Setup))]
internal class Patch_LG_DoorPanelKeypad
{
    private static void Postfix(LG_DoorPanelKeypad __instance)
    {
        __instance.gameObject.AddComponent<OnDestroySoundHandler>().SoundPlayer = __instance.m_sound;
    }
}
