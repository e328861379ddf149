using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Does the engine's part: a GameObject for each script, with a Button, Image or GameObject for each
/// field that the scene wires, named after the field, and the calls of Start, clicks and taps.
/// </summary>
public class Scene
{
    private const BindingFlags AnyMethod = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
    private const BindingFlags OwnFields = BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly;

    public readonly Dictionary<string, MonoBehaviour> Scripts = new Dictionary<string, MonoBehaviour>();

    public Scene()
    {
        foreach (Type type in new[] { typeof(AR_QUALITY), typeof(BlockTag), typeof(CamFocus), typeof(Graphics), typeof(ON_OFF), typeof(Send), typeof(URL) })
        {
            MonoBehaviour script = (MonoBehaviour)new GameObject(type.Name).AddComponent(type);
            foreach (FieldInfo field in type.GetFields(OwnFields))
            {
                if (field.FieldType == typeof(GameObject))
                {
                    field.SetValue(script, new GameObject(field.Name));
                }
                else if (field.FieldType.IsSubclassOf(typeof(Component)))
                {
                    field.SetValue(script, new GameObject(field.Name).AddComponent(field.FieldType));
                }
            }
            Scripts[type.Name] = script;
        }
    }

    /// <summary>
    /// Sets a string field from "Script.Field=value", as the scene's inspector would.
    /// </summary>
    public void Set(string setting)
    {
        string[] pair = setting.Split('=', 2);
        MonoBehaviour script = Find(pair[0], out string member);
        FieldInfo field = script.GetType().GetField(member, OwnFields) ?? throw new ArgumentException("No field " + pair[0]);
        field.SetValue(script, pair[1]);
    }

    /// <summary>
    /// Calls each script's Start, as the engine does when the scene starts.
    /// </summary>
    public void Start()
    {
        foreach (MonoBehaviour script in Scripts.Values)
        {
            script.GetType().GetMethod("Start", AnyMethod)?.Invoke(script, null);
        }
    }

    /// <summary>
    /// Calls "Script.Method", as a click on a button or a tap on the object would.
    /// </summary>
    public void Fire(string call)
    {
        MonoBehaviour script = Find(call, out string member);
        MethodInfo method = script.GetType().GetMethod(member, AnyMethod) ?? throw new ArgumentException("No handler " + call);
        method.Invoke(script, null);
    }

    /// <summary>
    /// Prints what the screen shows: each button, list, object and value of each script, then the
    /// quality level.
    /// </summary>
    public void Print()
    {
        foreach (MonoBehaviour script in Scripts.Values)
        {
            foreach (FieldInfo field in script.GetType().GetFields(OwnFields))
            {
                object value = field.GetValue(script);
                if (value is Button button)
                {
                    value = "interactable " + button.interactable;
                }
                else if (value is Image image)
                {
                    value = "scale " + image.transform.localScale;
                }
                else if (value is GameObject gameObject)
                {
                    value = "active " + gameObject.activeSelf;
                }
                Console.WriteLine(script.gameObject.name + "." + field.Name + ": " + value);
            }
        }
        Console.WriteLine("Quality level: " + QualitySettings.currentLevel);
    }

    /// <summary>
    /// Finds the script named before the dot in "Script.Member" and hands out the member's name.
    /// </summary>
    private MonoBehaviour Find(string name, out string member)
    {
        string[] parts = name.Split('.', 2);
        if (parts.Length < 2 || !Scripts.TryGetValue(parts[0], out MonoBehaviour script))
        {
            throw new ArgumentException("No script.member " + name);
        }
        member = parts[1];
        return script;
    }
}
