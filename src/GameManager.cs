/*
 * Handles what happens after a shot in a Unity scene. Update turns Fire1 and Fire2 presses into
 * calls of OnColliderHit and OnColliderHit1. The handlers below then act on whatever the shared
 * RaycastHit field hit holds. Each soldier handler checks its own counter field against 4 and
 * spawns a short-lived fire flash at the hit point. If the dying clip is not already playing, it
 * adds 10 to score, plays the hit sound, starts Daying_on_belt and destroys the object 2.5 seconds
 * later. Boat, vehicle and gunship methods hide one object and add 10, and the level-end handlers
 * schedule nextlevel or nextlevel2 through Invoke, which save PlayerPrefs and load another level.
 */
using UnityEngine;

public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// The last hit that the handlers below read: its point places the effects and its collider is
	/// the object to kill. No handler sets it, so it must be filled before any HitEnemy method,
	/// HitEnemybazuka, HitEnemy_last2 or DrumFire runs.
	/// </summary>
	RaycastHit hit;

	/// <summary>
	/// Of the clips declared here and on the next line, the methods below play only playerHitSound
	/// (through PlayeHitSound) and enemyHitSound (through enemysound).
	/// </summary>
	public AudioClip explosionSound, concreteSound, metalSound, woodSound, waterhitSound, levelwin_sound;
	public AudioClip enemyHitSound, playerHitSound;

	/// <summary>
	/// prefebFireEffect is cloned at the hit point for each handled soldier hit and for DrumFire.
	/// explosionbig is cloned once the final ship is hit.
	/// </summary>
	public GameObject explosion, explosionbig, prefebFireEffect, metalEffect, woodEffect, waterEffect, groundEffect, drumExplosionEffect;
	/// <summary>
	/// Each holds only the latest clone. A new Instantiate overwrites the reference, while earlier
	/// clones that were given a timed Destroy are still removed on schedule.
	/// </summary>
	GameObject effectexplosion, effectexplosionbig, fireEffect, effectmetal;

	/// <summary>
	/// level2_last_ship is hidden by HitEnemy_last2, and gunship and gunship1 by ginshipheli and
	/// ginshipheli1.
	/// </summary>
	public GameObject level1_ship, level2_ship, level2_last_ship;
	public GameObject gunship, gunship1;
	/// <summary>
	/// boat_1 to boat_32 index this array from 0 to 31, and vehicle1 to vehicle28 index vehicles
	/// from 0 to 27. Each array needs a slot for the highest-numbered method that gets called, or
	/// that call throws IndexOutOfRangeException.
	/// </summary>
	public GameObject[] boats;
	public GameObject[] vehicles;

	int c1, c2, c3, c4, c5, c6, c7, c8, c9, c10, c11, c12, c13, c14, c15, c16,
		c17, c18, c19, c20, c21, c22, c23, c24, c25, c26, c27, c28, c29, c30, c31, c32;
	/// <summary>
	/// Each HitEnemyNN method reads the field with its own number and acts only when it equals 4,
	/// and HitEnemy_last reads I48. None of the methods below change these fields.
	/// </summary>
	int I1, I2, I3, I4, I5, I6, I7, I8, I9, I10, I11, I12, I13, I14, I15, I16, I17, I18, I19,
		I20, I21, I22, I23, I24, I25, I26, I27, I28, I29, I30, I31, I32, I33, I34, I35, I36, I37, I38,
		I39, I40, I41, I42, I43, I45, I46, I47, I48, I49, I50, I51, I52, I53, I54, I55, I56, I57;
	int g1, g2;
	bool gunship_bol, gunship1_bol;

	// The HUD's score and health: one value each, kept in GameController.
	public static int score { get { return GameController.score; } set { GameController.score = value; } }
	/// <summary>
	/// Both are static and reached through GameController, so every GameManager instance reads and
	/// adds to one shared score.
	/// </summary>
	public static float currentHealth { get { return GameController.playerHealth; } set { GameController.playerHealth = value; } }

	/// <summary>
	/// GetButtonDown is true only in the frame the button goes down, so holding a button gives one
	/// handler call, not one per frame.
	/// </summary>
	void Update ()
	{
		if (Input.GetButtonDown("Fire1"))
			OnColliderHit();
		// This is not an else: if both buttons go down in the same frame, OnColliderHit runs first
		// and then OnColliderHit1.
		if (Input.GetButtonDown("Fire2"))
			OnColliderHit1();
	}

	/// <summary>
	/// Handles a shot on the soldier tied to I34. HitEnemy35 to HitEnemy57 repeat these steps with
	/// their own field and log text.
	/// </summary>
	public void HitEnemy34()
	{
		// With I34 at any other value nothing happens: no flash and no score.
		if (I34 == 4)
		{
			// The flash sits at hit.point but takes this object's rotation, not the surface normal
			// of the hit.
			fireEffect = (GameObject)Instantiate(prefebFireEffect, hit.point, transform.rotation);
			// Each flash is removed after a quarter second, whether or not the shot scores.
			Destroy(fireEffect, 0.25f);

			// Guards against scoring twice. Once Daying_on_belt starts, IsPlaying stays true until
			// another clip plays, so later shots before removal still flash but add nothing.
			// Example: three shots with I34 at 4 give 10 points, not 30.
			if (!hit.collider.animation.IsPlaying("Daying_on_belt"))
			{
				// The property forwards this to GameController.score, so the 10 points land in the
				// shared total.
				score += 10;
				print("enemy 34 down");
				PlayeHitSound();

				// Layer 2 ranks the dying clip above clips on lower layers when Unity blends
				// animation layers.
				hit.collider.gameObject.animation["Daying_on_belt"].layer = 2;
				hit.collider.gameObject.animation.Play("Daying_on_belt");
				// The 2.5 s delay leaves room for the dying clip. Until then the body and its
				// collider remain and can still be hit.
				Destroy(hit.collider.gameObject, 2.5f);
			}
		}
	}

	/// <summary>
	/// Same steps as HitEnemy34, gated on I35.
	/// </summary>
	public void HitEnemy35()
	{
		if (I35 == 4)
		{
			fireEffect = (GameObject)Instantiate(prefebFireEffect, hit.point, transform.rotation);
			Destroy(fireEffect, 0.25f);

			if (!hit.collider.animation.IsPlaying("Daying_on_belt"))
			{
				score += 10;
				print("enemy 35 down");
				PlayeHitSound();

				hit.collider.gameObject.animation["Daying_on_belt"].layer = 2;
				hit.collider.gameObject.animation.Play("Daying_on_belt");
				Destroy(hit.collider.gameObject, 2.5f);
			}
		}
	}

	public void HitEnemy36()
	{
		if (I36 == 4)
		{
			fireEffect = (GameObject)Instantiate(prefebFireEffect, hit.point, transform.rotation);
			Destroy(fireEffect, 0.25f);

			if (!hit.collider.animation.IsPlaying("Daying_on_belt"))
			{
				score += 10;
				print("enemy 36 down");
				PlayeHitSound();

				hit.collider.gameObject.animation["Daying_on_belt"].layer = 2;
				hit.collider.gameObject.animation.Play("Daying_on_belt");
				Destroy(hit.collider.gameObject, 2.5f);
			}
		}
	}

	public void HitEnemy37()
	{
		if (I37 == 4)
		{
			fireEffect = (GameObject)Instantiate(prefebFireEffect, hit.point, transform.rotation);
			Destroy(fireEffect, 0.25f);

			if (!hit.collider.animation.IsPlaying("Daying_on_belt"))
			{
				score += 10;
				print("enemy 37 down");
				PlayeHitSound();

				hit.collider.gameObject.animation["Daying_on_belt"].layer = 2;
				hit.collider.gameObject.animation.Play("Daying_on_belt");
				Destroy(hit.collider.gameObject, 2.5f);
			}
		}
	}

	public void HitEnemy38()
	{
		if (I38 == 4)
		{
			fireEffect = (GameObject)Instantiate(prefebFireEffect, hit.point, transform.rotation);
			Destroy(fireEffect, 0.25f);

			if (!hit.collider.animation.IsPlaying("Daying_on_belt"))
			{
				score += 10;
				print("enemy 38 down");
				PlayeHitSound();

				hit.collider.gameObject.animation["Daying_on_belt"].layer = 2;
				hit.collider.gameObject.animation.Play("Daying_on_belt");
				Destroy(hit.collider.gameObject, 2.5f);
			}
		}
	}

	public void HitEnemy39()
	{
		if (I39 == 4)
		{
			fireEffect = (GameObject)Instantiate(prefebFireEffect, hit.point, transform.rotation);
			Destroy(fireEffect, 0.25f);

			if (!hit.collider.animation.IsPlaying("Daying_on_belt"))
			{
				score += 10;
				print("enemy 39 down");
				PlayeHitSound();

				hit.collider.gameObject.animation["Daying_on_belt"].layer = 2;
				hit.collider.gameObject.animation.Play("Daying_on_belt");
				Destroy(hit.collider.gameObject, 2.5f);
			}
		}
	}

	public void HitEnemy40()
	{
		if (I40 == 4)
		{
			fireEffect = (GameObject)Instantiate(prefebFireEffect, hit.point, transform.rotation);
			Destroy(fireEffect, 0.25f);

			if (!hit.collider.animation.IsPlaying("Daying_on_belt"))
			{
				score += 10;
				print("enemy 40 down");
				PlayeHitSound();

				hit.collider.gameObject.animation["Daying_on_belt"].layer = 2;
				hit.collider.gameObject.animation.Play("Daying_on_belt");
				Destroy(hit.collider.gameObject, 2.5f);
			}
		}
	}

	public void HitEnemy41()
	{
		if (I41 == 4)
		{
			fireEffect = (GameObject)Instantiate(prefebFireEffect, hit.point, transform.rotation);
			Destroy(fireEffect, 0.25f);

			if (!hit.collider.animation.IsPlaying("Daying_on_belt"))
			{
				score += 10;
				print("enemy 41 down");
				PlayeHitSound();

				hit.collider.gameObject.animation["Daying_on_belt"].layer = 2;
				hit.collider.gameObject.animation.Play("Daying_on_belt");
				Destroy(hit.collider.gameObject, 2.5f);
			}
		}
	}

	public void HitEnemy42()
	{
		if (I42 == 4)
		{
			fireEffect = (GameObject)Instantiate(prefebFireEffect, hit.point, transform.rotation);
			Destroy(fireEffect, 0.25f);

			if (!hit.collider.animation.IsPlaying("Daying_on_belt"))
			{
				score += 10;
				print("enemy 42 down");
				PlayeHitSound();

				hit.collider.gameObject.animation["Daying_on_belt"].layer = 2;
				hit.collider.gameObject.animation.Play("Daying_on_belt");
				Destroy(hit.collider.gameObject, 2.5f);
			}
		}
	}

	public void HitEnemy43()
	{
		if (I43 == 4)
		{
			fireEffect = (GameObject)Instantiate(prefebFireEffect, hit.point, transform.rotation);
			Destroy(fireEffect, 0.25f);

			if (!hit.collider.animation.IsPlaying("Daying_on_belt"))
			{
				score += 10;
				print("enemy 43 down");
				PlayeHitSound();

				hit.collider.gameObject.animation["Daying_on_belt"].layer = 2;
				hit.collider.gameObject.animation.Play("Daying_on_belt");
				Destroy(hit.collider.gameObject, 2.5f);
			}
		}
	}

	public void HitEnemy45()
	{
		if (I45 == 4)
		{
			fireEffect = (GameObject)Instantiate(prefebFireEffect, hit.point, transform.rotation);
			Destroy(fireEffect, 0.25f);

			if (!hit.collider.animation.IsPlaying("Daying_on_belt"))
			{
				score += 10;
				print("enemy 45 down");
				PlayeHitSound();

				hit.collider.gameObject.animation["Daying_on_belt"].layer = 2;
				hit.collider.gameObject.animation.Play("Daying_on_belt");
				Destroy(hit.collider.gameObject, 2.5f);
			}
		}
	}

	public void HitEnemy46()
	{
		if (I46 == 4)
		{
			fireEffect = (GameObject)Instantiate(prefebFireEffect, hit.point, transform.rotation);
			Destroy(fireEffect, 0.25f);

			if (!hit.collider.animation.IsPlaying("Daying_on_belt"))
			{
				score += 10;
				print("enemy 46 down");
				PlayeHitSound();

				hit.collider.gameObject.animation["Daying_on_belt"].layer = 2;
				hit.collider.gameObject.animation.Play("Daying_on_belt");
				Destroy(hit.collider.gameObject, 2.5f);
			}
		}
	}

	public void HitEnemy47()
	{
		if (I47 == 4)
		{
			fireEffect = (GameObject)Instantiate(prefebFireEffect, hit.point, transform.rotation);
			Destroy(fireEffect, 0.25f);

			if (!hit.collider.animation.IsPlaying("Daying_on_belt"))
			{
				score += 10;
				print("enemy 47 down");
				PlayeHitSound();

				hit.collider.gameObject.animation["Daying_on_belt"].layer = 2;
				hit.collider.gameObject.animation.Play("Daying_on_belt");
				Destroy(hit.collider.gameObject, 2.5f);
			}
		}
	}

	public void HitEnemy49()
	{
		if (I49 == 4)
		{
			fireEffect = (GameObject)Instantiate(prefebFireEffect, hit.point, transform.rotation);
			Destroy(fireEffect, 0.25f);

			if (!hit.collider.animation.IsPlaying("Daying_on_belt"))
			{
				score += 10;
				print("enemy 49 down");
				PlayeHitSound();

				hit.collider.gameObject.animation["Daying_on_belt"].layer = 2;
				hit.collider.gameObject.animation.Play("Daying_on_belt");
				Destroy(hit.collider.gameObject, 2.5f);
			}
		}
	}

	public void HitEnemy50()
	{
		if (I50 == 4)
		{
			fireEffect = (GameObject)Instantiate(prefebFireEffect, hit.point, transform.rotation);
			Destroy(fireEffect, 0.25f);

			if (!hit.collider.animation.IsPlaying("Daying_on_belt"))
			{
				score += 10;
				print("enemy 50 down");
				PlayeHitSound();

				hit.collider.gameObject.animation["Daying_on_belt"].layer = 2;
				hit.collider.gameObject.animation.Play("Daying_on_belt");
				Destroy(hit.collider.gameObject, 2.5f);
			}
		}
	}

	public void HitEnemy51()
	{
		if (I51 == 4)
		{
			fireEffect = (GameObject)Instantiate(prefebFireEffect, hit.point, transform.rotation);
			Destroy(fireEffect, 0.25f);

			if (!hit.collider.animation.IsPlaying("Daying_on_belt"))
			{
				score += 10;
				print("enemy 51 down");
				PlayeHitSound();

				hit.collider.gameObject.animation["Daying_on_belt"].layer = 2;
				hit.collider.gameObject.animation.Play("Daying_on_belt");
				Destroy(hit.collider.gameObject, 2.5f);
			}
		}
	}

	public void HitEnemy52()
	{
		if (I52 == 4)
		{
			fireEffect = (GameObject)Instantiate(prefebFireEffect, hit.point, transform.rotation);
			Destroy(fireEffect, 0.25f);

			if (!hit.collider.animation.IsPlaying("Daying_on_belt"))
			{
				score += 10;
				print("enemy 52 down");
				PlayeHitSound();

				hit.collider.gameObject.animation["Daying_on_belt"].layer = 2;
				hit.collider.gameObject.animation.Play("Daying_on_belt");
				Destroy(hit.collider.gameObject, 2.5f);
			}
		}
	}

	public void HitEnemy53()
	{
		if (I53 == 4)
		{
			fireEffect = (GameObject)Instantiate(prefebFireEffect, hit.point, transform.rotation);
			Destroy(fireEffect, 0.25f);

			if (!hit.collider.animation.IsPlaying("Daying_on_belt"))
			{
				score += 10;
				print("enemy 53 down");
				PlayeHitSound();

				hit.collider.gameObject.animation["Daying_on_belt"].layer = 2;
				hit.collider.gameObject.animation.Play("Daying_on_belt");
				Destroy(hit.collider.gameObject, 2.5f);
			}
		}
	}

	public void HitEnemy54()
	{
		if (I54 == 4)
		{
			fireEffect = (GameObject)Instantiate(prefebFireEffect, hit.point, transform.rotation);
			Destroy(fireEffect, 0.25f);

			if (!hit.collider.animation.IsPlaying("Daying_on_belt"))
			{
				score += 10;
				print("enemy 54 down");
				PlayeHitSound();

				hit.collider.gameObject.animation["Daying_on_belt"].layer = 2;
				hit.collider.gameObject.animation.Play("Daying_on_belt");
				Destroy(hit.collider.gameObject, 2.5f);
			}
		}
	}

	public void HitEnemy55()
	{
		if (I55 == 4)
		{
			fireEffect = (GameObject)Instantiate(prefebFireEffect, hit.point, transform.rotation);
			Destroy(fireEffect, 0.25f);

			if (!hit.collider.animation.IsPlaying("Daying_on_belt"))
			{
				score += 10;
				print("enemy 55 down");
				PlayeHitSound();

				hit.collider.gameObject.animation["Daying_on_belt"].layer = 2;
				hit.collider.gameObject.animation.Play("Daying_on_belt");
				Destroy(hit.collider.gameObject, 2.5f);
			}
		}
	}

	public void HitEnemy56()
	{
		if (I56 == 4)
		{
			fireEffect = (GameObject)Instantiate(prefebFireEffect, hit.point, transform.rotation);
			Destroy(fireEffect, 0.25f);

			if (!hit.collider.animation.IsPlaying("Daying_on_belt"))
			{
				score += 10;
				print("enemy 56 down");
				PlayeHitSound();

				hit.collider.gameObject.animation["Daying_on_belt"].layer = 2;
				hit.collider.gameObject.animation.Play("Daying_on_belt");
				Destroy(hit.collider.gameObject, 2.5f);
			}
		}
	}

	public void HitEnemy57()
	{
		if (I57 == 4)
		{
			fireEffect = (GameObject)Instantiate(prefebFireEffect, hit.point, transform.rotation);
			Destroy(fireEffect, 0.25f);

			if (!hit.collider.animation.IsPlaying("Daying_on_belt"))
			{
				score += 10;
				print("enemy 57 down");
				PlayeHitSound();

				hit.collider.gameObject.animation["Daying_on_belt"].layer = 2;
				hit.collider.gameObject.animation.Play("Daying_on_belt");
				Destroy(hit.collider.gameObject, 2.5f);
			}
		}
	}

	/// <summary>
	/// Same soldier steps as HitEnemy34, but gated on I48, and the kill also ends the level.
	/// </summary>
	public void HitEnemy_last()
	{
		if (I48 == 4)
		{
			fireEffect = (GameObject)Instantiate(prefebFireEffect, hit.point, transform.rotation);
			Destroy(fireEffect, 0.25f);

			if (!hit.collider.animation.IsPlaying("Daying_on_belt"))
			{
				score += 10;
				print("last enemy down");
				PlayeHitSound();

				hit.collider.gameObject.animation["Daying_on_belt"].layer = 2;
				hit.collider.gameObject.animation.Play("Daying_on_belt");
				Destroy(hit.collider.gameObject, 2.5f);
				// nextlevel runs 2 s after the kill, half a second before the Destroy above would
				// fire. Loading the level takes down the scene either way.
				Invoke("nextlevel", 2.0f);
			}
		}
	}

	/// <summary>
	/// Ends level 2 without any counter or animation check. Each call spawns an explosion, hides
	/// the ship and schedules nextlevel2.
	/// </summary>
	public void HitEnemy_last2()
	{
		effectexplosionbig = (GameObject)Instantiate(explosionbig, hit.point, transform.rotation);
		// 400 s is far longer than the 2 s until nextlevel2 loads level 0, so the load, not this
		// timer, is what clears the explosion.
		Destroy(effectexplosionbig, 400);
		// Deactivating hides the ship at once, and its collider no longer counts for later
		// raycasts.
		level2_last_ship.SetActive(false);
		Invoke("nextlevel2", 2.0f);
	}

	/// <summary>
	/// Same kill as HitEnemy34 but with no counter check. The dying-clip check still stops a second
	/// score on the same body.
	/// </summary>
	public void HitEnemybazuka()
	{
		fireEffect = (GameObject)Instantiate(prefebFireEffect, hit.point, transform.rotation);
		Destroy(fireEffect, 0.25f);

		if (!hit.collider.animation.IsPlaying("Daying_on_belt"))
		{
			score += 10;
			print("enemy down");
			PlayeHitSound();

			hit.collider.gameObject.animation["Daying_on_belt"].layer = 2;
			hit.collider.gameObject.animation.Play("Daying_on_belt");
			Destroy(hit.collider.gameObject, 2.5f);
		}
	}

	/// <summary>
	/// Plays enemyHitSound with no SoundOn check, unlike PlayeHitSound.
	/// </summary>
	void enemysound()
	{
		audio.PlayOneShot(enemyHitSound, 1);
	}

	void PlayeHitSound()
	{
		// Compares with the exact text True. A missing key reads as an empty string, so the hit
		// sound stays off until SoundOn is saved as True, and values like true or 1 stay silent
		// too.
		if (PlayerPrefs.GetString("SoundOn") == "True")
			audio.PlayOneShot(playerHitSound, 1);
	}

	/// <summary>
	/// Each boat_N hides boats[N-1] and adds 10. They take no arguments, the form Invoke needs. A
	/// second call adds another 10 even though the boat is already hidden.
	/// </summary>
	void boat_1 () { boats[0].SetActive(false); score += 10; }
	void boat_2 () { boats[1].SetActive(false); score += 10; }
	void boat_3 () { boats[2].SetActive(false); score += 10; }
	void boat_4 () { boats[3].SetActive(false); score += 10; }
	void boat_5 () { boats[4].SetActive(false); score += 10; }
	void boat_6 () { boats[5].SetActive(false); score += 10; }
	void boat_7 () { boats[6].SetActive(false); score += 10; }
	void boat_8 () { boats[7].SetActive(false); score += 10; }
	void boat_9 () { boats[8].SetActive(false); score += 10; }
	void boat_10 () { boats[9].SetActive(false); score += 10; }
	void boat_11 () { boats[10].SetActive(false); score += 10; }
	void boat_12 () { boats[11].SetActive(false); score += 10; }
	void boat_13 () { boats[12].SetActive(false); score += 10; }
	void boat_14 () { boats[13].SetActive(false); score += 10; }
	void boat_15 () { boats[14].SetActive(false); score += 10; }
	void boat_16 () { boats[15].SetActive(false); score += 10; }
	void boat_17 () { boats[16].SetActive(false); score += 10; }
	void boat_18 () { boats[17].SetActive(false); score += 10; }
	void boat_19 () { boats[18].SetActive(false); score += 10; }
	void boat_20 () { boats[19].SetActive(false); score += 10; }
	void boat_21 () { boats[20].SetActive(false); score += 10; }
	void boat_22 () { boats[21].SetActive(false); score += 10; }
	void boat_23 () { boats[22].SetActive(false); score += 10; }
	void boat_24 () { boats[23].SetActive(false); score += 10; }
	void boat_25 () { boats[24].SetActive(false); score += 10; }
	void boat_26 () { boats[25].SetActive(false); score += 10; }
	void boat_27 () { boats[26].SetActive(false); score += 10; }
	void boat_28 () { boats[27].SetActive(false); score += 10; }
	void boat_29 () { boats[28].SetActive(false); score += 10; }
	void boat_30 () { boats[29].SetActive(false); score += 10; }
	void boat_31 () { boats[30].SetActive(false); score += 10; }
	void boat_32 () { boats[31].SetActive(false); score += 10; }

	/// <summary>
	/// Each vehicleN hides vehicles[N-1] and adds 10, and a repeat call also adds 10 again.
	/// </summary>
	void vehicle1 () { vehicles[0].SetActive(false); score += 10; }
	void vehicle2 () { vehicles[1].SetActive(false); score += 10; }
	void vehicle3 () { vehicles[2].SetActive(false); score += 10; }
	void vehicle4 () { vehicles[3].SetActive(false); score += 10; }
	void vehicle5 () { vehicles[4].SetActive(false); score += 10; }
	void vehicle6 () { vehicles[5].SetActive(false); score += 10; }
	void vehicle7 () { vehicles[6].SetActive(false); score += 10; }
	void vehicle8 () { vehicles[7].SetActive(false); score += 10; }
	void vehicle9 () { vehicles[8].SetActive(false); score += 10; }
	void vehicle10 () { vehicles[9].SetActive(false); score += 10; }
	void vehicle11 () { vehicles[10].SetActive(false); score += 10; }
	void vehicle12 () { vehicles[11].SetActive(false); score += 10; }
	void vehicle13 () { vehicles[12].SetActive(false); score += 10; }
	void vehicle14 () { vehicles[13].SetActive(false); score += 10; }
	void vehicle15 () { vehicles[14].SetActive(false); score += 10; }
	void vehicle16 () { vehicles[15].SetActive(false); score += 10; }
	void vehicle17 () { vehicles[16].SetActive(false); score += 10; }
	void vehicle18 () { vehicles[17].SetActive(false); score += 10; }
	void vehicle19 () { vehicles[18].SetActive(false); score += 10; }
	void vehicle20 () { vehicles[19].SetActive(false); score += 10; }
	void vehicle21 () { vehicles[20].SetActive(false); score += 10; }
	void vehicle22 () { vehicles[21].SetActive(false); score += 10; }
	void vehicle23 () { vehicles[22].SetActive(false); score += 10; }
	void vehicle24 () { vehicles[23].SetActive(false); score += 10; }
	void vehicle25 () { vehicles[24].SetActive(false); score += 10; }
	void vehicle26 () { vehicles[25].SetActive(false); score += 10; }
	void vehicle27 () { vehicles[26].SetActive(false); score += 10; }
	void vehicle28 () { vehicles[27].SetActive(false); score += 10; }

	/// <summary>
	/// Each hides one gunship object and adds 10, and a repeat call also scores again.
	/// </summary>
	void ginshipheli () { gunship.SetActive(false); score += 10; }
	void ginshipheli1 () { gunship1.SetActive(false); score += 10; }

	/// <summary>
	/// Scheduled with Invoke by HitEnemy_last. Marks the level cleared and unlocked, then opens the
	/// next level.
	/// </summary>
	void nextlevel ()
	{
		// Stored as lowercase true. Code reading it has to compare with that exact text, since the
		// comparisons here are case-sensitive.
		PlayerPrefs.SetString("level_unlock_bool", "true");
		PlayerPrefs.SetInt("LevelClear", 1);
		// Writes every pref to storage before the level changes, so the unlock and LevelClear
		// survive quitting.
		PlayerPrefs.Save();
		// Restores full volume before loading, so the next level starts audible even if the volume
		// was lowered or muted.
		AudioListener.volume = 1;
		// Loads build index 2. The load takes effect at the end of the frame, not at once.
		Application.LoadLevel(2);
	}

	/// <summary>
	/// Scheduled by HitEnemy_last2. Like nextlevel, but it sets no level_unlock_bool and returns to
	/// build index 0, while LevelClear is 1 either way.
	/// </summary>
	void nextlevel2 ()
	{
		PlayerPrefs.SetInt("LevelClear", 1);
		PlayerPrefs.Save();
		AudioListener.volume = 1;
		Application.LoadLevel(0);
	}

	// The drum is gone by now; hit still holds the point where it was shot.
	void DrumFire ()
	{
		// Unlike the hit flashes, no timed Destroy is scheduled for this clone.
		fireEffect = (GameObject)Instantiate(prefebFireEffect, hit.point, transform.rotation);
	}
}
