// Stand-in for GTFO's own classes (the game is not rebuilt here): the sound player and the 25 classes
// that SoundMemoryFix patches, each with only the patched method and the field its postfix reads.
// Each patched method does the game's part plainly: it creates the object's sound player(s).
using UnityEngine;

public class CellSoundPlayer
{
    // True while the player is registered with the sound engine.
    public bool m_registred = true;

    public void Recycle() => m_registred = false;
}

public class ArtifactPickup_Core : MonoBehaviour
{
    public CellSoundPlayer m_sound;

    public void Setup() => m_sound = new();
}

public class ElevatorCage : MonoBehaviour
{
    public CellSoundPlayer m_sfxElevator;

    public void Setup() => m_sfxElevator = new();
}

public class ElevatorRide : MonoBehaviour
{
    public CellSoundPlayer m_sound;

    public void Setup() => m_sound = new();
}

public class ElevatorShaftLanding : MonoBehaviour
{
    public CellSoundPlayer m_sound;

    public void OnBuildDone() => m_sound = new();
}

public class GlueGrenadeInstance : MonoBehaviour
{
    public CellSoundPlayer m_sound;

    public void Start() => m_sound = new();
}

public class GlueGunProjectile : MonoBehaviour
{
    public CellSoundPlayer m_sound;

    public void Awake() => m_sound = new();
}

public class Infestation_BaseBlob : MonoBehaviour
{
    public CellSoundPlayer m_sound;

    public void Start() => m_sound = new();
}

public class Interact_Timed : MonoBehaviour
{
    public CellSoundPlayer m_sound;

    public void CheckSoundPlayer() => m_sound ??= new();
}

public class LG_DoorPanel : MonoBehaviour
{
    public CellSoundPlayer m_sound;

    public void Start() => m_sound = new();
}

public class LG_DoorPanelKeypad : MonoBehaviour
{
    public CellSoundPlayer m_sound;

    public void Setup() => m_sound = new();
}

public class LG_PowerGeneratorCluster : MonoBehaviour
{
    public CellSoundPlayer m_sound;

    public void Setup() => m_sound = new();
}

public class Lightning : MonoBehaviour
{
    public CellSoundPlayer[] m_soundPlayers;

    public void Start() => m_soundPlayers = new CellSoundPlayer[] { new(), new() };
}

public class PlayerBreathing : MonoBehaviour
{
    public CellSoundPlayer m_sfxBreathe;

    public void Setup() => m_sfxBreathe = new();
}

public class ProjectileBase : MonoBehaviour
{
    public CellSoundPlayer m_soundPlayer;

    public void Awake() => m_soundPlayer = new();
}

public class StrikerBigTentacle : MonoBehaviour
{
    public CellSoundPlayer m_tipSound;

    public void Setup() => m_tipSound = new();
}

namespace ChainedPuzzles
{
    public class CP_Hack_Core : MonoBehaviour
    {
        public CellSoundPlayer m_sound;

        public void Setup() => m_sound = new();
    }

    public class CP_Holopath_Spline : MonoBehaviour
    {
        public CellSoundPlayer m_sound;

        public void Setup() => m_sound = new();
    }

    public class ChainedPuzzleInstance : MonoBehaviour
    {
        public CellSoundPlayer m_sound;

        public void Setup() => m_sound = new();
    }
}

namespace LevelGeneration
{
    public class LG_BulkheadDoorController_Core : MonoBehaviour
    {
        public CellSoundPlayer m_sound;

        public void Setup() => m_sound = new();
    }

    public class LG_PowerGenerator_Core : MonoBehaviour
    {
        public CellSoundPlayer m_sound;

        public void Setup() => m_sound = new();
    }

    public class LG_SecurityDoor : MonoBehaviour
    {
        public CellSoundPlayer m_sound;

        public void Setup() => m_sound = new();
    }

    public class LG_SlidingDoorBase : MonoBehaviour
    {
        public CellSoundPlayer m_sound;

        public void Setup() => m_sound = new();
    }

    public class LG_WardenObjective_Reactor : MonoBehaviour
    {
        public CellSoundPlayer m_sound;

        public void SpawnedOnFloor() => m_sound = new();
    }

    public class LG_WeakDoor : MonoBehaviour
    {
        public CellSoundPlayer m_sound;

        public void Setup() => m_sound = new();
    }

    public class LG_WeakResourceContainer : MonoBehaviour
    {
        public CellSoundPlayer m_sound;

        public void Setup() => m_sound = new();
    }
}
