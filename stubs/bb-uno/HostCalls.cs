// Stand-in for the host app's framework (bb-uno): the calls that only tell the host something.
using System.Collections.Generic;
using UnityEngine;

namespace Talmenix.Uno
{
    public static class HostCalls
    {
        /// <summary>
        /// Each received call: its name ("Type.Method"), then its arguments in order.
        /// </summary>
        public static readonly List<object[]> Received = new List<object[]>();

        public static void Record(string name, params object[] args)
        {
            var call = new object[args.Length + 1];
            call[0] = name;
            args.CopyTo(call, 1);
            lock (Received)
            {
                Received.Add(call);
            }
            Debug.Log(name + " " + string.Join(" ", args));
        }
    }
}
