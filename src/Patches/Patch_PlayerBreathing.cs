/*
 * After PlayerBreathing.Setup, hands m_sfxBreathe to a handler that recycles that player when the
 * GameObject is destroyed.
 */
using HarmonyLib;

namespace SoundMemoryFix.Patches;

[HarmonyPatch(typeof(PlayerBreathing), nameof(PlayerBreathing.Setup))]
internal class Patch_PlayerBreathing
{
    private static void Postfix(PlayerBreathing __instance)
    {
        __instance.gameObject.AddComponent<OnDestroySoundHandler>().SoundPlayer = __instance.m_sfxBreathe;
    }
}
