/*
 * Brings the helicopter copy in once heli_appearance's flag is set. Each later frame mirrors
 * HeliAI's arrival into isRotateTowardsPlayer, turns the copy toward the player while it has
 * arrived, and switches to HeliAIReturn on departure.
 */
using UnityEngine;

public class HeliInstantiate : MonoBehaviour {

	[System.NonSerialized]
	public static bool isRotateTowardsPlayer;
	public GameObject helicopter;
	public GameObject player;
	GameObject heli;
	bool heliBroughtIn;

	void Update () {

		// heli_appearance's trigger brings the helicopter in, once.
		if (heli_appearance.heli_bool && !heliBroughtIn)
		{
			heliBroughtIn = true;
			// heliBroughtIn never resets, so this copy is the only one made.
			heli = (GameObject)Instantiate(helicopter, transform.position, transform.rotation);
		}

		if (heli != null)
		{
			isRotateTowardsPlayer = HeliAI.heliArrival;
			if (HeliAI.heliArrival)
				RotatetowardsTarget.rotateTowardPoint(player, heli);

			if (HeliAIReturn.heliDepart)
			{
				isRotateTowardsPlayer = false;
				heli.GetComponent<HeliAI>().enabled = false;
				heli.GetComponent<HeliAIReturn>().enabled = true;
			}
		}
	}
}
