// The in-game screens of GameController, and the ads (AdCallerScript, AdmobInterstitial,
// HeyZap), in level 1 as Play builds it.
using System.Linq;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    public class ScreensAndAdsTests
    {
        /// <summary>
        /// Gives every ad moment code 0, which prints "No ad here" in place of an ad; all three
        /// keys are needed, because a missing one makes AdCallerScript.Start throw.
        /// </summary>
        static readonly string[] NoAds = { "onPause=0", "onGameOver=0", "onLevelClear=0" };
        /// <summary>
        /// Once all five are active, the win screen shows.
        /// </summary>
        static readonly string[] Wrecks = { "disasterf16a", "disasterf16a2", "disasterf16a3", "disasterf16a4", "disasterf16a5" };

        /// <summary>
        /// Counts exact lines from index from onward, so a test can count only the output that
        /// comes after a mark.
        /// </summary>
        static int Count(string line, int from = 0) { return Harness.Lines.Skip(from).Count(l => l == line); }

        [Fact]
        public void StartResetsTheRunAndPauseScreenOpensAndResumes()
        {
            // Pause=1 and GameOver=1 are stale flags, which the level's start must clear.
            Harness.Level(1, "onPause=0", "onGameOver=0", "onLevelClear=0", "Pause=1", "GameOver=1");
            // What a run left behind before the level was reloaded.
            GameController.score = 40; GameController.playerHealth = -5; Time.timeScale = 0;
            // One frame's start puts time back at 1, score at 0, health at 1000, and clears both
            // flags.
            Harness.Run("frames 1");
            Assert.Equal(1, Time.timeScale);
            Assert.Equal(0, GameController.score);
            Assert.Equal(1000, GameController.playerHealth);
            Assert.Equal(0, PlayerPrefs.GetInt("Pause"));
            Assert.Equal(0, PlayerPrefs.GetInt("GameOver"));
            Assert.True(Harness.Drew("Label", "Score : 0"));

            // Pause stops time, raises the Pause flag and hides the Disable_Control object.
            Harness.Press("pause");
            Assert.Equal(0, Time.timeScale);
            Assert.Equal(1, PlayerPrefs.GetInt("Pause"));
            Assert.False(Harness.Find("Disable_Control").activeSelf);
            Assert.True(Harness.Drew("Texture", "pause"));

            Harness.Press("resume");
            // After resume, a frame must pass before the score label is drawn again.
            Harness.Run("frames 1");
            Assert.Equal(1, Time.timeScale);
            Assert.True(Harness.Find("Disable_Control").activeSelf);
            Assert.False(Harness.Drew("Texture", "pause"));
            Assert.True(Harness.Drew("Label", "Score : 0"));
        }

        [Theory]
        [InlineData("pause")]
        [InlineData("gameOver")]
        [InlineData("Youwin")]
        public void RestartReloadsTheLevelAndHomeLoadsSceneZero(string screen)
        {
            // Each screen's restart reloads level 1 and its home loads scene 0, and both put time
            // back at 1.
            Harness.Level(1, NoAds);
            Harness.Run("frames 1");
            Open(screen);
            Harness.Press("restart");
            Assert.Contains("load level 1", Harness.Lines);
            Assert.Equal(1, Time.timeScale);
            Harness.Run("frames 1");
            // After the reload the score label reads 0 again, so the run starts afresh.
            Assert.True(Harness.Drew("Label", "Score : 0"));

            Open(screen);
            Harness.Press("home");
            Assert.Contains("load level 0", Harness.Lines);
            Assert.Equal(0, Application.loadedLevel);
            Assert.Equal(1, Time.timeScale);
        }

        static void Open(string screen)
        {
            // Reaches each screen as play would: the pause button, health at 0, or all five wrecks
            // active; the screen's texture shares its name with the argument.
            if (screen == "pause") Harness.Press("pause");
            else if (screen == "gameOver") { GameController.playerHealth = 0; Harness.Run("frames 1"); }
            else { foreach (string wreck in Wrecks) Harness.Find(wreck).SetActive(true); Harness.Run("frames 1"); }
            Assert.True(Harness.Drew("Texture", screen));
        }

        [Fact]
        public void GameOverSavesABeatenBestScoreAndFlagsTheAdOnce()
        {
            // The stored best of 50 is higher than this run's 30.
            Harness.Level(1, "onPause=0", "onGameOver=0", "onLevelClear=0", "bestScore=50");
            Harness.Run("frames 1");
            GameController.score = 30;
            GameController.playerHealth = 0;
            Harness.Run("frames 1");
            Assert.True(Harness.Drew("Texture", "gameOver"));
            // Under the game over screen the score label is not drawn, and time stops.
            Assert.False(Harness.Drew("Label", "Score : 30"));
            Assert.Equal(0, Time.timeScale);
            Assert.False(Harness.Find("Disable_Control").activeSelf);
            // 30 does not beat 50, so the best score is left alone.
            Assert.Equal(50, PlayerPrefs.GetInt("bestScore"));
            Assert.Equal(1, PlayerPrefs.GetInt("GameOver"));
            // The ad caller clears the flag next frame; the screen does not raise it again.
            Harness.Run("frames 5");
            Assert.Equal(0, PlayerPrefs.GetInt("GameOver"));

            // A second game over after a restart raises the flag again.
            Harness.Press("restart");
            Harness.Run("frames 1");
            GameController.score = 70;
            GameController.playerHealth = -10;
            Harness.Run("frames 1");
            Assert.True(Harness.Drew("Texture", "gameOver"));
            // 70 beats 50 and is saved.
            Assert.Equal(70, PlayerPrefs.GetInt("bestScore"));
            Assert.Equal(1, PlayerPrefs.GetInt("GameOver"));
            Harness.Run("frames 5");
            // Code 0 runs once per game over, so two "No ad here" lines appear in all.
            Assert.Equal(2, Count("log No ad here"));
        }

        [Fact]
        public void VictoryNeedsAllFiveWrecks()
        {
            Harness.Level(1, NoAds);
            foreach (string wreck in Wrecks.Take(4)) Harness.Find(wreck).SetActive(true);
            Harness.Run("frames 1");
            // Four of the five wrecks are not enough.
            Assert.False(Harness.Drew("Texture", "Youwin"));
            Harness.Find("disasterf16a5").SetActive(true);
            Harness.Run("frames 1");
            Assert.True(Harness.Drew("Texture", "Youwin"));
            // Unlike game over, the win screen leaves time running.
            Assert.Equal(1, Time.timeScale);
        }

        [Fact]
        public void DestroyedJetShowsWhileNoF16IsActive()
        {
            Harness.Level(1, NoAds);
            Harness.Run("frames 1");
            Assert.False(Harness.Find("distroyedjet1").activeSelf);
            Harness.Find("f16aBC").SetActive(false);
            Harness.Run("frames 1");
            // distroyedjet1 turns on once f16aBC is inactive.
            Assert.True(Harness.Find("distroyedjet1").activeSelf);
        }

        [Fact]
        public void PauseSliderSetsSlidervalFromZeroToTen()
        {
            Harness.Level(1, NoAds);
            Harness.Run("frames 1");
            Harness.Press("pause");
            Rect slider = Runtime.Gui.Last(g => g.kind == "Slider").rect;
            // A click at 75% of the slider's width gives 7.5 on its 0 to 10 range.
            Harness.Run(string.Format(System.Globalization.CultureInfo.InvariantCulture, "click {0} {1}", slider.x + slider.width * 0.75f, slider.y + 10));
            // The value is compared to 3 decimal places, and it is also printed.
            Assert.Equal(7.5f, GameController.Sliderval, 3);
            Assert.Contains("log sliderval is 7.5", Harness.Lines);
        }

        [Fact]
        public void PauseShowsTheAdMobInterstitialOnce()
        {
            // Code 1 is AdMob.
            Harness.Level(1, "onPause=1", "onGameOver=0", "onLevelClear=0");
            Harness.Run("frames 2");
            int before = Harness.Lines.Count;
            Harness.Press("pause");
            // It is shown once over ten frames, and the Pause flag is back at 0.
            Harness.Run("frames 10");
            Assert.Equal(1, Count("log AdMob: interstitial shown", before));
            Assert.Equal(0, PlayerPrefs.GetInt("Pause"));
        }

        // Code 1 is PauseShowsTheAdMobInterstitialOnce.
        [Theory]
        [InlineData("0", "log No ad to initialize", "log No ad here")]
        [InlineData("2", "log Heyzap: started with id YOUR_HEYZAP_ID", "log Heyzap: interstitial shown (default)")]
        [InlineData("3", "log Chartboost: started with app id YOUR_CHARTBOOST_APP_ID", "log Chartboost: interstitial shown (Default)")]
        [InlineData("4", "log Heyzap: video fetched (default)", "log Heyzap: video shown (default)")]
        [InlineData("9", "log Invalid value from server", "log AdMob: interstitial shown")]
        public void EachAdCodeReachesItsNetwork(string code, string started, string shown)
        {
            // Codes outside 0 to 4, such as 9, log "Invalid value from server" and use AdMob.
            Harness.Level(1, "onPause=" + code, "onGameOver=0", "onLevelClear=0");
            Harness.Run("frames 2");
            // Two frames are enough for each network's start line to print.
            Assert.Contains(started, Harness.Lines);
            int before = Harness.Lines.Count;
            Harness.Press("pause");
            Harness.Run("frames 3");
            // After the pause, its network shows exactly one ad within 3 frames.
            Assert.Equal(1, Count(shown, before));
        }

        [Fact]
        public void HeyzapVideoFallsBackToAnInterstitialOnceUsed()
        {
            Harness.Level(1, "onPause=4", "onGameOver=0", "onLevelClear=0");
            Harness.Run("frames 1");
            // The first pause uses up the fetched video.
            Harness.Press("pause");
            Harness.Press("resume");
            Harness.Run("frames 1");
            int before = Harness.Lines.Count;
            Harness.Press("pause");
            Harness.Run("frames 3");
            // The second pause shows a Heyzap interstitial in place of a video.
            Assert.Equal(0, Count("log Heyzap: video shown (default)", before));
            Assert.Equal(1, Count("log Heyzap: interstitial shown (default)", before));
        }

        [Fact]
        public void EachMomentUsesItsOwnSettingAndFlagsClearAfterOneFrame()
        {
            // Each moment uses its own network: pause Heyzap (2), game over Chartboost (3), level
            // clear AdMob (1).
            Harness.Level(1, "onPause=2", "onGameOver=3", "onLevelClear=1");
            Harness.Run("frames 2");
            int before = Harness.Lines.Count;
            Harness.Press("pause");
            Harness.Run("frames 10");
            Harness.Press("resume");
            GameController.playerHealth = 0;
            Harness.Run("frames 10");
            PlayerPrefs.SetInt("LevelClear", 1); // as nextlevel does
            Harness.Run("frames 10");
            Assert.Equal(1, Count("log Heyzap: interstitial shown (default)", before));
            Assert.Equal(1, Count("log Chartboost: interstitial shown (Default)", before));
            Assert.Equal(1, Count("log AdMob: interstitial shown", before));
            // All three flags are back at 0, each cleared by the ad caller.
            Assert.Equal(0, PlayerPrefs.GetInt("Pause") + PlayerPrefs.GetInt("GameOver") + PlayerPrefs.GetInt("LevelClear"));
        }

        [Fact]
        public void AdmobInterstitialAndHeyZapShowOneAdAtStart()
        {
            // Even with every code at 0, AdmobInterstitial and HeyZap each request and show one ad
            // of their own within 50 frames.
            Harness.Level(1, NoAds);
            Harness.Run("frames 50");
            Assert.Contains("log AdMob: interstitial requested (YOUR_ADMOB_INTERSTITIAL_UNIT_ID)", Harness.Lines);
            Assert.Equal(1, Count("log AdMob: interstitial shown"));
            Assert.Contains("log Heyzap: started with id YOUR_HEYZAP_PUBLISHER_ID", Harness.Lines);
            Assert.Equal(1, Count("log Heyzap: interstitial shown ()"));
        }

        [Fact]
        public void MissingAdSettingMakesStartFail()
        {
            // Only onPause is stored, so reading the other two settings throws a FormatException
            // in Start.
            Harness.Level(1, "onPause=2");
            Harness.Run("frames 3");
            // The exception is logged once, the Heyzap start for code 2 never prints, and the game
            // still draws its score.
            Assert.Single(Harness.Lines, l => l.StartsWith("log exception in AdCallerScript.Start: FormatException"));
            Assert.DoesNotContain("log Heyzap: started with id YOUR_HEYZAP_ID", Harness.Lines);
            Assert.True(Harness.Drew("Label", "Score : 0"));
        }
    }
}
