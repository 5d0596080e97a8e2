// Stand-in for Unity's immediate GUI: nothing is drawn; the names of the textures drawn this frame are kept.
using System.Collections.Generic;

namespace UnityEngine
{
	public static class GUI
	{
		public static Color color = Color.white;

		// What OnGUI drew in the last frame.
		public static readonly List<string> Drawn = new List<string>();

		public static void DrawTexture(Rect position, Texture2D image)
		{
			Drawn.Add(image.name);
		}

		public static void Label(Rect position, Texture2D image)
		{
			Drawn.Add(image.name);
		}

		// True when a tap of this frame falls in the rect (GUI's origin is top-left).
		public static bool Button(Rect position, Texture2D image, string style)
		{
			Drawn.Add(image.name);
			if (!Input.Began)
			{
				return false;
			}
			Vector2 touch = Input.GetTouch(0).position;
			return position.Contains(new Vector2(touch.x, Screen.height - touch.y));
		}
	}
}
