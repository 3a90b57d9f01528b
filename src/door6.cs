/*
 * Any collider entering this trigger plays open on an object tagged door6.
 */
using UnityEngine;

public class door6 : MonoBehaviour {

void OnTriggerEnter (Collider obj) {
var g=GameObject.FindWithTag("door6");
g.animation.Play("open");
}
}
