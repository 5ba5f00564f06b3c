/*
 * Unity runs Start as a coroutine: mount-bike plays after 1.2 seconds, drive-loop two seconds
 * later.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class Challenger_Animation : MonoBehaviour
{
	public virtual IEnumerator Start()
	{
		yield return new WaitForSeconds(1.2f);
		GetComponent<Animation>().Play("mount-bike");
		yield return new WaitForSeconds(2f);
		GetComponent<Animation>().Play("drive-loop");
	}
}
