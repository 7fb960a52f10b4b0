/*
 * After Lightning.Start, adds one handler per entry of m_soundPlayers, so three players get three
 * components on the same GameObject.
 */
using HarmonyLib;

namespace SoundMemoryFix.Patches;

[HarmonyPatch(typeof(Lightning), nameof(Lightning.Start))]
internal class Patch_Lightning
{
    private static void Postfix(Lightning __instance)
    {
        foreach(var soundPlayer in __instance.m_soundPlayers)
        {
            __instance.gameObject.AddComponent<OnDestroySoundHandler>().SoundPlayer = soundPlayer;
        }
    }
}
