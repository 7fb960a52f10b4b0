using System;
using System.IO;
using System.Linq;
using HarmonyLib;
using UnityEngine;
using Xunit;

namespace SoundMemoryFix.Tests;

public class PluginTests
{
    // BepInEx loads the plugin once; its patches then hold for the whole process.
    static PluginTests() => new EntryPoint().Load();

    /// <summary>
    /// Swaps in a writer to capture what Destroy logs; the finally restores the console even if an
    /// OnDestroy throws.
    /// </summary>
    private static string DestroyAndReadLog(GameObject gameObject)
    {
        var log = new StringWriter();
        var console = Console.Out;
        Console.SetOut(log);
        try
        {
            UnityEngine.Object.Destroy(gameObject);
        }
        finally
        {
            Console.SetOut(console);
        }
        return log.ToString();
    }

    [Fact]
    public void LoadAppliesAllPatches()
    {
        Assert.Equal(25, Harmony.GetAllPatchedMethods().Count(method => Harmony.GetPatchInfo(method).Owners.Contains("SoundMemoryFix")));
    }

    [Fact]
    public void DestroyingASetUpObjectRecyclesItsSoundPlayer()
    {
        var cage = new GameObject("ElevatorCage").AddComponent<ElevatorCage>();
        cage.Setup();

        // An empty log means the player was still registered when the object was destroyed.
        Assert.Equal("", DestroyAndReadLog(cage.gameObject));
        Assert.False(cage.m_sfxElevator.m_registred);
    }

    [Fact]
    public void DestroyingLightningRecyclesAllItsSoundPlayers()
    {
        var lightning = new GameObject("Lightning").AddComponent<Lightning>();
        lightning.Start();

        UnityEngine.Object.Destroy(lightning.gameObject);

        Assert.All(lightning.m_soundPlayers, player => Assert.False(player.m_registred));
    }

    [Fact]
    public void PlayerReleasedBeforeDestroyIsReported()
    {
        var door = new GameObject("LG_WeakDoor").AddComponent<LevelGeneration.LG_WeakDoor>();
        door.Setup();
        door.m_sound.Recycle();

        // The trailing newline is the one Console.WriteLine adds.
        Assert.Equal("[Error:SoundMemoryFix] LG_WeakDoor: SoundPlayer was already unregistered!" + Environment.NewLine, DestroyAndReadLog(door.gameObject));
    }

    [Fact]
    public void PooledEnemyProjectileIsRecycledWithoutError()
    {
        var projectile = new GameObject("generatedprojectileprefab(Clone)").AddComponent<ProjectileBase>();
        projectile.Awake();
        projectile.m_soundPlayer.Recycle();

        // Unlike the door above, this early-recycled player on an object with a clone name must
        // log no error.
        Assert.Equal("", DestroyAndReadLog(projectile.gameObject));
    }

    [Fact]
    public void HandlerWithoutSoundPlayerDoesNothing()
    {
        var gameObject = new GameObject("Empty");
        gameObject.AddComponent<OnDestroySoundHandler>();

        Assert.Equal("", DestroyAndReadLog(gameObject));
    }
}
