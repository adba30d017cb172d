// Stand-in for the Unity engine (UnityEngine.EventSystems): a UI raycast result.
namespace UnityEngine.EventSystems
{
    public struct RaycastResult
    {
        public GameObject gameObject { get; set; }
    }
}
