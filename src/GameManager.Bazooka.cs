/*
 * Handles one shot fired from the centre of the screen: it casts a physics ray from the main
 * camera, draws debug lines for the shot and its reflection, and then picks a reaction from the
 * tag of the collider that was hit. Most reactions follow one pattern: play a sound when the
 * stored SoundOn preference is the string True, spawn an effect prefab at the hit point, schedule
 * that effect's destruction, and call a per-target method of this class. Level-ending targets also
 * hide a ship object, set the global listener volume to zero and schedule a level method by name
 * two seconds later. The raycast result and the spawned effect references are class members that
 * each shot overwrites.
 */
using UnityEngine;

public partial class GameManager : MonoBehaviour {


     /// <summary>
     /// Does all its work in one pass and returns nothing; when the ray hits no collider, nothing
     /// in the body runs: no effect, no sound and no log.
     /// </summary>
     public virtual void OnColliderHit1()
     {
 
 	// Viewport coordinates run from 0 to 1 on each axis, so (0.5, 0.5) is the exact middle of the
 	// view; the ray starts at the main camera and passes through that point, whatever the screen
 	// size. Camera.main is the active camera tagged MainCamera.
 	Ray ray = Camera.main.ViewportPointToRay (new Vector3(0.5f , 0.5f , 0));
		
		// hit is not declared in this method, so the out argument writes a member of the class;
		// the data from the most recent hit stays stored there after the method returns. Raycast
		// here uses its default length and layer mask and reports only the nearest collider along
		// the ray.
		if (Physics.Raycast (ray, out hit)) {
	// GameObject.Find searches active objects by name on every shot and returns null when none is
	// active. In that case the next line throws before the hit is handled.
	GameObject fire_object=GameObject.Find("FirePose");
// Subtracting the fire point from the hit point gives the direction of the shot, not normalised,
// so its length is the distance travelled. Example: a fire point at (0,1,0) and a hit at (4,1,3)
// give (4,0,3), a length of 5.
Vector3 position=hit.point-fire_object.transform.position;

// Mirrors the shot direction about the surface normal at the hit. Example: an incoming (1,-1,0) on
// flat ground with normal (0,1,0) reflects to (1,1,0). The result is only drawn below and has no
// effect on gameplay.
Vector3 Reflect=Vector3.Reflect(position,hit.normal);

// The red line runs from the fire point to the hit, and the green ray starts at the hit and
// follows the reflected vector. Both are debug drawing, visible in the editor's Scene view and not
// in the game view of a build.
Debug.DrawLine(fire_object.transform.position,hit.point,Color.red);
Debug.DrawRay(hit.point,Reflect,Color.green);	



 
		// Logs the tag of every collider hit, including ones that fall through to the default
		// case, which helps when a new target seems not to react.
		print (hit.collider.tag);
 
// The tag must match a case string exactly, including case and spaces, as in "ship1 level 1". C#
// needs every case label in one switch to be unique, so a tag can be routed to only one reaction,
// and a duplicate label is a compile error. A tag with no case falls to default.
switch (hit.collider.tag) {

//LEVEL-1

			 case "Enemy49":
		     // GetString is compared with the exact text True, so any other stored value,
		     // including "true" in lower case or a missing key, leaves this sound off. The same
		     // check comes before every sound below.
		     if(PlayerPrefs.GetString("SoundOn")=="True")
	 	     enemysound();
// These enemy tags get no effect prefab here; the hit is handed entirely to HitEnemybazuka, with
// the sound check just before it.
HitEnemybazuka();

			    break;
 
		     case "ship1 level 1":
						{
 // The second argument of PlayOneShot scales the clip's volume relative to its AudioSource; this
 // branch and most below pass 100.
 if(PlayerPrefs.GetString("SoundOn")=="True")
	 audio.PlayOneShot(explosionSound, 100);
 // Destroy with a delay counts that many seconds, so this effect stays in the scene for 200
 // seconds. The member holding it is replaced by the next Instantiate, but the timed destroy
 // already scheduled still belongs to this object.
 effectexplosionbig = (GameObject)Instantiate (explosionbig, hit.point, transform.rotation);
	Destroy(effectexplosionbig,200);
// Hiding the ship with SetActive(false) keeps the object in the scene, so it can be shown again
// later, and its own scripts stop updating.
level1_ship.SetActive(false);
// Invoke finds the method by its name string at run time, so renaming nextlevel without updating
// this string makes the call fail only when it is due. Two seconds pass before it runs.
Invoke("nextlevel",2.0f);
// AudioListener.volume is global, so this silences every sound in the game, and it stays at zero
// until some code sets it again.
AudioListener.volume=0;



				}


 
				break;
	      
case "ship2 level 2":


						{


// This ship tag spawns both effect prefabs at the hit point, each destroyed after 200 seconds.
if(PlayerPrefs.GetString("SoundOn")=="True")
	 audio.PlayOneShot(explosionSound, 100);
// Two effects spawn at the same point, each with its own timed destroy.
effectexplosionbig = (GameObject)Instantiate (explosion, hit.point, transform.rotation);
	// This timed destroy targets the first effect; the next line replaces the reference, so the
	// later destroy calls here apply to the second effect.
	Destroy(effectexplosionbig,200);
effectexplosionbig = (GameObject)Instantiate (explosionbig, hit.point, transform.rotation);
	Destroy(effectexplosionbig,200);


// Hides the level two ship object; in this branch no volume change or level method follows.
level2_ship.SetActive(false);
	Destroy(effectexplosionbig,200);


				}
				break;

case "ship3":


						{
// Same double effect as the level two ship, but this branch hides level2_last_ship and moves on
// through nextlevel2 rather than nextlevel.
if(PlayerPrefs.GetString("SoundOn")=="True")
	 audio.PlayOneShot(explosionSound, 100);
effectexplosionbig = (GameObject)Instantiate (explosion, hit.point, transform.rotation);
	Destroy(effectexplosionbig,200);
effectexplosionbig = (GameObject)Instantiate (explosionbig, hit.point, transform.rotation);
	Destroy(effectexplosionbig,200);



// The ship is hidden before the volume drops and before the level method is scheduled; all three
// happen in the same frame, so their order only matters to code that reacts at once to the ship
// being deactivated.
level2_last_ship.SetActive(false);
	AudioListener.volume=0;
// Runs nextlevel2 two seconds later through its name string; a second hit on another finishing tag
// before then schedules another call.
Invoke("nextlevel2",2.0f);


				}



				break;


			// Handled the same as Enemy49 and Enemy43: an optional enemy sound, then
			// HitEnemybazuka.
			case "Enemy50":
		     if(PlayerPrefs.GetString("SoundOn")=="True")
	 	     enemysound();
HitEnemybazuka();

			    break;
		
			// A second finishing tag for level two: it hides the same level2_last_ship and
			// schedules nextlevel2, like "ship3", but also passes the hit to HitEnemybazuka.
			case "level2 last":

if(PlayerPrefs.GetString("SoundOn")=="True")
     enemysound();
// Uses only the big effect, kept for 400 seconds, twice as long as the ship branches above.
effectexplosionbig = (GameObject)Instantiate (explosionbig, hit.point, transform.rotation);
	Destroy(effectexplosionbig,400);


level2_last_ship.SetActive(false);
	AudioListener.volume=0;
Invoke("nextlevel2",2.0f);

// Runs after the level change has been scheduled, so HitEnemybazuka executes within this shot and
// the level method only two seconds later.
HitEnemybazuka();
				break;


			
		     // Enemy43 follows the same routing as Enemy49 and Enemy50.
		     case "Enemy43":
		     if(PlayerPrefs.GetString("SoundOn")=="True")
	 	     enemysound();
HitEnemybazuka();

			    break;

	     // The finishing target for the level handled through nextlevel: it plays the win sound
	     // with the enemy sound, mutes audio, spawns a big effect and hands the hit to
	     // HitEnemybazuka.
	     case "enemy_last":



		     // The braces make both sounds depend on the one preference check; with SoundOn not
		     // set to True neither the enemy sound nor the win sound plays.
		     if(PlayerPrefs.GetString("SoundOn")=="True")
		     {
	 	     enemysound();
		     // The win clip uses a volume scale of 40, lower than the 100 used for explosions.
		     audio.PlayOneShot(levelwin_sound, 40);
		     }

// Muting here follows the two sounds in the same frame; like the other finishing branches it sets
// the global volume to zero.
AudioListener.volume=0;
 effectexplosionbig = (GameObject)Instantiate (explosionbig, hit.point, transform.rotation);
// The big effect lasts 400 seconds before its scheduled destroy.
Destroy(effectexplosionbig,400);

HitEnemybazuka();
// Schedules nextlevel two seconds later by name; the same method is scheduled by the "ship1 level
// 1" branch.
Invoke("nextlevel",2.0f);


				break;





//boat 1



		    case "BOAT1":
						{

 // Each boat number has three tags, BOAT n, an Enemy tag and cylinder n, and all three reach the
 // same boat_n method, so hitting any part of a boat counts as a hit on that boat. This boat uses
 // a volume scale of 10000 instead of 100.
 if(PlayerPrefs.GetString("SoundOn")=="True")
	 audio.PlayOneShot(explosionSound, 10000);
 // Boat, vehicle and most helicopter hits use the small explosion prefab, kept for 100 seconds,
 // and store it in effectexplosion rather than effectexplosionbig.
 effectexplosion = (GameObject)Instantiate (explosion, hit.point, transform.rotation);
	Destroy(effectexplosion, 100);
		// Logs a fixed message for this boat only; the other boat branches do not log.
		print("explosionnnbigggggggggg");
// The boat-specific reaction is left to boat_1; this switch only supplies the sound and the
// effect.
boat_1();

				}
				break;
		     

 
			    // Enemy numbers do not follow boat numbers for the first boats: Enemy1 goes to
			    // boat 1, Enemy9 to boat 2, Enemy2 to boat 3, Enemy10 to boat 4, and so on,
			    // alternating until boat 16, where Enemy16 onward match their boat number.
			    case "Enemy1":
							 if(PlayerPrefs.GetString("SoundOn")=="True")
	 audio.PlayOneShot(explosionSound, 100);
 effectexplosion = (GameObject)Instantiate (explosion, hit.point, transform.rotation);
	Destroy(effectexplosion, 100);
boat_1();


			    break;
				// The cylinder tags do follow the boat number, so cylinder1 goes to boat_1.
				case "cylinder1":

if(PlayerPrefs.GetString("SoundOn")=="True")
 audio.PlayOneShot(explosionSound, 100);

 effectexplosion = (GameObject)Instantiate (explosion, hit.point, transform.rotation);
	Destroy(effectexplosion, 100);

boat_1();

			    break;


//boat 2

				
			     case  "BOAT2":


						{
// BOAT2 pairs with Enemy9 and cylinder2; check this pairing before retagging a boat part.
if(PlayerPrefs.GetString("SoundOn")=="True")
	 audio.PlayOneShot(explosionSound, 100);
 effectexplosion = (GameObject)Instantiate (explosion, hit.point, transform.rotation);
	Destroy(effectexplosion, 100);
boat_2();

				}
				break;
		     

 
			    // Enemy9 belongs to boat 2, not to a ninth boat; boat 9 is reached through Enemy5.
			    case "Enemy9":
if(PlayerPrefs.GetString("SoundOn")=="True")
	 audio.PlayOneShot(explosionSound, 100);
 effectexplosion = (GameObject)Instantiate (explosion, hit.point, transform.rotation);
	Destroy(effectexplosion, 100);

boat_2();

			    break;
				case "cylinder2":
if(PlayerPrefs.GetString("SoundOn")=="True")
	 audio.PlayOneShot(explosionSound, 100);

 effectexplosion = (GameObject)Instantiate (explosion, hit.point, transform.rotation);
	Destroy(effectexplosion, 100);

boat_2();

			    break;
//boat 3

				
			     case  "BOAT3":

						{

if(PlayerPrefs.GetString("SoundOn")=="True")
	 audio.PlayOneShot(explosionSound, 100);
 effectexplosion = (GameObject)Instantiate (explosion, hit.point, transform.rotation);
	Destroy(effectexplosion, 100);
boat_3();

				}
				break;
		     

 
			    // Enemy2 belongs to boat 3.
			    case "Enemy2":
if(PlayerPrefs.GetString("SoundOn")=="True")
	 audio.PlayOneShot(explosionSound, 100);
 effectexplosion = (GameObject)Instantiate (explosion, hit.point, transform.rotation);
	Destroy(effectexplosion, 100);
boat_3();

			    break;
				case "cylinder3":
if(PlayerPrefs.GetString("SoundOn")=="True")
	 audio.PlayOneShot(explosionSound, 100);

 effectexplosion = (GameObject)Instantiate (explosion, hit.point, transform.rotation);
	Destroy(effectexplosion, 100);
boat_3();

			    break;


//boat 4

	

				
			     case  "BOAT4":

						{

if(PlayerPrefs.GetString("SoundOn")=="True")
	 audio.PlayOneShot(explosionSound, 100);
 effectexplosion = (GameObject)Instantiate (explosion, hit.point, transform.rotation);
	Destroy(effectexplosion, 100);

boat_4();
				}
				break;
		     

 
			    // Enemy10 belongs to boat 4.
			    case "Enemy10":
if(PlayerPrefs.GetString("SoundOn")=="True")
	 audio.PlayOneShot(explosionSound, 100);
 effectexplosion = (GameObject)Instantiate (explosion, hit.point, transform.rotation);
	Destroy(effectexplosion, 100);
boat_4();

			    break;
				case "cylinder4":
if(PlayerPrefs.GetString("SoundOn")=="True")
	 audio.PlayOneShot(explosionSound, 100);

 effectexplosion = (GameObject)Instantiate (explosion, hit.point, transform.rotation);
	Destroy(effectexplosion, 100);
boat_4();

			    break;

//boat 5



				
			     case  "BOAT5":


						{
if(PlayerPrefs.GetString("SoundOn")=="True")
	 audio.PlayOneShot(explosionSound, 100);
 effectexplosion = (GameObject)Instantiate (explosion, hit.point, transform.rotation);
	Destroy(effectexplosion, 100);
boat_5();

				}
				break;
		     

 
			    // Enemy3 belongs to boat 5.
			    case "Enemy3":
if(PlayerPrefs.GetString("SoundOn")=="True")
	 audio.PlayOneShot(explosionSound, 100);
 effectexplosion = (GameObject)Instantiate (explosion, hit.point, transform.rotation);
	Destroy(effectexplosion, 100);
boat_5();

			    break;
				case "cylinder5":
if(PlayerPrefs.GetString("SoundOn")=="True")
	 audio.PlayOneShot(explosionSound, 100);

 effectexplosion = (GameObject)Instantiate (explosion, hit.point, transform.rotation);
	Destroy(effectexplosion, 100);
boat_5();

			    break;


//boat 6

				
			     case  "BOAT6":
						{
if(PlayerPrefs.GetString("SoundOn")=="True")
	 audio.PlayOneShot(explosionSound, 100);
 effectexplosion = (GameObject)Instantiate (explosion, hit.point, transform.rotation);
	Destroy(effectexplosion, 100);
boat_6();

				}
				break;
		     

 
			    // Enemy11 belongs to boat 6.
			    case "Enemy11":
if(PlayerPrefs.GetString("SoundOn")=="True")
	 audio.PlayOneShot(explosionSound, 100);
 effectexplosion = (GameObject)Instantiate (explosion, hit.point, transform.rotation);
	Destroy(effectexplosion, 100);
boat_6();

			    break;
				case "cylinder6":
if(PlayerPrefs.GetString("SoundOn")=="True")
	 audio.PlayOneShot(explosionSound, 100);

 effectexplosion = (GameObject)Instantiate (explosion, hit.point, transform.rotation);
	Destroy(effectexplosion, 100);
boat_6();

			    break;

//boat 7

				
			     case  "BOAT7":

						{
if(PlayerPrefs.GetString("SoundOn")=="True")
	 audio.PlayOneShot(explosionSound, 100);
 effectexplosion = (GameObject)Instantiate (explosion, hit.point, transform.rotation);
	Destroy(effectexplosion, 100);
boat_7();

				}
				break;
		     

 
			    // Enemy4 belongs to boat 7.
			    case "Enemy4":
if(PlayerPrefs.GetString("SoundOn")=="True")
	 audio.PlayOneShot(explosionSound, 100);
 effectexplosion = (GameObject)Instantiate (explosion, hit.point, transform.rotation);
	Destroy(effectexplosion, 100);
boat_7();

			    break;
				case "cylinder7":
if(PlayerPrefs.GetString("SoundOn")=="True")
	 audio.PlayOneShot(explosionSound, 100);

 effectexplosion = (GameObject)Instantiate (explosion, hit.point, transform.rotation);
	Destroy(effectexplosion, 100);
boat_7();

			    break;

//boat 8

								
 			 case "BOAT8":

						{

if(PlayerPrefs.GetString("SoundOn")=="True")
	 audio.PlayOneShot(explosionSound, 100);
 effectexplosion = (GameObject)Instantiate (explosion, hit.point, transform.rotation);
	Destroy(effectexplosion, 100);
boat_8();


				}
				break;
		     
			    // Enemy12 belongs to boat 8.
			    case  "Enemy12":
 
if(PlayerPrefs.GetString("SoundOn")=="True")
	 audio.PlayOneShot(explosionSound, 100);
 effectexplosion = (GameObject)Instantiate (explosion, hit.point, transform.rotation);
	Destroy(effectexplosion, 100);
boat_8();

			    break;
				case "cylinder8":
if(PlayerPrefs.GetString("SoundOn")=="True")
	 audio.PlayOneShot(explosionSound, 100);

 effectexplosion = (GameObject)Instantiate (explosion, hit.point, transform.rotation);
	Destroy(effectexplosion, 100);
boat_8();

			    break;
//boat 9

				
			     case  "BOAT9":

						{

if(PlayerPrefs.GetString("SoundOn")=="True")
	 audio.PlayOneShot(explosionSound, 100);
 effectexplosion = (GameObject)Instantiate (explosion, hit.point, transform.rotation);
	Destroy(effectexplosion, 100);
boat_9();

				}
				break;
		     

 
			    // Enemy5 belongs to boat 9.
			    case "Enemy5":
if(PlayerPrefs.GetString("SoundOn")=="True")
	 audio.PlayOneShot(explosionSound, 100);
 effectexplosion = (GameObject)Instantiate (explosion, hit.point, transform.rotation);
	Destroy(effectexplosion, 100);
boat_9();

			    break;
				case "cylinder9":
if(PlayerPrefs.GetString("SoundOn")=="True")
	 audio.PlayOneShot(explosionSound, 100);

 effectexplosion = (GameObject)Instantiate (explosion, hit.point, transform.rotation);
	Destroy(effectexplosion, 100);
boat_9();

			    break;


//boat 10


					
			     case "BOAT10":

						{
if(PlayerPrefs.GetString("SoundOn")=="True")
	 audio.PlayOneShot(explosionSound, 100);
 effectexplosion = (GameObject)Instantiate (explosion, hit.point, transform.rotation);
	Destroy(effectexplosion, 100);
boat_10();

				}
				break;

			     
			    // Enemy13 belongs to boat 10.
			    case "Enemy13":
if(PlayerPrefs.GetString("SoundOn")=="True")
	 audio.PlayOneShot(explosionSound, 100);
 effectexplosion = (GameObject)Instantiate (explosion, hit.point, transform.rotation);
	Destroy(effectexplosion, 100);

boat_10();

			    break;
				case "cylinder10":
if(PlayerPrefs.GetString("SoundOn")=="True")
	 audio.PlayOneShot(explosionSound, 100);

 effectexplosion = (GameObject)Instantiate (explosion, hit.point, transform.rotation);
	Destroy(effectexplosion, 100);
boat_10();

			    break;
//boat 11

				
			     case "BOAT11":

						{
if(PlayerPrefs.GetString("SoundOn")=="True")
	 audio.PlayOneShot(explosionSound, 100);
 effectexplosion = (GameObject)Instantiate (explosion, hit.point, transform.rotation);
	Destroy(effectexplosion, 100);
boat_11();

				}
				break;
		     

 
			    // Enemy6 belongs to boat 11.
			    case "Enemy6":
if(PlayerPrefs.GetString("SoundOn")=="True")
	 audio.PlayOneShot(explosionSound, 100);
 effectexplosion = (GameObject)Instantiate (explosion, hit.point, transform.rotation);
	Destroy(effectexplosion, 100);
boat_11();

			    break;
				case "cylinder11":
if(PlayerPrefs.GetString("SoundOn")=="True")
	 audio.PlayOneShot(explosionSound, 100);

 effectexplosion = (GameObject)Instantiate (explosion, hit.point, transform.rotation);
	Destroy(effectexplosion, 100);
boat_11();

			    break;
//boat 12

				
			     case "BOAT12":

						{

if(PlayerPrefs.GetString("SoundOn")=="True")
	 audio.PlayOneShot(explosionSound, 100);
 effectexplosion = (GameObject)Instantiate (explosion, hit.point, transform.rotation);
	Destroy(effectexplosion, 100);	
boat_12();

				}
				break;
		     

 
			    // Enemy14 belongs to boat 12.
			    case "Enemy14":
if(PlayerPrefs.GetString("SoundOn")=="True")
	 audio.PlayOneShot(explosionSound, 100);
 effectexplosion = (GameObject)Instantiate (explosion, hit.point, transform.rotation);
	Destroy(effectexplosion, 100);
boat_12();

			    break;
				case "cylinder12":
if(PlayerPrefs.GetString("SoundOn")=="True")
	 audio.PlayOneShot(explosionSound, 100);

 effectexplosion = (GameObject)Instantiate (explosion, hit.point, transform.rotation);
	Destroy(effectexplosion, 100);
boat_12();

			    break;
//boat 13

				
			     case "BOAT13":

						{
if(PlayerPrefs.GetString("SoundOn")=="True")
	 audio.PlayOneShot(explosionSound, 100);
 effectexplosion = (GameObject)Instantiate (explosion, hit.point, transform.rotation);
	Destroy(effectexplosion, 100);
boat_13();

				}
				break;
		     

 
			    // Enemy7 belongs to boat 13.
			    case "Enemy7":
if(PlayerPrefs.GetString("SoundOn")=="True")
	 audio.PlayOneShot(explosionSound, 100);
 effectexplosion = (GameObject)Instantiate (explosion, hit.point, transform.rotation);
	Destroy(effectexplosion, 100);
boat_13();

			    break;
				case "cylinder13":
if(PlayerPrefs.GetString("SoundOn")=="True")
	 audio.PlayOneShot(explosionSound, 100);

 effectexplosion = (GameObject)Instantiate (explosion, hit.point, transform.rotation);
	Destroy(effectexplosion, 100);
boat_13();

			    break;
//boat 14

				
			     case "BOAT14":

						{
if(PlayerPrefs.GetString("SoundOn")=="True")
	 audio.PlayOneShot(explosionSound, 100);
 effectexplosion = (GameObject)Instantiate (explosion, hit.point, transform.rotation);
	Destroy(effectexplosion, 100);
boat_14();

				}
				break;
		     

 
			    // Enemy15 belongs to boat 14.
			    case "Enemy15":
if(PlayerPrefs.GetString("SoundOn")=="True")
	 audio.PlayOneShot(explosionSound, 100);
 effectexplosion = (GameObject)Instantiate (explosion, hit.point, transform.rotation);
	Destroy(effectexplosion, 100);
boat_14();

			    break;
				case "cylinder14":
if(PlayerPrefs.GetString("SoundOn")=="True")
	 audio.PlayOneShot(explosionSound, 100);

 effectexplosion = (GameObject)Instantiate (explosion, hit.point, transform.rotation);
	Destroy(effectexplosion, 100);
boat_14();

			    break;

//boat 15

				
			     case "BOAT15":

						{

if(PlayerPrefs.GetString("SoundOn")=="True")
	 audio.PlayOneShot(explosionSound, 100);
 effectexplosion = (GameObject)Instantiate (explosion, hit.point, transform.rotation);
	Destroy(effectexplosion, 100);
boat_15();

				}
				break;
		     

 
			    // Enemy8 belongs to boat 15; from boat 16 on, the Enemy number equals the boat
			    // number.
			    case "Enemy8":
if(PlayerPrefs.GetString("SoundOn")=="True")
	 audio.PlayOneShot(explosionSound, 100);
 effectexplosion = (GameObject)Instantiate (explosion, hit.point, transform.rotation);
	Destroy(effectexplosion, 100);
boat_15();

			    break;
				case "cylinder15":
if(PlayerPrefs.GetString("SoundOn")=="True")
	 audio.PlayOneShot(explosionSound, 100);

 effectexplosion = (GameObject)Instantiate (explosion, hit.point, transform.rotation);
	Destroy(effectexplosion, 100);
boat_15();

			    break;

//boat 16

				
			     case "BOAT16":

						{

if(PlayerPrefs.GetString("SoundOn")=="True")
	 audio.PlayOneShot(explosionSound, 100);
 effectexplosion = (GameObject)Instantiate (explosion, hit.point, transform.rotation);
	Destroy(effectexplosion, 100);
boat_16();

				}
				break;
		     

 
			    // From here to boat 32 the Enemy tag number matches the boat number, as in Enemy16
			    // for boat 16.
			    case "Enemy16":
if(PlayerPrefs.GetString("SoundOn")=="True")
	 audio.PlayOneShot(explosionSound, 100);
 effectexplosion = (GameObject)Instantiate (explosion, hit.point, transform.rotation);
	Destroy(effectexplosion, 100);
boat_16();

			    break;
				case "cylinder16":
if(PlayerPrefs.GetString("SoundOn")=="True")
	 audio.PlayOneShot(explosionSound, 100);

 effectexplosion = (GameObject)Instantiate (explosion, hit.point, transform.rotation);
	Destroy(effectexplosion, 100);
boat_16();

			    break;
//boat 17

				
			     case "BOAT17":

						{

if(PlayerPrefs.GetString("SoundOn")=="True")
	 audio.PlayOneShot(explosionSound, 100);
 effectexplosion = (GameObject)Instantiate (explosion, hit.point, transform.rotation);
	Destroy(effectexplosion, 100);
boat_17();
				}
				break;
		     

 
			    case "Enemy17":
if(PlayerPrefs.GetString("SoundOn")=="True")
	 audio.PlayOneShot(explosionSound, 100);
 effectexplosion = (GameObject)Instantiate (explosion, hit.point, transform.rotation);
	Destroy(effectexplosion, 100);
boat_17();

			    break;
				case "cylinder17":
if(PlayerPrefs.GetString("SoundOn")=="True")
	 audio.PlayOneShot(explosionSound, 100);

 effectexplosion = (GameObject)Instantiate (explosion, hit.point, transform.rotation);
	Destroy(effectexplosion, 100);
boat_17();

			    break;

//boat 18

				
			     case "BOAT18":
						{
if(PlayerPrefs.GetString("SoundOn")=="True")
	 audio.PlayOneShot(explosionSound, 100);
 effectexplosion = (GameObject)Instantiate (explosion, hit.point, transform.rotation);
	Destroy(effectexplosion, 100);
boat_18();
				}
				break;
		     
			    case "Enemy18":
if(PlayerPrefs.GetString("SoundOn")=="True")
	 audio.PlayOneShot(explosionSound, 100);
 effectexplosion = (GameObject)Instantiate (explosion, hit.point, transform.rotation);
	Destroy(effectexplosion, 100);
boat_18();

			    break;
				case "cylinder18":
if(PlayerPrefs.GetString("SoundOn")=="True")
	 audio.PlayOneShot(explosionSound, 100);

 effectexplosion = (GameObject)Instantiate (explosion, hit.point, transform.rotation);
	Destroy(effectexplosion, 100);
boat_18();

			    break;
//boat 19

				
			     case "BOAT19":

						{

if(PlayerPrefs.GetString("SoundOn")=="True")
	 audio.PlayOneShot(explosionSound, 100);
 effectexplosion = (GameObject)Instantiate (explosion, hit.point, transform.rotation);
	Destroy(effectexplosion, 100);
boat_19();

				}
				break;
		     

 
			    case "Enemy19":
if(PlayerPrefs.GetString("SoundOn")=="True")
	 audio.PlayOneShot(explosionSound, 100);
 effectexplosion = (GameObject)Instantiate (explosion, hit.point, transform.rotation);
	Destroy(effectexplosion, 100);
boat_19();

			    break;
				case "cylinder19":
if(PlayerPrefs.GetString("SoundOn")=="True")
	 audio.PlayOneShot(explosionSound, 100);

 effectexplosion = (GameObject)Instantiate (explosion, hit.point, transform.rotation);
	Destroy(effectexplosion, 100);
boat_19();

			    break;
//boat 20

				
			     case "BOAT20":

						{
if(PlayerPrefs.GetString("SoundOn")=="True")
	 audio.PlayOneShot(explosionSound, 100);
 effectexplosion = (GameObject)Instantiate (explosion, hit.point, transform.rotation);
	Destroy(effectexplosion, 100);
boat_20();

				}
				break;
		     

 
			    case "Enemy20":
if(PlayerPrefs.GetString("SoundOn")=="True")
	 audio.PlayOneShot(explosionSound, 100);
 effectexplosion = (GameObject)Instantiate (explosion, hit.point, transform.rotation);
	Destroy(effectexplosion, 100);
boat_20();

			    break;
				case "cylinder20":
if(PlayerPrefs.GetString("SoundOn")=="True")
	 audio.PlayOneShot(explosionSound, 100);

 effectexplosion = (GameObject)Instantiate (explosion, hit.point, transform.rotation);
	Destroy(effectexplosion, 100);
boat_20();

			    break;

//boat 21

				
			     case "BOAT21":

						{
if(PlayerPrefs.GetString("SoundOn")=="True")
	 audio.PlayOneShot(explosionSound, 100);
 effectexplosion = (GameObject)Instantiate (explosion, hit.point, transform.rotation);
	Destroy(effectexplosion, 100);	
boat_21();

				}
				break;
		     

 
			    case "Enemy21":
if(PlayerPrefs.GetString("SoundOn")=="True")
	 audio.PlayOneShot(explosionSound, 100);
 effectexplosion = (GameObject)Instantiate (explosion, hit.point, transform.rotation);
	Destroy(effectexplosion, 100);	
boat_21();

			    break;
				case "cylinder21":
if(PlayerPrefs.GetString("SoundOn")=="True")
	 audio.PlayOneShot(explosionSound, 100);

 effectexplosion = (GameObject)Instantiate (explosion, hit.point, transform.rotation);
	Destroy(effectexplosion, 100);	
boat_21();

			    break;

//boat 22

				
			     case "BOAT22":
						{
if(PlayerPrefs.GetString("SoundOn")=="True")
	 audio.PlayOneShot(explosionSound, 100);
 effectexplosion = (GameObject)Instantiate (explosion, hit.point, transform.rotation);
	Destroy(effectexplosion, 100);
boat_22();

				}
				break;
		     

 
			    case "Enemy22":
if(PlayerPrefs.GetString("SoundOn")=="True")
	 audio.PlayOneShot(explosionSound, 100);
 effectexplosion = (GameObject)Instantiate (explosion, hit.point, transform.rotation);
	Destroy(effectexplosion, 100);
boat_22();

			    break;
				case "cylinder22":
if(PlayerPrefs.GetString("SoundOn")=="True")
	 audio.PlayOneShot(explosionSound, 100);

 effectexplosion = (GameObject)Instantiate (explosion, hit.point, transform.rotation);
	Destroy(effectexplosion, 100);
boat_22();

			    break;
//boat 23

				
			     case "BOAT23":

						{
if(PlayerPrefs.GetString("SoundOn")=="True")
	 audio.PlayOneShot(explosionSound, 100);
 effectexplosion = (GameObject)Instantiate (explosion, hit.point, transform.rotation);
	Destroy(effectexplosion, 100);
boat_23();

				}
				break;
		     

 
			    case "Enemy23":
if(PlayerPrefs.GetString("SoundOn")=="True")
	 audio.PlayOneShot(explosionSound, 100);
 effectexplosion = (GameObject)Instantiate (explosion, hit.point, transform.rotation);
	Destroy(effectexplosion, 100);
boat_23();

			    break;
				case "cylinder23":
if(PlayerPrefs.GetString("SoundOn")=="True")
	 audio.PlayOneShot(explosionSound, 100);

 effectexplosion = (GameObject)Instantiate (explosion, hit.point, transform.rotation);
	Destroy(effectexplosion, 100);
boat_23();

			    break;

//boat 24

				
			     case "BOAT24":
			     // C# lets empty case labels stack onto the next one, so BOAT24, Enemy24 and
			     // cylinder24 share the single body below instead of three copies, with the same
			     // result as the separate cases used for other boats.
			     case "Enemy24":
	case "cylinder24":
	// One sound check, one effect and one boat_24 call serve all three stacked labels.
	if(PlayerPrefs.GetString("SoundOn")=="True")
	 audio.PlayOneShot(explosionSound, 100);
 effectexplosion = (GameObject)Instantiate (explosion, hit.point, transform.rotation);
	Destroy(effectexplosion, 100);
// The break after this call ends the shared body; putting a statement under BOAT24 or Enemy24
// alone would end the stacking and C# would then require its own break.
boat_24();

					break;


//boat 25

				
			     case "BOAT25":

						{
if(PlayerPrefs.GetString("SoundOn")=="True")
	 audio.PlayOneShot(explosionSound, 100);
 effectexplosion = (GameObject)Instantiate (explosion, hit.point, transform.rotation);
	Destroy(effectexplosion, 100);
boat_25();

				}
				break;
		     

 
			    case "Enemy25":
if(PlayerPrefs.GetString("SoundOn")=="True")
	 audio.PlayOneShot(explosionSound, 100);
 effectexplosion = (GameObject)Instantiate (explosion, hit.point, transform.rotation);
	Destroy(effectexplosion, 100);
boat_25();

			    break;
				case "cylinder25":
if(PlayerPrefs.GetString("SoundOn")=="True")
	 audio.PlayOneShot(explosionSound, 100);

 effectexplosion = (GameObject)Instantiate (explosion, hit.point, transform.rotation);
	Destroy(effectexplosion, 100);
boat_25();

			    break;

//boat 26

				
			     case "BOAT26":
						{
if(PlayerPrefs.GetString("SoundOn")=="True")
	 audio.PlayOneShot(explosionSound, 100);
 effectexplosion = (GameObject)Instantiate (explosion, hit.point, transform.rotation);
	Destroy(effectexplosion, 100);
boat_26();

				}
				break;
		     

 
			    case "Enemy26":
if(PlayerPrefs.GetString("SoundOn")=="True")
	 audio.PlayOneShot(explosionSound, 100);
 effectexplosion = (GameObject)Instantiate (explosion, hit.point, transform.rotation);
	Destroy(effectexplosion, 100);
boat_26();

			    break;
				case "cylinder26":
if(PlayerPrefs.GetString("SoundOn")=="True")
	 audio.PlayOneShot(explosionSound, 100);

 effectexplosion = (GameObject)Instantiate (explosion, hit.point, transform.rotation);
	Destroy(effectexplosion, 100);
boat_26();

			    break;

//boat 27

				
			     case "BOAT27":

						{
if(PlayerPrefs.GetString("SoundOn")=="True")
	 audio.PlayOneShot(explosionSound, 100);
 effectexplosion = (GameObject)Instantiate (explosion, hit.point, transform.rotation);
	Destroy(effectexplosion, 100);
boat_27();

				}
				break;
		     

 
			    case "Enemy27":
if(PlayerPrefs.GetString("SoundOn")=="True")
	 audio.PlayOneShot(explosionSound, 100);
 effectexplosion = (GameObject)Instantiate (explosion, hit.point, transform.rotation);
	Destroy(effectexplosion, 100);
boat_27();

			    break;
				case "cylinder27":
if(PlayerPrefs.GetString("SoundOn")=="True")
	 audio.PlayOneShot(explosionSound, 100);

 effectexplosion = (GameObject)Instantiate (explosion, hit.point, transform.rotation);
	Destroy(effectexplosion, 100);
boat_27();

			    break;

//boat 28

		
			     case "BOAT28":
						{

if(PlayerPrefs.GetString("SoundOn")=="True")
	 audio.PlayOneShot(explosionSound, 100);
 effectexplosion = (GameObject)Instantiate (explosion, hit.point, transform.rotation);
	Destroy(effectexplosion, 100);
boat_28();

				}
				break;
		     

 
			    case "Enemy28":
if(PlayerPrefs.GetString("SoundOn")=="True")
	 audio.PlayOneShot(explosionSound, 100);
 effectexplosion = (GameObject)Instantiate (explosion, hit.point, transform.rotation);
	Destroy(effectexplosion, 100);
boat_28();

			    break;
				case "cylinder28":
if(PlayerPrefs.GetString("SoundOn")=="True")
	 audio.PlayOneShot(explosionSound, 100);

 effectexplosion = (GameObject)Instantiate (explosion, hit.point, transform.rotation);
	Destroy(effectexplosion, 100);
boat_28();

			    break;
//boat 29

				
			     case "BOAT29":

						{

if(PlayerPrefs.GetString("SoundOn")=="True")
	 audio.PlayOneShot(explosionSound, 100);
 effectexplosion = (GameObject)Instantiate (explosion, hit.point, transform.rotation);
	Destroy(effectexplosion, 100);
boat_29();

				}
				break;
		     

 
			    case "Enemy29":
if(PlayerPrefs.GetString("SoundOn")=="True")
	 audio.PlayOneShot(explosionSound, 100);
 effectexplosion = (GameObject)Instantiate (explosion, hit.point, transform.rotation);
	Destroy(effectexplosion, 100);
boat_29();

			    break;
				case "cylinder29":
if(PlayerPrefs.GetString("SoundOn")=="True")
	 audio.PlayOneShot(explosionSound, 100);

 effectexplosion = (GameObject)Instantiate (explosion, hit.point, transform.rotation);
	Destroy(effectexplosion, 100);
boat_29();

			    break;

//boat 30

				
			     case "BOAT30":

						{
if(PlayerPrefs.GetString("SoundOn")=="True")
	 audio.PlayOneShot(explosionSound, 100);
 effectexplosion = (GameObject)Instantiate (explosion, hit.point, transform.rotation);
	Destroy(effectexplosion, 100);
boat_30();

				}
				break;
		     

 
			    case "Enemy30":
if(PlayerPrefs.GetString("SoundOn")=="True")
	 audio.PlayOneShot(explosionSound, 100);
 effectexplosion = (GameObject)Instantiate (explosion, hit.point, transform.rotation);
	Destroy(effectexplosion, 100);
boat_30();

			    break;
				case "cylinder30":
if(PlayerPrefs.GetString("SoundOn")=="True")
	 audio.PlayOneShot(explosionSound, 100);

 effectexplosion = (GameObject)Instantiate (explosion, hit.point, transform.rotation);
	Destroy(effectexplosion, 100);
boat_30();

			    break;

//boat 31

				
			     case "BOAT31":

						{

if(PlayerPrefs.GetString("SoundOn")=="True")
	 audio.PlayOneShot(explosionSound, 100);
 effectexplosion = (GameObject)Instantiate (explosion, hit.point, transform.rotation);
	Destroy(effectexplosion, 100);
boat_31();

				}
				break;
		     

 
			    case "Enemy31":
if(PlayerPrefs.GetString("SoundOn")=="True")
	 audio.PlayOneShot(explosionSound, 100);
 effectexplosion = (GameObject)Instantiate (explosion, hit.point, transform.rotation);
	Destroy(effectexplosion, 100);
boat_31();

			    break;
				case "cylinder31":
if(PlayerPrefs.GetString("SoundOn")=="True")
	 audio.PlayOneShot(explosionSound, 100);

 effectexplosion = (GameObject)Instantiate (explosion, hit.point, transform.rotation);
	Destroy(effectexplosion, 100);
boat_31();

			    break;

//boat 32

				
			     case "BOAT32":
						{

if(PlayerPrefs.GetString("SoundOn")=="True")
	 audio.PlayOneShot(explosionSound, 100);
 effectexplosion = (GameObject)Instantiate (explosion, hit.point, transform.rotation);
	Destroy(effectexplosion, 100);
boat_32();

				}
				break;
		     

 
			    case "Enemy32":
if(PlayerPrefs.GetString("SoundOn")=="True")
	 audio.PlayOneShot(explosionSound, 100);
 effectexplosion = (GameObject)Instantiate (explosion, hit.point, transform.rotation);
	Destroy(effectexplosion, 100);
boat_32();

			    break;
				case "cylinder32":
if(PlayerPrefs.GetString("SoundOn")=="True")
	 audio.PlayOneShot(explosionSound, 100);

 effectexplosion = (GameObject)Instantiate (explosion, hit.point, transform.rotation);
	Destroy(effectexplosion, 100);
boat_32();

			    break;

//Vehicle

	

				
			     case "VEHICLE1":
						{
// Each vehicle has one tag and one method, VEHICLE n to vehicle n, with no Enemy or cylinder
// aliases; there are twenty-eight such tags.
if(PlayerPrefs.GetString("SoundOn")=="True")
	 audio.PlayOneShot(explosionSound, 100);
 effectexplosion = (GameObject)Instantiate (explosion, hit.point, transform.rotation);
	Destroy(effectexplosion, 100);
// As with boats, the vehicle-specific reaction is left to the numbered method, after the shared
// sound and effect.
vehicle1();

				}
				break;
		     

 
			    case "VEHICLE2":
if(PlayerPrefs.GetString("SoundOn")=="True")
	 audio.PlayOneShot(explosionSound, 100);
 effectexplosion = (GameObject)Instantiate (explosion, hit.point, transform.rotation);
	Destroy(effectexplosion, 100);
vehicle2();

			    break;
				case "VEHICLE3":
if(PlayerPrefs.GetString("SoundOn")=="True")
	 audio.PlayOneShot(explosionSound, 100);

 effectexplosion = (GameObject)Instantiate (explosion, hit.point, transform.rotation);
	Destroy(effectexplosion, 100);
vehicle3();

			    break;
				case "VEHICLE4":
if(PlayerPrefs.GetString("SoundOn")=="True")
	 audio.PlayOneShot(explosionSound, 100);

 effectexplosion = (GameObject)Instantiate (explosion, hit.point, transform.rotation);
	Destroy(effectexplosion, 100);
vehicle4();

			    break;
//Vehicle 5

				
			     case "VEHICLE5":

						{
if(PlayerPrefs.GetString("SoundOn")=="True")
	 audio.PlayOneShot(explosionSound, 100);
 effectexplosion = (GameObject)Instantiate (explosion, hit.point, transform.rotation);
	Destroy(effectexplosion, 100);
vehicle5();

				}
				break;
		     

 
			    case "VEHICLE6":
if(PlayerPrefs.GetString("SoundOn")=="True")
	 audio.PlayOneShot(explosionSound, 100);
 effectexplosion = (GameObject)Instantiate (explosion, hit.point, transform.rotation);
	Destroy(effectexplosion, 100);
vehicle6();

			    break;
				case "VEHICLE7":
if(PlayerPrefs.GetString("SoundOn")=="True")
	 audio.PlayOneShot(explosionSound, 100);

 effectexplosion = (GameObject)Instantiate (explosion, hit.point, transform.rotation);
	Destroy(effectexplosion, 100);
vehicle7();

			    break;
				case "VEHICLE8":
if(PlayerPrefs.GetString("SoundOn")=="True")
	 audio.PlayOneShot(explosionSound, 100);

 effectexplosion = (GameObject)Instantiate (explosion, hit.point, transform.rotation);
	Destroy(effectexplosion, 100);
vehicle8();

			    break;
//Vehicle 9

				
			     case "VEHICLE9":

						{
if(PlayerPrefs.GetString("SoundOn")=="True")
	 audio.PlayOneShot(explosionSound, 100);
 effectexplosion = (GameObject)Instantiate (explosion, hit.point, transform.rotation);
	Destroy(effectexplosion, 100);
vehicle9();

				}
				break;
		     

 
			    // From VEHICLE10 onward the pattern is unchanged; only the tag and method number
			    // differ.
			    case "VEHICLE10":
if(PlayerPrefs.GetString("SoundOn")=="True")
	 audio.PlayOneShot(explosionSound, 100);
 effectexplosion = (GameObject)Instantiate (explosion, hit.point, transform.rotation);
	Destroy(effectexplosion, 100);
vehicle10();

			    break;
				case "VEHICLE11":
if(PlayerPrefs.GetString("SoundOn")=="True")
	 audio.PlayOneShot(explosionSound, 100);

 effectexplosion = (GameObject)Instantiate (explosion, hit.point, transform.rotation);
	Destroy(effectexplosion, 100);
vehicle11();

			    break;
				case "VEHICLE12":
if(PlayerPrefs.GetString("SoundOn")=="True")
	 audio.PlayOneShot(explosionSound, 100);

 effectexplosion = (GameObject)Instantiate (explosion, hit.point, transform.rotation);
	Destroy(effectexplosion, 100);
vehicle12();

			    break;
//Vehicle 13

				
			     case "VEHICLE13":

						{
if(PlayerPrefs.GetString("SoundOn")=="True")
	 audio.PlayOneShot(explosionSound, 100);
 effectexplosion = (GameObject)Instantiate (explosion, hit.point, transform.rotation);
	Destroy(effectexplosion, 100);
vehicle13();

				}
				break;
		     

 
			    case "VEHICLE14":
if(PlayerPrefs.GetString("SoundOn")=="True")
	 audio.PlayOneShot(explosionSound, 100);
 effectexplosion = (GameObject)Instantiate (explosion, hit.point, transform.rotation);
	Destroy(effectexplosion, 100);
vehicle14();

			    break;
				case "VEHICLE15":
if(PlayerPrefs.GetString("SoundOn")=="True")
	 audio.PlayOneShot(explosionSound, 100);

 effectexplosion = (GameObject)Instantiate (explosion, hit.point, transform.rotation);
	Destroy(effectexplosion, 100);
vehicle15();

			    break;
				case "VEHICLE16":
if(PlayerPrefs.GetString("SoundOn")=="True")
	 audio.PlayOneShot(explosionSound, 100);

 effectexplosion = (GameObject)Instantiate (explosion, hit.point, transform.rotation);
	Destroy(effectexplosion, 100);
vehicle16();

			    break;

//Vehicle 17

				
			     case "VEHICLE17":

						{

if(PlayerPrefs.GetString("SoundOn")=="True")
	 audio.PlayOneShot(explosionSound, 100);
 effectexplosion = (GameObject)Instantiate (explosion, hit.point, transform.rotation);
	Destroy(effectexplosion, 100);
vehicle17();

				}
				break;
		     

 
			    case "VEHICLE18":
if(PlayerPrefs.GetString("SoundOn")=="True")
	 audio.PlayOneShot(explosionSound, 100);
 effectexplosion = (GameObject)Instantiate (explosion, hit.point, transform.rotation);
	Destroy(effectexplosion, 100);
vehicle18();

			    break;
				case "VEHICLE19":
if(PlayerPrefs.GetString("SoundOn")=="True")
	 audio.PlayOneShot(explosionSound, 100);

 effectexplosion = (GameObject)Instantiate (explosion, hit.point, transform.rotation);
	Destroy(effectexplosion, 100);
vehicle19();

			    break;
				case "VEHICLE20":
if(PlayerPrefs.GetString("SoundOn")=="True")
	 audio.PlayOneShot(explosionSound, 100);

 effectexplosion = (GameObject)Instantiate (explosion, hit.point, transform.rotation);
	Destroy(effectexplosion, 100);
vehicle20();

			    break;
//Vehicle 21

				
			     case "VEHICLE21":
						{

if(PlayerPrefs.GetString("SoundOn")=="True")
	 audio.PlayOneShot(explosionSound, 100);
 effectexplosion = (GameObject)Instantiate (explosion, hit.point, transform.rotation);
	Destroy(effectexplosion, 100);
vehicle21();

				}
				break;
		     

 
			    case "VEHICLE22":
if(PlayerPrefs.GetString("SoundOn")=="True")
	 audio.PlayOneShot(explosionSound, 100);
 effectexplosion = (GameObject)Instantiate (explosion, hit.point, transform.rotation);
	Destroy(effectexplosion, 100);
vehicle22();

			    break;
				case "VEHICLE23":
if(PlayerPrefs.GetString("SoundOn")=="True")
	 audio.PlayOneShot(explosionSound, 100);

 effectexplosion = (GameObject)Instantiate (explosion, hit.point, transform.rotation);
	Destroy(effectexplosion, 100);
vehicle23();

			    break;
				case "VEHICLE24":
if(PlayerPrefs.GetString("SoundOn")=="True")
	 audio.PlayOneShot(explosionSound, 100);

 effectexplosion = (GameObject)Instantiate (explosion, hit.point, transform.rotation);
	Destroy(effectexplosion, 100);
vehicle24();

			    break;
//Vehicle 25

				
			     case "VEHICLE25":
						{

if(PlayerPrefs.GetString("SoundOn")=="True")
	 audio.PlayOneShot(explosionSound, 100);
 effectexplosion = (GameObject)Instantiate (explosion, hit.point, transform.rotation);
	Destroy(effectexplosion, 100);
vehicle25();

				}
				break;
		     

 
			    case "VEHICLE26":
if(PlayerPrefs.GetString("SoundOn")=="True")
	 audio.PlayOneShot(explosionSound, 100);

 effectexplosion = (GameObject)Instantiate (explosion, hit.point, transform.rotation);
	Destroy(effectexplosion, 100);
vehicle26();

			    break;
				case "VEHICLE27":
if(PlayerPrefs.GetString("SoundOn")=="True")
	 audio.PlayOneShot(explosionSound, 100);

 effectexplosion = (GameObject)Instantiate (explosion, hit.point, transform.rotation);
	Destroy(effectexplosion, 100);
vehicle27();

			    break;
				case "VEHICLE28":
if(PlayerPrefs.GetString("SoundOn")=="True")
	 audio.PlayOneShot(explosionSound, 100);

 effectexplosion = (GameObject)Instantiate (explosion, hit.point, transform.rotation);
	Destroy(effectexplosion, 100);
vehicle28();

			    break;


//helicopter

 
		        case "gunship":

						{g1=1;
						// The two flags are set before ginshipheli runs, so anything reading g1 or
						// gunship_bol during that call already sees the new values. Repeated hits
						// set the same values again.
						gunship_bol=true;

if(PlayerPrefs.GetString("SoundOn")=="True")
	 audio.PlayOneShot(explosionSound, 100);
 effectexplosion = (GameObject)Instantiate (explosion, hit.point, transform.rotation);
	// This helicopter effect lasts 150 seconds, longer than the 100 used by the second helicopter.
	Destroy(effectexplosion, 150);


// The method name is spelt ginshipheli; it must match as written here.
ginshipheli();
				}
				break;
		    
 
			    case "gunship1":
	
						{g2=1;
						// The second helicopter sets its own pair, g2 and gunship1_bol, and leaves
						// the first helicopter's flags unchanged.
						gunship1_bol=true;

if(PlayerPrefs.GetString("SoundOn")=="True")
	 audio.PlayOneShot(explosionSound, 100);
 effectexplosion = (GameObject)Instantiate (explosion, hit.point, transform.rotation);
	Destroy(effectexplosion, 100);
// Called last, after the flags, the sound and the effect.
ginshipheli1();

				}

 
			    break;
		


 // GROUND HIT

 
			    case "Ground":
 


// Ground hits use the concrete clip at a volume scale of 40 instead of the explosion sound, and
// call no target method.
if(PlayerPrefs.GetString("SoundOn")=="True")
	 audio.PlayOneShot(concreteSound, 40);
 // A ground hit still leaves the small explosion effect, removed after 100 seconds.
 effectexplosion = (GameObject)Instantiate (explosion, hit.point, transform.rotation);
	Destroy(effectexplosion, 100);


 
			    break;
// DOOR

			case "DOOR":
	// Doors get only the visual effect: no sound and no method call, whatever SoundOn holds.
	effectexplosion = (GameObject)Instantiate (explosion, hit.point, transform.rotation);
	Destroy(effectexplosion, 100);
 


			    break;



//SHIP

			case "SHIP":
	// SHIP in capitals is a separate tag from the level ship tags above and gets the same
	// effect-only reaction as DOOR.
	effectexplosion = (GameObject)Instantiate (explosion, hit.point, transform.rotation);
	Destroy(effectexplosion, 100);


			    break;



 
 				// Any tag not listed above, including an untagged collider, ends here and only
 				// logs a message.
 				default:


      			   print("Nothing");
    			  break;
	   }
 
   		 }
 
}
}
