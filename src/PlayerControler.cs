/*
 * Awake stores the newest PlayerControler in a static field for lookup.
 */
using UnityEngine;

public class PlayerControler : MonoBehaviour 
{
	public static PlayerControler instance;

	void Awake () 
	{
		instance = this;
	}
}
