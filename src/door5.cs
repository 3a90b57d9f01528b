/*
 * Any collider entering this trigger plays open on an object tagged door5.
 */
using UnityEngine;

public class door5 : MonoBehaviour {

void OnTriggerEnter (Collider obj) {
var g=GameObject.FindWithTag("door5");
g.animation.Play("open");
}
}
