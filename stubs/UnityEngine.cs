// Stand-in for the Unity engine: what the scripts call, and the host's scene and frame.
// The floor y = 0 stands for the scene's ground.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public struct Vector3 {
	public float x, y, z;
	public Vector3(float x, float y, float z = 0) => (this.x, this.y, this.z) = (x, y, z);
	public static readonly Vector3 zero, right = new(1, 0);
	public float sqrMagnitude => x * x + y * y + z * z;
	/// <summary>
	/// A zero vector turns into NaNs here, whereas Unity sets a vector too small to normalize to
	/// zero.
	/// </summary>
	public void Normalize() => this *= 1 / MathF.Sqrt(sqrMagnitude);
	public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
	public static Vector3 operator -(Vector3 a, Vector3 b) => a + b * -1;
	public static Vector3 operator *(Vector3 a, float d) => new(a.x * d, a.y * d, a.z * d);
	public override string ToString() => $"({x:F2}, {y:F2}, {z:F2})";
}

/// <summary>
/// The type is ignored here, unlike Unity, which adds that component along with the script.
/// </summary>
public class RequireComponent : Attribute { public RequireComponent(Type type) {} }
public static class Physics { public static Vector3 gravity = new(0, -9.81f); }
public static class Time { public static float deltaTime; }

public class Component {
	public GameObject gameObject;
	public Transform transform => gameObject.transform;
	public T GetComponent<T>() => gameObject.GetComponent<T>();
}

public class MonoBehaviour : Component {}

public class GameObject {
	public static List<GameObject> scene = new();
	public string name;
	public Transform transform;
	List<Component> components = new();

	public GameObject(string name) {
		this.name = name;
		transform = AddComponent<Transform>();
		scene.Add(this);
	}

	public Animation animation => GetComponent<Animation>();
	public static GameObject Find(string name) => scene.Find(o => o.name == name);
	public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

	public T AddComponent<T>() where T : Component, new() {
		T component = new() { gameObject = this };
		components.Add(component);
		// Only OnEnable is sent here, unlike Unity, which also sends Awake at this point.
		Call(component, "OnEnable");
		return component;
	}

	public static void Frame(float deltaTime) {
		Time.deltaTime = deltaTime;
		foreach (string message in new[] { "Update", "LateUpdate" })
			foreach (Component component in scene.SelectMany(o => o.components))
				Call(component, message);
	}

	static void Call(Component component, string message) => component.GetType()
		.GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
}

public class Transform : Component {
	public Vector3 position;
	public Vector3 forward { get; set { value.Normalize(); field = value; } } = new(0, 0, 1);

	public Vector3 TransformDirection(Vector3 direction) {
		Vector3 right = new(forward.z, 0, -forward.x), up = new Vector3(0, 1) - forward * forward.y;
		right.Normalize();
		up.Normalize();
		return right * direction.x + up * direction.y + forward * direction.z;
	}

	public void Translate(Vector3 translation) => position += TransformDirection(translation);
	public void LookAt(Transform target) => forward = target.position - position;
}

public class Camera : Component { public static Camera main; }

public class CharacterController : Component {
	public void Move(Vector3 motion) {
		transform.position += motion;
		transform.position.y = Math.Max(transform.position.y, 0);
	}
}

public class Animation : Component {
	string playing;
	/// <summary>
	/// Any name plays forever here, whereas Unity needs a clip of that name.
	/// </summary>
	public void Play(string name) => playing = name;
	public bool IsPlaying(string name) => playing == name;
}
