/*
 * Tests the road scripts by placing them around an object named "Player" and advancing Host time:
 * spawners, moving vehicles, detectors, cleanup scripts and road blocks. Spawned objects are found
 * by the "(Clone)" suffix that Instantiate adds to their names. Positions are compared either
 * exactly through AssertAt or to three decimal places.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class TrafficTests : Scene
{
    [Fact]
    public void CreatorRidesAheadAndDropsAPrefabBehindItselfEveryTenUnits()
    {
        Transform player = Place<Transform>("Player");
        Objects_Creator creator = Place<Objects_Creator>("Objects_Creator");
        // A one-element prefab array, so every spawn is a Barrel.
        creator.@object = new[] { Host.Prefab(new GameObject("Barrel")) };
        // Six lane x positions go into position_01 to position_06 through reflection.
        float[] lanes = { -5, -3, -1, 1, 3, 5 };
        for (int i = 0; i < 6; i++)
            typeof(Objects_Creator).GetField("position_0" + (i + 1)).SetValue(creator, lanes[i]);
        Host.Step(0.1f);
        GameObject first = GameObject.Find("Barrel(Clone)");
        // With the player at z 0 the creator sits at z 200 and drops the first barrel 20 behind
        // itself, at z 180, with x 0.
        AssertAt(0, 0, 180, first.transform);
        Assert.Equal(200, creator.transform.position.z);
        float lane = creator.transform.position.x;
        // creator.position counts from 1, so subtracting 1 turns it into an index into lanes.
        Assert.Equal(lanes[creator.position - 1], lane);

        // Renaming the first barrel means later Find calls return only newer clones.
        first.name = "First";
        player.position = new Vector3(0, 0, 10);
        Host.Step(0.1f);
        // A move of exactly 10 spawns nothing; at 10.5 a barrel appears at 10.5 + 180 = 190.5, in
        // the chosen lane.
        Assert.Null(GameObject.Find("Barrel(Clone)"));
        player.position = new Vector3(0, 0, 10.5f);
        Host.Step(0.1f);
        AssertAt(lane, 0, 190.5f, GameObject.Find("Barrel(Clone)").transform);
    }

    [Fact]
    public void VehiclesAppearInPairsAndDriveAtTheSharedSpeed()
    {
        Vehicle_Creator_01 creator = Place<Vehicle_Creator_01>("Vehicle_Creator");
        creator.transform.position = new Vector3(2, 0, 300);
        creator.@object = new[] { Host.Prefab(new GameObject("Car", typeof(Vehicle))) };
        Host.Step(0.05f);
        Host.Run(0.05f, 0.05f);
        // No car appears in the first 0.1 s; the third 0.05 s step spawns the pair.
        Assert.Null(GameObject.Find("Car(Clone)"));
        Host.Step(0.05f);
        GameObject first = GameObject.Find("Car(Clone)");
        // Renaming one clone makes the second Find return the other member of the pair.
        first.name = "First";
        GameObject second = GameObject.Find("Car(Clone)");
        AssertAt(2, 0, 300, first.transform);
        AssertAt(2, 0, 300, second.transform);

        Host.Run(1f, 0.1f);
        // After 1 s the first car has moved from z 300 to 310, so this setup drives at 10 per
        // second.
        Assert.Equal(310, first.transform.position.z, 3);
        // The second is turned round and drives straight the other way.
        Assert.Equal(2, second.transform.position.x, 3);
        Assert.Equal(290, second.transform.position.z, 3);
    }

    [Fact]
    public void DetectorsSlideAwayFromVehiclesAndTheSurpassDetectorFiresDuringPlay()
    {
        GameObject car = new GameObject("Car");
        Vehicle_Detector left = Place<Vehicle_Detector>("Detector_Left");
        left.left = true;
        // The detector is parented to the car, so sliding affects the car's transform.
        left.transform.SetParent(car.transform);
        Host.Step(0.5f);
        left.gameObject.SendMessage("OnTriggerStay", Toucher("vehicle"));
        left.gameObject.SendMessage("OnTriggerStay", Toucher("road"));
        // The "vehicle" touch moves the car from x 0 to x 2; the "road" touch leaves it there.
        Assert.Equal(2, car.transform.position.x);

        Vehicle_Surpass_Detector surpass = Place<Vehicle_Surpass_Detector>("Surpass");
        surpass.effect = Host.Prefab(new GameObject("Effect_Surpass"));
        // can_play is still false from the Scene constructor, so this touch has no effect.
        surpass.gameObject.SendMessage("OnTriggerEnter", Toucher("player_collider"));
        Host.Step(0.1f);
        Assert.NotNull(GameObject.Find("Surpass"));
        Controller.can_play = true;
        surpass.gameObject.SendMessage("OnTriggerEnter", Toucher("player_collider"));
        Host.Step(0.1f);
        // Once play is on, the same touch destroys the detector and spawns the effect prefab.
        Assert.Null(GameObject.Find("Surpass"));
        Assert.NotNull(GameObject.Find("Effect_Surpass(Clone)"));
    }

    [Fact]
    public void ObjectsAreCleanedUpByTimeDistanceAndChance()
    {
        Transform player = Place<Transform>("Player");
        // A 2 s lifetime: the object is still present at 1.9 s and gone at 2.1 s.
        Place<Destroy_AfterTime>("Timed").time = 2;
        Place<Destroy_After_Distance>("Far").transform.position = new Vector3(0, 0, 790);
        Place<Destroy_After_Surpass>("Passed").transform.position = new Vector3(0, 0, -70);
        // Destroyed Unity objects compare equal to null, which is how the count below finds the
        // random removals.
        GameObject[] random = Enumerable.Range(0, 900).Select(i => new GameObject("Random", typeof(Destroy_Random))).ToArray();
        Host.Run(1.9f, 0.1f);
        Assert.NotNull(GameObject.Find("Timed"));
        Assert.NotNull(GameObject.Find("Far"));
        Assert.NotNull(GameObject.Find("Passed"));
        // The wide band leaves room for chance across 900 objects.
        Assert.InRange(random.Count(r => r == null), 340, 460);

        // Moving the player to z -11 puts Far 801 away, which removes it; Passed, 59 behind the
        // player, stays.
        player.position = new Vector3(0, 0, -11);
        Host.Run(0.2f, 0.1f);
        Assert.Null(GameObject.Find("Timed"));
        Assert.Null(GameObject.Find("Far"));
        Assert.NotNull(GameObject.Find("Passed"));
        // At z 11 Passed is 81 behind the player and is removed.
        player.position = new Vector3(0, 0, 11);
        Host.Step(0.1f);
        Assert.Null(GameObject.Find("Passed"));
    }

    [Fact]
    public void RoadBlocksDriveAndAnyTouchKnocksThemDown()
    {
        Transform player = Place<Transform>("Player");
        RoadBlock_01 moving = Place<RoadBlock_01>("Block_Moving", typeof(AudioSource));
        moving.roadblock = new GameObject("Block_Model", typeof(Animation));
        RoadBlock_01 centre = Place<RoadBlock_01>("Block_Centre");
        // A centre block that does not drive itself is expected to move from x 4 to x 0 while
        // keeping z 100.
        centre.move = false;
        centre.center = true;
        centre.transform.position = new Vector3(4, 0, 100);
        RoadBlock_01 oncoming = Place<RoadBlock_01>("Block_Oncoming");
        oncoming.transform.position = new Vector3(-2, 0, 0);
        Host.Run(1f, 0.1f);
        // The moving block covers 20 units in 1 s.
        Assert.Equal(20, moving.transform.position.z, 3);
        AssertAt(0, 0, 100, centre.transform);

        // Even an "Untagged" collider knocks the block down: its animation plays once and its
        // sound starts.
        moving.gameObject.SendMessage("OnTriggerEnter", Toucher("Untagged"));
        Assert.Single(moving.roadblock.GetComponent<Animation>().Played);
        Assert.True(moving.GetComponent<AudioSource>().Playing);
        // The knocked block lasts 0.5 s more and is gone by 0.6 s.
        Host.Run(0.5f, 0.1f);
        Assert.NotNull(GameObject.Find("Block_Moving"));
        Host.Run(0.1f, 0.1f);
        Assert.Null(GameObject.Find("Block_Moving"));
        // Left of the road, it turned round after 1 s and drives straight back.
        Assert.Equal(-2, oncoming.transform.position.x, 3);
        Assert.Equal(12, oncoming.transform.position.z, 3);

        // With the player at z 141, the centre block at z 100 is 41 behind it and is removed
        // within one step.
        player.position = new Vector3(0, 0, 141);
        Host.Step(0.1f);
        Assert.Null(GameObject.Find("Block_Centre"));
    }
}
