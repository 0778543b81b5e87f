/*
 * Checks the scripts against the stub scene through their resulting positions, facing and gravity
 * values. Four of the five tests build the scene with Program.LoadScene and advance one frame of
 * one second, while the gravity test calls its two methods directly.
 */
using UnityEngine;
using Xunit;

public class ScriptTests {

	[Fact]
	public void StickMovesDogAwayFromCameraAndKeepsItLevel() {
		var dog = Program.LoadScene(1, 1);
		// Frame(1) sets Time.deltaTime to 1, so speeds per second show up directly as distances.
		GameObject.Frame(1);
		Assert.Equal(7.59f, dog.position.z, 2);
		Assert.True(dog.forward.x > 0);
		Assert.Equal(0, dog.forward.y);
	}

	[Fact]
	public void InPlaneFactor() {
		var dog = Program.LoadScene(1, 0);
		dog.GetComponent<ThidPersonExampleController>().inplane = true;
		GameObject.Frame(1);
		Assert.Equal(5, dog.position.x, 5);
	}

	[Fact]
	public void HorseJumpLiftsIdleDog() {
		var dog = Program.LoadScene(0, 0);
		GameObject.Find("PoliceHorse").animation.Play("jump");
		GameObject.Frame(1);
		Assert.Equal((10 - 1) * 9.81f * 3.5f, dog.position.y, 4);
	}

	[Fact]
	public void GravitySwitchesOffAndOn() {
		var gravity = new GameObject("Player").AddComponent<EnableDisableGravity>();
		var motor = gravity.gameObject.AddComponent<CharacterMotor>();
		gravity.DisableGravity();
		Assert.Equal(0, motor.movement.gravity);
		gravity.EnableGravity();
		// 10 equals the starting gravity of the stub's CharacterMotorMovement.
		Assert.Equal(10, motor.movement.gravity);
	}

	[Fact]
	public void BothOrbitsStepAroundTheirTarget() {
		var dog = Program.LoadScene(0, 0);
		Camera.main.gameObject.AddComponent<rotateManualAround>().target = dog;
		GameObject.Frame(1);
		Assert.Equal(-0.15f, GameObject.Find("PoliceHorse").transform.position.x, 5);
		Assert.Equal(0.7f, Camera.main.transform.position.x, 5);
	}
}
