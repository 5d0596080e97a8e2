using UnityEngine;

public class Road : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
        // On bike 3 death the road turns black. Using .material gives this renderer its own
        // material instance.
        if (PlayerNode.Bike_Selected == 3 && PlayerNode.Living == false)
        {
            GetComponent<Renderer>().material.color = Color.black;
        }
    }
}
