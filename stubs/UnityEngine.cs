// Stand-in for the Unity engine: what src/ calls, and Frame, the loop that example/ plays.
global using Vector2 = System.Numerics.Vector2;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public class Object
{
    public static float time;
    static List<Object> toDestroy = new();
    static List<(float due, IEnumerator routine)> waiting = new();
    bool destroyed;

    public static implicit operator bool(Object obj) => obj is not null && !obj.destroyed;
    public static void Destroy(Object obj) => toDestroy.Add(obj);
    public static void DestroyImmediate(Object obj) => obj.destroyed = true;
    public static void DontDestroyOnLoad(Object target) { }

    public static void Frame(float seconds)
    {
        time += seconds;
        var due = waiting.FindAll(entry => entry.due <= time);
        waiting.RemoveAll(due.Contains);
        due.ForEach(entry => Resume(entry.routine));
        toDestroy.ForEach(DestroyImmediate);
        toDestroy.Clear();
    }

    protected static void Resume(IEnumerator routine)
    {
        // Only a WaitForSeconds yield suspends the routine here; any other yielded value ends it,
        // unlike Unity, which resumes it on a later frame.
        if (routine.MoveNext() && routine.Current is WaitForSeconds wait)
        {
            waiting.Add((time + wait.seconds, routine));
        }
    }
}

public class GameObject : Object
{
    internal static List<GameObject> scene = new();
    List<Component> components = new();
    public string name;
    public bool activeSelf = true;
    public Transform transform;

    public GameObject(string name)
    {
        this.name = name;
        scene.Add(this);
        transform = AddComponent<RectTransform>();
    }

    public GameObject gameObject => this;
    public static GameObject Find(string name) => scene.Find(obj => obj && obj.activeSelf && obj.name == name);
    public void SetActive(bool value) => activeSelf = value;
    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

    public T AddComponent<T>() where T : Component, new()
    {
        var component = new T { gameObject = this };
        components.Add(component);
        // A public Awake is skipped and Start is never called in this stub, unlike Unity, which
        // calls both whatever their access.
        typeof(T).GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(component, null);
        return component;
    }
}

public class Component : Object
{
    public GameObject gameObject;
    public T GetComponent<T>() => gameObject.GetComponent<T>();
}

public class Transform : Component
{
    public Transform parent;
    List<Transform> children => GameObject.scene.FindAll(obj => obj && obj.transform.parent == this).ConvertAll(obj => obj.transform);

    public Transform GetChild(int index) => children[index];
    public Transform FindChild(string name) => children.Find(child => child.gameObject.name == name);
}

public class RectTransform : Transform
{
    public Vector2 anchoredPosition;
    public Vector2 sizeDelta;
}

public class MonoBehaviour : Component
{
    public void StartCoroutine(IEnumerator routine) => Resume(routine);
}

public record WaitForSeconds(float seconds);
