/*
 * After ChainedPuzzleInstance.Setup, attaches a handler with the instance's m_sound, so that
 * player is recycled once the GameObject is destroyed.
 */
using HarmonyLib;

namespace SoundMemoryFix.Patches;

[HarmonyPatch(typeof(ChainedPuzzles.ChainedPuzzleInstance), nameof(ChainedPuzzles.ChainedPuzzleInstance.Setup))]
internal class Patch_ChainedPuzzleInstance
{
    private static void Postfix(ChainedPuzzles.ChainedPuzzleInstance __instance)
    {
        __instance.gameObject.AddComponent<OnDestroySoundHandler>().SoundPlayer = __instance.m_sound;
    }
}
