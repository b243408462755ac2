// A stand-in for the Unity engine, which is not rebuilt: only what src/ and the example call. No art ships, so a texture loads blank.
global using Vector3 = System.Numerics.Vector3;
using System;
using System.Collections.Generic;
using System.Linq;
namespace UnityEngine;

public enum RuntimePlatform { LinuxPlayer, Android }
public static class Application { public static RuntimePlatform platform; }
public class Object { public string name; public static implicit operator bool(Object o){ return o != null; } }
public class GameObject : Object {
	public static List<GameObject> scene = new List<GameObject>();
	public string tag;
	public Component[] components;
	public GameObject(string name, string tag, params Component[] components){
		this.name = name; this.tag = tag; this.components = components;
		foreach(Component c in components){ c.gameObject = this; }
		scene.Add(this);
	}
	public Component GetComponent(Type type){
		return components.FirstOrDefault(type.IsInstanceOfType);
	}
	public static GameObject[] FindGameObjectsWithTag(string tag){
		return scene.Where(go => go.tag == tag).ToArray();
	}
}
public class Component : Object {
	public GameObject gameObject;
	/// <summary>
	/// Each component gets its own Transform here, unlike Unity, where a GameObject's components
	/// share one.
	/// </summary>
	public Transform transform = new Transform();
	public Animation animation { get { return (Animation)gameObject.GetComponent(typeof(Animation)); } }
	public Renderer renderer { get { return (Renderer)gameObject.GetComponent(typeof(Renderer)); } }
}
public class Transform { public Vector3 position, eulerAngles; }
public class Behaviour : Component { public bool enabled = true; }
public class MonoBehaviour : Behaviour {}
public class Animation : Behaviour { public string playing; public void Play(string animation){ playing = animation; } }
public class Renderer : Behaviour { public Material material = new Material(); }
public class MeshRenderer : Renderer {}
public class SkinnedMeshRenderer : Renderer {}
public class Material { public Texture mainTexture; }
public class Texture : Object {}
/// <summary>
/// Any path loads a named Texture here, whereas Unity gives null for a missing asset.
/// </summary>
public static class Resources { public static Object Load(string path){ return new Texture { name = path }; } }
