/*
 * Moves this UI element's local x in step with the player's z position, rechecked every tenth of a
 * second while Controller.can_play is true.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Progress_Bar_Player : MonoBehaviour
{
	public GameObject player;
	public float distance_total;

	public IEnumerator Start() 
	{
		yield return new WaitForSeconds(1);
		player = GameObject.Find("Player");
		// Scale factor from player z to local x; for example, a factor of 2 puts a player at z 10
		// at x 20.
		distance_total = 438 / Distance_To_CheckPoint.distance;
		StartCoroutine(Progress_Bar());
	}

	public IEnumerator Progress_Bar() 
	{
		while(true)
		{
			yield return new WaitForSeconds (0.1f);
			if(Controller.can_play == true)
			{
				float x = player.transform.position.z * distance_total;
				Vector3 position = GetComponent<RectTransform>().localPosition;
				position.x = x;
				GetComponent<RectTransform>().localPosition = position;
			}
		}
	}
}
