// Stand-in for the Unity engine and UFPS.
global using Vector3 = System.Numerics.Vector3;
using System.Reflection;

namespace UnityEngine;

public class AudioClip {}
public class vp_InteractAnimator {}
public class Transform { public Vector3 position; }
public class Animator { public void Play(string name) => Console.WriteLine("Animator plays " + name); }
public class AudioSource { public AudioClip clip; public void Play() => Console.WriteLine("AudioSource plays"); }
public static class Time { public static float deltaTime = 0.02f, time; }
public static class Debug { public static void LogError(object message) => Console.WriteLine(message); }

public class GameObject {
    public static List<GameObject> scene = new();
    public Transform transform = new();
    public string tag;
    public bool activeSelf = true;
    public float? destroyAt;

    public GameObject(){
        scene.Add(this);
        Send("Awake");
        if(activeSelf) Send("OnEnable");
    }

    void Send(string message) => GetType().GetMethod(message, BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(this, null);

    /// <summary>
    /// Also finds inactive objects, unlike Unity, which returns only active ones.
    /// </summary>
    public static GameObject FindWithTag(string tag) => scene.Find(g => g.tag == tag);

    public void SetActive(bool value){
        if(value && !activeSelf){ activeSelf = true; Send("OnEnable"); }
        activeSelf = value;
    }

    public static void Step(){
        foreach(var g in scene) if(g.activeSelf) g.Send("FixedUpdate");
        Time.time += Time.deltaTime;
        scene.RemoveAll(g => g.destroyAt <= Time.time);
    }
}

// Here a script is its own game object.
public class MonoBehaviour : GameObject {
    public GameObject gameObject => this;
    /// <summary>
    /// Makes a new T each call, unlike Unity, which returns the attached component or null.
    /// </summary>
    public T GetComponent<T>() where T : new() => new T();
    // Only the first call counts.
    public static void Destroy(GameObject g, float t = 0) => g.destroyAt ??= Time.time + t;
}
