// Stand-in for the host app's framework (bb-uno): paths, raycasts, threads and timestamps. There is
// no physics here: raycasts test against what the host part puts under the pointer and on the mouse ray.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using UnityEngine;
using UnityEngine.EventSystems;

namespace Talmenix.Uno
{
    public static class UtilUniApi
    {
        /// <summary>
        /// The UI objects under the pointer, the top one first.
        /// </summary>
        public static readonly List<RaycastResult> UIResults = new List<RaycastResult>();
        /// <summary>
        /// The colliders along the mouse ray, at their distances.
        /// </summary>
        public static readonly List<RaycastHit> MouseHits = new List<RaycastHit>();

        public static string BuildPath(string path0, string[] paths) => paths.Aggregate(path0, (path, part) => path.TrimEnd('/') + "/" + part.TrimStart('/'));
        public static IList<RaycastResult> RayCast() => RayCast(-1);
        public static IList<RaycastResult> RayCast(int layerMask) => UIResults.Where(r => InMask(r.gameObject, layerMask)).ToList();
        public static bool RayCastIsOnTop(GameObject target) => RayCastIsOnTop(target, -1);
        public static bool RayCastIsOnTop(GameObject target, int layerMask) => RayCast(layerMask).Select(r => r.gameObject).FirstOrDefault() == target;
        public static Tuple<bool, RaycastHit> RayHitByMouseDetail(object target) => RayHitByMouseDetail(target, float.PositiveInfinity);
        public static Tuple<bool, RaycastHit> RayHitByMouseDetail(object target, float maxDistance) => RayHitByMouseDetail(target, maxDistance, -1);

        /// <summary>
        /// Looks at the nearest hit only; target is a GameObject or a Collider.
        /// </summary>
        public static Tuple<bool, RaycastHit> RayHitByMouseDetail(object target, float maxDistance, int layerMask)
        {
            RaycastHit nearest = Hits(maxDistance, layerMask).FirstOrDefault();
            return new Tuple<bool, RaycastHit>(IsTarget(nearest, target), nearest);
        }

        public static bool RayHitByMouse(object target) => RayHitByMouseDetail(target).Item1;
        public static bool RayHitByMouse(object target, float maxDistance) => RayHitByMouseDetail(target, maxDistance).Item1;
        public static bool RayHitByMouse(object target, float maxDistance, int layerMask) => RayHitByMouseDetail(target, maxDistance, layerMask).Item1;
        public static Tuple<bool, RaycastHit[]> RayHitByMouseDetailAll(object target) => RayHitByMouseDetailAll(target, float.PositiveInfinity);
        public static Tuple<bool, RaycastHit[]> RayHitByMouseDetailAll(object target, float maxDistance) => RayHitByMouseDetailAll(target, maxDistance, -1);

        /// <summary>
        /// Looks at every hit; target is a GameObject or a Collider.
        /// </summary>
        public static Tuple<bool, RaycastHit[]> RayHitByMouseDetailAll(object target, float maxDistance, int layerMask)
        {
            RaycastHit[] hits = Hits(maxDistance, layerMask).ToArray();
            return new Tuple<bool, RaycastHit[]>(hits.Any(h => IsTarget(h, target)), hits);
        }

        public static bool RayHitByMouseAll(object target) => RayHitByMouseDetailAll(target).Item1;
        public static bool RayHitByMouseAll(object target, float maxDistance) => RayHitByMouseDetailAll(target, maxDistance).Item1;
        public static bool RayHitByMouseAll(object target, float maxDistance, int layerMask) => RayHitByMouseDetailAll(target, maxDistance, layerMask).Item1;
        public static void RunInNewThread(WaitCallback job, object threadState) => new Thread(() => job(threadState)).Start();
        public static void RunInMainThread(Action job) => ToolsUniApi.NextFrame(job);
        public static DateTime DateTimeFromTimestamp(object timestamp) => DateTimeOffset.FromUnixTimeSeconds(Convert.ToInt64(timestamp, CultureInfo.InvariantCulture)).LocalDateTime;
        public static DateTime DateTimeFromTimestampMS(object timestampMs) => DateTimeOffset.FromUnixTimeMilliseconds(Convert.ToInt64(timestampMs, CultureInfo.InvariantCulture)).LocalDateTime;
        public static string DateTimeToTimeStamp(DateTime datetime) => new DateTimeOffset(datetime).ToUnixTimeSeconds().ToString(CultureInfo.InvariantCulture);
        public static string DateTimeToTimeStampMS(DateTime datetime) => new DateTimeOffset(datetime).ToUnixTimeMilliseconds().ToString(CultureInfo.InvariantCulture);

        static IEnumerable<RaycastHit> Hits(float maxDistance, int layerMask) => MouseHits.Where(h => h.distance <= maxDistance && InMask(h.collider.gameObject, layerMask)).OrderBy(h => h.distance);
        static bool InMask(GameObject gameObject, int layerMask) => (layerMask & (1 << gameObject.layer)) != 0;
        static bool IsTarget(RaycastHit hit, object target) => hit.collider != null && (hit.collider == target || hit.collider.gameObject == target);
    }
}
