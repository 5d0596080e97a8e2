/*
 * Runs the reward-ad button for the death screen. Start initializes Unity Ads when supported and
 * hides the button. Update reveals and enables the button only while Playing is true, Living is
 * false and AdAble holds. The click handler pays 25 money for a finished ad, and the statics let
 * other UI scripts follow the outcome.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;

public class Button_01_Ad : MonoBehaviour 
{
	public Button PlayButton;

	public static bool AdAble;

	public static bool AdWorked;

	public GameObject ChaChingObject;

	void Start () 
	{
		// The button starts fully transparent so that it stays hidden until the death state
		// reveals it.
		PlayButton.image.color = new Color(0,0,0,0);

		if(Advertisement.isSupported)
		{
			Advertisement.Initialize("YOUR_UNITY_ADS_GAME_ID", false);
		}

		AdAble = true;
		AdWorked = false;
		GetComponent<RectTransform>().anchoredPosition = new Vector2(-668,0);

	}
	
	void Update () 
	{
		if(PlayerNode.Playing == false && PlayerNode.Living == true)
		{
			PlayButton.interactable = false;
		}

		if(PlayerNode.Playing == true && PlayerNode.Living == false && AdAble == true)
		{
			PlayButton.image.color = new Color(1,1,1,1);
			PlayButton.interactable = true;
		}

		if(PlayerNode.Playing == true && PlayerNode.Living == false && AdAble == false)
		{
			PlayButton.image.color = new Color(0,0,0,0);
			PlayButton.interactable = false;
		}


		if(PlayerNode.Playing == true && PlayerNode.Living == true)
		{
			PlayButton.interactable = false;
		}

	}

	public void Lanlazo_WatchAd()
	{
		if(Advertisement.IsReady(null))
		{
			ShowOptions options = new ShowOptions();
			// Only a Finished result pays; a skipped or failed ad leaves AdWorked false and Money
			// unchanged.
			options.resultCallback = result =>
			{
				if(result == ShowResult.Finished)
				{
					PlayerNode.Money = PlayerNode.Money + 25;
					PlayerPrefs.SetInt("Money", PlayerNode.Money);
					Instantiate(ChaChingObject, PlayerNode.PlayerTransform.position, Quaternion.identity);
					AdWorked = true;
				}
			};
			
			Advertisement.Show(null, options);
		}
		
		// This is cleared even when no ad was ready, so one click ends the offer until Start runs
		// again.
		AdAble = false;
	}



}
