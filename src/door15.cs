/*
 * Any collider entering this trigger plays open on an SF_Door-tagged object.
 */
using UnityEngine;

public class door15 : MonoBehaviour {

void OnTriggerEnter (Collider obj) {
var g=GameObject.FindWithTag("SF_Door");
g.animation.Play("open");
}
}
