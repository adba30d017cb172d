// Stand-in for the Unity engine (UnityEngine.Events): events that call their listeners in order.
namespace UnityEngine.Events
{
    public delegate void UnityAction();

    public delegate void UnityAction<T0>(T0 arg0);

    public delegate void UnityAction<T0, T1>(T0 arg0, T1 arg1);

    /// <summary>
    /// Unity's UnityEvent can also remove listeners, but this stub only adds and invokes them.
    /// </summary>
    public class UnityEvent
    {
        UnityAction _listeners;

        public void AddListener(UnityAction call)
        {
            _listeners += call;
        }

        public void Invoke()
        {
            _listeners?.Invoke();
        }
    }

    public class UnityEvent<T0>
    {
        UnityAction<T0> _listeners;

        public void AddListener(UnityAction<T0> call)
        {
            _listeners += call;
        }

        public void Invoke(T0 arg0)
        {
            _listeners?.Invoke(arg0);
        }
    }

    public class UnityEvent<T0, T1>
    {
        UnityAction<T0, T1> _listeners;

        public void AddListener(UnityAction<T0, T1> call)
        {
            _listeners += call;
        }

        public void Invoke(T0 arg0, T1 arg1)
        {
            _listeners?.Invoke(arg0, arg1);
        }
    }
}
