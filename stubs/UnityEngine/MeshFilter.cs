// Stand-in for Unity's MeshFilter: the mesh an object shows.
namespace UnityEngine
{
	public class MeshFilter : Component
	{
		public Mesh sharedMesh;
	}
}
