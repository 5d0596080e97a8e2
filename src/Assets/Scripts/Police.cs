/*
 * Moves a vehicle forward with alternating red and blue materials, steering it toward an x offset
 * from PlayerCollider_09's transform. It removes itself once it falls 20 units behind the player,
 * or when the run with bike 3 has ended.
 */
using UnityEngine;

public class Police : MonoBehaviour {

    Transform CarTransform;
    public Material Mat_Red;
    public Material Mat_Blue;
    float Timer;
    int UsedColor;

	// Use this for initialization
	void Start () {
        // The material swaps each time this countdown runs out.
        Timer = 0.3f;
        CarTransform = transform;
        GetComponent<Renderer>().material = Mat_Blue;
        // Odd counts mean blue and even counts mean red; starting at 1 matches the blue set above,
        // so the first swap turns it red.
        UsedColor = 1;
	}
	
	// Update is called once per frame
	void Update () {
        Timer -= 1 * Time.deltaTime;

        if (Timer <= 0)
        {
            UsedColor++;

            if (UsedColor % 2 == 0)
            {
                GetComponent<Renderer>().material = Mat_Red;
            }

            if (UsedColor % 2 == 1)
            {
                GetComponent<Renderer>().material = Mat_Blue;
            }
            Timer = 0.3f;
        }

        CarTransform.Translate(Vector3.up * Time.deltaTime * 3);

        // Steers at 1 unit per second along local x, aiming at the followed transform's x minus
        // 0.9; at exact equality neither branch runs.
        if (PlayerCollider_09.PlayerTransform.position.x - 0.9f > CarTransform.position.x)
        {
            CarTransform.Translate(Vector3.right * Time.deltaTime * -1);
        }

        if (PlayerCollider_09.PlayerTransform.position.x - 0.9f < CarTransform.position.x)
        {
            CarTransform.Translate(Vector3.right * Time.deltaTime * 1);
        }

        if (CarTransform.position.z < PlayerNode.PlayerTransform.position.z -20)
        {
            Destroy(gameObject);
        }

        if (PlayerNode.Bike_Selected == 3 && PlayerNode.Living == false)
        {
            Destroy(gameObject);
        }
    }
}
