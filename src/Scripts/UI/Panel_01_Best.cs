using UnityEngine;

public class Panel_01_Best : MonoBehaviour 
{
	RectTransform _r;
	
	void Start ()
	{
		_r = GetComponent<RectTransform>();
	}
	
	void Update()
	{
		if(PlayerNode.Playing == false)
		{
			if(_r.anchoredPosition.y < 0)
			{
				_r.anchoredPosition = new Vector2(0, _r.anchoredPosition.y + 20);
			}
		}

		if(PlayerNode.Playing && PlayerNode.Living)
		{
			if(_r.anchoredPosition.y > -60)
			{
				_r.anchoredPosition = new Vector2(0, _r.anchoredPosition.y - 20);
			}
		}

		if(PlayerNode.Playing && PlayerNode.Living == false)
		{
			if(_r.anchoredPosition.y < 0)
			{
				_r.anchoredPosition = new Vector2(0, _r.anchoredPosition.y + 20);
			}
		}
	}
}
