// A short host that does the engine's part for one script of Assembly-CSharp, on the stand-in in stubs/.
// dotnet run --project example -- SCRIPT [STEP...]; the README lists the steps.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;

public static class Host
{
    // The script on a new GameObject with an Animator, as a scene object is; each GameObject or Transform field
    // gets a fresh GameObject of the field's name, off at first, as the inspector would.
    public static MonoBehaviour Build(Type type)
    {
        // The owner GameObject takes the script type's name, and later State lines list its fields
        // under that object.
        var owner = new GameObject(type.Name);
        // The Animator is added before the script, and every built script gets one even if it
        // never uses it. State reads its parameters unconditionally, and the tests read booleans
        // from it.
        owner.AddComponent<Animator>();
        var script = (MonoBehaviour)owner.AddComponent(type);
        // GetFields with no binding flags returns only public fields. Private fields such as
        // _animator are left unset, and only public GameObject or Transform fields receive
        // objects.
        foreach (var field in ObjectFields(type))
        {
            var obj = new GameObject(field.Name);
            obj.SetActive(false);
            // A Transform field gets the new object's transform rather than the object itself.
            // Field and the +name or -name steps still reach the GameObject through it.
            field.SetValue(script, field.FieldType == typeof(Transform) ? obj.transform : obj);
        }
        return script;
    }

    /// <summary>
    /// Returns null when the field is missing, not public, or holds neither a GameObject nor a
    /// Component. A Transform yields its gameObject, so both field kinds can be switched and
    /// reported alike.
    /// </summary>
    public static GameObject Field(MonoBehaviour script, string name) =>
        script.GetType().GetField(name)?.GetValue(script) switch { GameObject obj => obj, Component part => part.gameObject, _ => null };

    static IEnumerable<FieldInfo> ObjectFields(Type type) =>
        type.GetFields().Where(field => field.FieldType == typeof(GameObject) || field.FieldType == typeof(Transform));

    static int Main(string[] args)
    {
        // The name is looked up in the assembly that holds MainMenu, so any script type there can
        // be named. A missing argument or an unknown name leaves type null.
        var type = args.Length > 0 ? typeof(MainMenu).Assembly.GetType(args[0]) : null;
        if (type == null || !type.IsSubclassOf(typeof(MonoBehaviour)))
        {
            Console.WriteLine($"unknown script: {args.FirstOrDefault()}");
            return 1;
        }
        var quit = false;
        Application.quitting += () => quit = true;
        var script = Build(type);
        var player = new GameObject("Player").AddComponent<Collider>();
        // Start is sent once, before any step, and the state it leaves is printed under the label
        // Start.
        script.gameObject.SendMessage("Start");
        Console.WriteLine(State("Start", script, quit));
        foreach (var step in args.Skip(1))
        {
            bool done;
            // A step that cannot be parsed counts as unknown. A bad number throws FormatException,
            // a value the field type cannot take throws InvalidCastException, and an empty step or
            // fewer than three coordinates throws IndexOutOfRangeException. Other exceptions are
            // not caught.
            try { done = Step(script, step, player); }
            catch (Exception e) when (e is FormatException || e is InvalidCastException || e is IndexOutOfRangeException) { done = false; }
            // The first unknown step ends the run with exit code 1; the steps before it have
            // already printed their states.
            if (!done)
            {
                Console.WriteLine($"unknown step: {step}");
                return 1;
            }
            Console.WriteLine(State(step, script, quit));
        }
        return 0;
    }

    /// <summary>
    /// Checks run in a fixed order and the first match wins: enter or exit, update with an optional
    /// length, a +name or -name switch, name=value, then a method name. For example, update=0.5
    /// runs a half-second frame, plain update a 1/60 s frame, +Button turns Button on, and
    /// startGame calls that method.
    /// </summary>
    static bool Step(MonoBehaviour script, string step, Collider player)
    {
        var type = script.GetType();
        // Splitting into at most two parts keeps any further '=' in the value.
        var pair = step.Split('=', 2);
        if (step == "enter" || step == "exit")
            script.gameObject.SendMessage(step == "enter" ? "OnTriggerEnter" : "OnTriggerExit", player);
        else if (pair[0] == "update")
            Frame(script, pair.Length > 1 ? Number(pair[1]) : 1f / 60);
        else if ((step[0] == '+' || step[0] == '-') && Field(script, step.Substring(1)) is GameObject obj)
            obj.SetActive(step[0] == '+');
        else if (pair.Length == 2 && type.GetField(pair[0]) is FieldInfo field)
        {
            if (field.FieldType == typeof(Transform))
            {
                // Transform fields take x,y,z, so Stena=3,4,0 moves that object to (3, 4, 0).
                var xyz = pair[1].Split(',').Select(Number).ToArray();
                ((Transform)field.GetValue(script)).position = new Vector3(xyz[0], xyz[1], xyz[2]);
            }
            else field.SetValue(script, Convert.ChangeType(Number(pair[1]), field.FieldType));
        }
        else if (type.GetMethod(step, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly, Type.EmptyTypes) is MethodInfo method)
            method.Invoke(script, null);
        else return false;
        return true;
    }

    // One frame of that length: real time advances by as much.
    public static void Frame(MonoBehaviour script, float seconds)
    {
        // deltaTime is replaced while realtimeSinceStartup accumulates. Two 0.1 s frames leave
        // deltaTime at 0.1 and real time 0.2 s further on.
        Time.deltaTime = seconds;
        Time.realtimeSinceStartup += seconds;
        script.gameObject.SendMessage("Update");
    }

    /// <summary>
    /// The invariant culture makes "0.5" parse the same under any locale.
    /// </summary>
    static float Number(string text) => float.Parse(text, CultureInfo.InvariantCulture);

    static string State(string step, MonoBehaviour script, bool quit)
    {
        // Each public object field reports on or off from activeSelf, or destroyed when its value
        // compares equal to null, as a destroyed object does under UnityEngine.Object equality.
        var parts = ObjectFields(script.GetType()).Select(field => Field(script, field.Name) is var obj && obj == null
            ? $"{field.Name} destroyed" : $"{field.Name} {(obj.activeSelf ? "on" : "off")}").ToList();
        var animator = script.GetComponent<Animator>();
        parts.AddRange(animator.parameters.Select(p => $"{p.name}={animator.GetBool(p.name)}"));
        var transform = script.transform;
        // Position and rotation appear only when they differ exactly from zero, so an unmoved
        // script's line omits them.
        if (!transform.position.Equals(new Vector3())) parts.Add($"position {Show(transform.position)}");
        if (!transform.eulerAngles.Equals(new Vector3())) parts.Add($"rotation {Show(transform.eulerAngles)}");
        parts.Add($"scene {Application.loadedLevel}");
        parts.Add($"quality {QualitySettings.GetQualityLevel()}");
        if (quit) parts.Add("quit");
        return $"{step}: {string.Join(", ", parts)}";
    }

    /// <summary>
    /// Values are shown to at most three decimals in the invariant culture, so (0.6, 0.8, 0) prints
    /// without trailing zeros or comma decimals.
    /// </summary>
    static string Show(Vector3 v) => string.Create(CultureInfo.InvariantCulture, $"({v.x:0.###}, {v.y:0.###}, {v.z:0.###})");
}
