/*
 * Plays ExplosionSound once at full volume through the object's AudioSource when the object
 * starts.
 */
using UnityEngine;

public class Sound_Explosion : MonoBehaviour {

	public AudioClip ExplosionSound;
	
	// Use this for initialization
	void Start () {
	    GetComponent<AudioSource>().PlayOneShot(ExplosionSound,1.0f);
	}
	
}
