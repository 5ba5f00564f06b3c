/*
 * Runs the start-up Controller script twice. With no "played" pref it writes its defaults of 20000
 * money, level 1 and car 1, stores the flag, stops the screen sleeping and loads MainMenu about
 * four seconds in. With the flag saved, it copies each stored pref into its static field.
 */
using UnityEngine;
using Xunit;

public class BootTests : Scene
{
    [Fact]
    public void FirstRunSetsDefaultsAndOpensMainMenuAfterFourSeconds()
    {
        // Money and sleep timeout start at other values so the asserts prove the first run wrote
        // them. -1 is Unity's never-sleep value.
        Controller.money = 5;
        Screen.sleepTimeout = 0;
        GameObject boot = Place<Controller>("Controller").gameObject;
        Host.Step(0.1f);

        Assert.Equal(20000, Controller.money);
        Assert.Equal(1, Controller.level);
        Assert.Equal(1, Controller.player_object);
        Assert.Equal(1, PlayerPrefs.GetInt("played"));
        Assert.Equal(-1, Screen.sleepTimeout);
        // At 0.1 + 3.8 = 3.9 seconds no level is loaded yet. The next 0.2 reaches 4.1, and
        // MainMenu is loaded.
        Host.Run(3.8f, 0.1f);
        Assert.Null(Host.Level);
        Host.Run(0.2f, 0.1f);
        Assert.Equal("MainMenu", Host.Level);
        Assert.True(boot != null);
    }

    [Fact]
    public void SavedDataIsLoaded()
    {
        PlayerPrefs.SetInt("played", 1);
        PlayerPrefs.SetInt("money", 777);
        PlayerPrefs.SetInt("music", 2);
        PlayerPrefs.SetInt("level", 5);
        PlayerPrefs.SetInt("player_object", 3);
        PlayerPrefs.SetInt("player_object_01_item_a", 4);
        PlayerPrefs.SetInt("player_object_01_item_m", 6);
        Place<Controller>("Controller");
        Host.Step(0.1f);

        Assert.Equal(new[] { 777, 2, 5, 3, 4, 6 }, new[] { Controller.money, Controller.music, Controller.level,
            Controller.player_object, Controller.player_object_01_item_a, Controller.player_object_01_item_m });
    }
}
