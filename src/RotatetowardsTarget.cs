/*
 * Provides a static helper that turns one object gradually toward another; the component's own
 * Start and Update do nothing.
 */
using UnityEngine;

public class RotatetowardsTarget : MonoBehaviour {

private GameObject target;

void Start () {
}

void Update () {
}

public static void rotateTowardPoint(GameObject target, GameObject objectPos) {
  Vector3 targetDir = target.transform.position - objectPos.transform.position;
  // Caps turning at 2 radians per second; at 60 fps, about 0.033 radians per frame.
  float step = 2 * Time.deltaTime;
  Vector3 newDir = Vector3.RotateTowards (objectPos.transform.forward, targetDir, step, 0);
  objectPos.transform.rotation = Quaternion.LookRotation(newDir);
  
}
}
