using Il2CppInterop.Runtime.Attributes;
using UnityEngine;

namespace SoundMemoryFix;

/// <summary>
/// Recycles its sound player when the GameObject it sits on is destroyed.
/// </summary>
public class OnDestroySoundHandler : MonoBehaviour
{
    /// <summary>
    /// Il2CppInterop uses this pointer constructor to wrap native instances of an injected type.
    /// </summary>
    public OnDestroySoundHandler(System.IntPtr ptr) : base(ptr) { }

    public CellSoundPlayer SoundPlayer;

    private void OnDestroy()
    {
        // A patch may have assigned an empty sound field.
        if (SoundPlayer == null)
            return;

        // EnemyProjectile is pooled, don't know if there's any better way than just looking for the pooled ones :S
        if (!SoundPlayer.m_registred && !this.gameObject.name.Contains("GeneratedProjectilePrefab", System.StringComparison.OrdinalIgnoreCase))
        {
            Error("SoundPlayer was already unregistered!");
            return;
        }

        SoundPlayer.Recycle();
    }

    /// <summary>
    /// Kept out of the Il2Cpp type registration as a managed-only helper.
    /// </summary>
    [HideFromIl2Cpp]
    private void Error(string msg)
        => Logger.Error($"{this.gameObject.name}: {msg}");
}
