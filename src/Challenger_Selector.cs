/*
 * Activates one of three challenger objects, picked at random when the scene starts.
 */
using UnityEngine;

[System.Serializable]
public class Challenger_Selector : MonoBehaviour {

    public int challenger = 1;

    public GameObject challenger_01;
    public GameObject challenger_02;
    public GameObject challenger_03;

    public void Start () {

        // The object matching the inspector-set value is switched off before a new pick is made;
        // the other two keep whatever active state they already had.
        if (challenger == 1) {
            challenger_01.SetActive(false);
        }
        if (challenger == 2) {
            challenger_02.SetActive(false);
        }
        if (challenger == 3) {
            challenger_03.SetActive(false);
        }

        // Integer Random.Range excludes 4, so the pick is 1, 2 or 3.
        challenger = Random.Range(1,4);

        if (challenger == 1) {
            challenger_01.SetActive(true);
        }

        if (challenger == 2) {
            challenger_02.SetActive(true);
        }

        if (challenger == 3) {
            challenger_03.SetActive(true);
        }

    }
}
