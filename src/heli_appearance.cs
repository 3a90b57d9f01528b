/*
 * Sets the static heli_bool when any collider enters this trigger, then logs it.
 */
using UnityEngine;

public class heli_appearance : MonoBehaviour {

public static bool heli_bool=false;
void Start () {

}

void OnTriggerEnter (Collider obj) {
heli_bool =true;
print("COLLIDEEEEEEEEEE");
print(heli_bool);
Update();
}

void Update () {
}
}
