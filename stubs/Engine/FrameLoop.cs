// Stand-in for Unity's player loop: runs frames in real time at Application.targetFrameRate.
// Each frame: Start once, then Update, on each active MonoBehaviour (private ones included);
// then tweens advance and delayed Destroys fall due.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class FrameLoop
    {
        static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
        static readonly List<GameObject> objects = new List<GameObject>();
        static readonly List<KeyValuePair<double, Object>> delayedDestroys = new List<KeyValuePair<double, Object>>();
        static readonly Dictionary<Type, MethodInfo[]> messages = new Dictionary<Type, MethodInfo[]>();
        static readonly Stopwatch clock = Stopwatch.StartNew();
        // When the last frame ran; a nested Run (the start's wait) moves it, so its frames are not counted twice.
        static double last;

        /// <summary>Seconds since the loop began, as frames saw it.</summary>
        public static double time { get; private set; }
        public static bool quitRequested { get; internal set; }

        /// <summary>Root GameObjects of the scene, in creation order.</summary>
        public static IEnumerable<GameObject> sceneRoots
        {
            get { return objects.Where(o => o.transform.parent is null && o.inScene).ToArray(); }
        }

        internal static void Track(GameObject go) { objects.Add(go); }
        internal static void Untrack(GameObject go) { objects.Remove(go); }

        internal static void Register(MonoBehaviour behaviour)
        {
            MethodInfo[] found = Messages(behaviour.GetType());
            if (found[0] != null || found[1] != null) behaviours.Add(behaviour);
        }

        internal static void DestroyLater(Object obj, double seconds)
        {
            delayedDestroys.Add(new KeyValuePair<double, Object>(time + seconds, obj));
        }

        // Start and Update, found by name at any access level along the class chain.
        static MethodInfo[] Messages(Type type)
        {
            if (!messages.TryGetValue(type, out MethodInfo[] found))
            {
                found = new[] { Find(type, "Start"), Find(type, "Update") };
                messages[type] = found;
            }
            return found;
        }

        static MethodInfo Find(Type type, string name)
        {
            for (; type != null && type != typeof(MonoBehaviour); type = type.BaseType)
            {
                MethodInfo method = type.GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
                if (method != null) return method;
            }
            return null;
        }

        /// <summary>Runs one frame that advances the clock by deltaTime seconds.</summary>
        public static void Step(double deltaTime)
        {
            time += deltaTime;
            foreach (MonoBehaviour behaviour in behaviours.ToArray())
            {
                if (behaviour.destroyed)
                {
                    behaviours.Remove(behaviour);
                    continue;
                }
                if (!behaviour.enabled || !behaviour.gameObject.inScene || !behaviour.gameObject.activeInHierarchy) continue;
                MethodInfo[] found = Messages(behaviour.GetType());
                if (!behaviour.started)
                {
                    behaviour.started = true;
                    Call(found[0], behaviour);
                }
                Call(found[1], behaviour);
            }
            DG.Tweening.DOTween.Advance((float)deltaTime);
            foreach (var due in delayedDestroys.Where(d => d.Key <= time).ToArray())
            {
                delayedDestroys.Remove(due);
                Object.Destroy(due.Value);
            }
            PlayerPrefs.Save();
        }

        static void Call(MethodInfo method, MonoBehaviour behaviour)
        {
            if (method == null) return;
            try
            {
                method.Invoke(behaviour, null);
            }
            catch (TargetInvocationException e)
            {
                Debug.LogError(e.InnerException);
            }
        }

        /// <summary>
        /// Runs frames in real time until Application.Quit, calling betweenFrames after each
        /// frame; it returns false to end the loop.
        /// </summary>
        public static void Run(Func<bool> betweenFrames)
        {
            last = clock.Elapsed.TotalSeconds;
            while (!quitRequested)
            {
                double frame = 1.0 / (Application.targetFrameRate > 0 ? Application.targetFrameRate : 60);
                double now = clock.Elapsed.TotalSeconds;
                Step(now - last);
                last = now;
                if (!betweenFrames() || quitRequested) break;
                double left = frame - (clock.Elapsed.TotalSeconds - now);
                if (left > 0) System.Threading.Thread.Sleep(TimeSpan.FromSeconds(left));
            }
            PlayerPrefs.Save();
        }

        /// <summary>Runs frames in real time for the given seconds.</summary>
        public static void RunFor(double seconds)
        {
            double end = clock.Elapsed.TotalSeconds + seconds;
            Run(() => clock.Elapsed.TotalSeconds < end);
        }

        /// <summary>Empties the scene, as a new start of the player would find it.</summary>
        public static void Reset()
        {
            foreach (GameObject go in objects.ToArray()) go.MarkDestroyed();
            objects.Clear();
            behaviours.Clear();
            delayedDestroys.Clear();
            DG.Tweening.DOTween.KillAll();
            quitRequested = false;
            PlayerPrefs.Reload();
        }
    }
}
