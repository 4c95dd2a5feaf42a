/*
 * Plays the AudioSource on its own object at the volume passed in. That volume stays set on the
 * source afterwards.
 */
using UnityEngine;

public class SharedSoundFX : MonoBehaviour
{
	public virtual void Play (float volume)
	{
		AudioSource source = GetComponent<AudioSource> ();
		source.volume = volume;
		source.Play ();
	}
}
