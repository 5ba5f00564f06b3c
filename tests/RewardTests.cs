/*
 * Checks that reward, purchase and debug scripts change Controller's money and the saved
 * PlayerPrefs values only after a set delay. Each test places one component, advances Host time to
 * just before and just after the expected moment, and compares both the live field and the saved
 * key, starting from the 20000 money the Scene constructor sets.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class RewardTests : Scene
{
    [Fact]
    public void GameServiceRewardsArriveAfterPointFourSeconds()
    {
        Place<GPGS_Item>("Reward_Money");
        // 0.36 s falls short of the 0.4 s delay, so money still holds the starting 20000.
        Host.Run(0.36f);
        Assert.Equal(20000, Controller.money);
        Host.Run(0.06f);
        // At 0.42 s in total the reward has landed: 20000 + 50000 = 70000, live and saved.
        Assert.Equal(70000, Controller.money);
        Assert.Equal(70000, PlayerPrefs.GetInt("money"));

        // Item 2 adds 100000, so 70000 becomes 170000.
        Place<GPGS_Item>("Reward_More_Money").item = 2;
        Host.Run(0.42f);
        Assert.Equal(170000, PlayerPrefs.GetInt("money"));

        Place<GPGS_Item>("Reward_Unlock_All").item = 3;
        Host.Run(0.42f);
        // Item 3 grants no money; it sets all eight car flags to 1, so their sum is 8.
        Assert.Equal(170000, Controller.money);
        Assert.Equal(8, Controller.player_object_08 + Controller.player_object_07 + Controller.player_object_06 + Controller.player_object_05
            + Controller.player_object_04 + Controller.player_object_03 + Controller.player_object_02 + Controller.player_object_01);
        // Builds 28 keys: player_object_01 to _08 plus locker_item_b and locker_item_c, each
        // numbered 01 to 10 through the "00" format.
        string[] keys = Enumerable.Range(1, 8).Select(i => "player_object_0" + i)
            .Concat(Enumerable.Range(1, 10).SelectMany(i => new[] { "locker_item_b_" + i.ToString("00"), "locker_item_c_" + i.ToString("00") })).ToArray();
        Assert.All(keys, key => Assert.Equal(1, PlayerPrefs.GetInt(key)));
    }

    [Fact]
    public void PaidPurchaseAddsMoneyAndTheLevelButtonLoadsLevelsAAfterOneSecond()
    {
        IAP_Item store = Place<IAP_Item>("IAP");
        // One step lets the store script start before the purchase callback arrives.
        Host.Step(0.1f);
        // The store's callback after a paid purchase.
        store.SendMessage("Unlock_Item_01", SendMessageOptions.RequireReceiver);
        // The purchase adds 100000 at once: 20000 becomes 120000, with no delay.
        Assert.Equal(120000, Controller.money);
        Assert.Equal(120000, PlayerPrefs.GetInt("money"));

        store.SendMessage("LoadLevel", SendMessageOptions.RequireReceiver);
        // Nothing is loaded at 0.9 s; by 1.02 s the load of Levels_A has gone through.
        Host.Run(0.9f);
        Assert.Null(Host.Level);
        Host.Run(0.12f);
        Assert.Equal("Levels_A", Host.Level);
    }

    [Fact]
    public void TestSwitchesWipeSavedDataAndAddMoneyAfterOneSecond()
    {
        PlayerPrefs.SetInt("level", 9);
        Var_Test test = Place<Var_Test>("Var_Test");
        // The chained assignment switches on all three options at once.
        test.resert_vars = test.add_money_small = test.add_money_big = true;
        Host.Run(0.9f);
        Assert.Equal(9, PlayerPrefs.GetInt("level"));
        Host.Run(0.12f);
        Assert.Equal(0, PlayerPrefs.GetInt("level"));
        // The reset leaves money alone; both bonuses add to the starting 20000.
        Assert.Equal(20000 + 60000 + 8800000, Controller.money);
    }
}
