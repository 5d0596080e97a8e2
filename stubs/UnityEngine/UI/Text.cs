// Stand-in for Unity's UI Text: the string shown and its color.
namespace UnityEngine.UI
{
	public class Text : Component
	{
		public string text = "";
		public Color color = Color.white;
	}
}
