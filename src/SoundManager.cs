/*
 * Plays sound effects and looping music through two audio sources that are created on first use.
 * Clips are loaded by name from Resources.
 */
using UnityEngine;

public static class SoundManager
{
    static AudioSource sfxSource, musicSource;

    static void checkSources()
    {
        // Both sources are created together, so checking one is enough.
        if (sfxSource == null)
        {
            GameObject go = new GameObject("SoundManager");
            sfxSource = go.AddComponent<AudioSource>();
            musicSource = go.AddComponent<AudioSource>();
            musicSource.loop = true;
        }
    }

    public static void playAudio(string name)
    {
        playAudio(name, 1f, 1f, 1f);
    }

    public static void playAudio(string name, float volume, float minPitch, float maxPitch)
    {
        checkSources();
        // The pitch is random between the two bounds, and the one-argument overload fixes it at 1.
        sfxSource.pitch = Random.Range(minPitch, maxPitch);
        sfxSource.PlayOneShot(Resources.Load<AudioClip>("Sounds/" + name), volume);
    }

    public static void playMusic(string name)
    {
        checkSources();
        // Swapping the clip restarts the music from the beginning.
        musicSource.clip = Resources.Load<AudioClip>("Music/" + name);
        musicSource.Play();
    }
}
