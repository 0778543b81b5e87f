/*
 * Turns toward target each frame, then strafes right 0.7 units per second, circling it.
 */
using System;

[Serializable]
public class rotateManualAround : UnityEngine.MonoBehaviour {
    public UnityEngine.Transform target;

    public virtual void Update() {
        transform.LookAt(target);
        transform.Translate(UnityEngine.Vector3.right * UnityEngine.Time.deltaTime * 0.7f);
    }
}
