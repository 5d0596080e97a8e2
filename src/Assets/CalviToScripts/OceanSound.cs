using UnityEngine;

/// <summary>
/// Parented to the player in Start, so it moves with the player afterwards.
/// </summary>
public class OceanSound : MonoBehaviour {
	void  Start (){
		//Make this sound a son of player.
		transform.parent = PlayerNode.PlayerTransform;
		
		return;
	}
}
