// Stand-in for Unity's MonoBehaviour: a script whose Awake, Start, Update, OnGUI, OnCollisionEnter and OnDestroy the engine calls.
namespace UnityEngine
{
	public class MonoBehaviour : Component
	{
		internal bool started;
	}
}
