// Stand-in for Unity's Mesh: a placeholder with a name only.
namespace UnityEngine
{
	public class Mesh : Object
	{
		public Mesh(string name) : base(name)
		{
		}
	}
}
