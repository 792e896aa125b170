/*
 * Stand-in for the Unity engine: Time, Input, Screen, Application, KeyCode and the coroutine types
 * that the scripts in src/ call. Input is set by the caller (the example, a test) through its
 * Press, PressKey and SetAxis methods, which the real engine does not have; Application keeps the
 * level it was asked to load, the URL it was asked to open and whether it was asked to quit.
 */
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Time
    {
        public static float time { get { return (float)Engine.clock; } }
        public static float deltaTime { get; internal set; }
    }

    public enum KeyCode
    {
        None = 0,
        Escape = 27
    }

    public static class Input
    {
        internal static readonly HashSet<int> buttonsDown = new HashSet<int>();
        internal static readonly HashSet<string> keysDown = new HashSet<string>();
        internal static readonly Dictionary<string, float> axes = new Dictionary<string, float>();

        public static Vector3 mousePosition { get; private set; }

        public static bool GetMouseButtonDown(int button) { return buttonsDown.Contains(button); }
        public static bool GetKeyDown(string name) { return keysDown.Contains(name); }
        public static bool GetKeyDown(KeyCode key) { return keysDown.Contains(key.ToString().ToLowerInvariant()); }

        public static float GetAxis(string axisName)
        {
            float value;
            return axes.TryGetValue(axisName, out value) ? value : 0f;
        }

        /// <summary>Stand-in only: puts the mouse at a screen position and presses a button for the next frame.</summary>
        public static void Press(Vector3 position, int button = 0)
        {
            mousePosition = position;
            buttonsDown.Add(button);
        }

        /// <summary>Stand-in only: presses a key, by the name that GetKeyDown takes, for the next frame.</summary>
        public static void PressKey(string name) { keysDown.Add(name); }

        /// <summary>Stand-in only: holds an input axis at a value until it is set again.</summary>
        public static void SetAxis(string axisName, float value) { axes[axisName] = value; }

        internal static void Reset()
        {
            buttonsDown.Clear();
            keysDown.Clear();
            axes.Clear();
            mousePosition = Vector3.zero;
        }
    }

    public static class Screen
    {
        public static bool showCursor { get; set; } = true;
        public static bool lockCursor { get; set; }
    }

    public static class Application
    {
        public static int loadedLevel { get; private set; }
        /// <summary>Stand-in only: whether Quit was asked for.</summary>
        public static bool quitAsked { get; private set; }
        /// <summary>Stand-in only: the last URL that OpenURL was asked to open.</summary>
        public static string openedURL { get; private set; }

        public static void LoadLevel(int index) { loadedLevel = index; }
        public static void Quit() { quitAsked = true; }
        public static void OpenURL(string url) { openedURL = url; }

        internal static void Reset()
        {
            loadedLevel = 0;
            quitAsked = false;
            openedURL = null;
        }
    }

    public class YieldInstruction
    {
    }

    public class WaitForSeconds : YieldInstruction
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public class Coroutine : YieldInstruction
    {
        internal MonoBehaviour owner;
        internal IEnumerator routine;
        internal double resumeAt;
        internal int resumeFrame;
        internal Coroutine waitingFor;
        internal bool done;

        internal void Step()
        {
            if (!routine.MoveNext())
            {
                done = true;
                Engine.coroutines.Remove(this);
                return;
            }
            object current = routine.Current;
            resumeFrame = Engine.frame + 1;
            resumeAt = Engine.clock;
            waitingFor = current as Coroutine;
            if (current is WaitForSeconds wait) resumeAt += wait.seconds;
        }

        internal bool Ready
        {
            get
            {
                return Engine.frame >= resumeFrame && Engine.clock >= resumeAt - 1e-6
                    && (waitingFor == null || waitingFor.done);
            }
        }
    }
}
