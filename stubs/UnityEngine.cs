// Stand-in for the Unity engine, kept in memory. Time.Advance(seconds) plays one frame: new scripts
// get Start, then coroutines (and DOTween's tweens) move on.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
    public class SerializeField : Attribute { }
    public class Header : Attribute { public Header(string header) { } }
    public class Space : Attribute { public Space(float height) { } }
    public struct Vector3 { public float x, y, z; }

    public struct Color {
        public float r, g, b, a;
        public static Color gray { get { return new Color { r = .5f, g = .5f, b = .5f, a = 1 }; } }
    }

    public class GameObject {
        private bool _active = true;
        public bool activeSelf { get { return _active; } }
        /// <summary>
        /// Unlike Unity, this only sets a flag: Unity's SetActive(false) also calls OnDisable and
        /// stops the object's coroutines.
        /// </summary>
        public void SetActive(bool value) { _active = value; }
        public T AddComponent<T>() where T : Component, new() { return new T { gameObject = this }; }
    }

    public class Component { public GameObject gameObject { get; internal set; } }
    public class Collider : Component { public bool enabled = true; }
    public class Transform : Component { }
    public class Camera : Component { }

    public class WaitForSeconds {
        internal readonly float Seconds;
        public WaitForSeconds(float seconds) { Seconds = seconds; }
    }

    public class MonoBehaviour : Component {
        public MonoBehaviour() { Time.Starting.Add(this); }
        public void StartCoroutine(IEnumerator routine) { Time.Step(routine); }
    }

    public static class PlayerPrefs {
        private static readonly Dictionary<string, int> Ints = new Dictionary<string, int>();
        public static int GetInt(string key, int defaultValue) { int value; return Ints.TryGetValue(key, out value) ? value : defaultValue; }
        public static void SetInt(string key, int value) { Ints[key] = value; }
        /// <summary>
        /// Values live only in memory here, while Unity writes them to disk.
        /// </summary>
        public static void Save() { }
        public static void DeleteAll() { Ints.Clear(); }
    }

    public static class Time {
        internal static readonly List<MonoBehaviour> Starting = new List<MonoBehaviour>();
        // Each routine and the time it goes on at.
        private static readonly Dictionary<IEnumerator, float> Routines = new Dictionary<IEnumerator, float>();
        public static float time { get; private set; }
        public static float deltaTime { get; private set; }

        internal static void Step(IEnumerator routine) {
            if (!routine.MoveNext()) { Routines.Remove(routine); return; }
            var wait = routine.Current as WaitForSeconds;
            Routines[routine] = time + (wait == null ? 0 : wait.Seconds);
        }

        public static void Advance(float seconds) {
            deltaTime = seconds;
            time += seconds;
            var starting = Starting.ToArray();
            Starting.Clear();
            foreach (var behaviour in starting) {
                var start = behaviour.GetType().GetMethod("Start", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (start != null) start.Invoke(behaviour, null);
            }
            foreach (var routine in Routines.ToArray()) {
                if (time + 1e-4f >= routine.Value) Step(routine.Key);
            }
        }
    }
}

namespace UnityEngine.SceneManagement {
    public struct Scene { public string name; }

    public static class SceneManager {
        private static Scene _active;
        /// <summary>
        /// This only renames the active scene, at once. Unity's LoadScene instead destroys the
        /// current scene's objects and finishes loading on the next frame.
        /// </summary>
        public static void LoadScene(string sceneName) { _active.name = sceneName; }
        public static Scene GetActiveScene() { return _active; }
    }
}
