using UnityEngine;

/// <summary>
/// Plays the game's sounds through the AudioSource beside it.
/// </summary>
public class soundPlayer : MonoBehaviour {
    public static soundPlayer Instance;
    public AudioClip boxSound;
    AudioSource source;

    void Awake () {
        Instance = this;
        source = GetComponent<AudioSource>();
    }

    public void playBoxSound() {
        source.PlayOneShot(boxSound);
    }
}
