/*
 * Tests the race end and the place indicator. A finish checkpoint lets whichever of the player or
 * a challenger gets through first decide the result. If the player is first, the level goes up by
 * one, is saved, play stops and the Next table is spawned. If a challenger passes any checkpoint
 * first, the Restart table is spawned and the level is left alone. The place image shows 1st or
 * 2nd from the two cars' z positions.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class FinishTests : Scene
{
    /// <summary>
    /// Puts the checkpoint under a CheckPoint_Set at the given z, keeping local position zero so
    /// its world z equals the parent's.
    /// </summary>
    static CheckPoint_Final PlaceCheckPoint(float z)
    {
        GameObject parent = new GameObject("CheckPoint_Set");
        parent.transform.position = new Vector3(0, 0, z);
        CheckPoint_Final checkpoint = Place<CheckPoint_Final>("CheckPoint");
        checkpoint.transform.SetParent(parent.transform, false);
        checkpoint.obj = new GameObject("Finish_Line");
        checkpoint.scoretable_next = Host.Prefab(new GameObject("Next"));
        checkpoint.scoretable_restart = Host.Prefab(new GameObject("Restart"));
        return checkpoint;
    }

    [Fact]
    public void PlayerFirstAtTheFinishAdvancesAndSavesTheLevelOnce()
    {
        CheckPoint_Final finish = PlaceCheckPoint(4000);
        Controller.level = 3;
        Controller.can_play = true;
        Host.Step(0.1f);
        // The set at 4000 shows the finish-line object; the one at 2000 hides it.
        Assert.True(finish.obj.activeInHierarchy);

        // Two touches in one frame still raise the level only once, from 3 to 4.
        finish.gameObject.SendMessage("OnTriggerEnter", Toucher("player_collider"));
        finish.gameObject.SendMessage("OnTriggerEnter", Toucher("player_collider"));
        Host.Step(0.1f);
        Assert.Equal(4, Controller.level);
        Assert.Equal(4, PlayerPrefs.GetInt("level"));
        Assert.False(Controller.can_play);
        Assert.NotNull(GameObject.Find("Next(Clone)"));
        Assert.Null(GameObject.Find("Restart(Clone)"));
    }

    [Fact]
    public void ChallengerThroughAnyCheckPointFirstMeansTheRestartTable()
    {
        CheckPoint_Final middle = PlaceCheckPoint(2000);
        CheckPoint_Final finish = PlaceCheckPoint(4000);
        Controller.can_play = true;
        Host.Step(0.1f);
        Assert.False(middle.obj.activeInHierarchy);

        // The player passing a middle checkpoint leaves play on. The challenger then touching the
        // same checkpoint makes the player's finish a loss.
        middle.gameObject.SendMessage("OnTriggerEnter", Toucher("player_collider"));
        Assert.True(Controller.can_play);
        middle.gameObject.SendMessage("OnTriggerEnter", Toucher("challenger"));
        finish.gameObject.SendMessage("OnTriggerEnter", Toucher("player_collider"));
        Host.Step(0.1f);
        Assert.Equal(1, Controller.level);
        // The level pref was never written, so GetInt returns 0.
        Assert.Equal(0, PlayerPrefs.GetInt("level"));
        Assert.NotNull(GameObject.Find("Restart(Clone)"));
        Assert.Null(GameObject.Find("Next(Clone)"));
    }

    [Fact]
    public void PlaceIsFirstUnlessTheChallengerIsAhead()
    {
        Transform player = Place<Transform>("Player");
        Transform challenger = Place<Transform>("Challenger");
        Position_Controller place = Place<Position_Controller>("Position", typeof(Image));
        place.position_01 = new Sprite { name = "1st" };
        place.position_02 = new Sprite { name = "2nd" };
        // The challenger is 10 ahead in z, so the player is 2nd.
        challenger.position = new Vector3(0, 0, 10);
        Host.Run(0.1f);
        Assert.Equal("2nd", place.GetComponent<Image>().sprite.name);
        Assert.Equal(2, Position_Controller.position);

        // At equal z the player counts as 1st.
        player.position = new Vector3(0, 0, 10);
        Host.Step(0.02f);
        Assert.Equal("1st", place.GetComponent<Image>().sprite.name);
        Assert.Equal(1, Position_Controller.position);
    }
}
