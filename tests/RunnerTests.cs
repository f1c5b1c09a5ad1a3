/*
 * Exercises the runner game's scripts: menu buttons, automatic running and jumping, camera follow,
 * obstacle spawning, score counting and saving, and the destroyer and restarter triggers. Each
 * test places bare GameObjects holding one script, starts on the test level, and advances time
 * with Engine.Frame, whose argument is the frame's elapsed seconds. Triggers are fired with
 * SendMessage; colliders tagged Player end or restart a run, while the untagged ones tried here do
 * not.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityStandardAssets._2D;
using Xunit;

public class RunnerTests : SceneTest
{
    [Fact]
    public void MenuButtonsLoadTheirScenesAndFinishQuits()
    {
        // AssertLoads reloads test before each click, so every button is checked from the same
        // level.
        AssertLoads("oyunbirlestirme", () => Place<SelectScript>("Canvas").anamenu());
        AssertLoads("Oyun3NasılOynanır", () => Place<SelectScript>("Canvas").oynayis());
        AssertLoads("oyun1", () => Place<SelectScript>("Canvas").oyna());
        AssertLoads("oyun0menu", () => Place<SelectScript>("Canvas").geri());
        AssertQuits(() => Place<SelectScript>("Canvas").Finish());
    }

    [Fact]
    public void RunnerMovesRightAndOneJumpPressMakesOneJump()
    {
        var body = Place<Rigidbody2D>("Player", "Player");
        var character = body.gameObject.AddComponent<PlatformerCharacter2D>();
        body.gameObject.AddComponent<Platformer2DUserControl>();
        Engine.Frame(0.02f);
        // With no key held, the body already moves right at maxSpeed after one frame.
        Assert.Equal(character.maxSpeed, body.velocity.x);
        Assert.Equal(0, body.velocity.y);

        Input.Press("space");
        Engine.Frame(0.02f);
        var jump = body.velocity.y;
        Assert.True(jump > 0);
        // Space is still held in this frame, yet vertical speed is unchanged, so holding the key
        // does not add a second jump.
        Engine.Frame(0.02f);
        Assert.Equal(jump, body.velocity.y);
    }

    [Fact]
    public void CameraStaysSixAheadOfThePlayer()
    {
        var player = new GameObject("Player");
        var camera = Place<CameraRunnerScript>("Main Camera");
        camera.player = player.transform;
        player.transform.position = new Vector3(3, 2, 0);
        Engine.Frame(0.02f);
        // Camera x is player x plus 6, so 3 gives 9; y stays 0 although the player is at 2, and z
        // is -10.
        Assert.Equal((9f, 0f, -10f), (camera.transform.position.x, camera.transform.position.y, camera.transform.position.z));
    }

    [Fact]
    public void SpawnScriptPlacesObstaclesAtItsPositionAgainAndAgain()
    {
        var spawner = Place<SpawnScript>("Spawner");
        spawner.transform.position = new Vector3(20, -2, 1);
        spawner.obj = new[] { new GameObject("Block") };
        // Equal bounds fix the spawn interval at one second.
        spawner.spawnMin = spawner.spawnMax = 1;
        Engine.Frame(0);
        var block = GameObject.Find("Block(Clone)");
        Assert.Equal((20f, -2f, 1f), (block.transform.position.x, block.transform.position.y, block.transform.position.z));
        // Renaming the first clone lets Find see only later spawns.
        block.name = "taken";
        Engine.Frame(0.5f);
        Assert.Null(GameObject.Find("Block(Clone)"));
        // The 0.5 and 0.6 second frames add up to more than the one-second interval, so a second
        // clone appears.
        Engine.Frame(0.6f);
        Assert.NotNull(GameObject.Find("Block(Clone)"));
    }

    [Fact]
    public void PowerupTakenByThePlayerAddsTenAndLeaves()
    {
        var hud = Place<HUDScript>("Main Camera");
        hud.scoreText = hud.gameObject.AddComponent<Text>();
        var pickup = Place<PowerupScript>("Powerup");
        Engine.Frame(0.5f);
        // Score rises by ten per second, so 0.5 seconds gives 5.
        Assert.Equal("Score: 5", hud.scoreText.text);

        pickup.gameObject.SendMessage("OnTriggerEnter2D", Place<Collider2D>("Block"));
        Engine.Frame(0);
        Assert.Equal("Score: 5", hud.scoreText.text);
        pickup.gameObject.SendMessage("OnTriggerEnter2D", Place<Collider2D>("Player", "Player"));
        Engine.Frame(0.5f);
        // 5, plus 10 from the powerup, plus 5 for another half second, gives 20.
        Assert.Equal("Score: 20", hud.scoreText.text);
        Assert.Null(GameObject.Find("Powerup"));
    }

    [Fact]
    public void ScoreSavedOnLeavingTheLevelIsTheFinalScoreShown()
    {
        var hud = Place<HUDScript>("Main Camera");
        hud.scoreText = hud.gameObject.AddComponent<Text>();
        // 2.5 seconds at ten per second gives 25, saved as Son when the level changes.
        Engine.Frame(2.5f);
        Load("oyun2");
        Assert.Equal(25, PlayerPrefs.GetInt("Son"));

        var gameOver = Place<GameOverScript>("Canvas");
        gameOver.finalScoreText = gameOver.gameObject.AddComponent<Text>();
        Engine.Frame(0.02f);
        Assert.Equal("Final Score: 25", gameOver.finalScoreText.text);
    }

    [Fact]
    public void DestroyerEndsTheRunForThePlayerAndRemovesAnythingElse()
    {
        var destroyer = Place<DestroyerScript>("Destroyer").gameObject;
        var group = new GameObject("Group");
        var part = Place<Collider2D>("Part");
        part.transform.parent = group.transform;
        var sibling = new GameObject("Sibling");
        sibling.transform.parent = group.transform;
        // The part's parent Group is removed along with its Sibling; Lone, which has no parent, is
        // removed on its own.
        destroyer.SendMessage("OnTriggerEnter2D", part);
        destroyer.SendMessage("OnTriggerEnter2D", Place<Collider2D>("Lone"));
        Engine.Frame(0.02f);
        Assert.Null(GameObject.Find("Group"));
        Assert.Null(GameObject.Find("Sibling"));
        Assert.Null(GameObject.Find("Lone"));
        Assert.Equal("test", Application.loadedLevelName);

        destroyer.SendMessage("OnTriggerEnter2D", Place<Collider2D>("Player", "Player"));
        Engine.Frame(0.02f);
        // A Player entering loads oyun2 instead.
        Assert.Equal("oyun2", Application.loadedLevelName);
    }

    [Fact]
    public void RestarterReloadsTheLevelWhenThePlayerEnters()
    {
        Load("oyun1");
        var restarter = Place<Restarter>("Restarter").gameObject;
        // An untagged collider leaves the restarter in place.
        restarter.SendMessage("OnTriggerEnter2D", Place<Collider2D>("Block"));
        Engine.Frame(0.02f);
        Assert.NotNull(GameObject.Find("Restarter"));

        restarter.SendMessage("OnTriggerEnter2D", Place<Collider2D>("Player", "Player"));
        Engine.Frame(0.02f);
        // Reloading oyun1 clears the placed restarter.
        Assert.Null(GameObject.Find("Restarter"));
        Assert.Equal("oyun1", Application.loadedLevelName);
    }
}
