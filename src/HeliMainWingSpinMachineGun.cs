/*
 * Spins the back and top fans every frame and, while HeliInstantiate.isRotateTowardsPlayer is
 * true, blinks the gun's muzzle flash and keeps the gun sound in step with the "SoundOn"
 * preference. When that flag is false, both flash and sound are switched off. The isWait field
 * ties Update to the blink coroutine.
 */
using UnityEngine;
using System.Collections;

public class HeliMainWingSpinMachineGun : MonoBehaviour
{
	public GameObject backFan;
	public GameObject topfan;
	public float  wingsSpeed = 1000;
	public GameObject heliMuzzelFlash;
	GameObject prefebgunBullet;
	public GameObject gunBullet; 
	public bool isWait;
	public static bool isFire = true;
	public GameObject targetPoint;		
	
	
	void  Update (){
	
	
		// The rotation is in degrees per second scaled by frame time; with wingsSpeed 1000 and a
		// 0.02 s frame, each fan turns 20 degrees.
		backFan.transform.Rotate(wingsSpeed * Time.deltaTime, 0, 0);
		topfan.transform.Rotate(0, 0, wingsSpeed * Time.deltaTime); 
		
		if(HeliInstantiate.isRotateTowardsPlayer){
			
			// One blink at a time while aiming: it switches the flash on, then off one second
			// later, and the next frame starts the next one.
			if(!isWait)
				StartCoroutine(blink());
			
			// Any value other than "False", including an unset key, switches the sound on.
			if (PlayerPrefs.GetString("SoundOn") == "False")
				this.transform.Find ("Gun/HeliGunSound").gameObject.SetActive(false);
			else
				this.transform.Find ("Gun/HeliGunSound").gameObject.SetActive(true);
			
		}
		
		
		if(!HeliInstantiate.isRotateTowardsPlayer){
			this.transform.Find ("Gun/muzzleFlash").gameObject.SetActive(false);			
			this.transform.Find ("Gun/HeliGunSound").gameObject.SetActive(false);
		}
		
	}
	
	
		
	
	IEnumerator blink() {
		
	

	     	
		isWait = true;
		  this.transform.Find ("Gun/muzzleFlash").gameObject.SetActive(true);
			yield return new WaitForSeconds(1);
		  this.transform.Find ("Gun/muzzleFlash").gameObject.SetActive(false);
		isWait = false;
		
	
		
	}
		
	
	
	
}
