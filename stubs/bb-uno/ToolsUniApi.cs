// Stand-in for the host app's framework (bb-uno): calendar, coroutines, timers and the engine's frame.
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace Talmenix.Uno
{
    /// <summary>
    /// The lunar date of a day.
    /// </summary>
    public class ChineseLunisolarCalendar
    {
        public int Year { get; private set; }
        public int Month { get; private set; }
        public int Day { get; private set; }
        public bool IsLeapMonth { get; private set; }

        public ChineseLunisolarCalendar(DateTime datetime)
        {
            var calendar = new System.Globalization.ChineseLunisolarCalendar();
            Year = calendar.GetYear(datetime);
            Day = calendar.GetDayOfMonth(datetime);
            // GetMonth counts a leap month as a month of its own, right after the month it repeats.
            int month = calendar.GetMonth(datetime);
            int leapMonth = calendar.GetLeapMonth(Year);
            IsLeapMonth = month == leapMonth;
            Month = leapMonth > 0 && month >= leapMonth ? month - 1 : month;
        }
    }

    public enum ChineseHoliday
    {
        None = 0,
        NewYearsDay,
        SpringFestival,
        LanternFestival,
        ChildrensDay,
        DragonBoatFestival,
        MidAutumnFestival,
        NationalDay,
    }

    /// <summary>
    /// A timer that calls OnTrigger with its count each time Seconds of frame time have passed;
    /// Seconds 0 triggers once a frame.
    /// </summary>
    public class SimpleTimer
    {
        public int Count { get; private set; }
        internal float Seconds;
        internal bool Repeat;
        internal Action<int> OnTrigger;
        internal object RefObj;
        internal bool Removed;
        float _elapsed;

        internal void Tick(float deltaTime)
        {
            _elapsed += deltaTime;
            while (!Removed && _elapsed >= Seconds)
            {
                _elapsed -= Seconds;
                Count++;
                Removed = !Repeat;
                OnTrigger(Count);
                if (Seconds <= 0)
                {
                    break;
                }
            }
        }
    }

    public static class ToolsUniApi
    {
        /// <summary>
        /// The engine's fixed time step.
        /// </summary>
        const float FixedDeltaTime = 0.02f;

        class Coroutine
        {
            public uint Id;
            public object RefObj;
            public Stack<IEnumerator> Stack = new Stack<IEnumerator>();
        }

        static readonly List<Coroutine> _coroutines = new List<Coroutine>();
        static readonly List<SimpleTimer> _timers = new List<SimpleTimer>();
        static readonly ConcurrentQueue<Action> _nextFrame = new ConcurrentQueue<Action>();
        static uint _lastCoroutineId;

        internal static int MainThreadId { get; private set; }

        /// <summary>
        /// Runs one frame, as the engine does, on the thread that becomes the main thread.
        /// </summary>
        public static void Update(float deltaTime)
        {
            MainThreadId = Thread.CurrentThread.ManagedThreadId;
            for (int count = _nextFrame.Count; count > 0 && _nextFrame.TryDequeue(out Action job); count--)
            {
                job();
            }
            foreach (SimpleTimer timer in _timers.ToArray())
            {
                timer.Tick(deltaTime);
            }
            _timers.RemoveAll(t => t.Removed);
            foreach (Coroutine coroutine in _coroutines.ToArray())
            {
                if (_coroutines.Contains(coroutine) && !Step(coroutine.Stack))
                {
                    _coroutines.Remove(coroutine);
                }
            }
        }

        /// <summary>
        /// Runs the job on the next frame, on the main thread.
        /// </summary>
        internal static void NextFrame(Action job)
        {
            _nextFrame.Enqueue(job);
        }

        /// <summary>
        /// Runs the coroutine to its next yield; a yielded IEnumerator runs first until it ends.
        /// Returns false once the coroutine has ended.
        /// </summary>
        static bool Step(Stack<IEnumerator> stack)
        {
            while (stack.Count > 0)
            {
                IEnumerator top = stack.Peek();
                if (!top.MoveNext())
                {
                    stack.Pop();
                }
                else if (top.Current is IEnumerator inner)
                {
                    stack.Push(inner);
                }
                else
                {
                    return true;
                }
            }
            return false;
        }

        public static ChineseLunisolarCalendar CreateChineseCalendar(DateTime datetime) => new ChineseLunisolarCalendar(datetime);

        public static uint CoroutineStart(IEnumerator coroutine, UnityEngine.Object refObj)
        {
            var started = new Coroutine { Id = ++_lastCoroutineId, RefObj = refObj };
            started.Stack.Push(coroutine);
            _coroutines.Add(started);
            return started.Id;
        }

        /// <summary>
        /// Stops the coroutine with this id when given a uint, else every coroutine of this refObj.
        /// </summary>
        public static void CoroutineStop(object refObj) => _coroutines.RemoveAll(c => refObj is uint ? c.Id == (uint)refObj : c.RefObj == refObj);

        public static bool IsInHoliday(DateTime datetime) => GetHoliday(datetime) != ChineseHoliday.None;

        public static ChineseHoliday GetHoliday(DateTime datetime)
        {
            switch (datetime.Month * 100 + datetime.Day)
            {
                case 101: return ChineseHoliday.NewYearsDay;
                case 601: return ChineseHoliday.ChildrensDay;
                case 1001: return ChineseHoliday.NationalDay;
            }
            var lunar = new ChineseLunisolarCalendar(datetime);
            switch (lunar.IsLeapMonth ? 0 : lunar.Month * 100 + lunar.Day)
            {
                case 101: return ChineseHoliday.SpringFestival;
                case 115: return ChineseHoliday.LanternFestival;
                case 505: return ChineseHoliday.DragonBoatFestival;
                case 815: return ChineseHoliday.MidAutumnFestival;
            }
            return ChineseHoliday.None;
        }

        public static SimpleTimer TimerTimeout(float seconds, Action onComplete) => TimerTimeout(seconds, onComplete, null);
        public static SimpleTimer TimerTimeout(float seconds, Action onComplete, UnityEngine.Object refObj) => AddTimer(seconds, false, count => onComplete(), refObj);
        public static SimpleTimer TimerInterval(float seconds, Action<int> onTrigger) => TimerInterval(seconds, onTrigger, null);
        public static SimpleTimer TimerInterval(float seconds, Action<int> onTrigger, UnityEngine.Object refObj) => AddTimer(seconds, true, onTrigger, refObj);
        public static SimpleTimer TimerFrameLoop(Action onFrameLoop) => TimerFrameLoop(onFrameLoop, null);
        public static SimpleTimer TimerFrameLoop(Action onFrameLoop, UnityEngine.Object refObj) => AddTimer(0, true, count => onFrameLoop(), refObj);
        public static SimpleTimer TimerFixedFrameLoop(Action onFrameLoop) => TimerFixedFrameLoop(onFrameLoop, null);
        public static SimpleTimer TimerFixedFrameLoop(Action onFrameLoop, UnityEngine.Object refObj) => AddTimer(FixedDeltaTime, true, count => onFrameLoop(), refObj);

        /// <summary>
        /// Removes this timer when given a SimpleTimer, else every timer of this refObj.
        /// </summary>
        public static void TimerRemove(object refObj)
        {
            foreach (SimpleTimer timer in _timers.Where(t => t == refObj || t.RefObj == refObj))
            {
                timer.Removed = true;
            }
        }

        static SimpleTimer AddTimer(float seconds, bool repeat, Action<int> onTrigger, object refObj)
        {
            var timer = new SimpleTimer { Seconds = seconds, Repeat = repeat, OnTrigger = onTrigger, RefObj = refObj };
            _timers.Add(timer);
            return timer;
        }
    }
}
