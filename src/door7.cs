/*
 * Any collider entering this trigger plays open on an object tagged door7.
 */
using UnityEngine;

public class door7 : MonoBehaviour {

void OnTriggerEnter (Collider obj) {
var g=GameObject.FindWithTag("door7");
g.animation.Play("open");
}
}
