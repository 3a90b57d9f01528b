/*
 * Moves a helicopter toward a point that sits verticalDistance below its target, at a capped
 * speed. Start schedules three timed events through static flags that other scripts read: the
 * enemy spawn flag at 5 seconds, departure at 10, and the enemy jump-out at 11.
 */
using UnityEngine;

[System.Serializable]
public class HeliAI : MonoBehaviour 
{

	[System.NonSerialized]
	public static bool heliArrival;
	[System.NonSerialized]
	public static bool heliEnemiesJumpOut;
	public float verticalDistance;
	public float maxMovementSpeed;
	public Transform target;
	public GameObject helitarget;

	// Use this for initialization
	public void Start () 
	{
		heliArrival=true;
		Invoke("EnemiesJumpOut",11.0f);
		Invoke("heliReadyToFly",10.0f);

		Invoke("ShouldInstantiateHeliEnemy",5.0f);
	}
	// Update is called once per frame
	public void Update () 
	{
		Vector3 targetPosition = this.target.position - this.transform.position;
		
		targetPosition.y -= verticalDistance;
		
		// Each step is the offset times deltaTime, clamped to maxMovementSpeed times deltaTime. An
		// offset of 100 with deltaTime 0.02 and a maximum of 20 moves 0.4 rather than 2, and the
		// helicopter slows as it closes in.
		this.transform.position = this.transform.position +
			Vector3.ClampMagnitude(targetPosition * Time.deltaTime,
			            maxMovementSpeed * Time.deltaTime);
	}
	
	public void heliReadyToFly()
	{
		heliArrival=false;
		HeliAIReturn.heliDepart = true;
	}
	
	public void EnemiesJumpOut()
	{
		heliEnemiesJumpOut = true;

	}

	public void ShouldInstantiateHeliEnemy()
	{
		HeliScriptInvoke.shouldInstanteH_enemy = true;
	
	}
}
