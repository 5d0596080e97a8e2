/*
 * Handles the player collider's contacts. Hitting a coin plays a sound. Hitting an object tagged
 * Bike or Car ends the run. Start re-parents the object under PlayerNode's transform and publishes
 * its own transform in a static field, which the explosion spawns then read. A fatal hit saves
 * PlayerNode.Money to PlayerPrefs, clears PlayerNode.Living, spawns explosion prefabs at the
 * collider's position, sets CameraShake.ExplosionTimer and destroys the object.
 */
using UnityEngine;
using UnityEngine.UI;

public class PlayerCollider_12 : MonoBehaviour
{
    public GameObject Ex_Red, Ex_Orange, Ex_Yellow, Ex_Grey;
    public GameObject SoundObject;
    public AudioClip CoinSound;
    int SnakeBodies;
    /// <summary>
    /// Static, so other scripts can read it without a reference; it holds whichever instance ran
    /// Start last.
    /// </summary>
    public static Transform PlayerColliderTransform;

    // Use this for initialization
    void Start()
    {
        // Setting parent keeps the current world position, so from here on the collider rides
        // along with PlayerNode's movement.
        transform.parent = PlayerNode.PlayerTransform;
        PlayerColliderTransform = transform;
    }

    void OnCollisionEnter(Collision c)
    {
        // The three tag checks are separate ifs, but an object has one tag, so at most one branch
        // runs per contact.
        if (c.gameObject.tag == "Coin")
        {
            // Needs an AudioSource on this same object; a coin contact does nothing else here.
            GetComponent<AudioSource>().PlayOneShot(CoinSound, 1);
        }

        if (c.gameObject.tag == "Bike")
        {
            // Money is written before Living is cleared and the object destroyed, so the stored
            // amount is PlayerNode.Money at the moment of the crash.
            PlayerPrefs.SetInt("Money", PlayerNode.Money);
            PlayerNode.Living = false;
            // Spawns 18 effects inline: 9 grey, then 3 each of red, orange and yellow; this branch
            // spawns no SoundObject, while Explode does.
            Instantiate(Ex_Grey, PlayerColliderTransform.position, Quaternion.identity);
            Instantiate(Ex_Grey, PlayerColliderTransform.position, Quaternion.identity);
            Instantiate(Ex_Grey, PlayerColliderTransform.position, Quaternion.identity);
            Instantiate(Ex_Grey, PlayerColliderTransform.position, Quaternion.identity);
            Instantiate(Ex_Grey, PlayerColliderTransform.position, Quaternion.identity);
            Instantiate(Ex_Grey, PlayerColliderTransform.position, Quaternion.identity);
            Instantiate(Ex_Grey, PlayerColliderTransform.position, Quaternion.identity);
            Instantiate(Ex_Grey, PlayerColliderTransform.position, Quaternion.identity);
            Instantiate(Ex_Grey, PlayerColliderTransform.position, Quaternion.identity);
            Instantiate(Ex_Red, PlayerColliderTransform.position, Quaternion.identity);
            Instantiate(Ex_Red, PlayerColliderTransform.position, Quaternion.identity);
            Instantiate(Ex_Red, PlayerColliderTransform.position, Quaternion.identity);
            Instantiate(Ex_Orange, PlayerColliderTransform.position, Quaternion.identity);
            Instantiate(Ex_Orange, PlayerColliderTransform.position, Quaternion.identity);
            Instantiate(Ex_Orange, PlayerColliderTransform.position, Quaternion.identity);
            Instantiate(Ex_Yellow, PlayerColliderTransform.position, Quaternion.identity);
            Instantiate(Ex_Yellow, PlayerColliderTransform.position, Quaternion.identity);
            Instantiate(Ex_Yellow, PlayerColliderTransform.position, Quaternion.identity);
            CameraShake.ExplosionTimer = 0.5f;
            // Destroy takes effect at the end of the frame, and all the spawns above have already
            // read the position by then.
            Destroy(gameObject);
        }

        if (c.gameObject.tag == "Car")
        {
            PlayerPrefs.SetInt("Money", PlayerNode.Money);
            PlayerNode.Living = false;
            // Same steps as the Bike branch, but the effects come from Explode.
            Explode();
            CameraShake.ExplosionTimer = 0.5f;
            Destroy(gameObject);
        }
    }

    /// <summary>
    /// Spawns 18 effects at the collider's position, 6 each of red, orange and yellow in repeating
    /// groups of three, then one SoundObject.
    /// </summary>
    void Explode()
    {
        Instantiate(Ex_Red, PlayerColliderTransform.position, Quaternion.identity);
        Instantiate(Ex_Red, PlayerColliderTransform.position, Quaternion.identity);
        Instantiate(Ex_Red, PlayerColliderTransform.position, Quaternion.identity);
        Instantiate(Ex_Orange, PlayerColliderTransform.position, Quaternion.identity);
        Instantiate(Ex_Orange, PlayerColliderTransform.position, Quaternion.identity);
        Instantiate(Ex_Orange, PlayerColliderTransform.position, Quaternion.identity);
        Instantiate(Ex_Yellow, PlayerColliderTransform.position, Quaternion.identity);
        Instantiate(Ex_Yellow, PlayerColliderTransform.position, Quaternion.identity);
        Instantiate(Ex_Yellow, PlayerColliderTransform.position, Quaternion.identity);
        Instantiate(Ex_Red, PlayerColliderTransform.position, Quaternion.identity);
        Instantiate(Ex_Red, PlayerColliderTransform.position, Quaternion.identity);
        Instantiate(Ex_Red, PlayerColliderTransform.position, Quaternion.identity);
        Instantiate(Ex_Orange, PlayerColliderTransform.position, Quaternion.identity);
        Instantiate(Ex_Orange, PlayerColliderTransform.position, Quaternion.identity);
        Instantiate(Ex_Orange, PlayerColliderTransform.position, Quaternion.identity);
        Instantiate(Ex_Yellow, PlayerColliderTransform.position, Quaternion.identity);
        Instantiate(Ex_Yellow, PlayerColliderTransform.position, Quaternion.identity);
        Instantiate(Ex_Yellow, PlayerColliderTransform.position, Quaternion.identity);
        Instantiate(SoundObject, PlayerColliderTransform.position, Quaternion.identity);
    }
}
