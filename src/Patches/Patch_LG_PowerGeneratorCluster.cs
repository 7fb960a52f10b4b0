/*
 * After LG_PowerGeneratorCluster.Setup, adds an OnDestroySoundHandler with the cluster's m_sound,
 * recycling that player when the object is destroyed.
 */
using HarmonyLib;

namespace SoundMemoryFix.Patches;

[HarmonyPatch(typeof(LG_PowerGeneratorCluster), nameof(LG_PowerGeneratorCluster.Setup))]
internal class Patch_LG_PowerGeneratorCluster
{
    private static void Postfix(LG_PowerGeneratorCluster __instance)
    {
        __instance.gameObject.AddComponent<OnDestroySoundHandler>().SoundPlayer = __instance.m_sound;
    }
}
