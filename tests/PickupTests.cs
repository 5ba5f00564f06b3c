/*
 * Covers the pickups and the meters they feed. The fuel bar drains only during play, ends the run
 * once when empty and refills after a fuel pickup. Coin sets are placed at their creator's z and
 * score only during play. Time checkpoint sets are spawned only when the countdown is low and add
 * 20 seconds. Each pickup object is removed and leaves a spawned effect behind.
 */
using UnityEngine;
using Xunit;

public class PickupTests : Scene
{
    static RectTransform PlaceFuelBar()
    {
        Fuel_Controller fuel = Place<Fuel_Controller>("Fuel_Bar", typeof(RectTransform));
        fuel.scoretable_restart = Host.Prefab(new GameObject("Restart"));
        return fuel.GetComponent<RectTransform>();
    }

    [Fact]
    public void FuelDrainsDuringPlayAndAnEmptyTankEndsTheRunOnce()
    {
        RectTransform bar = PlaceFuelBar();
        // With play off the bar stays full. 10 s of play brings it to 0.7, which is 0.03 a second.
        Host.Run(1f, 0.1f);
        Assert.Equal(1, bar.localScale.y);

        Controller.can_play = true;
        Host.Run(10f, 0.1f);
        Assert.Equal(0.7f, bar.localScale.y, 3);

        // 0.01 drains past zero, is held at 0, stops play and spawns one Restart table.
        bar.localScale = new Vector3(1, 0.01f, 1);
        Host.Run(0.5f, 0.1f);
        Assert.Equal(0, bar.localScale.y);
        Assert.False(Controller.can_play);
        Assert.NotNull(GameObject.Find("Restart(Clone)"));

        // With the first table renamed and play back on, an empty tank spawns no second table.
        GameObject.Find("Restart(Clone)").name = "First_Restart";
        Controller.can_play = true;
        Host.Step(0.1f);
        Assert.Null(GameObject.Find("Restart(Clone)"));
    }

    [Fact]
    public void FuelPickupRefillsHalfASecondAfterTheTouchUpToAFullTank()
    {
        Transform player = Place<Transform>("Player");
        RectTransform bar = PlaceFuelBar();
        bar.localScale = new Vector3(1, 0.5f, 1);
        GameObject pickup = new GameObject("Fuel");
        Fuel_Trigger trigger = Place<Fuel_Trigger>("Fuel_Trigger");
        trigger.transform.SetParent(pickup.transform);
        trigger.effect_fuel = Host.Prefab(new GameObject("Effect_Fuel"));
        Host.Run(0.5f, 0.1f);
        // Five frames of 4 each put the pickup at z 20.
        Assert.Equal(20, trigger.transform.position.z, 3);

        // The touch removes the whole "Fuel" parent and spawns the effect.
        trigger.gameObject.SendMessage("OnTriggerEnter", Toucher("Player"));
        Host.Step(0.1f);
        Assert.Null(GameObject.Find("Fuel"));
        Assert.NotNull(GameObject.Find("Effect_Fuel(Clone)"));
        // At 0.4 s the bar is unchanged. By 0.6 s it has risen from 0.5 by 0.4 to 0.9; play is
        // off, so nothing drains.
        Host.Run(0.3f, 0.1f);
        Assert.Equal(0.5f, bar.localScale.y);
        Host.Run(0.2f, 0.1f);
        Assert.Equal(0.9f, bar.localScale.y, 3);

        // Another 0.4 on top of 0.9 would be 1.3, but it is capped at a full 1.
        bar.GetComponent<Fuel_Controller>().SendMessage("Fuel_Add", SendMessageOptions.RequireReceiver);
        Host.Run(0.6f, 0.1f);
        Assert.Equal(1, bar.localScale.y);

        // Each pickup first moves 4 ahead this frame, to 39.9 and 40.1 behind the player.
        Place<Fuel_Trigger>("Fuel_Near").transform.position = new Vector3(0, 0, 6.1f);
        Place<Fuel_Trigger>("Fuel_Behind").transform.position = new Vector3(0, 0, 5.9f);
        player.position = new Vector3(0, 0, 50);
        // With the player at 50, only the pickup left more than 40 behind is removed.
        Host.Step(0.1f);
        Assert.NotNull(GameObject.Find("Fuel_Near"));
        Assert.Null(GameObject.Find("Fuel_Behind"));
    }

    [Fact]
    public void CoinSetIsPlacedAndACoinScoresOnlyWhilePlayIsOn()
    {
        Coins_Creator creator = Place<Coins_Creator>("Coins_Creator");
        creator.transform.position = new Vector3(3, 0, 250);
        GameObject set = new GameObject("Coins");
        Coins_Trigger coin = Place<Coins_Trigger>("Coin");
        coin.transform.SetParent(set.transform);
        coin.effect_score = Host.Prefab(new GameObject("Effect_Score"));
        creator.coins_set = Host.Prefab(set);
        Score_Controller.score = 0;
        Host.Step(0.1f);
        GameObject placed = GameObject.Find("Coins(Clone)");
        // The set is placed at the creator's z of 250.
        Assert.Equal(250, placed.transform.position.z);

        GameObject.Find("Coin").SendMessage("OnTriggerEnter", Toucher("Player"));
        Host.Step(0.1f);
        // With play off, the player's touch neither scores nor removes the coin.
        Assert.Equal(0, Score_Controller.score);
        Assert.NotNull(GameObject.Find("Coin"));

        Controller.can_play = true;
        // An untagged collider is ignored. The player touch then scores 100, removes the coin and
        // spawns the score effect.
        GameObject.Find("Coin").SendMessage("OnTriggerEnter", new GameObject("Rock", typeof(Collider)).GetComponent<Collider>());
        GameObject.Find("Coin").SendMessage("OnTriggerEnter", Toucher("Player"));
        Host.Step(0.1f);
        Assert.Equal(100, Score_Controller.score);
        Assert.Null(GameObject.Find("Coin"));
        Assert.NotNull(GameObject.Find("Effect_Score(Clone)"));
    }

    [Fact]
    public void TimeCheckPointsAppearOnlyWhenTimeRunsLowAndAddTwentySeconds()
    {
        GameObject set = new GameObject("CheckPoint_Set");
        CheckPoint_Time_Controller checkpoint = Place<CheckPoint_Time_Controller>("CheckPoint");
        checkpoint.transform.SetParent(set.transform);
        checkpoint.effect = Host.Prefab(new GameObject("Effect_Time"));
        Host.Prefab(set);
        // At 30 seconds left, a creator spawns no set; one placed at 29 does.
        Timer_Controller.time = 30;
        Place<CheckPoint_Time_Creator>("Creator_Early").checkpoint_time_set = set;
        Host.Step(0.1f);
        Assert.Null(GameObject.Find("CheckPoint_Time"));

        Timer_Controller.time = 29;
        CheckPoint_Time_Creator creator = Place<CheckPoint_Time_Creator>("Creator_Late");
        creator.checkpoint_time_set = set;
        creator.transform.position = new Vector3(0, 0, 700);
        Host.Step(0.1f);
        GameObject placed = GameObject.Find("CheckPoint_Time");
        // The placed set is found as CheckPoint_Time at the creator's z of 700.
        Assert.Equal(700, placed.transform.position.z);

        // Touched on two physics steps before the removal takes effect: added once.
        placed.SendMessage("OnTriggerStay", Toucher("Player"));
        placed.SendMessage("OnTriggerStay", Toucher("Player"));
        Host.Step(0.1f);
        // 29 + 20 = 49, counted once. The effect appears at the checkpoint's z of 700.
        Assert.Equal(49, Timer_Controller.time);
        Assert.Null(GameObject.Find("CheckPoint_Time"));
        Assert.Equal(700, GameObject.Find("Effect_Time(Clone)").transform.position.z);
    }
}
