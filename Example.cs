// The start. It does Unity's part: builds the scene and runs its frames.
using UnityEngine;

// Adding a component runs its Awake at once, so each instance field is set before the next line.
var player = new GameObject("Player").AddComponent<PlayerControler>();
var sound = new GameObject("Sound").AddComponent<SoundObstructController>();
sound.animalSound = new GameObject("Animal sound").AddComponent<AudioSource>();
sound.treeJumpSound = new GameObject("Tree jump sound").AddComponent<AudioSource>();
var tree = new GameObject("Tree");
tree.transform.position.x = 150;
tree.AddComponent<Animation>();
tree.AddComponent<AttackEnemy>();
tree.AddComponent<Anim>();
var animal = new GameObject("Animal");
animal.transform.position.x = 300;
animal.AddComponent<AnimalSound>();
// Each frame adds 0.02 s, so 400 frames cover 8 s of game time.
for (int frame = 0; frame < 400; frame++)
{
	// Player x runs from 0 to 398 in steps of 2, then restarts at frame 200, so it passes x 150
	// and 300 twice.
	player.transform.position.x = frame % 200 * 2;
	MonoBehaviour.Frame();
}
Anim.instance.PlayAnim();
