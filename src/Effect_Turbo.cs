/*
 * Spawns the turbo_add prefab 0.6 seconds after start, then destroys its own GameObject.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class Effect_Turbo : MonoBehaviour
{
	public GameObject turbo_add;

	public virtual IEnumerator Start()
	{
		yield return new WaitForSeconds(0.6f);
		Instantiate(turbo_add);
		Destroy(gameObject);
	}
}
