/*
 * After Infestation_BaseBlob.Start, attaches a handler so the blob's m_sound is recycled when its
 * object is destroyed.
 */
using HarmonyLib;

namespace SoundMemoryFix.Patches;

[HarmonyPatch(typeof(Infestation_BaseBlob), nameof(Infestation_BaseBlob.Start))]
internal class Patch_Infestation_BaseBlob
{
    private static void Postfix(Infestation_BaseBlob __instance)
    {
        __instance.gameObject.AddComponent<OnDestroySoundHandler>().SoundPlayer = __instance.m_sound;
    }
}
