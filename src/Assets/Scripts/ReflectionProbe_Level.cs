using UnityEngine;

public class ReflectionProbe_Level : MonoBehaviour {

	// Use this for initialization
	void Start () {
        // Parented to the player so the probe travels with it. PlayerNode.PlayerTransform must
        // already be set.
        transform.parent = PlayerNode.PlayerTransform;
    }
}
