using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class DragonRunTests : SceneTest
{
    [Fact]
    public void MenuButtonsLoadTheirScenesAndCikisQuits()
    {
        AssertLoads("TunaDragonRun", () => Place<MenuScript>("Canvas").Oyun());
        AssertLoads("TunaBaslangic", () => Place<MenuScript>("Canvas").GeriDon());
        AssertLoads("TunaNasılOynanır", () => Place<MenuScript>("Canvas").nasilOynanir());
        AssertLoads("oyunbirlestirme", () => Place<MenuScript>("Canvas").anaMenu());
        AssertQuits(() => Place<MenuScript>("Canvas").Cikis());
    }

    [Fact]
    public void DragonWalksLeftAndJumpsOnlyWhileOnTheGround()
    {
        var dragon = Place<WalkScripts>("Dragon", "Player");
        var body = dragon.gameObject.AddComponent<Rigidbody2D>();
        var anim = dragon.gameObject.AddComponent<Animator>();
        var ground = Place<Collider2D>("Ground", "yer");
        Engine.Frame(0.02f);
        Assert.Equal(-0.18f, dragon.transform.position.x, 4);

        dragon.gameObject.SendMessage("OnTriggerStay2D", ground);
        Assert.True(anim.GetBool("yuru"));
        Input.Press("space");
        Engine.Frame(0.02f);
        Assert.Equal(2f, body.velocity.y, 4);
        Assert.False(anim.GetBool("yuru"));

        dragon.gameObject.SendMessage("OnTriggerExit2D", ground);
        Input.Press("space");
        Engine.Frame(0.02f);
        Assert.Equal(2f, body.velocity.y, 4);
        Assert.Equal(-0.54f, dragon.transform.position.x, 4);
    }

    [Fact]
    public void SpawnersPlaceAPrefabCopyAtZ2AndAgainAfterTheirDelay()
    {
        var spawner = Place<SpawnScripts>("Spawner");
        spawner.transform.position = new Vector3(4, 3, 0);
        spawner.obj = new[] { new GameObject("Egg") { tag = "Finish" } };
        spawner.spawnMin = spawner.spawnMax = 1;
        var money = Place<ParaCogaltScript>("Money");
        money.transform.position = new Vector3(10, 5, 0);
        money.obj = new[] { new GameObject("Coin") };
        money.min = money.max = 1;
        Engine.Frame(0);
        var egg = GameObject.Find("Egg(Clone)");
        var coin = GameObject.Find("Coin(Clone)");
        Assert.Equal("Finish", egg.tag);
        Assert.Equal((4f, 3f, 2f), (egg.transform.position.x, egg.transform.position.y, egg.transform.position.z));
        Assert.Equal((9f, 4f, 2f), (coin.transform.position.x, coin.transform.position.y, coin.transform.position.z));

        egg.name = coin.name = "taken";
        Engine.Frame(0.5f);
        Assert.Null(GameObject.Find("Egg(Clone)"));
        Assert.Null(GameObject.Find("Coin(Clone)"));
        Engine.Frame(0.6f);
        Assert.NotNull(GameObject.Find("Egg(Clone)"));
        Assert.NotNull(GameObject.Find("Coin(Clone)"));
    }

    [Fact]
    public void PickupTakenByThePlayerLowersTheScoreAndLeaves()
    {
        var hud = Place<HudScripts>("Main Camera");
        hud.scoreText = hud.gameObject.AddComponent<Text>();
        var pickup = Place<PowerUpScripts>("Pickup");
        var player = Place<Collider2D>("Dragon", "Player");
        var rock = Place<Collider2D>("Rock");
        Engine.Frame(1.5f);
        Assert.Equal("Score: 15", hud.scoreText.text);

        pickup.gameObject.SendMessage("OnTriggerEnter2D", rock);
        Engine.Frame(0);
        Assert.Equal("Score: 15", hud.scoreText.text);
        Assert.NotNull(GameObject.Find("Pickup"));

        pickup.gameObject.SendMessage("OnTriggerEnter2D", player);
        Engine.Frame(0.5f);
        Assert.Equal("Score: 10", hud.scoreText.text);
        Assert.Null(GameObject.Find("Pickup"));
    }

    [Fact]
    public void CactusTouchedByThePlayerLeavesAndEndsTheRun()
    {
        Load("TunaDragonRun");
        Place<HudScripts>("Main Camera").scoreText = new GameObject("Score").AddComponent<Text>();
        var cactus = Place<kaktusScripts>("Cactus");
        cactus.gameObject.SendMessage("OnTriggerEnter2D", Place<Collider2D>("Ground", "yer"));
        Engine.Frame(0.02f);
        Assert.NotNull(GameObject.Find("Cactus"));
        Assert.Equal("TunaDragonRun", Application.loadedLevelName);

        cactus.gameObject.SendMessage("OnTriggerEnter2D", Place<Collider2D>("Dragon", "Player"));
        Assert.Equal("TunaGameOver", Application.loadedLevelName);
        Engine.Frame(0.02f);
        Assert.Null(GameObject.Find("Cactus"));
    }
}
