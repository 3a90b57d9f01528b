// The gun (Fire1, OnColliderHit), the bazooka (Fire2, OnColliderHit1) and the level ends they
// trigger (nextlevel, nextlevel2), shot from the main camera of Play's level.
using System.Linq;
using UnityEngine;
using Xunit;
using static Game.Tests.Harness;

namespace Game.Tests
{
    public class ShootingTests
    {
        /// <summary>
        /// Shoot aims once and then fires the weapon the given number of times, so every shot in
        /// one call goes at the same target; zero times only aims.
        /// </summary>
        static void Shoot(string target, string weapon, int times)
        {
            Run("aim " + target);
            for (int i = 0; i < times; i++) Run(weapon);
        }

        /// <summary>
        /// Only whole lines that match exactly are counted, so a line that merely contains the text
        /// is not counted.
        /// </summary>
        static int Count(string line) { return Lines.Count(l => l == line); }

        [Fact]
        public void GunSinksABoatOnTheFifthCylinderHitAndKillsASoldierOnTheFourth()
        {
            Level(1);
            // Four gun hits kill Enemy1, which adds 10 to the score and starts its death clip.
            Shoot("Enemy1", "fire1", 4);
            Assert.Equal(10, GameController.score);
            Assert.Contains("animation Enemy1 plays Daying_on_belt", Lines);
            // The soldier is still there after 2.4 seconds and gone by 2.6, so its removal falls
            // between those times.
            Run("wait 2.4");
            Assert.False(Gone("Enemy1"));
            Run("wait 0.2");
            Assert.True(Gone("Enemy1"));

            // Five gun hits on cylinder1 are what take BOAT1 out of the scene.
            Shoot("cylinder1", "fire1", 5);
            Assert.False(Find("BOAT1").activeSelf);
        }

        [Fact]
        public void BazookaSinksABoatWithOneHit()
        {
            Level(1);
            Shoot("BOAT1", "fire2", 1);
            Assert.False(Find("BOAT1").activeSelf);
        }

        [Fact]
        public void KillingTheLastEnemyUnlocksAndLoadsLevel2()
        {
            Level(1);
            Shoot("enemy_last", "fire1", 4);
            // After 1.9 seconds level 1 is still loaded; by 2.1 seconds level 2 is loaded and the
            // unlock and clear prefs are written.
            Run("wait 1.9");
            Assert.Equal(1, Application.loadedLevel);
            Run("wait 0.2");
            Assert.Equal("true", PlayerPrefs.GetString("level_unlock_bool"));
            Assert.Equal(1, PlayerPrefs.GetInt("LevelClear"));
            Assert.Equal(1f, AudioListener.volume);   // the last hit muted it
            Assert.Contains("load level 2", Lines);
            Assert.Equal(2, Application.loadedLevel);
        }

        /// <summary>
        /// Level 2 can end in two ways: the gun on "level2 last" or the bazooka on ship3, and one
        /// shot is enough for each.
        /// </summary>
        [Theory]
        [InlineData("level2 last", "fire1")]
        [InlineData("ship3", "fire2")]
        public void EndingLevel2GoesBackToTheMenu(string target, string weapon)
        {
            Level(2);
            Shoot(target, weapon, 1);
            Run("wait 2.1");
            Assert.Equal(1, PlayerPrefs.GetInt("LevelClear"));
            // Ending level 2 leaves the unlock string empty, unlike ending level 1.
            Assert.Equal("", PlayerPrefs.GetString("level_unlock_bool"));
            Assert.Equal(1f, AudioListener.volume);
            Assert.Contains("load level 0", Lines);
            Assert.Equal(0, Application.loadedLevel);
        }

        [Fact]
        public void ACylinderExplodesOnlyOnItsFifthHit()
        {
            // This level starts with SoundOn=True, and the explosions below are checked through
            // the sound lines they log.
            Level(1, "SoundOn=True");
            Shoot("cylinder1", "fire1", 4);
            Assert.True(Find("BOAT1").activeSelf);
            Assert.Equal(0, GameController.score);
            Run("fire1", "fire1");
            Assert.Equal(10, GameController.score);
            Assert.Equal(1, Count("sound explosionSound"));

            // Of six hits on cylinder10, the fifth sinks BOAT10 and the sixth adds nothing: the
            // score rises only from 10 to 20 and the explosion count only from 1 to 2.
            Shoot("cylinder10", "fire1", 6);
            Assert.False(Find("BOAT10").activeSelf);
            Assert.Equal(20, GameController.score);
            Assert.Equal(2, Count("sound explosionSound"));
        }

        [Fact]
        public void ADyingEnemyIsScoredOnce()
        {
            Level(1);
            // The gun counts hits: the 5th and 6th are past the 4th that kills.
            Shoot("Enemy1", "fire1", 6);
            Assert.Equal(10, GameController.score);
            // Enemy13 takes five hits but adds a single kill of 10.
            Shoot("Enemy13", "fire1", 5);
            Assert.Equal(20, GameController.score);

            // The bazooka kills at once; more shots of either weapon while the death clip plays
            // score nothing.
            Shoot("Enemy43", "fire2", 2);
            Shoot("Enemy43", "fire1", 4);
            Assert.Equal(30, GameController.score);
            // Six shots at Enemy43 start its death clip only once.
            Assert.Equal(1, Count("animation Enemy43 plays Daying_on_belt"));
        }

        [Fact]
        public void AShotAtNothingChangesNothing()
        {
            Level(1);
            Shoot("cylinder1", "fire1", 4);
            // The log length and object count are taken after four cylinder hits, so a miss that
            // counted as the fifth hit would show up as an explosion.
            int lines = Lines.Count, objects = Runtime.Objects.Count();
            // FirePose has no collider and nothing lies behind it.
            Shoot("FirePose", "fire1", 1);
            Shoot("FirePose", "fire2", 1);
            Assert.Equal(lines, Lines.Count);
            Assert.Equal(objects, Runtime.Objects.Count());
            // BOAT1 stays active, so neither miss was counted as cylinder1's fifth hit.
            Assert.True(Find("BOAT1").activeSelf);
            Assert.Equal(0, GameController.score);
        }

        [Fact]
        public void AShotDrumGoesHalfASecondLaterAndThenBurns()
        {
            Level(1);
            Shoot("Drum", "fire1", 1);
            // At 0.46 seconds the drum is still present and no fire effect exists; by 0.52 seconds
            // the drum is gone and the fire clone has appeared.
            Run("wait 0.46");
            Assert.False(Gone("Drum"));
            Assert.True(Gone("prefebFireEffect(Clone)"));
            Run("wait 0.06");
            Assert.True(Gone("Drum"));
            Assert.False(Gone("prefebFireEffect(Clone)"));
        }
    }
}
