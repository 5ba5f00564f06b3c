/*
 * Checks the car part scripts that turn the selected car's stored choices into looks: a body
 * colour from a fixed palette, one shown variant object, a main texture or one enabled renderer.
 * Choices are 1-based, and a stored 0 is treated as the first option. Textures only refresh while
 * play is off. Challenger bodies and signs pick a random 1-based index instead of a stored choice.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class PartsTests : Scene
{
    /// <summary>
    /// Choice n is expected to use entry n - 1. The asserts below check choices 1 and 2 against the
    /// first two entries.
    /// </summary>
    static readonly Color[] palette =
    {
        new Color32(152, 0, 0, 255), new Color32(24, 52, 81, 255), new Color32(49, 49, 49, 255), new Color32(140, 140, 140, 255),
        new Color32(43, 14, 42, 255), new Color32(0, 0, 0, 255), new Color32(43, 118, 0, 235), new Color32(158, 43, 0, 255),
    };

    /// <summary>
    /// Fills the public fields named by prefix plus a two-digit number, "item_g_01" to "item_g_10"
    /// for a count of 10. Texture i is named i and goes into field i.
    /// </summary>
    static Texture[] Textures(object script, string prefix, int count)
    {
        Texture[] textures = Enumerable.Range(1, count).Select(i => new Texture { name = i.ToString() }).ToArray();
        for (int i = 0; i < count; i++)
            script.GetType().GetField(prefix + (i + 1).ToString("00")).SetValue(script, textures[i]);
        return textures;
    }

    [Fact]
    public void BodyColourFollowsTheSelectedCarsChoiceAndAChallengerGetsAPaletteColour()
    {
        Controller.player_object = 3;
        Controller.player_object_03_item_b = 0;
        item_b_Update body = Place<item_b_Update>("Body", typeof(Renderer));
        // Material slot 1 is the second of the two materials set below, so only that one is
        // painted.
        body.material_number = 1;
        body.GetComponent<Renderer>().materials = new[] { new Material(), new Material() };
        item_b_Update rival = Place<item_b_Update>("Rival_Body", typeof(Renderer));
        rival.challenger = true;
        Host.Run(0.1f);
        // The stored 0 is rewritten to 1 and painted with palette[0].
        Assert.Equal(palette[0], body.GetComponent<Renderer>().materials[1].color);
        Assert.Equal(1, Controller.player_object_03_item_b);

        Controller.player_object_03_item_b = 2;
        Host.Step(0.02f);
        Assert.Equal(palette[1], body.GetComponent<Renderer>().materials[1].color);
        // The rival's random_color is 1-based, so it is matched against palette[random_color - 1].
        Assert.Equal(palette[rival.random_color - 1], rival.GetComponent<Renderer>().material.color);
    }

    [Fact]
    public void ExactlyTheChosenVariantObjectIsShownAndFollowsLaterChoices()
    {
        Controller.player_object_01_item_f = 0;
        item_f_Update part = Place<item_f_Update>("Part_f");
        GameObject[] variants = Enumerable.Range(1, 8).Select(i => new GameObject("item_f_" + i)).ToArray();
        for (int i = 0; i < 8; i++)
            typeof(item_f_Update).GetField("item_f_" + (i + 1).ToString("00")).SetValue(part, variants[i]);
        Host.Step(0.1f);
        // Choice 0 shows the first variant and hides the other seven.
        Assert.Equal(new[] { true, false, false, false, false, false, false, false }, variants.Select(v => v.activeInHierarchy));

        foreach (int choice in new[] { 5, 1, 8, 2 })
        {
            Controller.player_object_01_item_f = choice;
            Host.Run(0.2f);
            // Each later choice, in any order, leaves only variant n active.
            Assert.Equal(Enumerable.Range(1, 8).Select(i => i == choice), variants.Select(v => v.activeInHierarchy));
        }
    }

    [Fact]
    public void TexturePartsShowTheChosenTextureAndRefreshOnlyWhilePlayIsOff()
    {
        Controller.player_object_01_item_g = 0;
        Controller.player_object_01_item_h = 3;
        item_g_Update g = Place<item_g_Update>("Part_g", typeof(Renderer));
        item_h_Update h = Place<item_h_Update>("Part_h", typeof(Renderer));
        Texture[] gTextures = Textures(g, "item_g_", 10), hTextures = Textures(h, "item_h_", 10);
        Host.Run(0.2f);
        // Choice 0 uses texture 1 and choice 3 uses texture 3, at indexes 0 and 2.
        Assert.Same(gTextures[0], g.GetComponent<Renderer>().material.mainTexture);
        Assert.Same(hTextures[2], h.GetComponent<Renderer>().material.mainTexture);

        Controller.player_object_01_item_g = 10;
        Controller.player_object_01_item_h = 7;
        Host.Step(0.02f);
        Assert.Same(gTextures[9], g.GetComponent<Renderer>().material.mainTexture);
        Assert.Same(hTextures[6], h.GetComponent<Renderer>().material.mainTexture);

        // With play on, the new choices of 2 are ignored and the textures from choices 10 and 7
        // stay.
        Controller.can_play = true;
        Controller.player_object_01_item_g = 2;
        Controller.player_object_01_item_h = 2;
        Host.Step(0.02f);
        Assert.Same(gTextures[9], g.GetComponent<Renderer>().material.mainTexture);
        Assert.Same(hTextures[6], h.GetComponent<Renderer>().material.mainTexture);
    }

    [Fact]
    public void OnlyTheChosenRendererIsShown()
    {
        Controller.player_object_01_item_i = 0;
        item_i_Update[] parts = Enumerable.Range(1, 8).Select(i => Place<item_i_Update>("Part_i_" + i, typeof(Renderer))).ToArray();
        for (int i = 0; i < 8; i++)
            parts[i].@object = i + 1;
        Host.Step(0.1f);
        Assert.Equal(Enumerable.Range(1, 8).Select(i => i == 1), parts.Select(p => p.GetComponent<Renderer>().enabled));

        Controller.player_object_01_item_i = 6;
        Host.Run(0.3f);
        Assert.Equal(Enumerable.Range(1, 8).Select(i => i == 6), parts.Select(p => p.GetComponent<Renderer>().enabled));
    }

    [Fact]
    public void RandomTextureIsOneOfTheFive()
    {
        Texture_Update signs = Place<Texture_Update>("Sign", typeof(Renderer));
        Texture[] textures = Textures(signs, "item_c_", 5);
        Host.Step(0.1f);
        // random_texture is 1-based, so field item_c_NN with NN = random_texture is the expected
        // texture.
        Assert.Same(textures[signs.random_texture - 1], signs.GetComponent<Renderer>().material.mainTexture);
    }
}
