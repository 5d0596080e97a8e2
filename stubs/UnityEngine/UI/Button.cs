// Stand-in for Unity's UI Button: on or off, its image, and what a press calls (wired by the host).
namespace UnityEngine.UI
{
	public class Button : Component
	{
		public bool interactable = true;
		public Image image;
		public System.Action onClick;
	}
}
