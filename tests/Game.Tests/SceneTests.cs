using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

namespace Game.Tests
{
    public class SceneTests : Engine
    {
        [Fact]
        public void GameSceneLoadsTheChosenLevelBesideItAndFadesIn()
        {
            Managers(7);
            var fade = new GameObject("fade").AddComponent<CanvasGroup>();
            // Alpha starts at 0, so the 1 asserted after Start shows that Start sets it.
            fade.alpha = 0;
            var game = Spawn("game", typeof(GameScene));

            game.SendMessage("Start");
            Assert.Equal(new[] { ("7", LoadSceneMode.Additive) }, SceneManager.requests);
            Assert.Equal(1f, fade.alpha);

            // The fade is 1 at Start and 0.5 at 1 s. From 2.1 s on it holds at 0 and never goes
            // below.
            Time.timeSinceLevelLoad = 1;
            game.SendMessage("Update");
            Assert.Equal(0.5f, fade.alpha, 5);

            Time.timeSinceLevelLoad = 2.1f;
            game.SendMessage("Update");
            Assert.Equal(0f, fade.alpha);
            Time.timeSinceLevelLoad = 3;
            game.SendMessage("Update");
            Assert.Equal(0f, fade.alpha);
        }

        [Fact]
        public void CompletingALevelRecordsItAndGoesBackToTheMenu()
        {
            Managers(4);
            Spawn("game", typeof(GameScene));

            FindGameScene().CompleteLevel();

            Assert.Equal(new[] { 4 }, SaveManager.Instance.state.completedLevels);
            // Completing a level sets menuFocus to 1 for the menu.
            Assert.Equal(1, Manager.Instance.menuFocus);
            Assert.Equal(new[] { ("Menu", LoadSceneMode.Single) }, SceneManager.requests);
        }

        static GameScene FindGameScene() => UnityEngine.Object.FindObjectOfType<GameScene>();

        [Fact]
        public void SavedProgressIsReadBackWhenSaveManagerWakes()
        {
            Managers(0);
            Assert.Empty(SaveManager.Instance.state.completedLevels);
            // Level 3, completed twice, is stored once, and first-completion order is kept, giving
            // 3 and then 9.
            SaveManager.Instance.CompleteLevel(3);
            SaveManager.Instance.CompleteLevel(9);
            SaveManager.Instance.CompleteLevel(3);
            Assert.StartsWith("<?xml", PlayerPrefs.GetString("save"));

            // The new SaveManager's Awake replaces Instance and reloads the state from the "save"
            // key.
            Spawn("next run", typeof(SaveManager));

            Assert.Equal(new[] { 3, 9 }, SaveManager.Instance.state.completedLevels);
        }

        [Fact]
        public void HelperTurnsAnObjectIntoXmlAndBack()
        {
            var state = new SaveState();
            state.completedLevels.Add(12);

            string xml = state.Serialize();

            Assert.Contains("<completedLevels>", xml);
            Assert.Equal(new[] { 12 }, xml.Deserialize<SaveState>().completedLevels);
            // Both a wrong root element and text that is not XML are expected to throw
            // InvalidOperationException.
            Assert.Throws<InvalidOperationException>(() => "<nope />".Deserialize<SaveState>());
            Assert.Throws<InvalidOperationException>(() => "not xml".Deserialize<SaveState>());
        }
    }
}
