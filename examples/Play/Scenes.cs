// The scenes, built in code as Unity would load them: scene 0 holds the chosen menu, scenes 1 and 2
// the level. Objects carrying a script are named after it, targets after their tag. Textures,
// clips and styles are blank placeholders named after their field. Targets stand on rings around
// the main camera so that each can be aimed at alone; triggers and soldiers stand on the plane
// y = -50 where the Player walks.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Play
{
    /// <summary>
    /// Start installs a build callback in Runtime that takes a level index. Index 0 gets the chosen
    /// menu and any other index gets the level. Every build resets the ring counter and records the
    /// names it made.
    /// </summary>
    public static class Scenes
    {
        /// <summary>The names of the objects that the current scene was built with.</summary>
        public static HashSet<string> Built = new HashSet<string>();
        /// <summary>
        /// The next free ring place for Target. It goes back to 0 at every build, so a rebuilt
        /// level puts each target in the same place.
        /// </summary>
        static int slot;

        /// <summary>Starts the game: settings from prefsFile (null: the default file), scene 0 holding menu ("Menu" or "Menu22").</summary>
        public static void Start(string menu, string prefsFile)
        {
            // The menu is checked before Runtime.Reset, so a wrong name throws before anything is
            // reset.
            if (menu != "Menu" && menu != "Menu22") throw new ArgumentException("the menu is Menu or Menu22");
            Runtime.Reset(prefsFile);
            // The lambda captures menu, so every later build of index 0 makes the same menu that
            // was chosen here.
            Runtime.BuildScene = index =>
            {
                slot = 0;
                if (index == 0 && menu == "Menu") BuildMenu();
                else if (index == 0) BuildMenu22();
                else BuildLevel();
                // Taken right after the build. Where uses it to tell a destroyed object from a
                // name that never existed. Duplicate names count once.
                Built = new HashSet<string>(Runtime.Objects.Select(o => o.name));
            };
            Runtime.LoadLevel(0);
        }

        /// <summary>
        /// The default y of -50 puts an object on the Player's plane. Objects that only carry HUD,
        /// audio or logic are given y 0.
        /// </summary>
        static GameObject Make(string name, float x = 0, float y = -50, float z = 0, string tag = "Untagged")
        {
            GameObject o = new GameObject(name) { tag = tag };
            o.transform.position = new Vector3(x, y, z);
            return o;
        }

        /// <summary>
        /// Returns its argument, so it can wrap Make inside an expression.
        /// </summary>
        static GameObject Inactive(GameObject o) { o.SetActive(false); return o; }
        static GameObject Child(GameObject parent, GameObject child) { child.transform.parent = parent.transform; return child; }
        static AudioClip Clip(string name) { return new AudioClip { name = name }; }
        static Texture Tex(string name) { return new Texture { name = name }; }
        /// <summary>
        /// Styles go into customStyles in argument order, so a script reading customStyles[n] gets
        /// the nth name. An empty string fills an index that is not named.
        /// </summary>
        static GUISkin Skin(params string[] styles) { return new GUISkin { customStyles = styles.Select(s => new GUIStyle { name = s }).ToArray() }; }
        static GameObject Prefab(string name) { return Runtime.Prefab(new GameObject(name)); }

        /// <summary>
        /// A cube collider with side size. trigger chooses between a trigger and a solid box.
        /// </summary>
        static Collider Box(GameObject o, bool trigger, float size = 1)
        {
            Collider box = o.AddComponent<Collider>();
            box.isTrigger = trigger;
            box.size = new Vector3(size, size, size);
            return box;
        }

        /// <summary>A target named after its tag, on the next free place of the rings (60 to a ring, 30 from the camera).</summary>
        static GameObject Target(string tag)
        {
            // There are 60 places to a ring, 6° apart, and each ring is 8 higher than the last.
            // For slot 75 the angle is 15 × 6° = 90°, so x = 30, z ≈ 0, and y = 75 / 60 × 8 = 8 by
            // integer division.
            double angle = slot % 60 * Math.PI / 30;
            GameObject o = Make(tag, 30 * (float)Math.Sin(angle), slot / 60 * 8, 30 * (float)Math.Cos(angle), tag);
            slot++;
            Box(o, false);
            return o;
        }

        /// <summary>
        /// A ring target that also carries an Animation holding the clip "Daying_on_belt".
        /// </summary>
        static GameObject Soldier(string tag)
        {
            GameObject o = Target(tag);
            o.AddComponent<Animation>().AddClip("Daying_on_belt");
            return o;
        }

        static void BuildMenu()
        {
            GameObject o = Make("Menu", 0, 0);
            o.AddComponent<AudioSource>();
            Menu menu = o.AddComponent<Menu>();
            menu.texQuit = Tex("texQuit"); menu.SettingBG = Tex("SettingBG"); menu.hlp = Tex("hlp"); menu.Logo_text = Tex("Logo_text");
            menu.buttonClick = Clip("buttonClick");
            // The order sets the index: customStyles[1] is "mission" and [15] is "quit".
            menu.mySkin = Skin("", "mission", "settings", "more apps", "share", "help", "music on", "music off", "close", "sound on", "sound off",
                "", "", "", "", "quit", "back", "panel");
            menu.MenuAudio = Make("MenuAudio", 0, 0);
            menu.BackGround_Music = Make("BackGround_Music", 0, 0);
        }

        static void BuildMenu22()
        {
            GameObject o = Make("Menu22", 0, 0);
            o.AddComponent<AudioSource>();
            Menu22 menu = o.AddComponent<Menu22>();
            menu.gameoverBG = Tex("gameoverBG"); menu.texQuit = Tex("texQuit"); menu.SettingBG = Tex("SettingBG"); menu.level_bg = Tex("level_bg");
            menu.hlp = Tex("hlp"); menu.menuBG = Tex("menuBG"); menu.title = Tex("title"); menu.title1 = Tex("title1"); menu.Logo_text = Tex("Logo_text");
            menu.buttonClick = Clip("buttonClick"); menu.music1 = Clip("music1"); menu.music2 = Clip("music2");
            // In this skin, [14] is "play" and [16] and [17] are the two level buttons.
            menu.mySkin = Skin("", "start", "settings", "store", "", "help", "music on", "music off", "close", "sound on", "sound off",
                "", "", "", "play", "back", "Level-1", "Level-2", "locked", "no", "yes");
            menu.Music = Make("Music", 0, 0); menu.Water_sound = Make("Water_sound", 0, 0); menu.Boat_sound = Make("Boat_sound", 0, 0);
            menu.ob1 = Make("ob1", 0, 0); menu.ob2 = Make("ob2", 0, 0);
        }

        static void BuildLevel()
        {
            // The camera stands at the origin, which is the centre of the target rings.
            Make("MainCamera", 0, 0, 0, "MainCamera").AddComponent<Camera>();
            Make("FirePose", 0, -0.3f, 0.5f);
            // Player stands on the y = -50 plane with a solid box.
            GameObject player = Make("Player", 0, -50, -20);
            Box(player, false);

            // The HUD and its screens.
            GameObject controller = Make("GameController", 0, 0);
            controller.AddComponent<AudioSource>();
            GameController game = controller.AddComponent<GameController>();
            game.clockBG = Tex("clockBG"); game.clockFG = Tex("clockFG"); game.texBG = Tex("texBG"); game.texslider = Tex("texslider");
            game.pause = Tex("pause"); game.gameOver = Tex("gameOver"); game.Youwin = Tex("Youwin"); game.Blood = Tex("Blood"); game.pauseTex = Tex("pauseTex");
            game.buttonClick = Clip("buttonClick");
            game.guiSkin = Skin("hud", "", "", "", "", "", "", "", "", "", "", "pause", "restart", "resume", "home");
            game.Disable_Control = Make("Disable_Control", 0, 0);
            game.distroyedjet1 = Make("distroyedjet1", 0, 0);
            game.BackGround_Music = Make("BackGround_Music", 0, 0);
            Make("f16aBC", 0, 0);
            // The five wrecks start inactive.
            foreach (string wreck in new[] { "disasterf16a", "disasterf16a2", "disasterf16a3", "disasterf16a4", "disasterf16a5" }) Inactive(Make(wreck, 0, 0));

            // BuildTargets makes the only ring targets, in this order: 64 boats and cylinders, 57
            // soldiers, 28 vehicles, 5 ships and 7 surfaces. That is 161 slots, so rings 0, 1 and
            // 2 are used, at heights 0, 8 and 16.
            BuildTargets();

            // Ads.
            AdCallerScript caller = Make("AdCallerScript", 0, 0).AddComponent<AdCallerScript>();
            caller.HeyzapID = "YOUR_HEYZAP_ID"; caller.ChartboostAppID = "YOUR_CHARTBOOST_APP_ID"; caller.ChartboostAppSignature = "YOUR_CHARTBOOST_SIGNATURE";
            Make("AdmobVNTISInterstitialObject", 0, 0).AddComponent<AdmobVNTIS_Interstitial>();
            Make("AdmobInterstitial", 0, 0).AddComponent<AdmobInterstitial>();
            Make("HeyZap", 0, 0).AddComponent<HeyZap>();
            Make("ChartBoost", 0, 0).AddComponent<ChartBoost>();

            // The waves of ad.cs: its 19 points and prefabs.
            ad waves = Make("ad", 0, -100).AddComponent<ad>();
            string[] points = { "ins_point_14", "inst_A", "Inst_3", "Inst_B", "ins_5", "Inst_7", "Inst_D", "Inst_9", "Inst_F", "Inst  E",
                "Inst_10", "Inst_1", "Inst_4", "Inst_6", "Inst_C", "Inst_15", "Inst_h", "Inst_8", "Inst_g" };
            for (int i = 1; i <= 19; i++)
            {
                Make(points[i - 1], i * 5, -100, 50);
                // The field is looked up by name, so ad must have a public field enemy1 through
                // enemy19 for each index.
                typeof(ad).GetField("enemy" + i).SetValue(waves, Prefab("enemy" + i));
            }

            // Soldiers whose AI wakes near the Player (or near boat2).
            CodeActivation near = Make("CodeActivation", 40).AddComponent<CodeActivation>();
            // Each activator watches its own transform against the Player and is given the AI
            // component on its own object.
            near.enemy = near.transform; near.player = player.transform; near.AIscript = near.gameObject.AddComponent<SoldierAI>();
            CodeActivation2 nearBoat = Make("CodeActivation2", 60).AddComponent<CodeActivation2>();
            nearBoat.enemy = nearBoat.transform; nearBoat.player = player.transform; nearBoat.AIscript = nearBoat.gameObject.AddComponent<SoldierAI>();
            Make("boat2", 60, -50, -40);
            ac nearToo = Make("ac", 80).AddComponent<ac>();
            nearToo.enemy = nearToo.transform; nearToo.player = player.transform; nearToo.AIscript = nearToo.gameObject.AddComponent<SoldierAI1>();
            EnemyScriptActiveDeactive patrol = Make("EnemyScriptActiveDeactive", 100).AddComponent<EnemyScriptActiveDeactive>();
            patrol.patrolScript = patrol.gameObject.AddComponent<PatrolBehavior>();
            // The patrol script starts disabled.
            patrol.patrolScript.enabled = false;
            patrol.player = player.transform; patrol.enemy = patrol.transform;

            // An enemy boat that starts moving when "player boat" comes near.
            GameObject boats = Make("CodeActivation_boats", 300);
            boats.AddComponent<AudioSource>();
            CodeActivation_boats enemyBoat = boats.AddComponent<CodeActivation_boats>();
            enemyBoat.enemy_boat = boats.transform; enemyBoat.player = player.transform; enemyBoat.boat_engine_sound = Clip("boat_engine_sound");
            enemyBoat.boat_static = Make("enemy boat static", 300);
            // The moving boat starts inactive and the static one active.
            enemyBoat.boat_moving = Inactive(Make("enemy boat moving", 300));
            Make("player boat", 300, -50, -40);

            BuildHelicopter(player);

            // Doors: each trigger opens the door with its tag (the door named "Door " and its tag).
            string[] doorTags = { "SF_Door", "door2", "door3", "door4", "door5", "door6", "door7" };
            // Each door is named "Door " plus its tag, carries that tag and has an "open" clip.
            foreach (string tag in doorTags) Make("Door " + tag, 0, -50, 120, tag).AddComponent<Animation>().AddClip("open");
            // 21 trigger types. Each trigger is named after its type and stands 10 apart on x at z
            // 100.
            Type[] doors = { typeof(door1), typeof(door2), typeof(door3), typeof(door4), typeof(door5), typeof(door6), typeof(door7), typeof(door7a), typeof(door8),
                typeof(door9), typeof(door10), typeof(door11), typeof(door12), typeof(door13), typeof(door14), typeof(door15), typeof(door16), typeof(door17),
                typeof(door18), typeof(door19), typeof(door20) };
            for (int i = 0; i < doors.Length; i++)
            {
                GameObject trigger = Make(doors[i].Name, i * 10, -50, 100);
                Box(trigger, true, 2);
                // The type is known only at run time, so AddComponent<T> is built for it with
                // reflection.
                typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(doors[i]).Invoke(trigger, null);
            }

            // Boarding: both triggers swap the same boats, camera and controls.
            GameObject boatMoving = Make("boat_moving", 0, -50, 160), boatStatic = Inactive(Make("boat_static", 0, -50, 160));
            GameObject camera2 = Inactive(Make("camera2", 0, -50, 160)), controlsBoat = Make("controls_boat", 0, 0), controlsMoving = Inactive(Make("controls_moving", 0, 0));
            GameObject change = Make("Player_Change_Script", 0, -50, 140);
            Box(change, true, 2);
            Player_Change_Script boarding = change.AddComponent<Player_Change_Script>();
            boarding.boat_moving = boatMoving; boarding.boat_static = boatStatic; boarding.camera2 = camera2; boarding.controls_boat = controlsBoat; boarding.controls_moving = controlsMoving;
            GameObject change2 = Make("Player_Change_Script2", 20, -50, 140);
            Box(change2, true, 2);
            Player_Change_Script2 boarding2 = change2.AddComponent<Player_Change_Script2>();
            // Both triggers get the same five objects.
            boarding2.boat_moving = boatMoving; boarding2.boat_static = boatStatic; boarding2.camera2 = camera2; boarding2.controls_boat = controlsBoat; boarding2.controls_moving = controlsMoving;

            // Music switch, cannon bullet, joystick.
            Make("BackgroundMusic", 0, 0).AddComponent<BackgroundMusic>().musicOff = Make("musicOff", 0, 0);
            // The bullet is parked at y -200, off the Player's plane, and its Rigidbody is added
            // before CannonBullet.
            GameObject bullet = Make("CannonBullet", 0, -200);
            bullet.AddComponent<Rigidbody>();
            CannonBullet cannon = bullet.AddComponent<CannonBullet>();
            cannon.bulletspeed = 10; cannon.bullet = bullet.transform;
            GameObject stick = Make("Joystick", 0, 0);
            // The knob is an 80-pixel square at (100, 560) and the background is a 130-pixel
            // square at the origin. JoystickBGPosition gets the knob's texture.
            stick.AddComponent<GUITexture>().pixelInset = new Rect(100, 560, 80, 80);
            GameObject stickBackground = Make("JoystickBGPosition", 0, 0);
            stickBackground.AddComponent<GUITexture>().pixelInset = new Rect(0, 0, 130, 130);
            stickBackground.AddComponent<JoystickBGPosition>().guiTex = stick.GetComponent<GUITexture>();
        }

        /// <summary>What the gun and the bazooka shoot at, and the GameManager that handles the shots.</summary>
        static void BuildTargets()
        {
            GameObject managerObject = Make("GameManager", 0, 0);
            managerObject.AddComponent<AudioSource>();
            GameManager manager = managerObject.AddComponent<GameManager>();
            manager.explosionSound = Clip("explosionSound"); manager.concreteSound = Clip("concreteSound"); manager.metalSound = Clip("metalSound");
            manager.woodSound = Clip("woodSound"); manager.waterhitSound = Clip("waterhitSound"); manager.levelwin_sound = Clip("levelwin_sound");
            manager.enemyHitSound = Clip("enemyHitSound"); manager.playerHitSound = Clip("playerHitSound");
            manager.explosion = Prefab("explosion"); manager.explosionbig = Prefab("explosionbig"); manager.prefebFireEffect = Prefab("prefebFireEffect");
            manager.metalEffect = Prefab("metalEffect"); manager.woodEffect = Prefab("woodEffect"); manager.waterEffect = Prefab("waterEffect");
            manager.groundEffect = Prefab("groundEffect"); manager.drumExplosionEffect = Prefab("drumExplosionEffect");

            // The arrays match the loop counts, and boats[i - 1] holds BOATi. Cylinders are
            // targets that no array keeps.
            manager.boats = new GameObject[32];
            for (int i = 1; i <= 32; i++) { manager.boats[i - 1] = Target("BOAT" + i); Target("cylinder" + i); }
            // Enemy44 and Enemy48 are skipped, which leaves 55.
            for (int i = 1; i <= 57; i++) if (i != 44 && i != 48) Soldier("Enemy" + i);
            Soldier("enemy_last");
            Soldier("level2 last");
            manager.vehicles = new GameObject[28];
            for (int i = 1; i <= 28; i++) manager.vehicles[i - 1] = Target("VEHICLE" + i);
            manager.gunship = Target("gunship");
            manager.gunship1 = Target("gunship1");
            manager.level1_ship = Target("ship1 level 1");
            manager.level2_ship = Target("ship2 level 2");
            manager.level2_last_ship = Target("ship3");
            // Surface targets are named and tagged by surface.
            foreach (string surface in new[] { "Metal", "Wood", "Water", "Ground", "Drum", "DOOR", "SHIP" }) Target(surface);
        }

        /// <summary>The trigger that calls the helicopter, HeliInstantiate, and the helicopter prefab with its gun and its enemy.</summary>
        static void BuildHelicopter(GameObject player)
        {
            // The trigger that brings the helicopter in is a box of side 4 at x 120 on the
            // Player's plane.
            GameObject call = Make("heli_appearance", 120);
            Box(call, true, 4);
            call.AddComponent<heli_appearance>();

            GameObject heli = Make("Helicopter", 120, 20, 80);
            GameObject backFan = Child(heli, Make("BackFan", 120, 20, 80)), topFan = Child(heli, Make("TopFan", 120, 20, 80)), gun = Child(heli, Make("Gun", 120, 20, 80));
            GameObject flash = Inactive(Child(gun, Make("muzzleFlash", 120, 20, 80))), gunSound = Inactive(Child(gun, Make("HeliGunSound", 120, 20, 80)));
            gunSound.AddComponent<AudioSource>();
            HeliAI arrive = heli.AddComponent<HeliAI>();
            arrive.target = Make("HeliTarget", 120, -30).transform; arrive.verticalDistance = 5; arrive.maxMovementSpeed = 10;
            HeliAIReturn depart = heli.AddComponent<HeliAIReturn>();
            // HeliAIReturn starts disabled. HeliInstantiate enables it on departure.
            depart.enabled = false;
            depart.target = Make("HeliReturnTarget", 120, 50, 300).transform; depart.verticalDistance = 50; depart.maxMovementSpeed = 20;
            heli.AddComponent<HeliBackWingSpin>().backFan = backFan;
            HeliMainWingSpinMachineGun machineGun = heli.AddComponent<HeliMainWingSpinMachineGun>();
            machineGun.backFan = backFan; machineGun.topfan = topFan; machineGun.heliMuzzelFlash = flash;
            heli.AddComponent<HeliScriptInvoke>().heliEnemy = Prefab("HeliEnemy");
            // The helicopter goes to Runtime.Prefab only after all its children and components are
            // set.
            Runtime.Prefab(heli);

            // Stands where the helicopter was built, so the copy appears at (120, 20, 80).
            HeliInstantiate instantiate = Make("HeliInstantiate", 120, 20, 80).AddComponent<HeliInstantiate>();
            instantiate.helicopter = heli; instantiate.player = player;
        }
    }
}
