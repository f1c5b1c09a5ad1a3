using System;
using UnityEngine;
using Xunit;

// The engine stand-in keeps its scene in static state, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Each test starts from an empty scene on the given level, with no key held.</summary>
public abstract class SceneTest
{
    protected SceneTest()
    {
        foreach (var key in new[] { "a", "d", "w", "space", "left", "right" })
            Input.Release(key);
        Load("test");
    }

    protected static void Load(string level)
    {
        Application.LoadLevel(level);
        Engine.Frame(0);
    }

    /// <summary>A GameObject as the scene would hold it, with its script.</summary>
    protected static T Place<T>(string name, string tag = "Untagged") where T : Component, new()
    {
        return new GameObject(name) { tag = tag }.AddComponent<T>();
    }

    /// <summary>A button's click, as its OnClick does, loads that level at the end of the frame.</summary>
    protected static void AssertLoads(string level, Action click)
    {
        Load("test");
        click();
        Engine.Frame(0.02f);
        Assert.Equal(level, Application.loadedLevelName);
    }

    protected static void AssertQuits(Action click)
    {
        var quits = 0;
        Action quit = () => quits++;
        Application.quitting += quit;
        click();
        Application.quitting -= quit;
        Assert.Equal(1, quits);
    }

    /// <summary>Clicks each button number from 0 up; levels[b] is what button b loads, null where it quits.</summary>
    protected static void AssertMenu(Action<int> click, params string[] levels)
    {
        for (var b = 0; b < levels.Length; b++)
        {
            var button = b;
            if (levels[b] == null)
                AssertQuits(() => click(button));
            else
                AssertLoads(levels[b], () => click(button));
        }
    }
}
