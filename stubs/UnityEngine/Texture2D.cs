// Stand-in for Unity's Texture2D: a placeholder with a name only.
namespace UnityEngine
{
	public class Texture2D : Object
	{
		public Texture2D(string name) : base(name)
		{
		}
	}
}
