// Stand-in for Unity's Renderer: the material an object is drawn with.
namespace UnityEngine
{
	public class Renderer : Component
	{
		public Material material;
	}
}
