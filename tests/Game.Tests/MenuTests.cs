/*
 * Works the two menu scenes, "Menu" and the level-select "Menu22", by pressing buttons and keys,
 * then checks the prefs, object states, Time.timeScale, the loaded level and the printed lines.
 * Harness.Start restores the statics and writes the given "key=value" lines as the prefs, so each
 * test begins from a known store. Press finds its button in the last frame's drawing, so a frame
 * is run before the first press, and Tap adds one after any press whose result must be drawn. The
 * two scenes keep the music switch under different keys: "Music On" in the main menu and "MusicOn"
 * in level select.
 */
using System.Linq;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    public class MenuTests
    {
        /// <summary>
        /// Counts exact printed lines, so a sound can be counted before and after a step.
        /// </summary>
        static int Count(string line) { return Harness.Lines.Count(l => l == line); }

        // A pressed button's effect shows in the next frame's drawing.
        static void Tap(string what) { Harness.Press(what); Harness.Run("frames 1"); }

        // The main menu's music switch and mission button.
        [Fact]
        public void MainMenuMusicSwitchAndMission()
        {
            Harness.Start("Menu");
            // Press needs a drawn frame to find its button.
            Harness.Run("frames 1");
            Harness.Press("settings");
            Harness.Press("music on");
            // Pressing "music on" stores "False" and turns BackGround_Music off at once.
            Assert.Equal("False", PlayerPrefs.GetString("Music On"));
            Assert.False(Harness.Find("BackGround_Music").activeSelf);

            Tap("close");
            // The mission button loads level 1 and turns on the activity indicator.
            Harness.Press("mission");
            Assert.Contains("load level 1", Harness.Lines);
            Assert.Contains("activity indicator on", Harness.Lines);
            Assert.Equal(1, Application.loadedLevel);
        }

        // The level-select menu: start, Level-1, play.
        [Fact]
        public void LevelSelectPlaysLevel1()
        {
            Harness.Start("Menu22");
            Harness.Run("frames 1");
            Tap("start");
            Tap("Level-1");
            Harness.Press("play");
            Assert.Contains("load level 1", Harness.Lines);
            Assert.Equal(1, Application.loadedLevel);
        }

        /// <summary>
        /// Any stored value but "False", here "yes" and "x", comes back as "True" with the music
        /// showing; "False" stays as it is, with the music hidden.
        /// </summary>
        [Theory]
        [InlineData("yes", "x", "True", "True", true)]
        [InlineData("False", "False", "False", "False", false)]
        public void MainMenuStartNormalisesStoredSwitches(string music, string sound, string musicAfter, string soundAfter, bool musicShown)
        {
            Harness.Start("Menu", "Music On=" + music, "SoundOn=" + sound);
            Harness.Run("frames 1");
            Assert.Equal(musicAfter, PlayerPrefs.GetString("Music On"));
            Assert.Equal(soundAfter, PlayerPrefs.GetString("SoundOn"));
            Assert.Equal(musicShown, Harness.Find("BackGround_Music").activeSelf);
        }

        [Fact]
        public void MainMenuSettingsSwitchBackAndClose()
        {
            Harness.Start("Menu", "Music On=False");
            Harness.Run("frames 1");
            Tap("settings");
            Assert.True(Harness.Drew("Texture", "SettingBG"));
            // While settings are open, the main buttons are not drawn.
            Assert.False(Harness.Drew("Button", "mission"));

            Harness.Press("music off");
            // With music stored off, the switch reads "music off"; pressing it stores "True" and
            // starts the music object.
            Assert.Equal("True", PlayerPrefs.GetString("Music On"));
            Assert.True(Harness.Find("BackGround_Music").activeSelf);

            Harness.Press("sound on");
            Assert.Equal("False", PlayerPrefs.GetString("SoundOn"));
            Harness.Run("frames 1");
            // After a frame, the sound switch is drawn in its new "sound off" state.
            Assert.True(Harness.Drew("Button", "sound off"));

            // With the sound off, closing plays no click.
            int clicks = Count("sound buttonClick");
            Tap("close");
            Assert.Equal(clicks, Count("sound buttonClick"));
            Assert.False(Harness.Drew("Texture", "SettingBG"));
            Assert.True(Harness.Drew("Button", "mission"));
        }

        [Fact]
        public void MainMenuEscapeTogglesQuitConfirmation()
        {
            Harness.Start("Menu");
            // Escape opens the quit confirmation in place of the main buttons.
            Harness.Run("frames 1", "key Escape");
            Assert.True(Harness.Drew("Texture", "texQuit"));
            Assert.False(Harness.Drew("Button", "mission"));

            // A second Escape closes it again.
            Harness.Run("key Escape");
            Assert.False(Harness.Drew("Texture", "texQuit"));
            Assert.True(Harness.Drew("Button", "mission"));

            Harness.Run("key Escape");
            // "back" closes the prompt without quitting.
            Tap("back");
            Assert.False(Harness.Drew("Texture", "texQuit"));
            Assert.DoesNotContain("quit", Harness.Lines);

            Harness.Run("key Escape");
            // "quit" prints "quit".
            Harness.Press("quit");
            Assert.Contains("quit", Harness.Lines);
        }

        [Fact]
        public void MainMenuHelpClosesOnAnyKeyButtonsBackLater()
        {
            Harness.Start("Menu");
            Harness.Run("frames 1");
            Tap("help");
            Assert.True(Harness.Drew("Texture", "hlp"));
            Assert.False(Harness.Drew("Button", "settings"));

            // Any key, here Space, closes help within that frame.
            Harness.Run("key Space", "frames 1");
            Assert.False(Harness.Drew("Texture", "hlp"));
            Harness.Run("frames 14");
            // The buttons are still hidden 15 frames after the key and are back by 25 frames.
            Assert.False(Harness.Drew("Button", "settings"));
            Harness.Run("frames 10");
            Assert.True(Harness.Drew("Button", "settings"));
        }

        [Fact]
        public void MainMenuMoreAppsAndShareOpenTheirUrls()
        {
            Harness.Start("Menu");
            Harness.Run("frames 1");
            Harness.Press("more apps");
            // Only the start of each opened address is checked, so the query text after it may
            // differ.
            Assert.Contains(Harness.Lines, line => line.StartsWith("open URL https://play.google.com/store/search?"));
            Harness.Press("share");
            Assert.Contains(Harness.Lines, line => line.StartsWith("open URL https://www.facebook.com/sharer/sharer.php?u="));
        }

        [Theory]
        [InlineData("true")]
        [InlineData("")]
        public void LevelSelectLevel2OpensOnlyWhenUnlocked(string unlock)
        {
            // The test expects only the exact value "true" to unlock level 2.
            Harness.Start("Menu22", "level_unlock_bool=" + unlock);
            Harness.Run("frames 1");
            Tap("start");
            Tap("Level-2");
            bool unlocked = unlock == "true";
            // A locked level shows the "locked" button in place of "play".
            Assert.Equal(!unlocked, Harness.Drew("Button", "locked"));
            Assert.Equal(unlocked, Harness.Drew("Button", "play"));
            Harness.Press(unlocked ? "play" : "locked");
            Assert.Equal(unlocked, Harness.Lines.Contains("load level 2"));
            // When locked, pressing "locked" loads nothing and scene 0 stays loaded.
            Assert.Equal(unlocked ? 2 : 0, Application.loadedLevel);
        }

        [Fact]
        public void LevelSelectMusicCuesAtTheirTimes()
        {
            Harness.Start("Menu22");
            Harness.Run("wait 1");
            // music1 plays once in the first second and is never repeated.
            Assert.Equal(1, Count("sound music1"));
            // 50 s left comes just after 19 s, 30 s left just after 39 s.
            Harness.Run("wait 17.9");
            Assert.Equal(0, Count("sound music2"));
            Harness.Run("wait 1");
            // music2 first plays between 18.9 and 19.9 s.
            Assert.Equal(1, Count("sound music2"));
            Harness.Run("wait 19");
            Assert.Equal(1, Count("sound music2"));
            Harness.Run("wait 1");
            // It plays a second time between 38.9 and 39.9 s.
            Assert.Equal(2, Count("sound music2"));
            Assert.Equal(1, Count("sound music1"));

            // A fresh start with "MusicOn=False" prints no music cue over 41 s.
            Harness.Start("Menu22", "MusicOn=False");
            Harness.Run("wait 41");
            Assert.DoesNotContain(Harness.Lines, l => l.StartsWith("sound music"));
        }

        // Start normalises the switches; the listener and the sound objects follow them as the
        // settings change them, with time frozen while settings are open.
        [Fact]
        public void LevelSelectSettingsDriveVolumeAndSounds()
        {
            Harness.Start("Menu22", "MusicOn=maybe", "SoundOn=False");
            Harness.Run("frames 1");
            // "maybe" is turned into "True", and the listener volume follows it at 1.
            Assert.Equal("True", PlayerPrefs.GetString("MusicOn"));
            Assert.Equal(1f, AudioListener.volume);
            // With SoundOn "False", the water and boat sound objects start inactive.
            Assert.False(Harness.Find("Water_sound").activeSelf);
            Assert.False(Harness.Find("Boat_sound").activeSelf);

            Harness.Press("settings");
            // Opening settings stops time.
            Assert.Equal(0f, Time.timeScale);
            Harness.Press("music on");
            Tap("sound off");
            Assert.Equal("False", PlayerPrefs.GetString("MusicOn"));
            // Music off drops the listener volume to 0 rather than stopping an object.
            Assert.Equal(0f, AudioListener.volume);
            Assert.Equal("True", PlayerPrefs.GetString("SoundOn"));
            // Sound on brings both sound objects back.
            Assert.True(Harness.Find("Water_sound").activeSelf);
            Assert.True(Harness.Find("Boat_sound").activeSelf);

            Tap("close");
            Assert.False(Harness.Drew("Texture", "SettingBG"));
            Assert.True(Harness.Drew("Button", "start"));
        }

        [Fact]
        public void LevelSelectQuitPrompt()
        {
            Harness.Start("Menu22");
            Harness.Run("frames 1", "key Escape");
            Assert.True(Harness.Drew("Texture", "texQuit"));
            // The quit prompt stops time while it is open.
            Assert.Equal(0f, Time.timeScale);

            // "no" only closes the prompt.
            Tap("no");
            Assert.False(Harness.Drew("Texture", "texQuit"));
            // "no" gives time back at 1.
            Assert.Equal(1f, Time.timeScale);
            Assert.DoesNotContain("load level 0", Harness.Lines);

            // The other "No" reloads scene 0.
            Harness.Run("key Escape");
            Harness.Press("back");
            Assert.Contains("load level 0", Harness.Lines);
            // After the reload, a fresh frame draws no prompt.
            Harness.Run("frames 1");
            Assert.False(Harness.Drew("Texture", "texQuit"));

            Harness.Run("key Escape");
            // "yes" quits.
            Harness.Press("yes");
            Assert.Contains("quit", Harness.Lines);
        }
    }
}
