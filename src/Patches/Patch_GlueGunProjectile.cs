/*
 * After GlueGunProjectile.Awake, attaches a handler so the projectile's m_sound is recycled when
 * its object is destroyed.
 */
using HarmonyLib;

namespace SoundMemoryFix.Patches;

[HarmonyPatch(typeof(GlueGunProjectile), nameof(GlueGunProjectile.Awake))]
internal class Patch_GlueGunProjectile
{
    private static void Postfix(GlueGunProjectile __instance)
    {
        __instance.gameObject.AddComponent<OnDestroySoundHandler>().SoundPlayer = __instance.m_sound;
    }
}
