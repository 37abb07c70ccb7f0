// Stand-in for the Unity engine's MonoBehaviour, so that the game's scripts build and run outside Unity.
// It is not the engine: it holds no members, as the scripts call none.
namespace UnityEngine
{
	/// <summary>
	/// Unity warns when a MonoBehaviour is created with new; this stub allows it.
	/// </summary>
	public class MonoBehaviour
	{
	}
}

namespace UnityEngine.UI
{
}
