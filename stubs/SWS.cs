// Stand-in for Simple Waypoint System.
namespace SWS;

public class PathManager : UnityEngine.MonoBehaviour
{
}
