/*
 * Faces target each frame, then strafes right 0.15 units per second, orbiting it.
 */
using System;

[Serializable]
public class rotateAround : UnityEngine.MonoBehaviour {
    public UnityEngine.Transform target;

    public virtual void Update() {
        transform.LookAt(target);
        transform.Translate(UnityEngine.Vector3.right * UnityEngine.Time.deltaTime * 0.15f);
    }
}
