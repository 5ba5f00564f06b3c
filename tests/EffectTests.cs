/*
 * Covers the short-lived effect scripts: the turbo pickup and its delayed boost, the shield bar,
 * the passenger stop with its camera switch, a walking passenger, the motion helpers and the ad
 * load and show counters. Most cases place objects, step simulated time in fixed frames and read
 * back transforms, active flags or counters. Static flags such as Controller.can_play and
 * Camera_Controller.change_camera are set by hand to move the scripts between states.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class EffectTests : Scene
{
    /// <summary>Every object of that name in the scene.</summary>
    static List<GameObject> All(string name)
    {
        List<GameObject> found = new List<GameObject>();
        for (GameObject g; (g = GameObject.Find(name)) != null; g.name = "Counted")
            found.Add(g);
        return found;
    }

    [Fact]
    public void TurboPickupCreatesTheEffectWhichAddsTurboAfterPointSixSeconds()
    {
        Turbo_Trigger pickup = Place<Turbo_Trigger>("Turbo");
        Effect_Turbo effect = Place<Effect_Turbo>("Effect_Turbo");
        effect.turbo_add = Host.Prefab(new GameObject("Turbo_Add"));
        pickup.effect_turbo = Host.Prefab(effect.gameObject);
        // A plain "Player" touch leaves the pickup in place. Only the "player_collider" touch
        // below takes it and creates the effect.
        pickup.gameObject.SendMessage("OnTriggerEnter", Toucher("Player"));
        Host.Step(0.1f);
        Assert.NotNull(GameObject.Find("Turbo"));

        pickup.gameObject.SendMessage("OnTriggerEnter", Toucher("player_collider"));
        Host.Step(0.1f);
        Assert.Null(GameObject.Find("Turbo"));
        Assert.NotNull(GameObject.Find("Effect_Turbo(Clone)"));
        // The effect is created at 0.1 s. At 0.1 + 0.5 = 0.6 s there is no boost yet, and one more
        // frame brings 0.7 s, when Turbo_Add is spawned and the effect removes itself.
        Host.Run(0.5f, 0.1f);
        Assert.Null(GameObject.Find("Turbo_Add(Clone)"));
        Host.Run(0.1f, 0.1f);
        Assert.NotNull(GameObject.Find("Turbo_Add(Clone)"));
        Assert.Null(GameObject.Find("Effect_Turbo(Clone)"));
    }

    [Fact]
    public void ShieldBarShrinksDuringPlayAndTheShieldGoesAfterTwelveSeconds()
    {
        GameObject shield = new GameObject("Shield");
        Shield_Controller bar = Place<Shield_Controller>("Shield_Bar", typeof(RectTransform));
        bar.transform.SetParent(shield.transform);
        // While play is off the bar keeps its full scale of 1. During 10 s of play it falls to
        // 0.3, which is 0.07 per second.
        Host.Run(1f, 0.1f);
        Assert.Equal(1, bar.transform.localScale.y);
        Controller.can_play = true;
        Host.Run(10f, 0.1f);
        Assert.Equal(0.3f, bar.transform.localScale.y, 3);
        // The shield is still there after 10.9 s of play and gone by 11.1 s. This is well before
        // the bar's drain alone would reach zero.
        Host.Run(0.9f, 0.1f);
        Assert.NotNull(GameObject.Find("Shield"));
        Host.Run(0.2f, 0.1f);
        Assert.Null(GameObject.Find("Shield"));

        Shield_Controller empty = Place<Shield_Controller>("Shield_Bar", typeof(RectTransform));
        // Play is still on from above. A scale of 0.01 drains past zero within a second and is
        // held at 0 rather than going negative.
        empty.transform.localScale = new Vector3(1, 0.01f, 1);
        Host.Run(1f, 0.1f);
        Assert.Equal(0, empty.transform.localScale.y);
    }

    [Fact]
    public void PassengerStopSwitchesCamerasPlacesPassengersAndSwitchesBack()
    {
        Camera_Controller cameras = Place<Camera_Controller>("Camera_Controller");
        cameras.camera_01 = new GameObject("Camera_Drive");
        cameras.camera_02 = new GameObject("Camera_Passenger");
        cameras.controls = new GameObject("Controls");
        cameras.passenger = new[] { Host.Prefab(new GameObject("Passenger", typeof(Passenger))).transform };
        Place<Transform>("Passenger_Creator").position = new Vector3(6, 0, 500);
        Place<Transform>("Door").position = new Vector3(6, 0, 600);
        Host.Step(0.1f);
        Assert.False(cameras.camera_02.activeInHierarchy);

        // Setting the static flag starts the stop. The driving camera and controls are hidden, the
        // passenger camera is shown, and a passenger clone appears at the Passenger_Creator
        // position.
        Camera_Controller.change_camera = true;
        Host.Step(0.1f);
        Assert.False(cameras.camera_01.activeInHierarchy);
        Assert.True(cameras.camera_02.activeInHierarchy);
        Assert.False(cameras.controls.activeInHierarchy);
        AssertAt(6, 0, 500, GameObject.Find("Passenger(Clone)").transform);
        // At 2.4 s the passenger view is still on, with one to three passengers spawned. By 2.6 s
        // the views are swapped back and the flag is cleared.
        Host.Run(2.3f, 0.1f);
        Assert.True(cameras.camera_02.activeInHierarchy);
        Assert.InRange(All("Passenger(Clone)").Count, 1, 3);
        Host.Run(0.2f, 0.1f);
        Assert.True(cameras.camera_01.activeInHierarchy);
        Assert.False(cameras.camera_02.activeInHierarchy);
        Assert.True(cameras.controls.activeInHierarchy);
        Assert.False(Camera_Controller.change_camera);
    }

    [Fact]
    public void PassengerWalksToTheDoorAndBoardsWhenThePlayerTouches()
    {
        Place<Transform>("Door").position = new Vector3(0, 0, 10);
        Passenger passenger = Place<Passenger>("Passenger");
        // The passenger heads for the door at z 10 at 5 units a second and stops there. After 3 s
        // it is still at 10, not past it.
        Host.Run(1f, 0.1f);
        Assert.Equal(5, passenger.transform.position.z, 3);
        Host.Run(2f, 0.1f);
        Assert.Equal(10, passenger.transform.position.z, 3);

        // A "vehicle" touch does not board it. The "Player" touch removes the passenger.
        passenger.gameObject.SendMessage("OnTriggerStay", Toucher("vehicle"));
        passenger.gameObject.SendMessage("OnTriggerStay", Toucher("Player"));
        Host.Step(0.1f);
        Assert.Null(GameObject.Find("Passenger"));
    }

    [Fact]
    public void MotionHelpersFollowTurnAndSpin()
    {
        Transform player = Place<Transform>("Player");
        player.position = new Vector3(0, 0, 100);
        Follow camera = Place<Follow>("Camera");
        Follow_Target rider = Place<Follow_Target>("Rider");
        rider.target = player.gameObject;
        // Static position 3 selects position_03, so the car is moved to x 2.5.
        Player_Position.position = 3;
        Player_Position lanes = Place<Player_Position>("Player_Car");
        lanes.position_03 = 2.5f;
        Arrow.target = player;
        Arrow arrow = Place<Arrow>("Arrow");
        // The arrow sits at x -100 level with the player, so it points along +x, which is a yaw of
        // 90.
        arrow.transform.position = new Vector3(-100, 0, 100);
        RotateObjects spinner = Place<RotateObjects>("Coin_Model");
        spinner.angle = "Y";
        Wheels wheel = Place<Wheels>("Wheel");
        player.eulerAngles = new Vector3(0, 30, 0);
        Host.Run(0.5f, 0.05f);
        // 80 degrees about Y in 0.5 s is a spin of 160 degrees a second. The wheel stays level
        // while play is off.
        Assert.Equal(80, spinner.transform.eulerAngles.y, 2);
        Assert.Equal(0, wheel.transform.eulerAngles.x);
        Host.Run(2.5f, 0.05f);

        // The camera ends 4 behind the player's z of 100. The rider takes the player's position
        // and its 30 degree yaw.
        Assert.Equal(96, camera.transform.position.z, 1);
        AssertAt(0, 0, 100, rider.transform);
        Assert.Equal(30, rider.transform.eulerAngles.y, 2);
        Assert.Equal(2.5f, lanes.transform.position.x, 2);
        Assert.Equal(90, arrow.transform.eulerAngles.y, 2);
        Controller.can_play = true;
        Host.Step(0.05f);
        // One frame from level: a turn about x alone, by a whole number of degrees from 1 to 299.
        Quaternion turn = wheel.transform.rotation;
        // For a turn about x, the quaternion's x is sin(θ/2) and w is cos(θ/2), so Atan2 gives θ/2
        // in radians and × 360/π gives θ in degrees. Adding 360 and taking the remainder maps
        // negatives into 0–360. For example, x = w = 0.7071 gives π/4 and then 90.
        double degrees = (Math.Atan2(turn.x, turn.w) * 360 / Math.PI + 360) % 360;
        Assert.Equal(new[] { 0f, 0f }, new[] { turn.y, turn.z });
        Assert.InRange(degrees, 0.99, 299.01);
        Assert.Equal(Math.Round(degrees), degrees, 2);
    }

    [Fact]
    public void AdIsLoadedAfterOneSecondShownAfterPointTwoAndTheNextLoadedASecondLater()
    {
        // The shared ad instance counts loads and shows. The test compares against the counts
        // taken here, so earlier calls don't matter.
        ChartboostAd ads = ChartboostAd.Instance();
        int loaded = ads.Loaded, shown = ads.Shown;
        Place<ChartBoost_Load>("ChartBoost_Load");
        // No load at 0.9 s; the first load arrives by 1.1 s.
        Host.Run(0.9f, 0.1f);
        Assert.Equal(loaded, ads.Loaded);
        Host.Run(0.2f, 0.1f);
        Assert.Equal(loaded + 1, ads.Loaded);

        Place<ChartBoost_Show>("ChartBoost_Show");
        // The show is counted within 0.3 s. A second load comes between 1.2 and 1.4 s after the
        // show script is placed.
        Host.Run(0.3f, 0.1f);
        Assert.Equal(shown + 1, ads.Shown);
        Host.Run(0.9f, 0.1f);
        Assert.Equal(loaded + 1, ads.Loaded);
        Host.Run(0.2f, 0.1f);
        Assert.Equal(loaded + 2, ads.Loaded);
    }
}
