using UnityEngine;

/// <summary>
/// Slides from y 3.2 down to 2.2 over one second at x 2.3, z 6. DownTimer may end slightly below 0,
/// leaving y just under 2.2.
/// </summary>
public class Logo : MonoBehaviour {
	//VARIABLES*************************************
	//Logo's transform.
	Transform LogoTransform;
	//Timer varible
	public static float DownTimer;



	
	 //Use this for initialization.
	void  Start (){
	//Setting LogoTransform to local Transform.
	LogoTransform = transform;
	
	//Setting DownTimer to 1.
	DownTimer = 1;
	
	return;
	} //*******************************************



	//Update is called once per frame.
	void  Update (){
	//Setting logo position.
	LogoTransform.position = new Vector3(2.3f, 2.2f + DownTimer, 6);
	
	//Subtracting DownTimer.
	if (DownTimer > 0) {DownTimer -= 1 * Time.deltaTime;}
	
	//Destroy logo, if logo's distance is modest far to player.
	if (LogoTransform.position.z < PlayerNode.PlayerTransform.position.z - 10) {Destroy(gameObject);}
	
	return;
	} //*******************************************
}
