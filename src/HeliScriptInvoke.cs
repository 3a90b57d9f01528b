using UnityEngine;

public class HeliScriptInvoke : MonoBehaviour {

	[System.NonSerialized]
	public static bool shouldInstanteH_enemy;
	public GameObject heliEnemy;
	bool enemyInstantiated;

	void Update () {

		// One enemy each time the flag is raised; it is ready again once the flag drops.
		if (shouldInstanteH_enemy && !enemyInstantiated)
		{
			enemyInstantiated = true;
			Instantiate(heliEnemy, transform.position, transform.rotation);
		}
		if (!shouldInstanteH_enemy)
			enemyInstantiated = false;
	}
}
