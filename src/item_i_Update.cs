/*
 * Shows exactly one of up to eight item_i variants. Each variant carries a number in @object, and
 * its renderer is on only when that number equals Controller.player_object_01_item_i. Start does
 * this once, then While_Update repeats it every 0.2 seconds while can_play is false, so a choice
 * stored by Button_item_i appears on screen. A stored 0 is turned into 1 in both places, which
 * writes the shared Controller value.
 */
using UnityEngine;
using System.Collections;

public class item_i_Update : MonoBehaviour 
{	
	/// <summary>
	/// Set per object in the inspector to a value from 1 to 8; two variants with the same number
	/// would both show.
	/// </summary>
	public int @object = 1;
	
	public void Start () 
	{
		
		if (Controller.player_object_01_item_i == 0)
		Controller.player_object_01_item_i = 1;
	
		// Each pair of checks handles one index: with item_i 3, the object numbered 3 is enabled
		// and every other numbered object is disabled. Values above 8 match no pair and leave the
		// renderer as it was.
		if (Controller.player_object_01_item_i == 1)
		if (@object == 1)
		GetComponent<Renderer>().enabled = true;
		
		if (Controller.player_object_01_item_i == 1)
		if (@object != 1)
		GetComponent<Renderer>().enabled = false;
		
		if (Controller.player_object_01_item_i == 2)
		if (@object == 2)
		GetComponent<Renderer>().enabled = true;
		
		if (Controller.player_object_01_item_i == 2)
		if (@object != 2)
		GetComponent<Renderer>().enabled = false;
		
		if (Controller.player_object_01_item_i == 3)
		if (@object == 3)
		GetComponent<Renderer>().enabled = true;
		
		if (Controller.player_object_01_item_i == 3)
		if (@object != 3)
		GetComponent<Renderer>().enabled = false;
		
		if (Controller.player_object_01_item_i == 4)
		if (@object == 4)
		GetComponent<Renderer>().enabled = true;
		
		if (Controller.player_object_01_item_i == 4)
		if (@object != 4)
		GetComponent<Renderer>().enabled = false;
		
		if (Controller.player_object_01_item_i == 5)
		if (@object == 5)
		GetComponent<Renderer>().enabled = true;
		
		if (Controller.player_object_01_item_i == 5)
		if (@object != 5)
		GetComponent<Renderer>().enabled = false;
		
		if (Controller.player_object_01_item_i == 6)
		if (@object == 6)
		GetComponent<Renderer>().enabled = true;
		
		if (Controller.player_object_01_item_i == 6)
		if (@object != 6)
		GetComponent<Renderer>().enabled = false;
		
		if (Controller.player_object_01_item_i == 7)
		if (@object == 7)
		GetComponent<Renderer>().enabled = true;
		
		if (Controller.player_object_01_item_i == 7)
		if (@object != 7)
		GetComponent<Renderer>().enabled = false;
		
		if (Controller.player_object_01_item_i == 8)
		if (@object == 8)
		GetComponent<Renderer>().enabled = true;
		
		if (Controller.player_object_01_item_i == 8)
		if (@object != 8)
		GetComponent<Renderer>().enabled = false;
		
		// The loop has no exit of its own; it ends only when Unity stops the coroutine, for
		// example when the object is destroyed.
		StartCoroutine(While_Update());
	}
	
	public IEnumerator While_Update () 
	{	
		while(true)
		{
		// During play the visible variant stays fixed; outside play it is worked out again with
		// the same rules as Start.
		if (Controller.can_play == false)
		{
			if (Controller.player_object_01_item_i == 0)
			Controller.player_object_01_item_i = 1;
	
			if (Controller.player_object_01_item_i == 1)
			if (@object == 1)
			GetComponent<Renderer>().enabled = true;
			
			if (Controller.player_object_01_item_i == 1)
			if (@object != 1)
			GetComponent<Renderer>().enabled = false;
			
			if (Controller.player_object_01_item_i == 2)
			if (@object == 2)
			GetComponent<Renderer>().enabled = true;
			
			if (Controller.player_object_01_item_i == 2)
			if (@object != 2)
			GetComponent<Renderer>().enabled = false;
			
			if (Controller.player_object_01_item_i == 3)
			if (@object == 3)
			GetComponent<Renderer>().enabled = true;
			
			if (Controller.player_object_01_item_i == 3)
			if (@object != 3)
			GetComponent<Renderer>().enabled = false;
			
			if (Controller.player_object_01_item_i == 4)
			if (@object == 4)
			GetComponent<Renderer>().enabled = true;
			
			if (Controller.player_object_01_item_i == 4)
			if (@object != 4)
			GetComponent<Renderer>().enabled = false;
			
			if (Controller.player_object_01_item_i == 5)
			if (@object == 5)
			GetComponent<Renderer>().enabled = true;
			
			if (Controller.player_object_01_item_i == 5)
			if (@object != 5)
			GetComponent<Renderer>().enabled = false;
			
			if (Controller.player_object_01_item_i == 6)
			if (@object == 6)
			GetComponent<Renderer>().enabled = true;
			
			if (Controller.player_object_01_item_i == 6)
			if (@object != 6)
			GetComponent<Renderer>().enabled = false;
			
			if (Controller.player_object_01_item_i == 7)
			if (@object == 7)
			GetComponent<Renderer>().enabled = true;
			
			if (Controller.player_object_01_item_i == 7)
			if (@object != 7)
			GetComponent<Renderer>().enabled = false;
			
			if (Controller.player_object_01_item_i == 8)
			if (@object == 8)
			GetComponent<Renderer>().enabled = true;
			
			if (Controller.player_object_01_item_i == 8)
			if (@object != 8)
			GetComponent<Renderer>().enabled = false;
		}
			
			// With a 0.2 second interval, a new choice can take up to that long to show.
			yield return new WaitForSeconds(0.2f);
		}
	}
}
