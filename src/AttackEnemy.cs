/*
 * When the player nears from the left on x, plays the Down animation once with the tree-jump
 * sound, and after the player passes, rearms and rewinds the clip.
 */
using UnityEngine;

public class AttackEnemy : MonoBehaviour {

	private Transform _Player;
	private Animation _Ani;
	
	public float _DistanceAni = 100f;
	bool _isLoad;
	SoundObstructController _SoundObstruct;

	// Use this for initialization
	void Start () 
	{
		_Player = PlayerControler.instance.gameObject.transform;
		_Ani    = gameObject.GetComponent<Animation>();
		_SoundObstruct  = SoundObstructController.instance;
	}
	
	// Update is called once per frame
	void Update () 
	{
		if(Vector3.Distance(transform.position,_Player.position) < _DistanceAni)
		{
			// Needs the animation idle as well as the flag clear, so a running clip blocks
			// retriggering.
			if(transform.position.x - _Player.position.x > 0f && !_Ani.isPlaying && !_isLoad)
			{
				
				_isLoad = true;
				_Ani.Play("Down");
				
				_SoundObstruct.PlayTreeJump(true);
				return;
				
			}
			
		}
		if(_Player.position.x - transform.position.x > 0f)
		{
			
			_isLoad = false;
			// Queued again on every frame the player is past this object, each call rewinding Down
			// half a second later.
			Invoke("ResetAnim",0.5f);
			
			
		}
	
	}
	
	private void ResetAnim()
	{
		
		_Ani.Rewind("Down");
	}
}
