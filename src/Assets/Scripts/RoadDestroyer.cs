using UnityEngine;

public class RoadDestroyer : MonoBehaviour {

    GameObject[] behinds;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
        // Searches by tag every frame. Only Asteroid-tagged objects more than 20 units behind the
        // player are removed.
        behinds = GameObject.FindGameObjectsWithTag("Asteroid");
        
        foreach (GameObject behind in behinds)
        {
            if (behind.transform.position.z < PlayerNode.PlayerTransform.position.z -20)
            {
                Destroy(behind);
            }
        }
	}
}
