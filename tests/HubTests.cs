/*
 * Checks that Oyunlar.Ilkoyun loads one scene for each button number 0 to 7, and that
 * AnaMenuDonus.SonrakiOyun goes back to the hub scene only for 1.
 */
using UnityEngine;
using Xunit;

public class HubTests : SceneTest
{
    [Fact]
    public void IlkoyunLoadsThePickedGameAndIgnoresOtherValues()
    {
        // Entry b is the level expected after Ilkoyun(b); entries 0 and 7 name the hub itself.
        var expected = new[] { "oyunbirlestirme", "TunaBaslangic", "Menu", "melrator_anamenu", "oyun0menu", "baslangic scene", "baslamaekrani", "oyunbirlestirme" };
        for (var b = 0; b <= 7; b++)
        {
            Load("oyunbirlestirme");
            var hub = Place<Oyunlar>("Canvas");
            Engine.Frame(0.02f);
            hub.Ilkoyun(b);
            Engine.Frame(0.02f);
            Assert.Equal(expected[b], Application.loadedLevelName);
        }
    }

    [Fact]
    public void SonrakiOyunReturnsToTheHubOnlyForOne()
    {
        var back = Place<AnaMenuDonus>("Canvas");
        back.SonrakiOyun(2);
        Engine.Frame(0.02f);
        // With 2 the level stays on test, which the base constructor loaded.
        Assert.Equal("test", Application.loadedLevelName);
        back.SonrakiOyun(1);
        Engine.Frame(0.02f);
        Assert.Equal("oyunbirlestirme", Application.loadedLevelName);
    }
}
