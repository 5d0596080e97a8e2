// Stand-in for Unity's AudioSource: no sound is played.
namespace UnityEngine
{
	public class AudioSource : Component
	{
		public void PlayOneShot(AudioClip clip, float volumeScale)
		{
		}
	}
}
