/*
 * The last SoundManager to wake becomes the static instance. PlayAt plays a clip once at a world
 * position.
 */
using UnityEngine;

public class SoundManager : MonoBehaviour {

    public static SoundManager instance;

    void Awake()
    {
        instance = this;
    }

    public void PlayAt(Vector3 position, AudioClip clip)
    {
        AudioSource.PlayClipAtPoint(clip, position);
    }
}
