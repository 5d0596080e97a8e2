using UnityEngine;

public class Satellite : MonoBehaviour {

    Transform SatelliteTransform;

    // Use this for initialization
    void Start () {
        SatelliteTransform = transform;
        
    }
	
	// Update is called once per frame
	void Update () {
        // Moves 2 units/s along its local up axis.
        SatelliteTransform.Translate(Vector3.up * 2 * Time.deltaTime);

        // Removed 10 units behind the player, sooner than the 20 used by roads and police.
        if (SatelliteTransform.position.z < PlayerNode.PlayerTransform.position.z -10)
        {
            Destroy(gameObject);
        }
	}
}
