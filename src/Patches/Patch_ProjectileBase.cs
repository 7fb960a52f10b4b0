/*
 * After ProjectileBase.Awake, hands m_soundPlayer to a handler that recycles it when destroyed.
 */
using HarmonyLib;

namespace SoundMemoryFix.Patches;

[HarmonyPatch(typeof(ProjectileBase), nameof(ProjectileBase.Awake))]
internal class Patch_ProjectileBase
{
    private static void Postfix(ProjectileBase __instance)
    {
        __instance.gameObject.AddComponent<OnDestroySoundHandler>().SoundPlayer = __instance.m_soundPlayer;
    }
}
