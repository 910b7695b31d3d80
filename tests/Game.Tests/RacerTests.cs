/*
 * Drives the race scripts of all 24 levels through SendMessage, as the frame loop does. The tests
 * cover the player racer, its six opponents, the level HUD, the chase camera and the menu racer.
 * Theory data give one case per level, or one per opponent class Enemy(n*10+k). Each test first
 * sets the static counts it reads, because the Engine base does not reset the scripts' statics.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

namespace Game.Tests
{
    public class RacerTests : Engine
    {
        /// <summary>
        /// Range(first, 24 - first) yields first to 23, so Levels(0) gives 24 cases and Levels(1)
        /// gives 23.
        /// </summary>
        public static IEnumerable<object[]> Levels(int first) => Enumerable.Range(first, 24 - first).Select(n => new object[] { n });

        /// <summary>
        /// 24 levels times 6 opponents give 144 names; level 7 gives Enemy70 to Enemy75.
        /// </summary>
        public static IEnumerable<object[]> Opponents() =>
            Enumerable.Range(0, 24).SelectMany(n => Enumerable.Range(0, 6).Select(k => new object[] { "Enemy" + (n * 10 + k) }));

        [Theory]
        [MemberData(nameof(Levels), 0)]
        public void PlayersRacerShowsTheEndpointScoresAndWinsAtFive(int level)
        {
            // Level 3 uses player30: the player class number is level times ten.
            var type = Script("player" + level * 10);
            Managers(level);
            Spawn("game", typeof(GameScene));
            // Zeroed here because no Start is sent before the race, and the count is static and
            // survives earlier tests.
            var score = Count(type, 0);
            var racer = new GameObject("racer");
            var endpoint = new GameObject("endpoint");
            type.GetField("endpoint1").SetValue(racer.AddComponent(type), endpoint);

            // The endpoint stays hidden until an "ff1" trigger, and the next "ff" pass hides it
            // again and scores 1.
            racer.SendMessage("Update");
            Assert.False(endpoint.activeSelf);
            racer.SendMessage("OnTriggerEnter", Trigger("ff1"));
            racer.SendMessage("Update");
            Assert.True(endpoint.activeSelf);
            racer.SendMessage("OnTriggerEnter", Trigger("ff"));
            racer.SendMessage("Update");
            Assert.False(endpoint.activeSelf);
            Assert.Equal(1, score.GetValue(null));

            // Three more passes bring the count to 4, and a win needs 5, so no scene is asked for
            // yet.
            for (int i = 0; i < 3; i++)
            {
                racer.SendMessage("OnTriggerEnter", Trigger("ff"));
            }
            racer.SendMessage("Update");
            Assert.Empty(SceneManager.requests);

            // Escape goes back to the menu without recording the level as completed.
            Input.keysDown.Add(KeyCode.Escape);
            racer.SendMessage("Update");
            Assert.Equal(new[] { ("Menu", LoadSceneMode.Single) }, SceneManager.requests);
            Assert.Empty(SaveManager.Instance.state.completedLevels);
            Input.keysDown.Clear();
            SceneManager.requests.Clear();

            // The fifth pass alone draws nothing; " You Won " appears, the level is saved and the
            // Menu is asked for only after Update has seen the count reach 5.
            racer.SendMessage("OnTriggerEnter", Trigger("ff"));
            racer.SendMessage("OnGUI");
            Assert.Empty(GUI.labels);
            racer.SendMessage("Update");
            racer.SendMessage("OnGUI");
            Assert.Equal(new[] { " You Won " }, GUI.labels);
            Assert.Equal(new[] { level }, SaveManager.Instance.state.completedLevels);
            Assert.True(Asked("Menu", LoadSceneMode.Single));

            // The level started again from the menu begins from zero.
            SceneManager.requests.Clear();
            // A new racer's Start resets the shared static count, so its first Update asks for
            // nothing.
            var again = new GameObject("racer");
            type.GetField("endpoint1").SetValue(again.AddComponent(type), endpoint);
            again.SendMessage("Start");
            again.SendMessage("Update");
            Assert.Equal(0, score.GetValue(null));
            Assert.Empty(SceneManager.requests);
        }

        /// <summary>
        /// A trigger tagged "ff" leaves the count at 0. Four "ee" passes count 1 to 4 with no loss,
        /// and the fifth gives the label and exactly one Menu request, because Update runs once.
        /// </summary>
        [Theory]
        [MemberData(nameof(Opponents))]
        public void EachOpponentCountsItsOwnPassesAndWinsAtFive(string name)
        {
            var type = Script(name);
            var score = Count(type, 0);
            var opponent = Spawn(name, type);

            opponent.SendMessage("OnTriggerEnter", Trigger("ff"));
            Assert.Equal(0, score.GetValue(null));
            for (int i = 1; i <= 4; i++)
            {
                opponent.SendMessage("OnTriggerEnter", Trigger("ee"));
                Assert.Equal(i, score.GetValue(null));
            }
            opponent.SendMessage("Update");
            opponent.SendMessage("OnGUI");
            Assert.Empty(SceneManager.requests);
            Assert.Empty(GUI.labels);

            opponent.SendMessage("OnTriggerEnter", Trigger("ee"));
            opponent.SendMessage("Update");
            opponent.SendMessage("OnGUI");
            Assert.Equal(new[] { " You Lose " }, GUI.labels);
            Assert.Equal(new[] { ("Menu", LoadSceneMode.Single) }, SceneManager.requests);

            // The level started again from the menu begins from zero.
            SceneManager.requests.Clear();
            // Spawn sends only Awake, so Start is sent by hand to reset the count.
            var again = Spawn(name, type);
            again.SendMessage("Start");
            again.SendMessage("Update");
            Assert.Equal(0, score.GetValue(null));
            Assert.Empty(SceneManager.requests);
        }

        [Theory]
        [MemberData(nameof(Levels), 1)]
        public void LevelHudShowsTheMissionAndBothScores(int level)
        {
            // Every level's player and first-opponent counts are zeroed, so the HUD cannot show
            // values left from another level.
            foreach (int other in Enumerable.Range(0, 24))
            {
                Count(Script("player" + other * 10), 0);
                Count(Script("Enemy" + other * 10), 0);
            }
            Count(Script("player" + level * 10), 3);
            Count(Script("Enemy" + level * 10), 2);
            // The second opponent's 4 must not show: for level 5, the expected labels are "Mission
            // 6 Speed Improved", "Player: 3 /5" and "Opponent: 2 /5", read from Enemy50 alone.
            Count(Script("Enemy" + (level * 10 + 1)), 4);
            var hud = Spawn("hud", Script("Level" + level));

            hud.SendMessage("OnGUI");

            Assert.Equal(new[] { "Mission " + (level + 1) + " Speed Improved", "Player: 3 /5", "Opponent: 2 /5" }, GUI.labels);
        }

        [Fact]
        public void CameraClosesInOnItsTargetAndLooksAtIt()
        {
            var target = new GameObject("racer");
            target.transform.position = new Vector3(0, 0, 10);
            var camera = new GameObject("camera").AddComponent<PlayerCamera>();
            camera.lookAt = target.transform;

            camera.gameObject.SendMessage("Update");

            // 5% of the way to 3.5 behind and 1.5 above the target: (0, 1.5, 6.5).
            AssertNear(new Vector3(0, 0.075f, 0.325f), camera.transform.position);
            // The camera looks at a point 1.5 above the target: look = (0, 1.425, 9.675), so
            // forward ≈ (0, 0.146, 0.989).
            var look = new Vector3(0, 1.5f, 10) - camera.transform.position;
            AssertNear(look.normalized, camera.transform.forward);
            // Up = world up minus its part along forward, which gives ≈ (0, 0.989, -0.146). It is
            // perpendicular to forward, and its y passes 0.98.
            Assert.Equal(0f, Vector3.Dot(camera.transform.up, camera.transform.forward), 5);
            Assert.True(camera.transform.up.y > 0.98f);
        }

        [Fact]
        public void MenuRacerMovesAlongZAtThreeUnitsASecond()
        {
            var racer = Spawn("menu racer", typeof(MenuPlayer));
            racer.transform.position = new Vector3(1, 2, 3);
            Time.deltaTime = 0.5f;

            // Two Updates of 0.5 s at 3 units a second move z from 3 to 6, while x and y stay the
            // same.
            racer.SendMessage("Update");
            racer.SendMessage("Update");

            AssertNear(new Vector3(1, 2, 6), racer.transform.position);
        }

        /// <summary>
        /// Compares each component to 4 decimal places, which allows for float rounding.
        /// </summary>
        static void AssertNear(Vector3 expected, Vector3 actual)
        {
            Assert.Equal(expected.x, actual.x, 4);
            Assert.Equal(expected.y, actual.y, 4);
            Assert.Equal(expected.z, actual.z, 4);
        }
    }
}
