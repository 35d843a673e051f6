// A plain stand-in for the Unity engine (assembly UnityEngine), not the engine itself: only the members that the
// scripts call, and what a host needs to drive them and see what they did. No rendering, physics, scenes or clock.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        bool destroyed;

        public string name { get; set; }

        // Destroyed at once, not at the end of the frame; from then on the object compares equal to null.
        public static void Destroy(Object obj)
        {
            if (!(obj is null)) obj.destroyed = true;
        }

        static bool Gone(Object obj) => obj is null || obj.destroyed;

        public static bool operator ==(Object a, Object b) => Gone(a) && Gone(b) || ReferenceEquals(a, b);
        public static bool operator !=(Object a, Object b) => !(a == b);
        public override bool Equals(object other) => this == other as Object;
        public override int GetHashCode() => base.GetHashCode();
    }

    public sealed class GameObject : Object
    {
        readonly List<Component> components = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
            AddComponent<Transform>();
        }

        public bool activeSelf { get; private set; } = true;
        /// <summary>
        /// This stub only sets the flag, where Unity would also call OnEnable or OnDisable on the
        /// object's scripts.
        /// </summary>
        public void SetActive(bool value) => activeSelf = value;

        public Transform transform => GetComponent<Transform>();
        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

        public Component AddComponent(Type componentType)
        {
            // Unlike Unity, this stub sends no Awake or OnEnable to a new script and lets a second
            // Transform be added.
            var component = (Component)Activator.CreateInstance(componentType);
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        // Calls the method of that name, private ones too, on each script of this object.
        public void SendMessage(string methodName, object value = null)
        {
            foreach (var script in components.OfType<MonoBehaviour>().ToArray())
            {
                var method = script.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                var args = method?.GetParameters().Length > 0 ? new[] { value } : null;
                method?.Invoke(script, BindingFlags.DoNotWrapExceptions, null, args, null);
            }
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public T GetComponent<T>() => gameObject.GetComponent<T>();
    }

    public class Behaviour : Component { }
    public class MonoBehaviour : Behaviour { }
    public class Collider : Component { }

    public class Transform : Component
    {
        public Vector3 position { get; set; }
        public Quaternion rotation { get; set; }
        public Vector3 eulerAngles => rotation.euler;
    }

    public class Animator : Behaviour
    {
        readonly Dictionary<string, bool> bools = new Dictionary<string, bool>();

        /// <summary>
        /// A parameter name that was never defined is created here, where Unity warns that it does
        /// not exist and ignores the call.
        /// </summary>
        public void SetBool(string name, bool value) => bools[name] = value;
        public bool GetBool(string name) => bools.TryGetValue(name, out var value) && value;

        // With no controller here, the parameters are the bools that were set.
        public AnimatorControllerParameter[] parameters => bools.Keys.Select(key => new AnimatorControllerParameter { name = key }).ToArray();
    }

    public class AnimatorControllerParameter
    {
        public string name;
    }

    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public static Vector3 MoveTowards(Vector3 current, Vector3 target, float maxDistanceDelta)
        {
            float dx = target.x - current.x, dy = target.y - current.y, dz = target.z - current.z;
            float distance = MathF.Sqrt(dx * dx + dy * dy + dz * dz);
            if (distance <= maxDistanceDelta || distance == 0) return target;
            float step = maxDistanceDelta / distance;
            return new Vector3(current.x + dx * step, current.y + dy * step, current.z + dz * step);
        }
    }

    // Keeps the Euler angles it is made from.
    public struct Quaternion
    {
        internal Vector3 euler;

        public static Quaternion Euler(float x, float y, float z) => new Quaternion { euler = new Vector3(x, y, z) };
    }

    public static class Mathf
    {
        public static float Sin(float f) => MathF.Sin(f);
    }

    // The host sets the frame's values.
    public static class Time
    {
        public static float deltaTime { get; set; }
        public static float realtimeSinceStartup { get; set; }
    }

    public static class Application
    {
        public static int loadedLevel { get; private set; }
        public static event Action quitting;

        /// <summary>
        /// This stub only records the index, where Unity would load that scene and destroy the
        /// current objects.
        /// </summary>
        public static void LoadLevel(int index) => loadedLevel = index;
        /// <summary>
        /// This stub raises quitting at once and ends nothing, where Unity shuts the player down.
        /// </summary>
        public static void Quit() => quitting?.Invoke();
    }

    public static class QualitySettings
    {
        static int level;

        public static int GetQualityLevel() => level;
        public static void SetQualityLevel(int index, bool applyExpensiveChanges) => level = index;
    }
}
