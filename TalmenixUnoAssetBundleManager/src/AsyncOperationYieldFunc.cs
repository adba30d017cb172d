using System;
using System.Threading;

namespace Talmenix.Uno.AssetBundleManager
{
    /// <summary>
    /// Yield this from a coroutine, then read Result once it resumes.
    /// </summary>
    public class AsyncOperationYieldFunc<T> : UnityEngine.CustomYieldInstruction
    {
        public override bool keepWaiting
        {
            get
            {
                return _keepWaiting;
            }
        }

        public T Result { get; private set; }

        bool _keepWaiting = true;
        public AsyncOperationYieldFunc(Func<T> func)
        {
            ThreadPool.QueueUserWorkItem(AsyncOperation, func);
        }

        void AsyncOperation(System.Object state)
        {
            var func = state as Func<T>;
            if (func != null)
            {
                try
                {
                    Result = func();
                }
                catch (Exception ex)
                {
                    UnityEngine.Debug.LogException(ex);
                }
            }
            // Set after Result is assigned, so the resumed coroutine sees the returned value; if
            // func throws (the exception is logged) or is null, Result stays default(T).
            _keepWaiting = false;
        }
    }
}
