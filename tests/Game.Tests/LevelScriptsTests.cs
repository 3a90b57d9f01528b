/*
 * Drives level 1 through the harness's text commands and checks what its scripts do: enemies
 * spawning and respawning on timers, soldier AI switched on by distance, the boat, helicopter and
 * door triggers, boarding the boat, the music object, the cannon bullet and the joystick
 * background. Each test begins with Level(1), which restores the statics and gives the level a
 * fresh prefs file. The test then advances time with "wait" or "frames" and places objects with
 * "move". It reads the results from the object list, component states, PlayerPrefs and the printed
 * Lines.
 */
using System.Linq;
using UnityEngine;
using Xunit;
using static Game.Tests.Harness;

namespace Game.Tests
{
    public class LevelScriptsTests
    {
        /// <summary>
        /// Counts every live object with exactly this name, so a doubled spawn shows as 2 instead
        /// of passing as found.
        /// </summary>
        static int Count(string name) { return Runtime.Objects.Count(o => o.name == name); }
        /// <summary>
        /// There is no null check, so both the named object and its T component must exist for the
        /// test to get a value at all.
        /// </summary>
        static bool On<T>(string name) where T : Behaviour { return Find(name).GetComponent<T>().enabled; }
        /// <summary>
        /// Looks up a child by a slash path under o, such as "Gun/muzzleFlash" on the helicopter.
        /// </summary>
        static GameObject Part(GameObject o, string path) { return o.transform.Find(path).gameObject; }

        [Fact]
        public void EnemiesAppearAtTheirPointsOnTheirTimers()
        {
            Level(1);
            // points[i - 1] is the spawn point of enemy i, so enemy1 belongs at "ins_point_14" and
            // enemy19 at "Inst_g"; the names are kept exactly as the scene spells them, spaces and
            // case included.
            string[] points = { "ins_point_14", "inst_A", "Inst_3", "Inst_B", "ins_5", "Inst_7", "Inst_D", "Inst_9", "Inst_F", "Inst  E",
                "Inst_10", "Inst_1", "Inst_4", "Inst_6", "Inst_C", "Inst_15", "Inst_h", "Inst_8", "Inst_g" };
            // Each wave is looked at just after it spawns, before its respawn checks could hide a missed spawn.
            string[] waits = { "139.1", "45", "41", "45" };
            // waves[w] lists the enemies expected by the w-th wait; the waits add up, so the waves
            // are checked at 139.1, 184.1, 225.1 and 270.1 s.
            int[][] waves = { new[] { 1, 2, 3, 4, 5 }, new[] { 8, 11, 14, 15, 19 }, new[] { 6, 7, 10, 13, 17 }, new[] { 9, 12, 16, 18 } };
            for (int w = 0; w < waves.Length; w++)
            {
                Run("wait " + waits[w]);
                for (int i = 1; i <= 19; i++)
                {
                    // An enemy is due once any wave so far holds it; at w = 1, enemies 1 to 5 and
                    // 8, 11, 14, 15, 19 must each exist once and all others must be absent, so an
                    // early spawn fails as well as a late one.
                    bool due = waves.Take(w + 1).Any(wave => wave.Contains(i));
                    Assert.Equal(due ? 1 : 0, Count("enemy" + i + "(Clone)"));
                    // The clone must stand exactly on its own point, compared with Vector3
                    // equality.
                    if (due) Assert.Equal(Find(points[i - 1]).transform.position, Find("enemy" + i + "(Clone)").transform.position);
                }
            }
        }

        [Fact]
        public void AGoneEnemyIsSpawnedAgainOnceAndALiveOneIsLeftAlone()
        {
            Level(1);
            Run("wait 135.2");
            // Destroying enemy1 before its check makes that check find it missing.
            Object.Destroy(Find("enemy1(Clone)"));
            Run("wait 7"); // past the checks of enemy1 (141 s) and enemy2 (142 s)
            // Exactly one new enemy1 appears, and enemy2, still alive at its check, is not
            // doubled.
            Assert.Equal(1, Count("enemy1(Clone)"));
            Assert.Equal(1, Count("enemy2(Clone)"));
            // This loss comes after enemy1's check, and nothing brings it back within the next 3
            // s.
            Object.Destroy(Find("enemy1(Clone)"));
            Run("wait 3");
            Assert.True(Gone("enemy1(Clone)"));
        }

        [Fact]
        public void SoldierAIWakesNearThePlayerAndPatrolStarts()
        {
            Level(1);
            // One frame passes before any enabled state is read.
            Run("frames 1");
            // Patrol is on from the start, while SoldierAI stays off until something comes near.
            Assert.True(On<PatrolBehavior>("EnemyScriptActiveDeactive"));
            Assert.False(On<SoldierAI>("CodeActivation"));
            // Putting the player onto CodeActivation switches its AI on within one frame.
            Run("move Player CodeActivation", "frames 1");
            Assert.True(On<SoldierAI>("CodeActivation"));
        }

        [Fact]
        public void SoldierAIIsOnWithinRangeAndOffBeyond()
        {
            Level(1);
            // CodeActivation stands at x 40, ac at x 80, both at z 0; ZombiActivation is 10.
            Run("frames 1", "move Player 40 -50 10", "frames 1");
            // At 10 along z the AI is on, so a distance equal to ZombiActivation still counts as
            // in range, while ac, 40 further along x, stays off.
            Assert.True(On<SoldierAI>("CodeActivation"));
            Assert.False(On<SoldierAI1>("ac"));
            Run("move Player 40 -50 10.5", "frames 1");
            // At 10.5 it is off again, so the AI is not latched on once woken.
            Assert.False(On<SoldierAI>("CodeActivation"));
            // The same bound holds for ac and its SoldierAI1.
            Run("move Player 80 -50 10", "frames 1");
            Assert.True(On<SoldierAI1>("ac"));
            Run("move Player 80 -50 10.5", "frames 1");
            Assert.False(On<SoldierAI1>("ac"));
        }

        [Fact]
        public void CodeActivation2FollowsBoat2NotThePlayer()
        {
            Level(1);
            Run("move Player CodeActivation2", "frames 1");
            // The player standing on the spot is not enough here.
            Assert.False(On<SoldierAI>("CodeActivation2"));
            // Only boat2 arriving turns this AI on.
            Run("move boat2 CodeActivation2", "frames 1");
            Assert.True(On<SoldierAI>("CodeActivation2"));
        }

        [Fact]
        public void EnemyBoatStartsMovingWhenThePlayerBoatComesNear()
        {
            Level(1);
            Run("move Player CodeActivation_boats", "frames 1");
            // The player alone leaves the static enemy boat in place.
            Assert.True(Find("enemy boat static").activeSelf);
            Run("move player boat CodeActivation_boats", "frames 5");
            // The player boat swaps the static boat for the moving one, and the engine sound is
            // printed once in the whole run, not once per frame.
            Assert.False(Find("enemy boat static").activeSelf);
            Assert.True(Find("enemy boat moving").activeSelf);
            Assert.Single(Lines, l => l == "sound boat_engine_sound");
        }

        [Fact]
        public void HelicopterComesHoversFiresDropsItsEnemyAndLeaves()
        {
            Level(1);
            Run("frames 1");
            // No helicopter exists before its trigger is entered.
            Assert.True(Gone("Helicopter(Clone)"));
            Run("move Player heli_appearance", "frames 1");
            GameObject heli = Find("Helicopter(Clone)");
            // One 1 s blink follows another, so the flash shows all through the hover.
            Run("wait 0.5");
            Assert.True(Part(heli, "Gun/muzzleFlash").activeSelf);
            Assert.True(Part(heli, "Gun/HeliGunSound").activeSelf);
            // At about 4.8 s the flash and gun sound are still on and no enemy has dropped yet.
            Run("wait 4.3");
            Assert.True(Part(heli, "Gun/muzzleFlash").activeSelf);
            Assert.True(Gone("HeliEnemy(Clone)"));
            Assert.True(Part(heli, "Gun/HeliGunSound").activeSelf);
            // It has turned to face the player.
            Vector3 toPlayer = (Find("Player").transform.position - heli.transform.position).normalized;
            // A dot product above 0.99 allows the heading to be about 8 degrees off the line to
            // the player.
            Assert.True(Vector3.Dot(heli.transform.forward, toPlayer) > 0.99f);
            Run("wait 0.4");
            // By about 5.2 s exactly one HeliEnemy has been dropped.
            Assert.Equal(1, Count("HeliEnemy(Clone)"));
            Run("wait 5");
            // Five seconds later HeliAI has handed over to HeliAIReturn, with the flash and gun
            // sound turned off.
            Assert.False(heli.GetComponent<HeliAI>().enabled);
            Assert.True(heli.GetComponent<HeliAIReturn>().enabled);
            Assert.False(Part(heli, "Gun/muzzleFlash").activeSelf);
            Assert.False(Part(heli, "Gun/HeliGunSound").activeSelf);
            // It flies off straight at a point verticalDistance above HeliReturnTarget.
            Vector3 aim = Find("HeliReturnTarget").transform.position + new Vector3(0, heli.GetComponent<HeliAIReturn>().verticalDistance, 0);
            Vector3 before = heli.transform.position;
            Run("wait 1");
            // Above 0.999, one second's travel must stay within about 2.6 degrees of the straight
            // line to aim.
            Assert.True(Vector3.Dot((heli.transform.position - before).normalized, (aim - before).normalized) > 0.999f);
        }

        [Fact]
        public void HelicopterGunIsSilentWhenSoundIsOff()
        {
            // With SoundOn stored as "False", the flash still shows but the gun sound object stays
            // inactive.
            Level(1, "SoundOn=False");
            Run("move Player heli_appearance", "wait 0.5");
            GameObject heli = Find("Helicopter(Clone)");
            Assert.True(Part(heli, "Gun/muzzleFlash").activeSelf);
            Assert.False(Part(heli, "Gun/HeliGunSound").activeSelf);
        }

        [Fact]
        public void EnteringTheTriggerTwiceBringsOneHelicopter()
        {
            Level(1);
            // The player enters, leaves and enters again; the count stays at one, so entering a
            // second time spawns no second helicopter.
            Run("move Player heli_appearance", "frames 2", "move Player 0 -50 -20", "frames 2", "move Player heli_appearance", "frames 2");
            Assert.Equal(1, Count("Helicopter(Clone)"));
        }

        [Fact]
        public void EachDoorTriggerOpensTheDoorWithItsTag()
        {
            Level(1);
            string[] doors = { "door1", "door2", "door3", "door4", "door5", "door6", "door7", "door7a", "door8", "door9", "door10",
                "door11", "door12", "door13", "door14", "door15", "door16", "door17", "door18", "door19", "door20" };
            // The first seven doors use tags[i], so door1 uses "SF_Door" and doors 2 to 7 use
            // their own tag; from door7a onward, every door uses "SF_Door".
            string[] tags = { "SF_Door", "door2", "door3", "door4", "door5", "door6", "door7" };
            for (int i = 0; i < doors.Length; i++)
            {
                // Output is counted from here, so the check below sees exactly one animation line
                // for this trigger and none from any other door.
                int before = Lines.Count;
                Run("move Player " + doors[i], "frames 1");
                Assert.Equal(new[] { "animation Door " + (i < 7 ? tags[i] : "SF_Door") + " plays open" }, Lines.Skip(before).Where(l => l.StartsWith("animation")));
            }
        }

        [Fact]
        public void BoardingSwapsBoatsCameraAndControlsAndSavesHealth()
        {
            Level(1);
            Run("frames 1");
            // The value is set after the first frame, because GameController's start resets health
            // to 1000.
            GameController.playerHealth = 640.7f;
            Run("move Player Player_Change_Script", "frames 1");
            Assert.False(Find("boat_moving").activeSelf);
            Assert.True(Find("boat_static").activeSelf);
            Assert.True(Find("camera2").activeSelf);
            Assert.False(Find("controls_boat").activeSelf);
            Assert.True(Find("controls_moving").activeSelf);
            // 640.7 is saved as 640, cut down rather than rounded to 641.
            Assert.Equal(640, PlayerPrefs.GetInt("Health"));
        }

        [Fact]
        public void SecondBoardingClearsItsFlagThreeSecondsLater()
        {
            Level(1);
            Run("move Player Player_Change_Script2", "frames 1");
            Assert.True(Find("boat_static").activeSelf);
            // No health was set here, so the saved value is the 1000 from the reset.
            Assert.Equal(1000, PlayerPrefs.GetInt("Health"));
            Run("wait 2.9");
            Assert.Equal("True", PlayerPrefs.GetString("SecondCont_Bool"));
            Run("wait 0.2");
            // The flag is still "True" at 2.9 s and is lower-case "false" by 3.1 s; the test
            // checks both spellings exactly as stored.
            Assert.Equal("false", PlayerPrefs.GetString("SecondCont_Bool"));
        }

        [Fact]
        public void MusicOffIsActiveExactlyWhileMusicIsOn()
        {
            Level(1);
            Run("frames 1");
            // "Music On" is not in the prefs file, so musicOff starts inactive; afterwards it
            // follows the pref each frame, both ways.
            Assert.False(Find("musicOff").activeSelf);
            PlayerPrefs.SetString("Music On", "True");
            Run("frames 1");
            Assert.True(Find("musicOff").activeSelf);
            PlayerPrefs.SetString("Music On", "False");
            Run("frames 1");
            Assert.False(Find("musicOff").activeSelf);
        }

        [Fact]
        public void CannonBulletSpeedsUpAlongItsForward()
        {
            Level(1);
            Transform bullet = Find("CannonBullet").transform;
            // Turned to face +x, so that a push along the world's z instead of its forward would show.
            bullet.rotation = Quaternion.LookRotation(new Vector3(1, 0, 0));
            Vector3 start = bullet.position;
            Run("frames 10");
            Vector3 middle = bullet.position;
            Run("frames 10");
            Vector3 end = bullet.position;
            // The first 10 frames move it along +x.
            Assert.True(middle.x - start.x > 0);
            // The next 10 frames cover more ground, so the bullet speeds up.
            Assert.True(end.x - middle.x > middle.x - start.x);
            // y and z stay within 1e-3 of the start, so all of the push goes along its turned
            // forward.
            Assert.True(Vector3.Distance(new Vector3(end.x, start.y, start.z), end) < 1e-3f);
        }

        [Fact]
        public void JoystickBackgroundSitsBelowLeftOfTheJoystick()
        {
            Level(1);
            Run("frames 1");
            // With the joystick's inset as loaded, the background sits at 75, 535 and is 130
            // square.
            Assert.Equal(new Rect(75, 535, 130, 130), Find("JoystickBGPosition").GetComponent<GUITexture>().pixelInset);
            Find("Joystick").GetComponent<GUITexture>().pixelInset = new Rect(300, 200, 80, 80);
            Run("frames 1");
            // For a joystick at 300, 200 the background goes to 275, 175: 25 left and 25 up,
            // keeping its 130 size whatever the joystick's size.
            Assert.Equal(new Rect(275, 175, 130, 130), Find("JoystickBGPosition").GetComponent<GUITexture>().pixelInset);
        }
    }
}
