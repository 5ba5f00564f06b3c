/*
 * Checks the HUD text scripts against the static race figures. Each script is put on its own Text
 * object, the statics are set, and time is run before the strings are read. The countdown timer is
 * also run with play on and checked to stop at zero. The life bar width is checked for each
 * challenger life, and the distance text and progress bar are checked as the player moves.
 */
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class HudTests : Scene
{
    /// <summary>
    /// Names the object after the script type and adds a Text plus that script, returning the Text
    /// the script writes to.
    /// </summary>
    static Text PlaceText(Type script) { return new GameObject(script.Name, typeof(Text), script).GetComponent<Text>(); }

    [Fact]
    public void HudTextsShowTheRaceFigures()
    {
        Controller.level = 3;
        PlayerPrefs.SetInt("record", 4321);
        // Scripts that read the timer when they start are placed before it.
        Text timeLeft = PlaceText(typeof(Time_Left_Controller));
        // With the timer still at its start value, the creator spawns no checkpoint set, as the
        // null check further down shows.
        Place<CheckPoint_Time_Creator>("CheckPoint_Time_Creator").checkpoint_time_set = Host.Prefab(new GameObject("CheckPoint_Set"));
        Text timer = PlaceText(typeof(Timer_Controller));
        Text[] texts = new[] { typeof(Score_Controller), typeof(Distance_Controller), typeof(Record_Controller), typeof(Controller_Record),
            typeof(Controller_Level), typeof(Controller_Minimum_Drift), typeof(Controller_Drift_Total), typeof(Controller_Times),
            typeof(Turbo_Score_Controller) }.Select(PlaceText).ToArray();
        Text[] levels = Enumerable.Range(0, 3).Select(i => PlaceText(typeof(Level_Controller))).ToArray();
        levels[0].GetComponent<Level_Controller>().level_bool = true;
        levels[1].GetComponent<Level_Controller>().challengers_bool = true;
        levels[2].GetComponent<Level_Controller>().minimum_score_bool = true;
        Score_Controller.score = 700;
        Distance_Controller.distance = 12.6f;
        Record_Controller.record = 900;
        Controller_Drift_Total.drift_total = 55;
        Turbo_Score_Controller.turbo_score = 8;
        Host.Run(3f, 0.1f);

        // The distance 12.6 is shown rounded as "13". For level 3, Minimum_Drift shows "1200" and
        // the times text shows "X1".
        Assert.Equal(new[] { "700", "13", "900", "4321", "3", "1200", "0", "X1", "8" }, texts.Select(t => t.text));
        // Each flag picks one figure for level 3: the level "3", the challenger count "6" and the
        // minimum score "1200".
        Assert.Equal(new[] { "3", "6", "1200" }, levels.Select(t => t.text));
        Assert.Equal("60", timer.text);
        Assert.Equal("6000", timeLeft.text);
        Assert.Null(GameObject.Find("CheckPoint_Set(Clone)"));

        Controller.can_play = true;
        // After 10.4 s of play the 60 second timer shows "50". The next minute runs it out and
        // holds it at 0, not below.
        Host.Run(10.4f, 0.1f);
        Assert.Equal("50", timer.text);
        Host.Run(60f, 0.5f);
        Assert.Equal(0, Timer_Controller.time);
        // The time-left text still shows the value it read at start, even after the timer has run
        // out.
        Assert.Equal("6000", timeLeft.text);
    }

    [Fact]
    public void LifeBarWidthFollowsTheChallengersLife()
    {
        Life_Bar bar = Place<Life_Bar>("Life_Bar");
        // Each life is 0.4 of the width, from 1 at three lives to 0.2 at one. Zero lives gives
        // 0.02, not -0.2.
        foreach ((int life, float width) in new[] { (3, 1f), (2, 0.6f), (1, 0.2f), (0, 0.02f) })
        {
            Challenger.life = life;
            Host.Step(0.1f);
            Assert.Equal(width, bar.transform.localScale.x);
        }
        // A life count above 3 also falls back to the 0.02 width.
        Challenger.life = 7;
        Host.Step(0.1f);
        Assert.Equal(0.02f, bar.transform.localScale.x);
    }

    [Fact]
    public void DistanceToTheCheckPointAndTheProgressBarFollowThePlayer()
    {
        Transform player = Place<Transform>("Player");
        Place<Transform>("CheckPoint").position = new Vector3(0, 0, 438);
        Text distance = PlaceText(typeof(Distance_To_CheckPoint));
        Progress_Bar_Player bar = Place<Progress_Bar_Player>("Progress_Bar", typeof(RectTransform));
        Controller.can_play = true;
        Host.Run(1.2f, 0.1f);
        // 438 minus the player's z of 0 gives "438m". With the player at 100 it reads "338m".
        Assert.Equal("438m", distance.text);

        player.position = new Vector3(0, 0, 100);
        Host.Run(0.3f, 0.1f);
        Assert.Equal("338m", distance.text);
        // The bar's x follows the player's z of 100.
        Assert.Equal(100, bar.GetComponent<RectTransform>().localPosition.x, 2);

        // With play off the text still updates to "238m", but the bar stays at 100.
        Controller.can_play = false;
        player.position = new Vector3(0, 0, 200);
        Host.Run(0.3f, 0.1f);
        Assert.Equal("238m", distance.text);
        Assert.Equal(100, bar.GetComponent<RectTransform>().localPosition.x, 2);
    }
}
