/*
 * Runs after every Interact_Timed.CheckSoundPlayer call, and each call adds another handler
 * holding the current m_sound.
 */
using HarmonyLib;

namespace SoundMemoryFix.Patches;

[HarmonyPatch(typeof(Interact_Timed), nameof(Interact_Timed.CheckSoundPlayer))]
internal class Patch_Interact_Timed
{
    private static void Postfix(Interact_Timed __instance)
    {
        __instance.gameObject.AddComponent<OnDestroySoundHandler>().SoundPlayer = __instance.m_sound;
    }
}
