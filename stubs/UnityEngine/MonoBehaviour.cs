// Stand-in for Unity's MonoBehaviour: a script whose Awake, Start, Update, OnGUI and OnCollisionEnter the engine calls.
namespace UnityEngine
{
	public class MonoBehaviour : Component
	{
		internal bool started;
	}
}
