// Stand-in for the Unity engine (UnityEngine): only the members that the project and the host
// stand-ins use. There is no engine here; the host stand-in's ToolsUniApi.Update runs the frames.
using System;
using System.Collections;

namespace UnityEngine
{
    public class Object
    {
        public string name { get; set; }
    }

    public class GameObject : Object
    {
        public int layer { get; set; }

        public GameObject(string name)
        {
            this.name = name;
        }
    }

    public class Collider : Object
    {
        public GameObject gameObject { get; set; }
    }

    public struct RaycastHit
    {
        public Collider collider { get; set; }
        public float distance { get; set; }
    }

    public class AssetBundleRequest
    {
        public Object asset { get; set; }
    }

    public static class Debug
    {
        /// <summary>
        /// This stand-in is a development build.
        /// </summary>
        public static bool isDebugBuild => true;

        public static void Log(object message)
        {
            Console.WriteLine(message);
        }

        public static void LogException(Exception exception)
        {
            Console.Error.WriteLine(exception);
        }
    }

    /// <summary>
    /// A coroutine that yields this waits while keepWaiting is true.
    /// </summary>
    public abstract class CustomYieldInstruction : IEnumerator
    {
        public abstract bool keepWaiting { get; }

        public object Current => null;

        public bool MoveNext()
        {
            return keepWaiting;
        }

        public void Reset()
        {
        }
    }
}
