// Stand-in for the Unity engine, which cannot be had here: only what the scripts call.
using System.Collections.Generic;

namespace UnityEngine;

// Plays nothing aloud: it keeps the clips that it played.
public class AudioSource : Behaviour
{
	public List<AudioClip> played = new List<AudioClip>();

	public void PlayOneShot(AudioClip clip) => played.Add(clip);
}
