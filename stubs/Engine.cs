/*
 * Stand-in for the Unity engine: the engine's own part, kept plain, for the caller (the example, a
 * test) to drive. It holds the scene, runs the frame loop (Start once before a behaviour's first
 * enabled frame, then FixedUpdate, Update, the coroutines whose wait is over and LateUpdate of the
 * enabled behaviours on active objects), delivers mouse and trigger events, and destroys objects at
 * the end of each step. The real engine has no such class.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<Object> pendingDestroy = new List<Object>();
        internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
        internal static double clock;
        internal static int frame;

        /// <summary>Empties the scene and sets time, input, screen and application back to their start.</summary>
        public static void Reset()
        {
            objects.Clear();
            pendingDestroy.Clear();
            coroutines.Clear();
            clock = 0;
            frame = 0;
            Time.deltaTime = 0;
            Input.Reset();
            Screen.showCursor = true;
            Screen.lockCursor = false;
            Application.Reset();
        }

        /// <summary>A GameObject kept out of the scene, as a prefab is, for Instantiate to copy.</summary>
        public static GameObject Prefab(string name)
        {
            return new GameObject(name, false);
        }

        /// <summary>Advances time by deltaTime and runs one frame.</summary>
        public static void Frame(float deltaTime = 0.02f)
        {
            frame++;
            clock += deltaTime;
            Time.deltaTime = deltaTime;
            foreach (MonoBehaviour m in Running())
            {
                if (m.started || !m.enabled || !m.gameObject.live) continue;
                m.started = true;
                Call(m, "Start");
            }
            foreach (string message in new[] { "FixedUpdate", "Update" })
                foreach (MonoBehaviour m in Running()) Call(m, message);
            foreach (Coroutine c in coroutines.ToList())
                if (coroutines.Contains(c) && c.Ready) c.Step();
            foreach (MonoBehaviour m in Running()) Call(m, "LateUpdate");
            Input.buttonsDown.Clear();
            Input.keysDown.Clear();
            Flush();
        }

        /// <summary>Runs frames of deltaTime until the given seconds have passed.</summary>
        public static void Run(float seconds, float deltaTime = 0.02f)
        {
            double end = clock + seconds - 1e-6;
            while (clock < end) Frame(deltaTime);
        }

        public static void MouseEnter(GameObject target) { Deliver(target, "OnMouseEnter", true); }
        public static void MouseExit(GameObject target) { Deliver(target, "OnMouseExit", true); }
        public static void MouseUp(GameObject target) { Deliver(target, "OnMouseUp", true); }

        /// <summary>OnTriggerEnter on each behaviour of target, disabled ones too, as the engine sends it.</summary>
        public static void Trigger(GameObject target, Collider other)
        {
            Deliver(target, "OnTriggerEnter", false, other);
        }

        private static void Deliver(GameObject target, string message, bool enabledOnly, params object[] args)
        {
            if (!target.live) return;
            foreach (MonoBehaviour m in target.components.OfType<MonoBehaviour>().ToList())
                if (m.enabled || !enabledOnly) Call(m, message, args);
            Flush();
        }

        private static IEnumerable<MonoBehaviour> Running()
        {
            return objects.ToList().Where(o => o.live).SelectMany(o => o.components.OfType<MonoBehaviour>().ToList())
                .Where(m => m.enabled).ToList();
        }

        /// <summary>Calls the named method of a behaviour if it has one; one that returns IEnumerator runs as a coroutine.</summary>
        internal static bool Call(MonoBehaviour m, string message, params object[] args)
        {
            Type[] types = args.Select(a => a.GetType()).ToArray();
            MethodInfo method = m.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, types, null);
            if (method == null) return false;
            if ((message == "FixedUpdate" || message == "Update" || message == "LateUpdate") && !m.started) return true;
            object result;
            try { result = method.Invoke(m, args); }
            catch (TargetInvocationException e) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw(); throw; }
            if (result is IEnumerator routine) m.StartCoroutine(routine);
            return true;
        }

        private static void Flush()
        {
            foreach (Object o in pendingDestroy.ToList())
            {
                o.destroyed = true;
                if (o is GameObject go)
                {
                    objects.Remove(go);
                    coroutines.RemoveAll(c => c.owner.gameObject == go);
                    foreach (Component c in go.components) c.destroyed = true;
                }
                else if (o is Component c)
                {
                    c.gameObject.components.Remove(c);
                    coroutines.RemoveAll(r => r.owner == c);
                }
            }
            pendingDestroy.Clear();
        }
    }
}
