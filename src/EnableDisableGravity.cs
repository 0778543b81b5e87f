/*
 * Sets gravity on the CharacterMotor attached to the same GameObject to either zero or ten; Start
 * and Update do nothing.
 */
using System;

[Serializable]
public class EnableDisableGravity : UnityEngine.MonoBehaviour {
    public virtual void Start() {
    }

    public virtual void Update() {
    }

    public virtual void DisableGravity() => GetComponent<CharacterMotor>().movement.gravity = 0;

    public virtual void EnableGravity() => GetComponent<CharacterMotor>().movement.gravity = 10;
}
