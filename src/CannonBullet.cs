/*
 * Adds a force of bulletspeed along the object's local z axis every frame.
 */
using UnityEngine;

public class CannonBullet : MonoBehaviour {

public int bulletspeed;

public Transform bullet;


void Update () {

rigidbody.AddForce(transform.TransformDirection(new Vector3(0,0,bulletspeed)));

}
}
