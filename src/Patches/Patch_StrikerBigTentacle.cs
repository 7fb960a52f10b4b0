/*
 * After StrikerBigTentacle.Setup, attaches a handler holding m_tipSound, so that player is
 * recycled on destroy.
 */
using HarmonyLib;

namespace SoundMemoryFix.Patches;

[HarmonyPatch(typeof(StrikerBigTentacle), nameof(StrikerBigTentacle.Setup))]
internal class Patch_StrikerBigTentacle
{
    private static void Postfix(StrikerBigTentacle __instance)
    {
        __instance.gameObject.AddComponent<OnDestroySoundHandler>().SoundPlayer = __instance.m_tipSound;
    }
}
