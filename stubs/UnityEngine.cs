// Stand-in for the Unity engine: only the members that src/ and example/ call.
using System;
using System.Collections.Generic;
using System.Linq;
using Numerics = System.Numerics;

namespace UnityEngine;

public class Object
{
	internal static List<Object> live = new();
	internal bool kept;
	public string name;

	public Object()
	{
		live.Add(this);
	}

	public static void DontDestroyOnLoad(Object target)
	{
		target.kept = true;
	}

	public static Object[] FindObjectsOfTypeAll(Type type)
	{
		List<Object> found = live.FindAll(type.IsInstanceOfType);
		Object[] array = (Object[])Array.CreateInstance(type, found.Count);
		found.CopyTo(array);
		return array;
	}
}

public static class Application
{
	/// <summary>
	/// This stub only removes objects that are not kept, at once, and ignores index; Unity also
	/// loads the scene with that index.
	/// </summary>
	public static void LoadLevel(int index)
	{
		Object.live.RemoveAll(item => !(item.kept || item is Component component && component.gameObject.kept));
	}
}

public class GameObject : Object
{
	public string tag = "Untagged";
	public Transform transform = new();

	public GameObject(string name) => this.name = name;

	/// <summary>
	/// No Awake or OnEnable runs here, unlike Unity, which calls them at once on an active object.
	/// </summary>
	public T AddComponent<T>() where T : Component, new() => new T { gameObject = this };

	public Component GetComponent(Type type) => live.OfType<Component>().FirstOrDefault(component => component.gameObject == this && type.IsInstanceOfType(component));

	public T GetComponent<T>() where T : Component => (T)GetComponent(typeof(T));

	public static GameObject Find(string name) => live.OfType<GameObject>().FirstOrDefault(item => item.name == name);

	public static GameObject FindGameObjectWithTag(string tag) => live.OfType<GameObject>().FirstOrDefault(item => item.tag == tag);
}

public class Component : Object
{
	public GameObject gameObject;
	public Transform transform => gameObject.transform;
}

public class MonoBehaviour : Component
{
}

public class Transform
{
	public Vector3 position;
	public Quaternion rotation = new(Numerics.Quaternion.Identity);
}

public class Camera : Component
{
	/// <summary>
	/// This stub assumes a 60-degree vertical field of view and ignores the camera's rotation,
	/// unlike Unity, which uses the camera's own settings.
	/// </summary>
	public Vector3 ScreenToWorldPoint(Vector3 point)
	{
		float scale = point.z * MathF.Tan(MathF.PI / 6f) / Screen.height;
		Vector3 origin = transform.position;
		return new(origin.x + (2f * point.x - Screen.width) * scale, origin.y + (2f * point.y - Screen.height) * scale, origin.z + point.z);
	}
}

public record struct Vector3(float x, float y, float z)
{
	public static Vector3 up = new(0f, 1f, 0f);
	public static Vector3 operator -(Vector3 a, Vector3 b) => new(a.x - b.x, a.y - b.y, a.z - b.z);
	public static Vector3 operator -(Vector3 a) => new(-a.x, -a.y, -a.z);
	public static implicit operator Numerics.Vector3(Vector3 a) => new(a.x, a.y, a.z);
}

public record struct Quaternion(Numerics.Quaternion value)
{
	// Unity looks down +z, System.Numerics down -z.
	public static Quaternion LookRotation(Vector3 forward, Vector3 upwards) => new(Numerics.Quaternion.CreateFromRotationMatrix(Numerics.Matrix4x4.CreateWorld(Numerics.Vector3.Zero, -forward, upwards)));

	public static Quaternion Slerp(Quaternion a, Quaternion b, float t) => new(Numerics.Quaternion.Slerp(a.value, b.value, Math.Clamp(t, 0f, 1f)));
}

public record struct Color(float r, float g, float b, float a = 1f);

public class Font : Object
{
}

public static class Screen
{
	public static int width = 800, height = 600;
}

public static class Time
{
	public static float deltaTime;
}

public static class Debug
{
	public static void Log(object message) => Console.WriteLine(message);
}
