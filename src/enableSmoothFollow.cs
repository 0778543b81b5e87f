/*
 * Unity component whose Start and Update are empty, so subclasses may override them.
 */
using UnityEngine;

[System.Serializable]
public class enableSmoothFollow : MonoBehaviour {
	public virtual void Start () {
	}

	public virtual void Update () {
	}

}
