// The host's part.
using CnControls;
using UnityEngine;

public static class Program {
	/// <summary>
	/// Returns the dog's transform, and the stick axes stay fixed for every later frame.
	/// </summary>
	public static Transform LoadScene(float horizontal, float vertical) {
		// Clearing first lets repeated calls, as in the tests, start without earlier objects.
		GameObject.scene.Clear();
		CnInputManager.axes["Horizontal"] = horizontal;
		CnInputManager.axes["Vertical"] = vertical;
		var dog = new GameObject("Dog");
		var camera = new GameObject("Main Camera");
		camera.transform.position = new(0, 5, -10);
		// Forward becomes (0, -5, 10) normalized, about (0, -0.45, 0.89).
		camera.transform.LookAt(dog.transform);
		Camera.main = camera.AddComponent<Camera>();
		dog.AddComponent<CharacterController>();
		dog.AddComponent<ThidPersonExampleController>();
		var horse = new GameObject("PoliceHorse");
		horse.transform.position = new(0, 0, 5);
		horse.AddComponent<Animation>();
		horse.AddComponent<rotateAround>().target = dog.transform;
		return dog.transform;
	}

	public static void Main(string[] args) {
		// The first two arguments are the stick axes, and an optional third names the horse's
		// animation.
		var dog = LoadScene(float.Parse(args[0]), float.Parse(args[1]));
		var horse = GameObject.Find("PoliceHorse");
		if (args.Length > 2)
			horse.animation.Play(args[2]);
		// Sixty frames of 1/60 s make one simulated second.
		for (int i = 0; i < 60; i++)
			GameObject.Frame(1 / 60f);
		System.Console.WriteLine($"dog {dog.position} facing {dog.forward}, horse {horse.transform.position}");
	}
}
