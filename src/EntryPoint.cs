/*
 * Plugin startup: registers the destroy-time sound handler type with IL2CPP, then applies this
 * assembly's Harmony patches.
 */
using BepInEx.IL2CPP;
using BepInEx;
using Il2CppInterop.Runtime.Injection;
using HarmonyLib;

namespace SoundMemoryFix;

[BepInPlugin("SoundMemoryFix", "SoundMemoryFix", "1.0.0")]
public class EntryPoint : BasePlugin
{
    private Harmony m_Harmony;

    public override void Load()
    {
        // Registration must come first, because every patch adds this injected component.
        ClassInjector.RegisterTypeInIl2Cpp<OnDestroySoundHandler>();

        m_Harmony = new Harmony("SoundMemoryFix");
        m_Harmony.PatchAll();
    }
}
