using UnityEngine;

/// <summary>
/// Music and sound effects. Nothing is heard here; what plays, and at which volume, is kept.
/// </summary>
public class SoundManager : MonoBehaviour
{
    /// <summary>
    /// A track as configured: its name and the volume it is meant to play at.
    /// </summary>
    public class MusicConfig
    {
        public string name;
        public float volume = 1f;
    }

    /// <summary>
    /// The track being played and the volume it plays at.
    /// </summary>
    public class MusicAudio
    {
        public string name;
        public float volume = 1f;
    }

    public static MusicConfig CurrentPlayingMusicConfig;
    public static MusicAudio CurrentPlayingMusicAudio;

    private string _mLastSoundEffect;
    private float _mLastSoundEffectVolume;

    /// <summary>
    /// Starts a scene's music in place of the current one, at the music volume of the settings.
    /// </summary>
    public void PlaySceneSound(string name)
    {
        CurrentPlayingMusicConfig = new MusicConfig();
        CurrentPlayingMusicConfig.name = name;
        CurrentPlayingMusicAudio = new MusicAudio();
        CurrentPlayingMusicAudio.name = name;
        CurrentPlayingMusicAudio.volume = CurrentPlayingMusicConfig.volume * GameDefines.Setting_MusicVol / 100f;
    }

    /// <summary>
    /// A sound effect (a path under Resources), at the sound volume of the settings; none when that is 0.
    /// </summary>
    public void PlaySoundEffect(string path)
    {
        if (GameDefines.Setting_SoundVol <= 0)
            return;
        _mLastSoundEffect = path;
        _mLastSoundEffectVolume = GameDefines.Setting_SoundVol / 100f;
    }
}
