/*
 * After ArtifactPickup_Core.Setup, attaches a handler that recycles the pickup's m_sound when its
 * GameObject is destroyed.
 */
using HarmonyLib;

namespace SoundMemoryFix.Patches;

[HarmonyPatch(typeof(ArtifactPickup_Core), nameof(ArtifactPickup_Core.Setup))]
internal class Patch_ArtifactPickup_Core
{
    private static void Postfix(ArtifactPickup_Core __instance)
    {
        __instance.gameObject.AddComponent<OnDestroySoundHandler>().SoundPlayer = __instance.m_sound;
    }
}
