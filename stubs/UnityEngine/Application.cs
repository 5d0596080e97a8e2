// Stand-in for Unity's Application: LoadLevel loads a registered scene once the frame ends.
namespace UnityEngine
{
	public static class Application
	{
		public static void LoadLevel(string name)
		{
			Engine.RequestLoad(name);
		}
	}
}
