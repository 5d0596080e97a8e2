// Stand-in for Unity's RectTransform: where a UI element stands on the canvas.
namespace UnityEngine
{
	public class RectTransform : Component
	{
		public Vector2 anchoredPosition;
		public Vector2 anchorMin;
		public Vector2 anchorMax;
		public Vector2 pivot;
	}
}
