/*
 * Plays a given clip once through an AudioSource that must sit on the same object.
 */
using UnityEngine;

public class SoundManager : Singleton<SoundManager>
{
    public AudioClip powerUpSound;

    public AudioClip explosionSound;

    public void PlaySfx(AudioClip clip)
    {
        GetComponent<AudioSource>().PlayOneShot(clip);
    }
}
