/*
 * Puts one of ten textures on this object's renderer according to
 * Controller.player_object_01_item_g, the value Button_item_g.Set writes. The choice is applied
 * only while Controller.player_object is 1. It is applied once in Start after a 0.1 s wait, then
 * every frame in Update while Controller.can_play is false. Start also draws a random number into
 * the shared static random_texture.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
public class item_g_Update : MonoBehaviour
{
    
    /// <summary>
    /// Textures for selection values 1 to 10; a value outside that range leaves the current texture
    /// in place.
    /// </summary>
    public Texture item_g_01;
    public Texture item_g_02;
    public Texture item_g_03;
    public Texture item_g_04;
    public Texture item_g_05;
    public Texture item_g_06;
    public Texture item_g_07;
    public Texture item_g_08;
    public Texture item_g_09;
    public Texture item_g_10;

    public static int random_texture  = 1;

    int material_number;

    IEnumerator Start() 
    {
        // Integer Random.Range excludes the upper bound, so this yields 1 to 10; because it is
        // static, every instance overwrites the same value.
        random_texture = Random.Range(1, 11);

        // The texture is applied one 0.1 s step later, using the selection as it stands at that
        // moment.
        yield return new WaitForSeconds(0.1f);
        if (Controller.player_object == 1)
        {
            
        // 0, the default for an unset int, falls back to texture 1; this also writes the shared
        // Controller value.
        if (Controller.player_object_01_item_g == 0) Controller.player_object_01_item_g = 1;
        
        // Example: a value of 3 assigns item_g_03 to this renderer's main texture.
        if (Controller.player_object_01_item_g == 1) {GetComponent<Renderer>().material.mainTexture = item_g_01;} 
        if (Controller.player_object_01_item_g == 2) {GetComponent<Renderer>().material.mainTexture = item_g_02;} 
        if (Controller.player_object_01_item_g == 3) {GetComponent<Renderer>().material.mainTexture = item_g_03;} 
        if (Controller.player_object_01_item_g == 4) {GetComponent<Renderer>().material.mainTexture = item_g_04;} 
        if (Controller.player_object_01_item_g == 5) {GetComponent<Renderer>().material.mainTexture = item_g_05;} 
        if (Controller.player_object_01_item_g == 6) {GetComponent<Renderer>().material.mainTexture = item_g_06;} 
        if (Controller.player_object_01_item_g == 7) {GetComponent<Renderer>().material.mainTexture = item_g_07;} 
        if (Controller.player_object_01_item_g == 8) {GetComponent<Renderer>().material.mainTexture = item_g_08;} 
        if (Controller.player_object_01_item_g == 9) {GetComponent<Renderer>().material.mainTexture = item_g_09;} 
        if (Controller.player_object_01_item_g == 10) {GetComponent<Renderer>().material.mainTexture = item_g_10;}
        }
        
    }

 
    /// <summary>
    /// Reapplies every frame while can_play is false; once it becomes true, the last texture stays.
    /// </summary>
    public virtual void Update() 
    {
        

        if (Controller.can_play == false)
        {
           if (Controller.player_object == 1)
        {

        // Same fallback as in Start, so a selection reset to 0 shows texture 1.
        if (Controller.player_object_01_item_g == 0) Controller.player_object_01_item_g = 1;
        
        if (Controller.player_object_01_item_g == 1) {GetComponent<Renderer>().material.mainTexture = item_g_01;} 
        if (Controller.player_object_01_item_g == 2) {GetComponent<Renderer>().material.mainTexture = item_g_02;} 
        if (Controller.player_object_01_item_g == 3) {GetComponent<Renderer>().material.mainTexture = item_g_03;} 
        if (Controller.player_object_01_item_g == 4) {GetComponent<Renderer>().material.mainTexture = item_g_04;} 
        if (Controller.player_object_01_item_g == 5) {GetComponent<Renderer>().material.mainTexture = item_g_05;} 
        if (Controller.player_object_01_item_g == 6) {GetComponent<Renderer>().material.mainTexture = item_g_06;} 
        if (Controller.player_object_01_item_g == 7) {GetComponent<Renderer>().material.mainTexture = item_g_07;} 
        if (Controller.player_object_01_item_g == 8) {GetComponent<Renderer>().material.mainTexture = item_g_08;} 
        if (Controller.player_object_01_item_g == 9) {GetComponent<Renderer>().material.mainTexture = item_g_09;} 
        if (Controller.player_object_01_item_g == 10) {GetComponent<Renderer>().material.mainTexture = item_g_10;}
        
        }
        }
        
        
    }
        
    



        
}
