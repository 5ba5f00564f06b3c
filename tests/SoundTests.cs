/*
 * Tests three sound scripts. The sound player plays one named clip per message. The music button
 * cycles through four tracks and saves the choice under "sound". The engine sound's gear and pitch
 * follow the car's forward speed. Each clip is given a name so that the AudioSource's Played
 * record can be compared by name.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class SoundTests : Scene
{
    [Fact]
    public void EachSoundMessagePlaysItsClipOnceAndThePlayerSurvivesLoads()
    {
        Audio_Controller audio = Place<Audio_Controller>("Audio_Controller", typeof(AudioSource));
        string[] sounds = { "Click", "Swipe", "Money", "Tune", "Paint", "PowerUp", "Cant" };
        // Each clip is named after its lowercase field, which lets the lowercased message names
        // serve as the expected play list.
        foreach (string field in new[] { "click", "swipe", "money", "tune", "paint", "powerup", "cant" })
            typeof(Audio_Controller).GetField(field).SetValue(audio, new AudioClip { name = field });
        Host.Step(0.1f);

        foreach (string sound in sounds)
            GameObject.Find("Audio_Controller").SendMessage("Audio_" + sound);
        AudioSource source = audio.GetComponent<AudioSource>();
        Assert.Equal(sounds.Select(s => s.ToLower()), source.Played.Select(c => c.name));
        // After the seven messages the source is expected not to report Playing.
        Assert.False(source.Playing);

        // The object can still be found after a level load, so the player is kept across loads.
        Application.LoadLevel("MainMenu");
        Host.Step(0.1f);
        Assert.NotNull(GameObject.Find("Audio_Controller"));
    }

    static Sound_Controller PlaceMusic()
    {
        Sound_Controller music = Place<Sound_Controller>("Button_Sound", typeof(AudioSource));
        music.audio_01 = new AudioClip { name = "1" };
        music.audio_02 = new AudioClip { name = "2" };
        music.audio_03 = new AudioClip { name = "3" };
        music.audio_04 = new AudioClip { name = "4" };
        return music;
    }

    [Fact]
    public void MusicButtonCyclesTracksOneToFourAndSavesTheChoice()
    {
        AudioSource source = PlaceMusic().GetComponent<AudioSource>();
        // The music button's message is sent to this Buttons component, which passes it on to the
        // Button_Sound object.
        Buttons buttons = Place<Buttons>("Canvas_Buttons");
        Host.Step(0.1f);
        // With no saved "sound" value, track 1 is loaded and starts playing.
        Assert.Equal("1", source.clip.name);
        Assert.True(source.Playing);

        // Four presses starting from track 1 give 2, 3, 4 and then wrap back to 1; each press
        // saves the track's number.
        foreach (string track in new[] { "2", "3", "4", "1" })
        {
            buttons.SendMessage("Button_Sound", SendMessageOptions.RequireReceiver);
            Assert.Equal(track, source.clip.name);
            Assert.Equal(int.Parse(track), PlayerPrefs.GetInt("sound"));
        }
        // Five plays are recorded: the starting track, then one for each press.
        Assert.Equal(new[] { "1", "2", "3", "4", "1" }, source.Played.Select(c => c.name));
    }

    [Fact]
    public void MusicStartsWithTheSavedTrack()
    {
        PlayerPrefs.SetInt("sound", 3);
        AudioSource source = PlaceMusic().GetComponent<AudioSource>();
        Host.Step(0.1f);
        Assert.Equal("3", source.clip.name);
    }

    [Fact]
    public void EngineShiftsUpAtOneFortyAndEightyKmhAndKeepsPitchBelowThree()
    {
        Rigidbody car = Place<Rigidbody>("Player");
        Car_Sound_Engine engine = Place<Car_Sound_Engine>("Engine", typeof(AudioSource));
        AudioSource source = engine.GetComponent<AudioSource>();
        Host.Run(0.1f);
        // A car at rest stays in gear 0.
        Assert.Equal(0, engine.gear);

        // At 60 frames a second the pitch still climbs 6 per second.
        car.velocity = new Vector3(0, 0, 1);
        // Pitch starting near 1.0 gains about 6 × 0.2 = 1.2 over the run, which puts it inside the
        // 2.0–2.3 band.
        Host.Run(0.2f, 1 / 60f);
        Assert.Equal(1, engine.gear);
        Assert.InRange(source.pitch, 2.0f, 2.3f);

        // A forward speed of 12 is enough to reach gear 2 within one step.
        car.velocity = new Vector3(0, 0, 12);
        Host.Step(0.02f);
        Assert.Equal(2, engine.gear);
        // Changing gear drops the pitch back to just above 1.0.
        Assert.InRange(source.pitch, 1.0f, 1.11f);
        Host.Run(0.2f);
        // After 0.2 s more, the pitch has climbed again by about 1.2.
        Assert.InRange(source.pitch, 2.0f, 2.2f);

        car.velocity = new Vector3(0, 0, 23);
        Host.Step(0.02f);
        Assert.Equal(3, engine.gear);
        Host.Run(1f);
        // A full second would add 6, yet the pitch ends just under 3, so it is held below that
        // level.
        Assert.InRange(source.pitch, 2.9f, 3f);
    }
}
