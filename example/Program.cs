// Does the host's part here, where neither BepInEx nor GTFO can be had: BepInEx's (loading the plugin)
// and the game's (setting up a few objects, releasing one sound player early, destroying them all).
using System;
using SoundMemoryFix;
using UnityEngine;

// Load comes first, so the setup calls below run with the plugin's patches in place.
new EntryPoint().Load();

var door = new GameObject("LG_WeakDoor").AddComponent<LevelGeneration.LG_WeakDoor>();
door.Setup();
var cage = new GameObject("ElevatorCage").AddComponent<ElevatorCage>();
cage.Setup();
var panel = new GameObject("LG_DoorPanel").AddComponent<LG_DoorPanel>();
panel.Start();
// Released before Destroy so that the panel's Destroy takes the already-unregistered path.
panel.m_sound.Recycle();

foreach (var (owner, player) in new (MonoBehaviour, CellSoundPlayer)[] { (door, door.m_sound), (cage, cage.m_sfxElevator), (panel, panel.m_sound) })
{
    Console.WriteLine($"{owner.gameObject.name}: sound player registered before Destroy: {player.m_registred}");
    UnityEngine.Object.Destroy(owner.gameObject);
    // The stub runs OnDestroy at once, so this line already reads the state after Destroy.
    Console.WriteLine($"{owner.gameObject.name}: sound player registered after Destroy: {player.m_registred}");
}
