// Stand-in for Unity's AudioSource: no sound is played; the clips asked for are counted.
namespace UnityEngine
{
	public class AudioSource : Component
	{
		public int Played;

		public void PlayOneShot(AudioClip clip, float volumeScale)
		{
			Played++;
		}
	}
}
