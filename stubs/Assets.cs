// Stand-ins for store assets: CnControls' input, whose axes the host sets, and CharacterMotor.
using System.Collections.Generic;

namespace CnControls {
	public static class CnInputManager {
		public static Dictionary<string, float> axes = new();
		public static float GetAxis(string name) => axes.GetValueOrDefault(name);
	}
}

public class CharacterMotor : UnityEngine.MonoBehaviour {
	public CharacterMotorMovement movement = new();
}

public class CharacterMotorMovement { public float gravity = 10; }
