using UnityEngine;
using UnityEngine.UI;

public class Panel_01_Loading : MonoBehaviour 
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
			if(_r.anchoredPosition.x < 1080)
			{
				_r.anchoredPosition = new Vector2(_r.anchoredPosition.x + 36, 0);
			}
		}

		if(Gui.Replay || Gui.Change)
		{
			if(_r.anchoredPosition.x > 0)
			{
				_r.anchoredPosition = new Vector2(_r.anchoredPosition.x - 36, 0);
			}
		}

	}
}
