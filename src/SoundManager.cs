using UnityEngine;

/// <summary>
/// Plays the music and the click effects. The first one is kept across scenes; later copies remove
/// themselves. The "Music" and "Eff" settings (1 = off) silence them.
/// </summary>
public class SoundManager : MonoBehaviour {
    public static SoundManager instance = null;
    public AudioSource efxSource;
    public AudioSource musicSource;

    void Awake () {
        if (instance == null)
            instance = this;
        else if (instance != this)
            Destroy(gameObject);
        DontDestroyOnLoad(gameObject);
    }

    void Start () {
        if (EncryptedPlayerPrefs.GetInt("Music") != 1)
            musicSource.Play();
    }

    public void RandomizeSfx (AudioClip clip) {
        if (EncryptedPlayerPrefs.GetInt("Eff") == 1)
            return;
        efxSource.pitch = Random.Range(0.95f, 1.05f);
        efxSource.clip = clip;
        efxSource.Play();
    }
}
