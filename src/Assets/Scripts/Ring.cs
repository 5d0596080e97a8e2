/*
 * Moves a ring that tracks PlayerCollider_07's x. When the ring falls low, it clears
 * PlayerCollider_07.Ring1 or Ring2 once. It removes itself at ground level or when the player
 * dies.
 */
using UnityEngine;

public class Ring : MonoBehaviour {

    Transform RingTransform;
    bool Teller;

	// Use this for initialization
	void Start () {
        RingTransform = transform;
        Teller = true;
	}
	
	// Update is called once per frame
	void Update () {
        if (PlayerNode.Living == true)
        {
            // While the player is alive, the ring eases toward the tracked x at 10 units per
            // second. It also advances along local up at the player's speed, and along local back
            // at 0.5 per second.
            RingTransform.localPosition = Vector3.MoveTowards(RingTransform.localPosition, new Vector3(PlayerCollider_07.PlayerTransform.position.x, RingTransform.position.y, RingTransform.position.z), 10 * Time.deltaTime);
            RingTransform.Translate(Vector3.up * PlayerNode.PlayerSpeed * Time.deltaTime);
            RingTransform.Translate(Vector3.back * 0.5f * Time.deltaTime);
        }
        
        // Grows by a fixed step each frame, so the growth rate depends on frame rate.
        RingTransform.localScale += new Vector3(0.00001f, 0.00001f, 0.00001f);

        // Teller makes this run once. A ring more than 1 unit ahead of the tracked z clears Ring2,
        // and one less than that clears Ring1. At exactly 1 ahead neither is cleared, and the
        // check repeats next frame.
        if (RingTransform.position.y <= 0.15f && Teller == true)
        {
            if (RingTransform.position.z < PlayerCollider_07.PlayerTransform.position.z + 1)
            {
                PlayerCollider_07.Ring1 = false;
                Teller = false;
            }

            if (RingTransform.position.z > PlayerCollider_07.PlayerTransform.position.z + 1)
            {
                PlayerCollider_07.Ring2 = false;
                Teller = false;
            }
        }

        if (RingTransform.position.y <= 0)
        {
            Destroy(gameObject);
        }

        if (PlayerNode.Living == false)
        {
            Destroy(gameObject);
        }
    }
}
