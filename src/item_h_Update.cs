/*
 * Applies the chosen item_h texture to this object's renderer. Start rolls a shared random number,
 * waits 0.1 seconds, turns a choice of 0 into 1 and applies one of ten inspector textures. Update
 * then applies the choice again each frame while play is off, except under a root named
 * Challenger. Both paths read Controller's player_object and player_object_01_item_h, so a change
 * there shows before play starts.
 */
using UnityEngine;
using System.Collections;

public class item_h_Update : MonoBehaviour 
{	
	
	/// <summary>
	/// Slots 01 to 10 map one to one to item_h values 1 to 10; a value outside that range leaves
	/// the current texture in place.
	/// </summary>
	public Texture item_h_01;
	public Texture item_h_02;
	public Texture item_h_03;
	public Texture item_h_04;
	public Texture item_h_05;
	public Texture item_h_06;
	public Texture item_h_07;
	public Texture item_h_08;	
	public Texture item_h_09;
	public Texture item_h_10;
	
	[System.NonSerialized]
	public static int random_texture = 1;
	
	private int material_number;
	
	
	public IEnumerator Start () 
	{
		// The integer overload excludes the upper bound, so the result is 1 to 10.
		random_texture = Random.Range(1, 11);

		// The choice is read after this delay rather than on the first frame.
		yield return new WaitForSeconds (0.1f);
		
		// A choice of 0 is stored back as 1 in Controller, so it shows item_h_01.
		if (Controller.player_object_01_item_h == 0) 
		Controller.player_object_01_item_h = 1;
		
		
		if (Controller.player_object == 1)
		{
			if (Controller.player_object_01_item_h == 1)
			GetComponent<Renderer>().material.mainTexture = item_h_01;
			
			if (Controller.player_object_01_item_h == 2)
			GetComponent<Renderer>().material.mainTexture = item_h_02;
			
			if (Controller.player_object_01_item_h == 3)
			GetComponent<Renderer>().material.mainTexture = item_h_03;
		
			if (Controller.player_object_01_item_h == 4)
			GetComponent<Renderer>().material.mainTexture = item_h_04;
			
			if (Controller.player_object_01_item_h == 5)
			GetComponent<Renderer>().material.mainTexture = item_h_05;
		
			if (Controller.player_object_01_item_h == 6)
			GetComponent<Renderer>().material.mainTexture = item_h_06;
			
			if (Controller.player_object_01_item_h == 7)
			GetComponent<Renderer>().material.mainTexture = item_h_07;
			
			if (Controller.player_object_01_item_h == 8)
			GetComponent<Renderer>().material.mainTexture = item_h_08;	
			
			if (Controller.player_object_01_item_h == 9)
			GetComponent<Renderer>().material.mainTexture = item_h_09;	

			if (Controller.player_object_01_item_h == 10)
			GetComponent<Renderer>().material.mainTexture = item_h_10;	
		}
	}
	
	public void Update () 
	{
		// The texture follows live changes only while can_play is false and outside a hierarchy
		// rooted at Challenger; during play, the last texture set stays.
		if (Controller.can_play == false)
		if (transform.root.name != "Challenger")
		{
			if (Controller.player_object == 1)
			{
				if (Controller.player_object_01_item_h == 1)
				GetComponent<Renderer>().material.mainTexture = item_h_01;
				
				if (Controller.player_object_01_item_h == 2)
				GetComponent<Renderer>().material.mainTexture = item_h_02;
				
				if (Controller.player_object_01_item_h == 3)
				GetComponent<Renderer>().material.mainTexture = item_h_03;
			
				if (Controller.player_object_01_item_h == 4)
				GetComponent<Renderer>().material.mainTexture = item_h_04;
				
				if (Controller.player_object_01_item_h == 5)
				GetComponent<Renderer>().material.mainTexture = item_h_05;
			
				if (Controller.player_object_01_item_h == 6)
				GetComponent<Renderer>().material.mainTexture = item_h_06;
				
				if (Controller.player_object_01_item_h == 7)
				GetComponent<Renderer>().material.mainTexture = item_h_07;
				
				if (Controller.player_object_01_item_h == 8)
				GetComponent<Renderer>().material.mainTexture = item_h_08;	
				
				if (Controller.player_object_01_item_h == 9)
				GetComponent<Renderer>().material.mainTexture = item_h_09;	

				if (Controller.player_object_01_item_h == 10)
				GetComponent<Renderer>().material.mainTexture = item_h_10;	
			}
		}
	}
}
