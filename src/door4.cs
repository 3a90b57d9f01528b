/*
 * Any collider entering this trigger plays open on an object tagged door4.
 */
using UnityEngine;

public class door4 : MonoBehaviour {

void OnTriggerEnter (Collider obj) {
var g=GameObject.FindWithTag("door4");
g.animation.Play("open");
}
}
