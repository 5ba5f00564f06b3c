/*
 * Tests two kinds of shop buttons. Locker buttons buy a locker for 5000 money, or refuse with the
 * "cant" sound and a Shop message. Part buttons store the chosen part number for the selected car.
 * The scripts are driven by SendMessage. The tests then read Controller fields, PlayerPrefs keys,
 * whether the button's GameObject still exists, and the clip names the AudioSource recorded as
 * played.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class ShopTests : Scene
{
    /// <summary>Stands where the shop screen's script would, to see the Shop message arrive.</summary>
    class Shop_Screen : MonoBehaviour
    {
        /// <summary>
        /// Counts Shop messages, so the test can see that exactly one refusal reached a shop
        /// screen.
        /// </summary>
        public int opened;
        public void Shop() { opened++; }
    }

    /// <summary>
    /// Each row names a locker script, the object name it sits on and the flag it should write; the
    /// number in the object name reappears in the flag key.
    /// </summary>
    [Theory]
    [InlineData(typeof(Button_item_c_locker), "locker_10", "locker_item_c_10")]
    [InlineData(typeof(Button_Locker_item_g), "locker_08", "locker_item_g_08")]
    [InlineData(typeof(Button_Locker_item_h), "locker_01", "locker_item_h_01")]
    [InlineData(typeof(Button_Locker_item_i), "locker_05", "locker_item_i_05")]
    public void LockerSellsForFiveThousandOrRefusesAndSendsToTheShop(Type locker, string name, string flag)
    {
        AudioSource audio = PlaceAudio();
        GameObject button = new GameObject(name, locker);
        // 4999 is one short of the 5000 price, so both attempts are refusals.
        Controller.money = 4999;
        Host.Step(0.1f);

        // No shop in the scene: the refusal still plays.
        button.SendMessage("Unlock");
        // The shop screen appears only after the first refusal, which is why opened ends at 1 and
        // not 2.
        Shop_Screen shop = Place<Shop_Screen>("Shop");
        button.SendMessage("Unlock");
        Host.Step(0.1f);
        Assert.Equal(4999, Controller.money);
        Assert.Equal(0, PlayerPrefs.GetInt(flag));
        Assert.Equal(1, shop.opened);
        Assert.NotNull(GameObject.Find(name));

        // 5300 - 5000 leaves 300, saved at once; the locker's flag is set and its button object
        // destroyed.
        Controller.money = 5300;
        button.SendMessage("Unlock");
        Host.Step(0.1f);
        Assert.Equal(300, Controller.money);
        Assert.Equal(300, PlayerPrefs.GetInt("money"));
        Assert.Equal(1, PlayerPrefs.GetInt(flag));
        Assert.Null(GameObject.Find(name));
        // Two refusals and one sale give two "cant" clips followed by one "money" clip.
        Assert.Equal(new[] { "cant", "cant", "money" }, audio.Played.Select(c => c.name));
    }

    [Fact]
    public void BoughtLockersRemoveThemselvesWithinASecondAndKeepEarlierPurchases()
    {
        PlaceAudio();
        // These flags stand for lockers bought in an earlier session.
        PlayerPrefs.SetInt("locker_item_c_02", 1);
        PlayerPrefs.SetInt("locker_item_i_07", 1);
        new GameObject("locker_02", typeof(Button_item_c_locker));
        new GameObject("locker_07", typeof(Button_Locker_item_i));
        GameObject other = new GameObject("locker_03", typeof(Button_item_c_locker));
        // A single step is enough for both already-bought lockers to remove themselves.
        Host.Step(0.1f);
        Assert.Null(GameObject.Find("locker_02"));
        Assert.Null(GameObject.Find("locker_07"));

        // A later purchase writes every flag back, so the earlier one stays saved.
        other.SendMessage("Unlock");
        // The starting 20000 covers the 5000 price, so the sale of locker 03 goes through.
        Assert.Equal(1, PlayerPrefs.GetInt("locker_item_c_02"));
        Assert.Equal(1, PlayerPrefs.GetInt("locker_item_c_03"));

        // Bought elsewhere while this locker shows.
        new GameObject("locker_04", typeof(Button_Locker_item_g));
        Host.Step(0.1f);
        // The flag is set after the locker's first frame, so only a later recheck can notice it.
        PlayerPrefs.SetInt("locker_item_g_04", 1);
        // The locker survives 0.5 s but is gone 1.1 s after the flag was set, so the recheck runs
        // within about a second.
        Host.Run(0.5f, 0.1f);
        Assert.NotNull(GameObject.Find("locker_04"));
        Host.Run(0.6f, 0.1f);
        Assert.Null(GameObject.Find("locker_04"));
    }

    [Fact]
    public void PartButtonsStoreAndSaveTheirNumberAndPlayTheTune()
    {
        AudioSource audio = PlaceAudio();
        // Car 7 is selected, so the part c button writes player_object_07_item_c.
        Controller.player_object = 7;
        Button_item_c c = Place<Button_item_c>("Button_item_c");
        c.button = 4;
        c.SendMessage("Set", SendMessageOptions.RequireReceiver);
        Assert.Equal(4, Controller.player_object_07_item_c);
        Assert.Equal(4, PlayerPrefs.GetInt("player_object_07_item_c"));

        Controller.player_object = 1;
        (string key, Func<int> stored)[] parts =
        {
            ("f", () => Controller.player_object_01_item_f), ("g", () => Controller.player_object_01_item_g),
            ("h", () => Controller.player_object_01_item_h), ("i", () => Controller.player_object_01_item_i),
            ("j", () => Controller.player_object_01_item_j),
        };
        // Parts f to j are all handled the same way, so one loop covers them through reflection.
        foreach ((string key, Func<int> stored) in parts)
        {
            // The assembly-qualified name looks up each button class in the assembly named Game.
            Type type = Type.GetType("Button_item_" + key + ", Game");
            MonoBehaviour script = new GameObject("Button_item_" + key, type).GetComponent<MonoBehaviour>();
            // The public field item_<key> holds the part number that Set stores.
            type.GetField("item_" + key).SetValue(script, 6);
            script.SendMessage("Set", SendMessageOptions.RequireReceiver);
            Assert.Equal(6, stored());
            Assert.Equal(6, PlayerPrefs.GetInt("player_object_01_item_" + key));

            // Another car selected: car 1's choice stays.
            Controller.player_object = 2;
            // This value 3 is set while car 2 is selected, and the assertions expect it to be
            // dropped.
            type.GetField("item_" + key).SetValue(script, 3);
            script.SendMessage("Set", SendMessageOptions.RequireReceiver);
            Assert.Equal(6, stored());
            Assert.Equal(6, PlayerPrefs.GetInt("player_object_01_item_" + key));
            Controller.player_object = 1;
        }
        // Eleven tunes: one from part c and two Set calls for each of the five parts. The tune
        // plays even when car 2's Set leaves car 1's value unchanged.
        Assert.Equal(Enumerable.Repeat("tune", 11), audio.Played.Select(c => c.name));
    }
}
