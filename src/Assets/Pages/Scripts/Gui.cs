/*
 * Draws the in-run IMGUI overlays and holds the button handlers. With zero Money in the first 70
 * units of a live run, it shows a half-screen red tint and a tap hint that switch sides every 3
 * seconds. After death it shows a high-score banner when the distance beats the "MaxDist" pref,
 * and for bike 3 it plays a white flash. For bikes 4 and 10 it draws a fire or laser button that
 * sets a flag on PlayerCollider_04 or PlayerCollider_10. The static Change and Replay flags are
 * cleared in Start and set by the handlers.
 */
using UnityEngine;

public class Gui : MonoBehaviour {

	public Texture2D Button_Fire;
	public Texture2D Splash_White;
	public Texture2D Splash_High;
	public Texture2D Button_Laser;
	public Texture2D Button_Fire_Off;
	public Texture2D Button_Laser_Off;
	public Texture2D Splash_Red;
	public Texture2D Image_Load;
	public Texture2D Tap_Right;
	public Texture2D Tap_Left;

	float FlashIntensity;
	float FlashTimer;
	float LoadTimer;

	/// <summary>
	/// Static, so one value is shared by every Gui instance; Start resets both on each load.
	/// </summary>
	public static bool Change;
	public static bool Replay;

	public GameObject[] ScreechObject;
	public GameObject[] EngineObject;

	public GameObject OceanSound;

	float SideTimer;
	bool LeftSide;

	// Use this for initialization
	void Start () {
		FlashIntensity = 1.0f;
		// Decremented by 0.5 per OnGUI call rather than per second. OnGUI runs once per GUI event,
		// often more than once a frame, so the full flash lasts 360 calls and its real time
		// varies.
		FlashTimer = 180;
		Change = false;
		Replay = false;
		SideTimer = 3;
		LeftSide = true;
		if(PlayerNode.Bike_Selected == 13){
			Instantiate(OceanSound, Vector3.zero, Quaternion.identity);
		}
	}
	void OnGUI(){
		if(PlayerNode.Money == 0){
			if(PlayerNode.PlayerTransform.position.z < 70 && PlayerNode.Playing && PlayerNode.Living){
				if(SideTimer <= 0){
					if(!LeftSide){
						LeftSide = true;
					} else if(LeftSide){
						LeftSide = false;
					}
					SideTimer = 3;
				}
				// Because this runs inside OnGUI, it can be subtracted several times per frame, so
				// the 3-second swap can come early.
				SideTimer-=1*Time.deltaTime;
				if(LeftSide){
					GUI.color = new Color(255, 255, 255, 0.5f);
					GUI.DrawTexture(new Rect(0,0,Screen.width/2,Screen.height), Splash_Red);
					// The hint is W/3 wide and (W/3)*0.6129 high, with its bottom edge on the
					// screen's vertical middle. At W 1200 it is 400 by about 245.
					GUI.DrawTexture(new Rect(0,Screen.height/2 - ((Screen.width/3)*0.6129f),Screen.width/3,(Screen.width/3)*0.6129f), Tap_Left);
				}
				if(!LeftSide){
					GUI.color = new Color(255, 255, 255, 0.5f);
					GUI.DrawTexture(new Rect(Screen.width/2,0,Screen.width/2,Screen.height), Splash_Red);
					// 5W/6 - W/6 = 2W/3, so the W/3-wide image ends at the right edge; at W 1200
					// (integer division) x is 800.
					GUI.DrawTexture(new Rect((Screen.width/6 * 5)- (Screen.width/6),Screen.height/2 - ((Screen.width/3)*0.6129f),Screen.width/3,(Screen.width/3)*0.6129f), Tap_Right);
				}
			}
		}
		// PlayerPrefs.GetInt returns 0 for a missing key, so on a first run any distance past 0
		// shows the banner once the player is dead.
		if(PlayerPrefs.GetInt("MaxDist") < (int)PlayerNode.PlayerTransform.position.z && !PlayerNode.Living){
			GUI.Label(new Rect(Screen.width/2 - ((Screen.width/18)*8), (Screen.height/8) - (Screen.width/18),(Screen.width/18)*16, (Screen.width/18)*2), Splash_High);
		}
		if(PlayerNode.Playing && !PlayerNode.Living && PlayerNode.Bike_Selected == 3){
			if(FlashTimer > 0){
				GUI.color = new Color(255, 255, 255, 1.0f);
				GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), Splash_White);
				FlashTimer -= 0.5f;
			}
			if(FlashTimer <= 0){
				GUI.color = new Color(255, 255, 255, FlashIntensity);
				GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), Splash_White);
				// Fades by 0.001 per OnGUI call, so it takes about 1000 calls to reach 0 after the
				// solid phase ends.
				if(FlashIntensity > 0){
					FlashIntensity -= 0.001f;
				}
				GUI.color = new Color(255,255,255,1);
			}
		}
		//Fire Button
		if(PlayerNode.Playing && PlayerNode.Living && PlayerNode.Bike_Selected == 4 && PlayerCollider_04.ReloadTimer <= 0){
			// A square of H/7, centred horizontally at the bottom. The "Label" style draws the
			// texture without button chrome, and a click sets Firing.
			if(GUI.Button(new Rect(Screen.width/2 - Screen.height/14, Screen.height - Screen.height/7, Screen.height/7, Screen.height/7), Button_Fire, "Label")){
				PlayerCollider_04.Firing = true;
			}
		}
		if(PlayerNode.Playing && PlayerNode.Living && PlayerNode.Bike_Selected == 4 && PlayerCollider_04.ReloadTimer > 0){
			GUI.DrawTexture(new Rect(Screen.width/2 - Screen.height/14, Screen.height - Screen.height/7, Screen.height/7, Screen.height/7), Button_Fire_Off);
		}
		//Laser Button
		if(PlayerNode.Playing && PlayerNode.Living && PlayerNode.Bike_Selected == 10 && PlayerCollider_10.Charge >= 16){
			// The laser becomes usable once Charge reaches 16; below that, the same rect shows the
			// off texture instead.
			if(GUI.Button(new Rect(Screen.width/2 - Screen.height/14, Screen.height - Screen.height/7, Screen.height/7, Screen.height/7), Button_Laser, "Label")){
				PlayerCollider_10.Lasering = true;
			}
		}
		if(PlayerNode.Playing && PlayerNode.Living && PlayerNode.Bike_Selected == 10 && PlayerCollider_10.Charge < 16){
			GUI.DrawTexture(new Rect(Screen.width/2 - Screen.height/14, Screen.height - Screen.height/7, Screen.height/7, Screen.height/7),  Button_Laser_Off);
		}

	}
	public void Lanlazo_Change(){
		Change = true;
	}
	/// <summary>
	/// When dead, this only requests a replay. When alive, it starts play and spawns the screech
	/// and engine prefabs indexed by Bike_Selected, so both arrays need an entry at every bike
	/// value in use, and each call spawns another pair.
	/// </summary>
	public void Lanlazo_Play(){
		if(!PlayerNode.Living){
			Replay = true;
		}
		if(PlayerNode.Living){
			PlayerNode.Playing = true;
			Instantiate(ScreechObject[PlayerNode.Bike_Selected], Vector3.zero, Quaternion.identity);
			Instantiate(EngineObject[PlayerNode.Bike_Selected], Vector3.zero, Quaternion.identity);
		}
	}

}
