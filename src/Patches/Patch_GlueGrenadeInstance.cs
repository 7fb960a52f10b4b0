/*
 * After GlueGrenadeInstance.Start, adds a handler so the grenade's m_sound is recycled when its
 * GameObject is destroyed.
 */
using HarmonyLib;

namespace SoundMemoryFix.Patches;

[HarmonyPatch(typeof(GlueGrenadeInstance), nameof(GlueGrenadeInstance.Start))]
internal class Patch_GlueGrenadeInstance
{
    private static void Postfix(GlueGrenadeInstance __instance)
    {
        __instance.gameObject.AddComponent<OnDestroySoundHandler>().SoundPlayer = __instance.m_sound;
    }
}
