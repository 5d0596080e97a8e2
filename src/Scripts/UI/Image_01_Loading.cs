using UnityEngine;
using UnityEngine.UI;

public class Image_01_Loading : MonoBehaviour 
{
	RectTransform _r;

	void Start ()
	{
		_r = GetComponent<RectTransform>();
	}
	
	void Update()
	{
		if(Gui.Replay == false && Gui.Change == false)
		{
			if(_r.anchoredPosition.x > -798)
			{
				_r.anchoredPosition = new Vector2(_r.anchoredPosition.x - 21, 0);
			}
		}

		if(Gui.Replay || Gui.Change)
		{
			if(_r.anchoredPosition.x < 0)
			{
				_r.anchoredPosition = new Vector2(_r.anchoredPosition.x + 21, 0);
			}

			if(_r.anchoredPosition.x >= 0)
			{
				if(PlayerPrefs.GetInt("MaxDist") < (int)PlayerNode.PlayerTransform.position.z)
				{
					PlayerPrefs.SetInt("MaxDist", (int)PlayerNode.PlayerTransform.position.z);
				}

				if(Gui.Replay)
				{
					Application.LoadLevel("Scene_01");
				}

				if(Gui.Change)
				{
					Application.LoadLevel("Scene_02");
				}

			}
		}
	}
}
