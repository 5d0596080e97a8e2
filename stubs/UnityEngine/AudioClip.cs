// Stand-in for Unity's AudioClip: a placeholder with a name only.
namespace UnityEngine
{
	public class AudioClip : Object
	{
		public AudioClip(string name) : base(name)
		{
		}
	}
}
