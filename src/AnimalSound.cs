/*
 * Fires the animal sound through the sound controller once when the player comes within range
 * while still to the left of this object on x, then waits until the player has passed before it
 * can fire again.
 */
using UnityEngine;

public class AnimalSound : MonoBehaviour 
{

	private Transform _Player;
	private Animation _Ani;
	
	public float _DistanceAni = 100f;
	bool _isLoad;
	SoundObstructController _SoundObstruct;

	// Use this for initialization
	void Start () 
	{
		_Player = PlayerControler.instance.gameObject.transform;
		_SoundObstruct  = SoundObstructController.instance;

	}

	// Update is called once per frame
	void Update () 
	{
		if(Vector3.Distance(transform.position,_Player.position) < _DistanceAni)
		{
			if(transform.position.x - _Player.position.x > 0f && !_isLoad)
			{
				
				_isLoad = true;
				_SoundObstruct.Playanimal(true);
				return;
				
			}
			
		}
		// Checked even outside range, so passing the object on x rearms the trigger.
		if(_Player.position.x - transform.position.x > 0f)
		{
			
			_isLoad = false;
			
		}
	}
}
