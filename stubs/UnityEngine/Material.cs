// Stand-in for Unity's Material: a placeholder with a name and a color.
namespace UnityEngine
{
	public class Material : Object
	{
		public Color color = Color.white;

		public Material(string name) : base(name)
		{
		}
	}
}
