/*
 * Resolves one shot fired from the centre of the main camera's view and applies its effect to
 * whatever the ray hits. A single raycast fills the class's `hit` field, and an if/else chain on
 * the hit collider's tag picks exactly one branch. Tagged cylinders count hits and explode on the
 * fifth. Enemy tags bump a per-enemy counter and call that enemy's handler, and surface tags such
 * as Metal, Wood, Water, Ground and Drum spawn short-lived impact effects. Every spawned effect is
 * given a delayed Destroy, and every sound is gated on the "SoundOn" player preference being the
 * exact string "True".
 */
using UnityEngine;

public partial class GameManager : MonoBehaviour {
	/// <summary>
	/// Takes no arguments and aims where the main camera is centred at the moment of the call.
	/// Results live in shared state: the `hit` field, the cylinder counters c1 to c32, and the
	/// enemy counters I1 onward, which persist between calls.
	/// </summary>
	public virtual void OnColliderHit() {
		// Viewport coordinates run from 0 to 1, so (0.5, 0.5) is the exact screen centre and the
		// ray starts at the camera's near plane. Camera.main is null when no enabled camera is
		// tagged MainCamera, which would make this line throw.
		Ray ray = Camera.main.ViewportPointToRay (new Vector3(0.5f, 0.5f, 0));
		// `hit` is a class field rather than a local, so its value from the last successful
		// raycast stays readable after this method returns. A miss exits before any effect, sound
		// or counter change.
		if(!Physics.Raycast(ray, out hit))
			return;
		// Looked up by name on every shot. If no active object is named "FirePose", Find returns
		// null and the transform access below throws a NullReferenceException.
		GameObject FirepointObject = GameObject.Find("FirePose");
		// Vector from the fire point to the impact, used only for the debug drawing below.
		Vector3 incomingVec = hit.point -  FirepointObject.transform.position;
		
		// Mirrors the incoming vector about the surface normal. For an incoming (1, -1, 0) hitting
		// a floor with normal (0, 1, 0), the result is (1, 1, 0).
		Vector3 reflectVec = Vector3.Reflect(incomingVec, hit.normal);
		
		// Debug lines appear only in the Scene view and the editor. The red line is the shot and
		// the green ray is the bounce; they have no effect on gameplay and are drawn even when the
		// tag matches no branch.
		Debug.DrawLine(FirepointObject.transform.position , hit.point, Color.red);
		Debug.DrawRay(hit.point, reflectVec, Color.green);


		// Logs the tag of every object hit, which helps when a new object's tag fails to match any
		// branch below.
		print(hit.collider.tag);

		// Tags are compared as exact, case-sensitive strings in this order, and the first match
		// wins. A collider can therefore trigger only one branch per shot.
		if (hit.collider.tag == "cylinder1") 
		{
			// The counter is incremented before the check, so the first hit makes c1 equal 1.
			c1++;
			// Uses equality, not greater-or-equal: the explosion fires on exactly the fifth hit.
			// Hits 1–4 and hit 6 onward only spawn the metal spark below, while the counter keeps
			// climbing past 5.
			if(c1 == 5 )
			{
				// Only the audio is gated on the preference; the visual effects and the boat_1
				// call run with sound off as well.
				if(PlayerPrefs.GetString("SoundOn")=="True")
					audio.PlayOneShot(explosionSound,40);
				// Spawned at the impact point but rotated like this GameManager's transform, not
				// aligned to the surface normal. The explosion clone is scheduled for removal
				// after 100 seconds.
				effectexplosion = (GameObject)Instantiate(explosion,hit.point, transform.rotation);
				Destroy(effectexplosion,100);
				// A brief flash that is destroyed after 0.3 seconds. Only cylinders 1 through 10
				// spawn it on their fifth hit.
				fireEffect= (GameObject)Instantiate(prefebFireEffect,hit.point,transform.rotation);
				Destroy(fireEffect,0.3f);
				// Called after the effects are spawned and on the fifth hit only, so boat_1 runs
				// once per counter lifetime unless c1 is reset elsewhere.
				boat_1();
			
			}
			// Runs on every hit, including the fifth, so the fifth hit shows both the explosion
			// and a spark. This cylinder's spark lives 80 seconds; cylinders 2–15 use 25 seconds
			// and 16–32 use 50.
			effectmetal = (GameObject)Instantiate(metalEffect,hit.point, transform.rotation);
			Destroy(effectmetal,80);
		}
		else if(hit.collider.tag == "cylinder2")
		{
			// Same five-hit pattern as cylinder1, with its own counter c2 and handler boat_2.
			c2++;
			if(c2 == 5 )
			{
				if(PlayerPrefs.GetString("SoundOn")=="True")
					audio.PlayOneShot(explosionSound,40);
				effectexplosion = (GameObject)Instantiate(explosion,hit.point, transform.rotation);
				Destroy(effectexplosion,100);
				fireEffect= (GameObject)Instantiate(prefebFireEffect,hit.point,transform.rotation);
				Destroy(fireEffect,0.3f);
				boat_2();


			}
			effectmetal = (GameObject)Instantiate(metalEffect, hit.point, transform.rotation);
			Destroy(effectmetal, 25);
		}
		else if(hit.collider.tag == "cylinder3")
		{
			c3++;
			if(c3 == 5 )
			{
				if(PlayerPrefs.GetString("SoundOn")=="True")
					audio.PlayOneShot(explosionSound,40);
				effectexplosion = (GameObject)Instantiate(explosion,hit.point, transform.rotation);
				Destroy(effectexplosion,100);
				fireEffect= (GameObject)Instantiate(prefebFireEffect,hit.point,transform.rotation);
				Destroy(fireEffect,0.3f);
				boat_3();

			}
			effectmetal = (GameObject)Instantiate(metalEffect, hit.point, transform.rotation);
			Destroy(effectmetal, 25);
		}
		else if(hit.collider.tag == "cylinder4")
		{
			c4++;
			if(c4 == 5 )
			{
				if(PlayerPrefs.GetString("SoundOn")=="True")
					audio.PlayOneShot(explosionSound,40);
				effectexplosion = (GameObject)Instantiate(explosion,hit.point, transform.rotation);
				Destroy(effectexplosion,100);
				fireEffect= (GameObject)Instantiate(prefebFireEffect,hit.point,transform.rotation);
				Destroy(fireEffect,0.3f);
				boat_4();

			}
			effectmetal = (GameObject)Instantiate(metalEffect, hit.point, transform.rotation);
			Destroy(effectmetal, 25);
		}
		else if(hit.collider.tag == "cylinder5")
		{
			c5++;
			if(c5 == 5 )
			{
				if(PlayerPrefs.GetString("SoundOn")=="True")
					audio.PlayOneShot(explosionSound,40);
				effectexplosion = (GameObject)Instantiate(explosion,hit.point, transform.rotation);
				Destroy(effectexplosion,100);
				fireEffect= (GameObject)Instantiate(prefebFireEffect,hit.point,transform.rotation);
				Destroy(fireEffect,0.3f);
				boat_5();
			
			}
			effectmetal = (GameObject)Instantiate(metalEffect, hit.point, transform.rotation);
			Destroy(effectmetal, 25);
		}
		else if(hit.collider.tag == "cylinder6")
		{
			c6++;
			if(c6 == 5 )
			{
				// Cylinder6 is the only cylinder whose explosion plays at volume scale 60 instead
				// of 40.
				if(PlayerPrefs.GetString("SoundOn")=="True")
					audio.PlayOneShot(explosionSound,60);
				effectexplosion = (GameObject)Instantiate(explosion,hit.point, transform.rotation);
				Destroy(effectexplosion,100);
				fireEffect= (GameObject)Instantiate(prefebFireEffect,hit.point,transform.rotation);
				Destroy(fireEffect,0.3f);
				boat_6();
			
			}
			effectmetal = (GameObject)Instantiate(metalEffect, hit.point, transform.rotation);
			Destroy(effectmetal, 25);
		}
		else if(hit.collider.tag == "cylinder7")
		{
			c7++;
			if(c7 == 5 )
			{
				if(PlayerPrefs.GetString("SoundOn")=="True")
					audio.PlayOneShot(explosionSound,40);
				effectexplosion = (GameObject)Instantiate(explosion,hit.point, transform.rotation);
				Destroy(effectexplosion,100);
				fireEffect= (GameObject)Instantiate(prefebFireEffect,hit.point,transform.rotation);
				Destroy(fireEffect,0.3f);
				boat_7();

			}
			effectmetal = (GameObject)Instantiate(metalEffect, hit.point, transform.rotation);
			Destroy(effectmetal, 25);
		}
		else if(hit.collider.tag == "cylinder8")
		{
			c8++;
			if(c8 == 5 )
			{
				if(PlayerPrefs.GetString("SoundOn")=="True")
					audio.PlayOneShot(explosionSound,40);
				effectexplosion = (GameObject)Instantiate(explosion,hit.point, transform.rotation);
				Destroy(effectexplosion,100);
				fireEffect= (GameObject)Instantiate(prefebFireEffect,hit.point,transform.rotation);
				Destroy(fireEffect,0.3f);
				boat_8();
			
			}
			effectmetal = (GameObject)Instantiate(metalEffect, hit.point, transform.rotation);
			Destroy(effectmetal, 25);
		}
		else if(hit.collider.tag == "cylinder9")
		{
			c9++;
			if(c9 == 5 )
			{
				if(PlayerPrefs.GetString("SoundOn")=="True")
					audio.PlayOneShot(explosionSound,40);
				effectexplosion = (GameObject)Instantiate(explosion,hit.point, transform.rotation);
				Destroy(effectexplosion,100);
				fireEffect= (GameObject)Instantiate(prefebFireEffect,hit.point,transform.rotation);
				Destroy(fireEffect,0.3f);
				boat_9();
			
			}
			effectmetal = (GameObject)Instantiate(metalEffect, hit.point, transform.rotation);
			Destroy(effectmetal, 25);
		}
		else if(hit.collider.tag == "cylinder10")
		{
			c10++;
			if(c10 == 5 )
			{
				if(PlayerPrefs.GetString("SoundOn")=="True")
					audio.PlayOneShot(explosionSound,40);
				effectexplosion = (GameObject)Instantiate(explosion,hit.point, transform.rotation);
				// The two Destroy calls come in a different order here than in the other cylinder
				// branches. Each only schedules its own object, so the result is the same.
				fireEffect= (GameObject)Instantiate(prefebFireEffect,hit.point,transform.rotation);
				Destroy(fireEffect,0.3f);
				Destroy(effectexplosion,100);
				boat_10();
			
			}
			effectmetal = (GameObject)Instantiate(metalEffect, hit.point, transform.rotation);
			Destroy(effectmetal, 25);
		}
		else if(hit.collider.tag == "cylinder11")
		{
			c11++;
			if(c11 == 5 )
			{
				if(PlayerPrefs.GetString("SoundOn")=="True")
					audio.PlayOneShot(explosionSound,40);
				// From cylinder11 onward the fifth hit spawns only the explosion, with no fire
				// flash.
				effectexplosion = (GameObject)Instantiate(explosion,hit.point, transform.rotation);
				Destroy(effectexplosion,100);
				boat_11();
			
			}
			effectmetal = (GameObject)Instantiate(metalEffect, hit.point, transform.rotation);
			Destroy(effectmetal, 25);
		}
		else if(hit.collider.tag == "cylinder12")
		{
			c12++;
			if(c12 == 5 )
			{
				if(PlayerPrefs.GetString("SoundOn")=="True")
					audio.PlayOneShot(explosionSound,40);
				effectexplosion = (GameObject)Instantiate(explosion,hit.point, transform.rotation);
				Destroy(effectexplosion,100);
				boat_12();
			}
			effectmetal = (GameObject)Instantiate(metalEffect, hit.point, transform.rotation);
			Destroy(effectmetal, 25);
		}
		else if(hit.collider.tag == "cylinder13")
		{
			c13++;
			if(c13 == 5 )
			{
				if(PlayerPrefs.GetString("SoundOn")=="True")
					audio.PlayOneShot(explosionSound,40);
				effectexplosion = (GameObject)Instantiate(explosion,hit.point, transform.rotation);
				Destroy(effectexplosion,100);
				boat_13();
			
			}
			effectmetal = (GameObject)Instantiate(metalEffect, hit.point, transform.rotation);
			Destroy(effectmetal, 25);
		}
		else if(hit.collider.tag == "cylinder14")
		{
			c14++;
			if(c14 == 5 )
			{
				if(PlayerPrefs.GetString("SoundOn")=="True")
					audio.PlayOneShot(explosionSound,40);
				effectexplosion = (GameObject)Instantiate(explosion,hit.point, transform.rotation);
				Destroy(effectexplosion,100);
				boat_14();
			
			}
			effectmetal = (GameObject)Instantiate(metalEffect, hit.point, transform.rotation);
			Destroy(effectmetal, 25);
		}
		else if(hit.collider.tag == "cylinder15")
		{
			c15++;
			if(c15 == 5 )
			{
				if(PlayerPrefs.GetString("SoundOn")=="True")
					audio.PlayOneShot(explosionSound,40);
				effectexplosion = (GameObject)Instantiate(explosion,hit.point, transform.rotation);
				Destroy(effectexplosion,100);
				boat_15();
			}
			effectmetal = (GameObject)Instantiate(metalEffect, hit.point, transform.rotation);
			Destroy(effectmetal, 25);
		}
		else if(hit.collider.tag == "cylinder16")
		{
			c16++;
			if(c16 == 5 )
			{
				if(PlayerPrefs.GetString("SoundOn")=="True")
					audio.PlayOneShot(explosionSound,40);
				effectexplosion = (GameObject)Instantiate(explosion,hit.point, transform.rotation);
				Destroy(effectexplosion,100);
				boat_16();
			}
			effectmetal = (GameObject)Instantiate(metalEffect, hit.point, transform.rotation);
			// Cylinders 16 to 32 keep their spark for 50 seconds instead of 25.
			Destroy(effectmetal, 50);
		}
		else if(hit.collider.tag == "cylinder17")
		{
			c17++;
			if(c17 == 5 )
			{
				if(PlayerPrefs.GetString("SoundOn")=="True")
					audio.PlayOneShot(explosionSound,40);
				effectexplosion = (GameObject)Instantiate(explosion,hit.point, transform.rotation);
				Destroy(effectexplosion,100);
				boat_17();
			}
			effectmetal = (GameObject)Instantiate(metalEffect, hit.point, transform.rotation);
			Destroy(effectmetal, 50);
		}
		else if(hit.collider.tag == "cylinder18")
		{
			c18++;
			if(c18 == 5 )
			{
				if(PlayerPrefs.GetString("SoundOn")=="True")
					audio.PlayOneShot(explosionSound,40);
				effectexplosion = (GameObject)Instantiate(explosion,hit.point, transform.rotation);
				Destroy(effectexplosion,100);
				boat_18();
			}
			effectmetal = (GameObject)Instantiate(metalEffect, hit.point, transform.rotation);
			Destroy(effectmetal, 50);
		}
		else if(hit.collider.tag == "cylinder19")
		{
			c19++;
			if(c19 == 5 )
			{
				if(PlayerPrefs.GetString("SoundOn")=="True")
					audio.PlayOneShot(explosionSound,40);
				effectexplosion = (GameObject)Instantiate(explosion,hit.point, transform.rotation);
				Destroy(effectexplosion,100);
				boat_19();
			}
			effectmetal = (GameObject)Instantiate(metalEffect, hit.point, transform.rotation);
			Destroy(effectmetal, 50);
		}
		else if(hit.collider.tag == "cylinder20")
		{
			c20++;
			if(c20 == 5 )
			{
				if(PlayerPrefs.GetString("SoundOn")=="True")
					audio.PlayOneShot(explosionSound,40);
				effectexplosion = (GameObject)Instantiate(explosion,hit.point, transform.rotation);
				Destroy(effectexplosion,100);
				boat_20();
			}
			effectmetal = (GameObject)Instantiate(metalEffect, hit.point, transform.rotation);
			Destroy(effectmetal, 50);
		}
		else if(hit.collider.tag == "cylinder21")
		{
			c21++;
			if(c21 == 5 )
			{
				if(PlayerPrefs.GetString("SoundOn")=="True")
					audio.PlayOneShot(explosionSound,40);
				effectexplosion = (GameObject)Instantiate(explosion,hit.point, transform.rotation);
				Destroy(effectexplosion,100);
				boat_21();
			}
			effectmetal = (GameObject)Instantiate(metalEffect, hit.point, transform.rotation);
			Destroy(effectmetal, 50);
		}
		else if(hit.collider.tag == "cylinder22")
		{
			c22++;
			if(c22 == 5 )
			{
				if(PlayerPrefs.GetString("SoundOn")=="True")
					audio.PlayOneShot(explosionSound,40);
				effectexplosion = (GameObject)Instantiate(explosion,hit.point, transform.rotation);
				Destroy(effectexplosion,100);
				boat_22();
			}
			effectmetal = (GameObject)Instantiate(metalEffect, hit.point, transform.rotation);
			Destroy(effectmetal, 50);
		}
		else if(hit.collider.tag == "cylinder23")
		{
			c23++;
			if(c23 == 5 )
			{
				if(PlayerPrefs.GetString("SoundOn")=="True")
					audio.PlayOneShot(explosionSound,40);
				effectexplosion = (GameObject)Instantiate(explosion,hit.point, transform.rotation);
				Destroy(effectexplosion,100);
				boat_23();
			}
			effectmetal = (GameObject)Instantiate(metalEffect, hit.point, transform.rotation);
			Destroy(effectmetal, 50);
		}
		else if(hit.collider.tag == "cylinder24")
		{
			c24++;
			if(c24 == 5 )
			{
				if(PlayerPrefs.GetString("SoundOn")=="True")
					audio.PlayOneShot(explosionSound,40);
				effectexplosion = (GameObject)Instantiate(explosion,hit.point, transform.rotation);
				Destroy(effectexplosion,100);
				boat_24();
			}
			effectmetal = (GameObject)Instantiate(metalEffect, hit.point, transform.rotation);
			Destroy(effectmetal, 50);
		}
		else if(hit.collider.tag == "cylinder25")
		{
			c25++;
			if(c25 == 5 )
			{
				if(PlayerPrefs.GetString("SoundOn")=="True")
					audio.PlayOneShot(explosionSound,40);
				effectexplosion = (GameObject)Instantiate(explosion,hit.point, transform.rotation);
				Destroy(effectexplosion,100);
				boat_25();
			}
			effectmetal = (GameObject)Instantiate(metalEffect, hit.point, transform.rotation);
			Destroy(effectmetal, 50);
		}
		else if(hit.collider.tag == "cylinder26")
		{
			c26++;
			if(c26 == 5 )
			{
				if(PlayerPrefs.GetString("SoundOn")=="True")
					audio.PlayOneShot(explosionSound,40);
				effectexplosion = (GameObject)Instantiate(explosion,hit.point, transform.rotation);
				Destroy(effectexplosion,100);
				boat_26();
			}
			effectmetal = (GameObject)Instantiate(metalEffect, hit.point, transform.rotation);
			Destroy(effectmetal, 50);
		} 
		else if(hit.collider.tag == "cylinder27")
		{
			c27++;
			if(c27 == 5 )
			{
				if(PlayerPrefs.GetString("SoundOn")=="True")
					audio.PlayOneShot(explosionSound,40);
				effectexplosion = (GameObject)Instantiate(explosion,hit.point, transform.rotation);
				Destroy(effectexplosion,100);
				boat_27();
			}
			effectmetal = (GameObject)Instantiate(metalEffect, hit.point, transform.rotation);
			Destroy(effectmetal, 50);
		}
		else if(hit.collider.tag == "cylinder28")
		{
			c28++;
			if(c28 == 5 )
			{
				if(PlayerPrefs.GetString("SoundOn")=="True")
					audio.PlayOneShot(explosionSound,40);
				effectexplosion = (GameObject)Instantiate(explosion,hit.point, transform.rotation);
				Destroy(effectexplosion,100);
				boat_28();
			}
			effectmetal = (GameObject)Instantiate(metalEffect, hit.point, transform.rotation);
			Destroy(effectmetal, 50);
		} 
		else if(hit.collider.tag == "cylinder29")
		{
			c29++;
			if(c29 == 5 )
			{
				if(PlayerPrefs.GetString("SoundOn")=="True")
					audio.PlayOneShot(explosionSound,40);
				effectexplosion = (GameObject)Instantiate(explosion,hit.point, transform.rotation);
				Destroy(effectexplosion,100);
				boat_29();
			}
			effectmetal = (GameObject)Instantiate(metalEffect, hit.point, transform.rotation);
			Destroy(effectmetal, 50);
		}
		else if(hit.collider.tag == "cylinder30")
		{
			c30++;
			if(c30 == 5 )
			{
				if(PlayerPrefs.GetString("SoundOn")=="True")
					audio.PlayOneShot(explosionSound,40);
				effectexplosion = (GameObject)Instantiate(explosion,hit.point, transform.rotation);
				Destroy(effectexplosion,100);
				boat_30();
			}
			effectmetal = (GameObject)Instantiate(metalEffect, hit.point, transform.rotation);
			Destroy(effectmetal, 50);
		}
		else if(hit.collider.tag == "cylinder31")
		{
			c31++;
			if(c31 == 5 )
			{
				if(PlayerPrefs.GetString("SoundOn")=="True")
					audio.PlayOneShot(explosionSound,40);
				effectexplosion = (GameObject)Instantiate(explosion,hit.point, transform.rotation);
				Destroy(effectexplosion,100);
				boat_31();
			}
			effectmetal = (GameObject)Instantiate(metalEffect, hit.point, transform.rotation);
			Destroy(effectmetal, 50);
		}
		else if(hit.collider.tag == "cylinder32")
		{
			c32++;
			if(c32 == 5 )
			{
				if(PlayerPrefs.GetString("SoundOn")=="True")
					audio.PlayOneShot(explosionSound,40);
				effectexplosion = (GameObject)Instantiate(explosion,hit.point, transform.rotation);
				Destroy(effectexplosion,100);
				boat_32();
			}
			effectmetal = (GameObject)Instantiate(metalEffect, hit.point, transform.rotation);
			Destroy(effectmetal, 50);
		} 


		else if(hit.collider.tag == "Enemy1") 
		{
			// Each enemy tag has its own counter, which is raised on every hit with no threshold
			// checked here. Any limit must be applied by the matching HitEnemy handler or
			// elsewhere.
			I1++;
			// For enemies 1–15 the braces make both sounds depend on the preference: the shared
			// enemysound() and a water splash at volume scale 2.
			if(PlayerPrefs.GetString("SoundOn")=="True"){
				enemysound();
				audio.PlayOneShot(waterhitSound,2);
			}

			// Called regardless of the sound setting and after the counter has been incremented,
			// so the handler sees the updated I1.
			HitEnemy1();
		}
		else if(hit.collider.tag == "Enemy2")
		{
			I2++;
			if(PlayerPrefs.GetString("SoundOn")=="True"){
				enemysound();
				audio.PlayOneShot(waterhitSound,2);
			}

			HitEnemy2();
		}
		else if (hit.collider.tag == "Enemy3") 
		{
			I3++;
			if(PlayerPrefs.GetString("SoundOn")=="True"){
				enemysound();
				audio.PlayOneShot(waterhitSound,2);
			}

			HitEnemy3();
		}
		else if (hit.collider.tag == "Enemy4") 
		{
			I4++;
			if(PlayerPrefs.GetString("SoundOn")=="True"){
				enemysound();
				audio.PlayOneShot(waterhitSound,2);
			}

			HitEnemy4();
		}
		else if (hit.collider.tag == "Enemy5") 
		{
			I5++;
			if(PlayerPrefs.GetString("SoundOn")=="True"){
				enemysound();
				audio.PlayOneShot(waterhitSound,2);
			}

			HitEnemy5();
		}
		else if (hit.collider.tag == "Enemy6") 
		{
			I6++;
			if(PlayerPrefs.GetString("SoundOn")=="True"){
				enemysound();
				audio.PlayOneShot(waterhitSound,2);
			}

			HitEnemy6();
		}
		else if (hit.collider.tag == "Enemy7") 
		{
			I7++;
			if(PlayerPrefs.GetString("SoundOn")=="True"){
				enemysound();
				audio.PlayOneShot(waterhitSound,2);
			}

			HitEnemy7();
		}
		else if (hit.collider.tag == "Enemy8") 
		{
			I8++;
			if(PlayerPrefs.GetString("SoundOn")=="True"){
				enemysound();
				audio.PlayOneShot(waterhitSound,2);
			}

			HitEnemy8();
		}
		else if (hit.collider.tag == "Enemy9") 
		{
			I9++;
			if(PlayerPrefs.GetString("SoundOn")=="True"){
				enemysound();
				audio.PlayOneShot(waterhitSound,2);
			}

			HitEnemy9();
		}
		else if (hit.collider.tag == "Enemy10") 
		{
			I10++;
			if(PlayerPrefs.GetString("SoundOn")=="True"){
				enemysound();
				audio.PlayOneShot(waterhitSound,2);
			}

			HitEnemy10();
		}
		else if (hit.collider.tag == "Enemy11") 
		{
			I11++;
			if(PlayerPrefs.GetString("SoundOn")=="True"){
				enemysound();
				audio.PlayOneShot(waterhitSound,2);
			}

			HitEnemy11();
		}
		else if (hit.collider.tag == "Enemy12") 
		{
			I12++;
			if(PlayerPrefs.GetString("SoundOn")=="True"){
				enemysound();
				audio.PlayOneShot(waterhitSound,2);
			}

			HitEnemy12();
		}
		else if (hit.collider.tag == "Enemy13") 
		{
			I13++;
			if(PlayerPrefs.GetString("SoundOn")=="True"){
				enemysound();
				audio.PlayOneShot(waterhitSound,2);
			}

			HitEnemy13();
		}
		else if (hit.collider.tag == "Enemy14") 
		{
			I14++;
			if(PlayerPrefs.GetString("SoundOn")=="True"){
				enemysound();
				audio.PlayOneShot(waterhitSound,2);
			}

			HitEnemy14();
		}
		else if (hit.collider.tag == "Enemy15") 
		{
			I15++;
			if(PlayerPrefs.GetString("SoundOn")=="True"){
				enemysound();
				audio.PlayOneShot(waterhitSound,2);
			}

			HitEnemy15();
		}
		else if (hit.collider.tag == "Enemy16") 
		{
			I16++;
			// From Enemy16 on, without braces, only enemysound() is gated and no water splash
			// plays.
			if(PlayerPrefs.GetString("SoundOn")=="True")
				enemysound();
			HitEnemy16();
		}
		else if (hit.collider.tag == "Enemy17") 
		{
			I17++;
			if(PlayerPrefs.GetString("SoundOn")=="True")
				enemysound();
			
			HitEnemy17();
		}
		else if (hit.collider.tag == "Enemy18") 
		{
			 I18++;
			if(PlayerPrefs.GetString("SoundOn")=="True")
				enemysound();
			// Enemies 18, 20 and 26 also get a fire flash at the impact, removed after 0.1
			// seconds.
			fireEffect= (GameObject)Instantiate(prefebFireEffect,hit.point,transform.rotation);
			Destroy(fireEffect,0.1f);

			HitEnemy18();
		}
		else if (hit.collider.tag == "Enemy19") 
		{
			I19++;
			if(PlayerPrefs.GetString("SoundOn")=="True")
				enemysound();
			
			HitEnemy19();
		}
		else if (hit.collider.tag == "Enemy20") 
		{
			I20++;
			if(PlayerPrefs.GetString("SoundOn")=="True")
				enemysound();
			// Same 0.1-second flash as Enemy18.
			fireEffect= (GameObject)Instantiate(prefebFireEffect,hit.point,transform.rotation);
			Destroy(fireEffect,0.1f);

			HitEnemy20();
		}
		else if (hit.collider.tag == "Enemy21") 
		{
			I21++;
			if(PlayerPrefs.GetString("SoundOn")=="True")
				enemysound();
			HitEnemy21();
		}
		else if (hit.collider.tag == "Enemy22") 
		{
			 I22++;
			if(PlayerPrefs.GetString("SoundOn")=="True")
				enemysound();
			HitEnemy22();
		}
		else if (hit.collider.tag == "Enemy23") 
		{
			I23++;
			if(PlayerPrefs.GetString("SoundOn")=="True")
				enemysound();
			HitEnemy23();
		}
		else if (hit.collider.tag == "Enemy24") 
		{
			I24++;
			if(PlayerPrefs.GetString("SoundOn")=="True")
				enemysound();
			HitEnemy24();
		}
		else if (hit.collider.tag == "Enemy25") 
		{
			I25++;
			if(PlayerPrefs.GetString("SoundOn")=="True")
				enemysound();
			HitEnemy25();
		}
		else if (hit.collider.tag == "Enemy26") 
		{
			I26++;
			if(PlayerPrefs.GetString("SoundOn")=="True")
				enemysound();
			// Same 0.1-second flash as Enemy18.
			fireEffect= (GameObject)Instantiate(prefebFireEffect,hit.point,transform.rotation);
			Destroy(fireEffect,0.1f);
			HitEnemy26();
		}
		else if (hit.collider.tag == "Enemy27") 
		{
			I27++;
			if(PlayerPrefs.GetString("SoundOn")=="True")
				enemysound();
			HitEnemy27();
		}
		else if (hit.collider.tag == "Enemy28") 
		{
			I28++;
			if(PlayerPrefs.GetString("SoundOn")=="True")
				enemysound();
			HitEnemy28();
		}
		else if (hit.collider.tag == "Enemy29") 
		{
			I29++;
			if(PlayerPrefs.GetString("SoundOn")=="True")
				enemysound();
			
			HitEnemy29();
		}
		else if (hit.collider.tag == "Enemy30") 
		{
			I30++;
			if(PlayerPrefs.GetString("SoundOn")=="True")
				enemysound();
			
			HitEnemy30();
		}
		else if (hit.collider.tag == "Enemy31") 
		{
			I31++;
			if(PlayerPrefs.GetString("SoundOn")=="True")
				enemysound();
			HitEnemy31();
		}
		else if (hit.collider.tag == "Enemy32") 
		{
			I32++;
			if(PlayerPrefs.GetString("SoundOn")=="True")
				enemysound();
			HitEnemy32();
		}
		else if (hit.collider.tag == "Enemy33") 
		{
			I33++;
			if(PlayerPrefs.GetString("SoundOn")=="True")
				enemysound();
			HitEnemy33();
		}
		else if (hit.collider.tag == "Enemy34") 
		{
			I34++;
			if(PlayerPrefs.GetString("SoundOn")=="True")
				enemysound();
			
			HitEnemy34();
		}
		else if (hit.collider.tag == "Enemy35") 
		{
			// Enemy35 plays no sound even when sound is on; only the counter and the handler run.
			I35++;

			HitEnemy35();
		}
		else if (hit.collider.tag == "Enemy36") 
		{
			I36++;
			if(PlayerPrefs.GetString("SoundOn")=="True")
				enemysound();
			
			HitEnemy36();
		}
		else if (hit.collider.tag == "Enemy37") 
		{
			I37++;
			if(PlayerPrefs.GetString("SoundOn")=="True")
				enemysound();
			
			HitEnemy37();
		}
		else if (hit.collider.tag == "Enemy38") 
		{
			I38++;
			if(PlayerPrefs.GetString("SoundOn")=="True")
				enemysound();
			HitEnemy38();
		}
		else if (hit.collider.tag == "Enemy39") 
		{
			 I39++;
			if(PlayerPrefs.GetString("SoundOn")=="True")
				enemysound();
			
			HitEnemy39();
		}
		else if (hit.collider.tag == "Enemy40") 
		{
			I40++;
			if(PlayerPrefs.GetString("SoundOn")=="True")
				enemysound();
			
			HitEnemy40();
		}
		else if (hit.collider.tag == "Enemy41") 
		{
			I41++;
			if(PlayerPrefs.GetString("SoundOn")=="True")
				enemysound();
			HitEnemy41();
		}
		else if (hit.collider.tag == "Enemy42") 
		{
			I42++;
			if(PlayerPrefs.GetString("SoundOn")=="True")
				enemysound();
			HitEnemy42();
		}
		else if (hit.collider.tag == "Enemy43") 
		{
			I43++;
			if(PlayerPrefs.GetString("SoundOn")=="True")
				enemysound();
			HitEnemy43();
		}
		else if (hit.collider.tag == "Enemy45") 
		{
			I45++;
			if(PlayerPrefs.GetString("SoundOn")=="True")
				enemysound();
			HitEnemy45();
		}
		else if (hit.collider.tag == "Enemy46") 
		{
			 I46++;
			if(PlayerPrefs.GetString("SoundOn")=="True")
				enemysound();
			
			HitEnemy46();
		}
		else if (hit.collider.tag == "Enemy47") 
		{
			 I47++;
			if(PlayerPrefs.GetString("SoundOn")=="True")
				enemysound();
			HitEnemy47();
		}
		else if (hit.collider.tag == "enemy_last") 
		{
			 // The "enemy_last" tag is lowercase and drives counter I48 rather than a counter
			 // named after the tag.
			 I48++;
			if(PlayerPrefs.GetString("SoundOn")=="True")
				enemysound();
			// Sets the global listener volume to 0, which mutes all audio in the game. Nothing in
			// this method restores it.
			AudioListener.volume = 0;
			HitEnemy_last();
		}
		else if (hit.collider.tag == "level2 last") 
		{
			
			// This tag contains a space, and unlike the enemy branches it increments no counter
			// before muting and calling HitEnemy_last2.
			if(PlayerPrefs.GetString("SoundOn")=="True")
				enemysound();
			AudioListener.volume = 0;
			HitEnemy_last2();
		}	
		else if (hit.collider.tag == "Enemy49") 
		{
			// The enemy tags resume here after the two final-target tags; the order only matters
			// because the first matching branch ends the chain.
			I49++;
			if(PlayerPrefs.GetString("SoundOn")=="True")
				enemysound();
			HitEnemy49();
		}
		else if (hit.collider.tag == "Enemy50") 
		{
			I50++;
			if(PlayerPrefs.GetString("SoundOn")=="True")
				enemysound();
			HitEnemy50();
		}
		else if (hit.collider.tag == "Enemy51") 
		{
			I51++;
			if(PlayerPrefs.GetString("SoundOn")=="True")
				enemysound();
			HitEnemy51();
		}
		else if (hit.collider.tag == "Enemy52") 
		{
			I52++;
			if(PlayerPrefs.GetString("SoundOn")=="True")
				enemysound();
			HitEnemy52();
		}
		else if (hit.collider.tag == "Enemy53") 
		{
			 I53++;
			if(PlayerPrefs.GetString("SoundOn")=="True")
				enemysound();
			HitEnemy53();
		}
		else if (hit.collider.tag == "Enemy54") 
		{
			  I54++;
			if(PlayerPrefs.GetString("SoundOn")=="True")
				enemysound();
			HitEnemy54();
		}
		else if (hit.collider.tag == "Enemy55") 
		{
			 I55++;
			if(PlayerPrefs.GetString("SoundOn")=="True")
				enemysound();
			HitEnemy55();
		}
		else if (hit.collider.tag == "Enemy56") 
		{
			I56++;
			if(PlayerPrefs.GetString("SoundOn")=="True")
				enemysound();
			HitEnemy56();
		}
		
		else if (hit.collider.tag == "Enemy57") 
		{
			I57++;
			if(PlayerPrefs.GetString("SoundOn")=="True")
				enemysound();
			HitEnemy57();
		}
		else if (hit.collider.tag == "Metal") 
		{
			// Plain surface impacts create no counter and call no handler. The spark lives 1
			// second and the sound plays at volume scale 5.
			var MetalEffect1 = Instantiate(metalEffect, hit.point, transform.rotation);
			Destroy(MetalEffect1, 1);
			if(PlayerPrefs.GetString("SoundOn")=="True")
				audio.PlayOneShot(metalSound,5);
		}
		else if (hit.collider.tag == "Wood") 
		{
			// Wood impact: effect removed after 1 second, sound at volume scale 2.
			var woodEffect1 = Instantiate(woodEffect, hit.point, transform.rotation);
			Destroy(woodEffect1, 1);
			if(PlayerPrefs.GetString("SoundOn")=="True")
				audio.PlayOneShot(woodSound,2);
		}
		else if (hit.collider.tag == "Water") 
		{
			// The water splash lives 20 seconds, far longer than the other surface effects. Its
			// Destroy is scheduled after the sound call, which does not change the timing.
			var waterEffect1 = Instantiate(waterEffect, hit.point, transform.rotation);
			if(PlayerPrefs.GetString("SoundOn")=="True")
				audio.PlayOneShot(waterhitSound,2);
			Destroy(waterEffect1, 20);
		}
		else if (hit.collider.tag == "Ground") 
		{
			// Ground uses the concrete sound and a 1-second effect.
			var groundEffect1 = Instantiate(groundEffect, hit.point, transform.rotation);
			Destroy(groundEffect1, 1);
			if(PlayerPrefs.GetString("SoundOn")=="True")
				audio.PlayOneShot(concreteSound,2);
		}
		else if (hit.collider.tag == "Drum") 
		{
			
			// A drum reacts to a single hit: a spark for 0.5 seconds and the drum explosion effect
			// for 0.7 seconds, both at the impact point.
			var metalEffect1 = Instantiate(metalEffect, hit.point, transform.rotation);
			Destroy(metalEffect1, 0.5f);
			var drumExplosioneffect1 = Instantiate(drumExplosionEffect, hit.point, transform.rotation);
			Destroy(drumExplosioneffect1, 0.7f);
			// Removes the drum object itself half a second later. Shots hitting it before then
			// land here again and spawn more effects and more DrumFire calls.
			Destroy(hit.collider.gameObject, 0.5f) ;
			// Invoke looks up the method by its string name on this component after 0.5 seconds.
			// Renaming DrumFire without updating this string means it is silently never called.
			Invoke("DrumFire", 0.5f);
			// PlayClipAtPoint creates a temporary audio source at this GameManager's position, not
			// at the drum, and does not use this component's own audio source.
			if(PlayerPrefs.GetString("SoundOn")=="True")
				AudioSource.PlayClipAtPoint(explosionSound, transform.position);
		}	
		
		
		else
			print("Nothing");
	}
}
