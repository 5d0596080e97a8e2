/*
 * Gives the player a sinking death instead of an instant explosion. A Car or Bike collision saves
 * PlayerNode.Money and clears the static Alive flag. From then on, Update zeroes PlayerNode's
 * speeds every frame and lowers the object toward y = -2. Once it gets there, Explode spawns the
 * water effects and a SoundObject, clears PlayerNode.Living and destroys the object, so
 * PlayerNode.Living stays true for the whole sink.
 */
using UnityEngine;
using UnityEngine.UI;

public class PlayerCollider_13 : MonoBehaviour
{
    public GameObject Ex_Water;
    public GameObject SoundObject;
    /// <summary>
    /// Static and set in Start, so it holds whichever instance started last.
    /// </summary>
    public static Transform PlayerTransform;
    public AudioClip CoinSound;
    /// <summary>
    /// Static; Start resets it to true and a Car or Bike hit sets it false.
    /// </summary>
    public static bool Alive;

    // Use this for initialization
    void Start()
    {
        PlayerTransform = transform;
        // Parenting keeps the world position, so the object then follows PlayerNode's transform.
        PlayerTransform.parent = PlayerNode.PlayerTransform;
        Alive = true;
    }

    // Update is called once per frame
    void Update()
    {
        if (!Alive)
        {
            // Zeroed every frame while sinking, because PlayerNode.Update keeps running until
            // Explode clears Living.
            PlayerNode.PlayerSpeed = 0;
            PlayerNode.PlayerSideSpeed = 0;
            // Moves straight down at 2 units per second, keeping x and z; starting from y = 0 it
            // reaches -2 after 1 second. MoveTowards never overshoots, so y lands exactly on -2
            // and the check below fires.
            PlayerTransform.position = Vector3.MoveTowards(PlayerTransform.position, new Vector3(PlayerTransform.position.x, -2, PlayerTransform.position.z), 2.0f * Time.deltaTime);

            if (PlayerTransform.position.y <= -2)
            {
                Explode();
            }
        }
    }


    void OnCollisionEnter(Collision c)
    {
        if (c.gameObject.tag == "Coin")
        {
            GetComponent<AudioSource>().PlayOneShot(CoinSound, 1);
        }

        // Either tag is fatal; further hits while sinking only save Money again.
        if (c.gameObject.tag == "Car" || c.gameObject.tag == "Bike")
        {
            PlayerPrefs.SetInt("Money", PlayerNode.Money);
            Alive = false;
        }
    }

    void Explode()
    {
        // Spawns 28 identical water effects inline at the sunk position.
        Instantiate(Ex_Water, PlayerTransform.position, Quaternion.identity);
        Instantiate(Ex_Water, PlayerTransform.position, Quaternion.identity);
        Instantiate(Ex_Water, PlayerTransform.position, Quaternion.identity);
        Instantiate(Ex_Water, PlayerTransform.position, Quaternion.identity);
        Instantiate(Ex_Water, PlayerTransform.position, Quaternion.identity);
        Instantiate(Ex_Water, PlayerTransform.position, Quaternion.identity);
        Instantiate(Ex_Water, PlayerTransform.position, Quaternion.identity);
        Instantiate(Ex_Water, PlayerTransform.position, Quaternion.identity);
        Instantiate(Ex_Water, PlayerTransform.position, Quaternion.identity);
        Instantiate(Ex_Water, PlayerTransform.position, Quaternion.identity);
        Instantiate(Ex_Water, PlayerTransform.position, Quaternion.identity);
        Instantiate(Ex_Water, PlayerTransform.position, Quaternion.identity);
        Instantiate(Ex_Water, PlayerTransform.position, Quaternion.identity);
        Instantiate(Ex_Water, PlayerTransform.position, Quaternion.identity);
        Instantiate(Ex_Water, PlayerTransform.position, Quaternion.identity);
        Instantiate(Ex_Water, PlayerTransform.position, Quaternion.identity);
        Instantiate(Ex_Water, PlayerTransform.position, Quaternion.identity);
        Instantiate(Ex_Water, PlayerTransform.position, Quaternion.identity);
        Instantiate(Ex_Water, PlayerTransform.position, Quaternion.identity);
        Instantiate(Ex_Water, PlayerTransform.position, Quaternion.identity);
        Instantiate(Ex_Water, PlayerTransform.position, Quaternion.identity);
        Instantiate(Ex_Water, PlayerTransform.position, Quaternion.identity);
        Instantiate(Ex_Water, PlayerTransform.position, Quaternion.identity);
        Instantiate(Ex_Water, PlayerTransform.position, Quaternion.identity);
        Instantiate(Ex_Water, PlayerTransform.position, Quaternion.identity);
        Instantiate(Ex_Water, PlayerTransform.position, Quaternion.identity);
        Instantiate(Ex_Water, PlayerTransform.position, Quaternion.identity);
        Instantiate(Ex_Water, PlayerTransform.position, Quaternion.identity);
        Instantiate(SoundObject, PlayerTransform.position, Quaternion.identity);
        // Living is cleared only here, which stops PlayerNode.Update from moving the player.
        PlayerNode.Living = false;
        Destroy(gameObject);
    }
}
