using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class FootballTests : SceneTest
{
    [Fact]
    public void MenuButtonsLoadTheirScenesOrQuit()
    {
        AssertMenu(b => Place<BURAKmenuScript>("Canvas").Menu(b),
            "test", "level1", "bilgi scene", null, "baslangic scene", "level1", "oyunbirlestirme", "level1", "oyunbirlestirme", "test");
    }

    [Fact]
    public void PlayerRunsJumpsFromTheGrassAndKicks()
    {
        var player = Place<TELSAVANKarakterHareket>("Oyuncu", "Player");
        player.Hiz = 300;
        player.Ziplama = 500;
        var body = player.gameObject.AddComponent<Rigidbody2D>();
        player.gameObject.AddComponent<Collider2D>();
        var leg = Place<Animator>("Bacak");
        leg.transform.parent = player.transform;
        var grass = Place<Collider2D>("çimen");
        grass.transform.position = new Vector3(0, -5, 0);

        Input.Press("d");
        Engine.Frame(0.02f);
        Assert.Equal(6f, body.velocity.x, 4);
        Input.Release("d");
        Input.Press("a");
        Input.Press("w");
        Engine.Frame(0.05f);
        Assert.Equal(-6f, body.velocity.x, 4);
        Assert.Equal(0f, body.velocity.y);
        Input.Release("a");
        grass.transform.position = new Vector3(0, -1, 0);
        Input.Press("w");
        Engine.Frame(0.05f);
        Assert.Equal(0f, body.velocity.x);
        Assert.Equal(10f, body.velocity.y, 4);

        Input.Press("space");
        Engine.Frame(0.2f);
        Assert.True(leg.GetBool("Sut"));
        Engine.Frame(0.35f);
        Assert.False(leg.GetBool("Sut"));
    }

    [Fact]
    public void BallIsKickedOnlyInTheKickStateAndHeadedFromTheHead()
    {
        var ball = Place<TELSAVANTopHareket>("Top");
        var body = ball.gameObject.AddComponent<Rigidbody2D>();
        ball.gameObject.AddComponent<Collider2D>();
        var boot = Place<Collider2D>("Kramponum");
        var bootAnimator = boot.gameObject.AddComponent<Animator>();
        var head = Place<Collider2D>("Kafa");
        head.transform.position = new Vector3(10, 10, 0);
        Engine.Frame(0.02f);
        Assert.Equal(0, body.velocity.x);

        bootAnimator.Play("SutAnimasyon");
        Engine.Frame(0.02f);
        Assert.InRange(body.velocity.x, 5, 9);
        Assert.InRange(body.velocity.y, 10, 14);

        boot.transform.position = new Vector3(-10, 0, 0);
        head.transform.position = new Vector3(0, 0.5f, 0);
        Engine.Frame(0.02f);
        Assert.Equal((8f, 13f), (body.velocity.x, body.velocity.y));
    }

    static TELSAVANGolScript PlaceMatch()
    {
        var ball = Place<TELSAVANGolScript>("Top");
        ball.scoreboard = Place<Text>("Skor");
        ball.SesKaynak = ball.gameObject.AddComponent<AudioSource>();
        ball.gameObject.AddComponent<Rigidbody2D>().isKinematic = true;
        Place<Rigidbody2D>("Oyuncu", "Player").isKinematic = true;
        return ball;
    }

    static void Goal(TELSAVANGolScript ball, string post)
    {
        ball.gameObject.SendMessage("OnTriggerEnter2D", Place<Collider2D>(post));
        Engine.Frame(2.1f);
    }

    [Fact]
    public void GoalCountsOnceUntilResetAndThreeOfTheirsLoseTheMatch()
    {
        var ball = PlaceMatch();
        var player = GameObject.FindWithTag("Player");
        Engine.Frame(0.02f);
        Assert.Equal("0           0", ball.scoreboard.text);
        Input.Press("w");
        Engine.Frame(0.02f);
        Assert.False(ball.GetComponent<Rigidbody2D>().isKinematic || player.GetComponent<Rigidbody2D>().isKinematic);

        ball.transform.position = new Vector3(8, 1, 0);
        player.transform.position = new Vector3(5, 0, 0);
        ball.gameObject.SendMessage("OnTriggerEnter2D", Place<Collider2D>("SagKaleDirek"));
        ball.gameObject.SendMessage("OnTriggerEnter2D", Place<Collider2D>("SagKaleDirek"));
        Engine.Frame(1.9f);
        Assert.Equal("1           0", ball.scoreboard.text);
        Assert.Equal(8, ball.transform.position.x);
        Engine.Frame(0.2f);
        Assert.True(ball.GetComponent<Rigidbody2D>().isKinematic && player.GetComponent<Rigidbody2D>().isKinematic);
        Assert.Equal((0f, 0f), (ball.transform.position.x, player.transform.position.x));

        Goal(ball, "SolKaleDirek");
        Goal(ball, "SolKaleDirek");
        Assert.Equal("1           2", ball.scoreboard.text);
        Goal(ball, "SolKaleDirek");
        Assert.Equal("oyun bitti scene", Application.loadedLevelName);
    }

    [Fact]
    public void ThirdGoalWinsAndTheResultScreenShowsTheScore()
    {
        var ball = PlaceMatch();
        Engine.Frame(0.02f);
        Goal(ball, "SagKaleDirek");
        Goal(ball, "SolKaleDirek");
        Goal(ball, "SagKaleDirek");
        Assert.Equal("test", Application.loadedLevelName);
        Goal(ball, "SagKaleDirek");
        Assert.Equal("kazandı scene", Application.loadedLevelName);

        var result = Place<BURAKscoreText>("Sonuc");
        result.sonText = result.gameObject.AddComponent<Text>();
        Engine.Frame(0.02f);
        Assert.Equal("Maç Sonucu: 3-1", result.sonText.text);
    }

    [Fact]
    public void MatchClockCountsDownSixtySecondsThenEndsTheMatch()
    {
        var clock = Place<BURAKzamanScript>("Zaman");
        clock.zamanText = clock.gameObject.AddComponent<Text>();
        Engine.Frame(0.5f);
        Assert.Equal("59", clock.zamanText.text);
        Engine.Frame(58);
        Assert.Equal("1", clock.zamanText.text);
        Assert.Equal("test", Application.loadedLevelName);
        Engine.Frame(1);
        Assert.Equal("0", clock.zamanText.text);
        Assert.Equal("oyun bitti scene", Application.loadedLevelName);
    }

    [Fact]
    public void TransferCountdownsShowTenSecondsCountingDown()
    {
        var there = Place<TELSAVANAktarılmaScript>("Aktarim");
        there.aktarimText = there.gameObject.AddComponent<Text>();
        var back = Place<TELSAVANGeriAktarılmaScript>("GeriAktarim");
        back.aktarimText = back.gameObject.AddComponent<Text>();
        Engine.Frame(0.5f);
        Assert.Equal(("9", "9"), (there.aktarimText.text, back.aktarimText.text));
        Engine.Frame(4);
        Assert.Equal(("5", "5"), (there.aktarimText.text, back.aktarimText.text));
    }
}
