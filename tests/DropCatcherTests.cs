using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class DropCatcherTests : SceneTest
{
    [Fact]
    public void MenuButtonsLoadTheirScenesAndCikisQuits()
    {
        AssertLoads("melrator_oyunici", () => Place<basla>("Canvas").git());
        AssertLoads("melrator_anamenu", () => Place<basla>("Canvas").anasahne(0));
        AssertLoads("melrator_oyunbilgi", () => Place<basla>("Canvas").bilgi(0));
        AssertQuits(() => Place<basla>("Canvas").Cıkıs());
    }

    [Fact]
    public void BucketMovesWithinItsLimitsAndCatchesDrops()
    {
        var bucket = Place<kovakontrol>("Kova");
        bucket.gameObject.AddComponent<AudioSource>();
        bucket.kovahiz = 10;
        bucket.transform.position = new Vector3(0, -4, 0);
        Input.Press("right");
        Engine.Frame(0.5f);
        Assert.Equal((5f, -4f), (bucket.transform.position.x, bucket.transform.position.y));
        Engine.Frame(0.5f);
        Assert.Equal(5.9f, bucket.transform.position.x);
        Input.Release("right");
        Input.Press("a");
        Engine.Frame(2);
        Assert.Equal(-5.9f, bucket.transform.position.x);

        bucket.gameObject.SendMessage("OnCollisionEnter2D", new Collision2D(new GameObject("Rock")));
        bucket.gameObject.SendMessage("OnCollisionEnter2D", new Collision2D(new GameObject("Drop") { tag = "damla" }));
        Engine.Frame(0);
        Assert.NotNull(GameObject.Find("Rock"));
        Assert.Null(GameObject.Find("Drop"));
    }

    [Fact]
    public void DropsAreSentEveryIntervalAtARandomXAndFall()
    {
        var prefab = Place<damla>("Damla", "damla");
        prefab.speed = -2;
        var sender = Place<tekrardamlayolla>("Bulut");
        sender.transform.position = new Vector3(0, 6, 0);
        sender.damla = prefab.gameObject;
        sender.yollamasuresi = 1;
        Engine.Frame(0);
        Engine.Frame(0.9f);
        Assert.Null(GameObject.Find("Damla(Clone)"));
        Engine.Frame(0.2f);
        var drop = GameObject.Find("Damla(Clone)");
        Assert.InRange(drop.transform.position.x, -5.9f, 5.9f);
        Assert.Equal(6f, drop.transform.position.y);
        Engine.Frame(0.5f);
        Assert.Equal(5f, drop.transform.position.y);
    }

    [Fact]
    public void MissedDropEndsTheGame()
    {
        var floor = Place<yokedici>("Zemin").gameObject;
        floor.SendMessage("OnTriggerEnter2D", Place<Collider2D>("Kova"));
        Engine.Frame(0.02f);
        Assert.Equal("test", Application.loadedLevelName);
        floor.SendMessage("OnTriggerEnter2D", Place<Collider2D>("Damla", "damla"));
        Engine.Frame(0.02f);
        Assert.Equal("melrator_oyunbitti", Application.loadedLevelName);
    }

    [Fact]
    public void ScoreOfAHundredPassesTheGameAndReachesTheResultScreen()
    {
        var score = Place<skor>("Skor");
        score.Skor = score.gameObject.AddComponent<Text>();
        Engine.Frame(10);
        Assert.Equal("Skor: 50", score.Skor.text);
        Assert.Equal("test", Application.loadedLevelName);
        Engine.Frame(10);
        Assert.Equal("melrator_OyunGecildi", Application.loadedLevelName);

        var result = Place<sonskor>("Sonuc");
        result.sonucskor = result.gameObject.AddComponent<Text>();
        Engine.Frame(0.02f);
        Assert.Equal("Skor : 100", result.sonucskor.text);
    }
}
