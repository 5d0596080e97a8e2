using UnityEngine;

public class EngineSound : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// It is parented to the player so the sound follows the bike, and it is removed on death.
		transform.parent = PlayerNode.PlayerTransform;
	}
	
	// Update is called once per frame
	void Update () {
		if(!PlayerNode.Living){
			Destroy(this.gameObject);
		}
	}
}
