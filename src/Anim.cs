/*
 * Gives other scripts a static handle to cross-fade this object's attack1 clip.
 */
using UnityEngine;

public class Anim : MonoBehaviour 
{
	public Animation anim;
	public static Anim instance;

	void Start () 
	{
		instance = this;
		anim = GetComponent<Animation>();
	}
	
	public void PlayAnim()
	{
		anim.CrossFade ("attack1");
	}
}
