/*
 * Plays either assigned audio source when asked with true and ignores false; Awake stores the
 * latest instance in a static field.
 */
using UnityEngine;

public class SoundObstructController : MonoBehaviour 
{
	public static SoundObstructController instance;
	public AudioSource animalSound;
	public AudioSource treeJumpSound;

	void Awake () 
	{
		instance = this;
	}

	public void Playanimal(bool play)
	{
		if(play)
		{
			animalSound.Play();
		}
	}

	public void PlayTreeJump(bool play)
	{
		if(play)
		{
			treeJumpSound.Play();
		}
	}
}
