// Stand-in for Unity's UI Image: its color only.
namespace UnityEngine.UI
{
	public class Image : Component
	{
		public Color color = Color.white;
	}
}
