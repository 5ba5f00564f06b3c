/*
 * Tests the three pause scripts. The gameplay canvas pauses from its button or Escape: it stops
 * time, stops the player's sound, sets paused, clears can_play, opens one pause menu and plays a
 * click. The Escape-only canvas pauses only while play is on. The pause menu's Play, Settings,
 * Restart and MainMenu actions each play one click and set time and the pause flag as their own
 * case requires.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class PauseTests : Scene
{
    /// <summary>
    /// Only tells whether at least one such object exists, so it never returns more than 1.
    /// </summary>
    static int Count(string name) { return GameObject.Find(name) == null ? 0 : 1; }

    [Fact]
    public void PauseButtonFreezesTimeSilencesThePlayerAndOpensTheMenuOnce()
    {
        AudioSource click = PlaceAudio();
        AudioSource engine = Place<AudioSource>("Player");
        engine.Play();
        Canvas_GamePlay canvas = Place<Canvas_GamePlay>("Canvas_GamePlay");
        canvas.pause = Host.Prefab(new GameObject("Pause"));
        Controller.can_play = true;
        Host.Step(0.1f);

        // With RequireReceiver, Unity reports an error if no Pause method receives the message.
        canvas.SendMessage("Pause", SendMessageOptions.RequireReceiver);
        Host.Step(0.1f);
        Assert.Equal(0, Time.timeScale);
        Assert.False(engine.Playing);
        Assert.True(Controller.paused);
        Assert.False(Controller.can_play);
        Assert.Equal(1, Count("Pause(Clone)"));
        Assert.Single(click.Played);

        // Already paused: Escape plays its own click, and nothing else happens.
        GameObject.Find("Pause(Clone)").name = "First_Pause";
        Host.Press(KeyCode.Escape);
        Host.Step(0.1f);
        Assert.Equal(0, Count("Pause(Clone)"));
        Assert.Equal(2, click.Played.Count);

        // Escape during play pauses with one click.
        Controller.paused = false;
        Host.Press(KeyCode.Escape);
        Host.Step(0.1f);
        Assert.True(Controller.paused);
        Assert.Equal(1, Count("Pause(Clone)"));
        Assert.Equal(3, click.Played.Count);
    }

    [Fact]
    public void EscapePausesTheGamePlayCanvasOnlyWhilePlayIsOn()
    {
        Canvas_Pause_GamePlay canvas = Place<Canvas_Pause_GamePlay>("Canvas_Pause");
        canvas.pause = Host.Prefab(new GameObject("Pause"));
        // With play off, Escape leaves time running and opens no menu.
        Host.Press(KeyCode.Escape);
        Host.Step(0.1f);
        Assert.Equal(1, Time.timeScale);
        Assert.Equal(0, Count("Pause(Clone)"));

        Controller.can_play = true;
        Host.Press(KeyCode.Escape);
        Host.Step(0.1f);
        Assert.Equal(0, Time.timeScale);
        Assert.True(Controller.paused);
        Assert.False(Controller.can_play);
        Assert.Equal(1, Count("Pause(Clone)"));
    }

    static Canvas_Pause PlaceMenu()
    {
        Canvas_Pause menu = Place<Canvas_Pause>("Pause_Menu");
        menu.settings = Host.Prefab(new GameObject("Settings"));
        menu.loading = Host.Prefab(new GameObject("Loading"));
        // Sets the state the menu expects when opened: time stopped and paused set.
        Time.timeScale = 0;
        Controller.paused = true;
        Host.Step(0.1f);
        return menu;
    }

    [Fact]
    public void PauseMenuResumesRestartsOpensSettingsAndGoesToMainMenuWithAClickEach()
    {
        AudioSource click = PlaceAudio();
        Canvas_Pause menu = PlaceMenu();
        menu.SendMessage("Play", SendMessageOptions.RequireReceiver);
        Host.Step(0.1f);
        Assert.Equal(1, Time.timeScale);
        Assert.True(Controller.can_play);
        Assert.False(Controller.paused);
        // Play restores time, turns play back on and removes the menu itself.
        Assert.Equal(0, Count("Pause_Menu"));

        menu = PlaceMenu();
        menu.SendMessage("Settings", SendMessageOptions.RequireReceiver);
        // Settings opens its panel but leaves time stopped.
        Assert.Equal(0, Time.timeScale);
        Assert.Equal(1, Count("Settings(Clone)"));

        menu.SendMessage("Restart", SendMessageOptions.RequireReceiver);
        Assert.Equal(1, Time.timeScale);
        Assert.False(Controller.paused);
        Assert.Equal(1, Count("Loading(Clone)"));

        menu = PlaceMenu();
        menu.SendMessage("MainMenu", SendMessageOptions.RequireReceiver);
        Assert.Equal(1, Time.timeScale);
        Assert.False(Controller.paused);
        Assert.Equal("MainMenu", Host.Level);
        // Play, Settings, Restart and MainMenu each played one "click" clip, four in all.
        Assert.Equal(Enumerable.Repeat("click", 4), click.Played.Select(c => c.name));
    }
}
