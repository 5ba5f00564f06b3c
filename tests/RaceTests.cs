/*
 * Tests the race start, the intro, and the challenger and traffic car scripts. The gameplay
 * controller turns play on a little under four seconds in. It resets the score, turbo score and
 * distance and sends Banner_Hide to the HeyZap object unless it runs in the main menu. Challengers
 * wait, reset life to 3 and speed up to a top speed set by the level. They crash only at zero
 * life, spin and stop. Traffic runs at 20, takes a lane, and its sensors turn it when touching the
 * road.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class RaceTests : Scene
{
    /// <summary>Stands where the ad banner's script would, to see Banner_Hide arrive.</summary>
    class Banner : MonoBehaviour
    {
        public int hidden;
        public void Banner_Hide() { hidden++; }
    }

    [Fact]
    public void RaceStartsAfterThreePointEightSecondsAndHidesTheBannerTwice()
    {
        Banner banner = Place<Banner>("HeyZap");
        Place<GamePlay_Controller>("GamePlay_Controller");
        Score_Controller.score = Turbo_Score_Controller.turbo_score = 5;
        Distance_Controller.distance = 5;
        Controller.paused = true;
        Host.Step(0.1f);
        // At 0.1 + 3.7 = 3.8 s play is still off. By 3.9 s it is on, paused is cleared and the
        // three figures are reset to 0.
        Host.Run(3.7f, 0.1f);
        Assert.False(Controller.can_play);

        Host.Run(0.1f, 0.1f);
        Assert.True(Controller.can_play);
        Assert.False(Controller.paused);
        Assert.Equal(new[] { 0f, 0f, 0f }, new[] { Score_Controller.score, Turbo_Score_Controller.turbo_score, Distance_Controller.distance });
        Assert.Equal(1, banner.hidden);
        // The banner message is sent once at the start and again within the next second.
        Host.Run(1f, 0.1f);
        Assert.Equal(2, banner.hidden);
    }

    [Fact]
    public void MainMenuStartSendsNoBannerMessage()
    {
        Banner banner = Place<Banner>("HeyZap");
        // With mainmenu set, play still starts but no Banner_Hide is sent in 5 s.
        Place<GamePlay_Controller>("GamePlay_Controller").mainmenu = true;
        Host.Run(5f, 0.1f);
        Assert.True(Controller.can_play);
        Assert.Equal(0, banner.hidden);
    }

    [Fact]
    public void IntroSwitchesCamerasAfterThreeSecondsAndOneChallengerRidesIn()
    {
        Intro_Controller intro = Place<Intro_Controller>("Intro");
        intro.camera_01 = new GameObject("Camera_01");
        intro.camera_02 = new GameObject("Camera_02");
        intro.canvas_buttons = new GameObject("Canvas_Buttons");
        Challenger_Selector selector = Place<Challenger_Selector>("Challenger_Selector");
        GameObject[] riders = Enumerable.Range(1, 3).Select(i => new GameObject("Challenger_0" + i, typeof(Animation), typeof(Challenger_Animation))).ToArray();
        foreach (GameObject rider in riders)
            rider.SetActive(true);
        selector.challenger_01 = riders[0];
        selector.challenger_02 = riders[1];
        selector.challenger_03 = riders[2];
        riders[1].SetActive(false);
        riders[2].SetActive(false);
        selector.challenger = 1;

        // Only one of the three riders is left active, and it has played no animation by 1.1 s.
        Host.Run(1.1f, 0.1f);
        Assert.Single(riders, r => r.activeInHierarchy);
        Animation ridden = riders.Single(r => r.activeInHierarchy).GetComponent<Animation>();
        Assert.Empty(ridden.Played);
        Assert.True(intro.camera_01.activeInHierarchy);
        Assert.False(intro.canvas_buttons.activeInHierarchy);

        // "mount-bike" plays by 1.3 s. The cameras and buttons switch by 3.1 s, and "drive-loop"
        // follows by 3.3 s.
        Host.Run(0.2f, 0.1f);
        Assert.Equal(new[] { "mount-bike" }, ridden.Played);
        Host.Run(1.8f, 0.1f);
        Assert.False(intro.camera_01.activeInHierarchy);
        Assert.True(intro.camera_02.activeInHierarchy);
        Assert.True(intro.canvas_buttons.activeInHierarchy);
        Host.Run(0.2f, 0.1f);
        Assert.Equal(new[] { "mount-bike", "drive-loop" }, ridden.Played);
    }

    /// <summary>A challenger car: the driving root, with its body (the Challenger) as a child.</summary>
    static Car_AI PlaceChallenger(out Challenger body)
    {
        Car_AI car = Place<Car_AI>("Challenger_Car");
        car.challenger = car.center = true;
        body = Place<Challenger>("Body");
        body.challenger = true;
        body.transform.SetParent(car.transform);
        return car;
    }

    [Fact]
    public void ChallengerWaitsThenAcceleratesToItsLevelsTopSpeed()
    {
        Controller.level = 7;
        Place<Transform>("Player");
        Car_AI car = PlaceChallenger(out Challenger body);
        Challenger.life = 10;
        // After 3.7 s the car has not moved, the body is renamed "Challenger" and life is reset
        // from 10 to 3.
        Host.Run(3.7f, 0.1f);
        Assert.Equal(0, car.transform.position.z);
        Assert.Equal("Challenger", body.name);
        Assert.Equal(3, Challenger.life);

        // By 4.9 s its speed is 10 to 12.1. By 14.9 s it is near level 7's top of 64 and past z
        // 300.
        Host.Run(1.2f, 0.1f);
        Assert.InRange(car.speed, 10f, 12.1f);
        Host.Run(10f, 0.1f);
        Assert.Equal(64, Car_AI.challenger_speed_max);
        Assert.InRange(car.speed, 64f, 65.2f);
        Assert.True(car.transform.position.z > 300);
    }

    [Fact]
    public void ChallengerCrashesOnlyWithNoLifeLeftSpinsForASecondAndStopsItsCar()
    {
        Place<Transform>("Player");
        Car_AI car = PlaceChallenger(out Challenger body);
        Collision hit = new Collision { gameObject = new GameObject("Player_Collider") { tag = "player_collider" } };
        Host.Run(6f, 0.1f);
        // A player hit while life is left causes no crash.
        body.gameObject.SendMessage("OnCollisionEnter", hit);
        Host.Step(0.1f);
        Assert.False(body.crashed);
        Assert.False(car.crashed);
        float speed = car.speed;

        Challenger.life = 0;
        // With life 0 the car is marked crashed during the SendMessage call itself.
        body.gameObject.SendMessage("OnCollisionEnter", hit);
        Assert.True(car.crashed);
        Host.Run(0.5f, 0.1f);
        float spun = body.transform.localRotation.eulerAngles.y;
        // The body turns 20 degrees, to about 340, in the first 0.5 s. It turns 20 more in the
        // next second and then holds, so the spin ends about a second after the hit.
        Assert.InRange(spun, 338f, 342f);
        // In that half second the speed falls by about 10 to 12, and 5 s later it is 0.
        Assert.InRange(car.speed, speed - 12.1f, speed - 9.9f);
        Host.Run(1f, 0.1f);
        Assert.Equal(spun - 20, body.transform.localRotation.eulerAngles.y, 0);
        Host.Run(5f, 0.1f);
        Assert.Equal(0, car.speed);
    }

    [Fact]
    public void TrafficRunsAtTwentyTakesALaneAndSensorsSteerAwayFromTheRoadEdge()
    {
        Place<Transform>("Player");
        Car_AI vehicle = Place<Car_AI>("Vehicle");
        vehicle.vehicle = vehicle.center = true;
        Challenger[] traffic = Enumerable.Range(0, 20).Select(i => Place<Challenger>("Traffic")).ToArray();
        foreach (Challenger car in traffic)
        {
            car.position_01 = -6;
            car.position_02 = -2;
            car.position_03 = 2;
            car.position_04 = 6;
        }
        Car_AI right = Place<Car_AI>("Sensor_FR", typeof(Collider));
        right.FR = true;
        right.transform.SetParent(vehicle.transform);
        Host.Run(4f, 0.1f);
        // Each car's 1-based position picks its lane x from position_01 to position_04.
        Assert.All(traffic, car => Assert.Equal(new[] { -6f, -2f, 2f, 6f }[car.position - 1], car.transform.position.x));
        Assert.Equal(20, vehicle.speed);
        // 20 units a second for 4 s gives z of about 80.
        Assert.InRange(vehicle.transform.position.z, 79f, 81f);

        Collider road = new GameObject("Road", typeof(Collider)) { tag = "road" }.GetComponent<Collider>();
        // A front-right sensor touching a "road" collider turns the car 2 degrees left, to 358. An
        // untagged collider leaves it there.
        right.gameObject.SendMessage("OnTriggerStay", road);
        Assert.Equal(358f, vehicle.transform.eulerAngles.y, 1);
        right.gameObject.SendMessage("OnTriggerStay", new GameObject("Grass", typeof(Collider)).GetComponent<Collider>());
        Assert.Equal(358f, vehicle.transform.eulerAngles.y, 1);
    }
}
