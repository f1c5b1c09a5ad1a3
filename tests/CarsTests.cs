using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class CarsTests : SceneTest
{
    [Fact]
    public void MenuButtonsLoadTheirScenesOrQuit()
    {
        AssertMenu(b => Place<MenuTelsavan>("Canvas").Menu(b),
            "test", "arabalevel", "bilgiekrani", null, "baslamaekrani", "arabalevel", null, "arabalevel", null, "oyunbirlestirme", "oyunbirlestirme", "test");
    }

    [Fact]
    public void CarSteersWithinTheRoadAndLosesOnAnEnemyCar()
    {
        var car = Place<carController>("Araba", "Player");
        car.carspeed = 4;
        car.transform.position = new Vector3(0, -3, 0);
        Input.Press("right");
        Engine.Frame(0.5f);
        Assert.Equal((2f, -3f), (car.transform.position.x, car.transform.position.y));
        Engine.Frame(1);
        Assert.Equal(3.8f, car.transform.position.x);
        Input.Release("right");
        Input.Press("left");
        Engine.Frame(3);
        Assert.Equal(-3.6f, car.transform.position.x);

        car.gameObject.SendMessage("OnTriggerEnter2D", Place<Collider2D>("Agac"));
        Engine.Frame(0);
        Assert.Equal("test", Application.loadedLevelName);
        car.gameObject.SendMessage("OnTriggerEnter2D", Place<Collider2D>("Rakip", "Enemy Car"));
        Engine.Frame(0);
        Assert.Equal("maglupekrani", Application.loadedLevelName);
    }

    [Fact]
    public void TrafficSpawnsOneOfFiveCarsThatDriveUntilTheDestroyer()
    {
        var spawner = Place<carSpawner>("Spawner");
        spawner.transform.position = new Vector3(0, 8, 0);
        spawner.delayTimer = 1;
        spawner.cars = Enumerable.Range(0, 5).Select(i => new GameObject("Car" + i) { tag = "Enemy Car" }).ToArray();
        foreach (var prefab in spawner.cars)
        {
            prefab.AddComponent<EnemyCarMove>().speed = -4;
            prefab.AddComponent<Collider2D>();
        }
        Engine.Frame(0);
        Engine.Frame(0.9f);
        Assert.All(spawner.cars, c => Assert.Null(GameObject.Find(c.name + "(Clone)")));
        Engine.Frame(0.2f);
        var car = spawner.cars.Select(c => GameObject.Find(c.name + "(Clone)")).Single(c => c != null);
        Assert.InRange(car.transform.position.x, -3.6f, 3.8f);
        Assert.Equal(8f, car.transform.position.y);
        Engine.Frame(0.5f);
        Assert.Equal(6f, car.transform.position.y);

        var destroyer = Place<EnemyDestroyer>("Destroyer").gameObject;
        destroyer.SendMessage("OnTriggerEnter2D", Place<Collider2D>("Araba", "Player"));
        destroyer.SendMessage("OnTriggerEnter2D", car.GetComponent<Collider2D>());
        Engine.Frame(0);
        Assert.NotNull(GameObject.Find("Araba"));
        Assert.Null(GameObject.Find(car.name));
    }

    [Fact]
    public void TrackScrollsBySpeedTimesTime()
    {
        var track = Place<trackMove>("Yol");
        track.speed = 2;
        var renderer = track.gameObject.AddComponent<Renderer>();
        Engine.Frame(0.5f);
        Assert.Equal(Time.time * 2, renderer.material.mainTextureOffset.y);
        Assert.Equal(0, renderer.material.mainTextureOffset.x);
    }

    [Fact]
    public void ScorePastThreeHundredWinsAndReachesTheResultScreen()
    {
        var hud = Place<HUD>("HUD");
        hud.scoreText = hud.gameObject.AddComponent<Text>();
        Engine.Frame(29.5f);
        Assert.Equal("Score: 295", hud.scoreText.text);
        Assert.Equal("test", Application.loadedLevelName);
        Engine.Frame(1f);
        Assert.Equal("galipekrani", Application.loadedLevelName);

        var result = Place<Oyunubitir>("Sonuc");
        result.finalScoreText = result.gameObject.AddComponent<Text>();
        Engine.Frame(0.02f);
        Assert.Equal("Score: 305", result.finalScoreText.text);
    }
}
