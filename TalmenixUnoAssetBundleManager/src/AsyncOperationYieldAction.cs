using System;
using System.Threading;

namespace Talmenix.Uno.AssetBundleManager
{
    /// <summary>
    /// Unity polls keepWaiting each frame, while the action runs on a pool thread.
    /// </summary>
    public class AsyncOperationYieldAction : UnityEngine.CustomYieldInstruction
    {
        public override bool keepWaiting
        {
            get
            {
                return _keepWaiting;
            }
        }

        bool _keepWaiting = true;
        public AsyncOperationYieldAction(Action action)
        {
            ThreadPool.QueueUserWorkItem(AsyncOperation, action);
        }

        void AsyncOperation(System.Object state)
        {
            var action = state as Action;
            if (action != null)
            {
                try
                {
                    action();
                }
                catch (Exception ex)
                {
                    UnityEngine.Debug.LogException(ex);
                }
            }
            // Cleared even when the action throws (the exception is logged) or is null, so a
            // coroutine yielding this always resumes once the worker finishes.
            _keepWaiting = false;
        }
    }
}
