/*
 * Shows exactly one of eight scene objects according to Controller.player_object_01_item_f, the
 * value Button_item_f.Set writes. Start turns a value of 0 into 1, applies the choice once, then
 * starts While_Update. While_Update reapplies the choice every 0.1 seconds for as long as it runs,
 * so a new selection appears within that interval. Values 1 to 8 map to item_f_01 through
 * item_f_08; any other value leaves every object's active state as it was.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
public class item_f_Update : MonoBehaviour
{
    /// <summary>
    /// The variants shown for selection values 1 to 8, in that order.
    /// </summary>
    public GameObject item_f_01;
    public GameObject item_f_02;
    public GameObject item_f_03;
    public GameObject item_f_04;
    public GameObject item_f_05;
    public GameObject item_f_06;
    public GameObject item_f_07;
    public GameObject item_f_08;


    void Start() 
    {

        // 0 is the default for an unset int, so an empty selection falls back to the first
        // variant; this reset is done only here, not in While_Update.
        if (Controller.player_object_01_item_f == 0) Controller.player_object_01_item_f = 1;
        // Each value sets all eight objects, so every one of these fields must be assigned or the
        // call throws.
        if (Controller.player_object_01_item_f == 1) { item_f_01.SetActive(true); item_f_02.SetActive(false); item_f_03.SetActive(false); item_f_04.SetActive(false);
        item_f_05.SetActive(false);
        item_f_06.SetActive(false);
        item_f_07.SetActive(false);
        item_f_08.SetActive(false);
        }

        // Example: a value of 2 activates item_f_02 and hides the other seven.
        if (Controller.player_object_01_item_f == 2) { item_f_01.SetActive(false); item_f_02.SetActive(true); item_f_03.SetActive(false); item_f_04.SetActive(false);
        item_f_05.SetActive(false);
        item_f_06.SetActive(false);
        item_f_07.SetActive(false);
        item_f_08.SetActive(false);
        }


        // The branches are independent ifs, but since the value can equal only one number, at most
        // one runs per pass.
        if (Controller.player_object_01_item_f == 3) { item_f_01.SetActive(false); item_f_02.SetActive(false); item_f_03.SetActive(true); item_f_04.SetActive(false);
        item_f_05.SetActive(false);
        item_f_06.SetActive(false);
        item_f_07.SetActive(false);
        item_f_08.SetActive(false);
        }
        
        if (Controller.player_object_01_item_f == 4) { item_f_01.SetActive(false); item_f_02.SetActive(false); item_f_03.SetActive(false); item_f_04.SetActive(true); 
        item_f_05.SetActive(false);
        item_f_06.SetActive(false);
        item_f_07.SetActive(false);
        item_f_08.SetActive(false);
        
        }
        
        if (Controller.player_object_01_item_f == 5) { item_f_01.SetActive(false); item_f_02.SetActive(false); item_f_03.SetActive(false); item_f_04.SetActive(false); 
        item_f_05.SetActive(true);
        item_f_06.SetActive(false);
        item_f_07.SetActive(false);
        item_f_08.SetActive(false);
        }
        
        if (Controller.player_object_01_item_f == 6) { item_f_01.SetActive(false); item_f_02.SetActive(false); item_f_03.SetActive(false); item_f_04.SetActive(false); 
        item_f_05.SetActive(false);
        item_f_06.SetActive(true);
        item_f_07.SetActive(false);
        item_f_08.SetActive(false);
        }
        
        if (Controller.player_object_01_item_f == 7) { item_f_01.SetActive(false); item_f_02.SetActive(false); item_f_03.SetActive(false); item_f_04.SetActive(false); 
        item_f_05.SetActive(false);
        item_f_06.SetActive(false);
        item_f_07.SetActive(true);
        item_f_08.SetActive(false);
        }
        
        // 8 is the highest mapped value; 9 or more matches no branch.
        if (Controller.player_object_01_item_f == 8) { item_f_01.SetActive(false); item_f_02.SetActive(false); item_f_03.SetActive(false); item_f_04.SetActive(false); 
        item_f_05.SetActive(false);
        item_f_06.SetActive(false);
        item_f_07.SetActive(false);
        item_f_08.SetActive(true);
        }
        
        // While_Update runs up to its first yield during this call, so the choice is applied again
        // immediately and then every 0.1 s.
        StartCoroutine(While_Update());
    }

    /// <summary>
    /// Virtual, so a subclass can replace the polling; it stops when this GameObject is deactivated
    /// or destroyed.
    /// </summary>
    public virtual IEnumerator While_Update() 
    {

        // Set only writes the shared static value, so this loop is what makes a new choice
        // visible.
        while (true)
        {

            
            // Unlike in Start, a value of 0 or above 8 is not corrected here, so the last shown
            // variant stays active.
            if (Controller.player_object_01_item_f == 1) { item_f_01.SetActive(true); item_f_02.SetActive(false); item_f_03.SetActive(false); item_f_04.SetActive(false);
            item_f_05.SetActive(false);
            item_f_06.SetActive(false);
            item_f_07.SetActive(false);
            item_f_08.SetActive(false);
            }

            if (Controller.player_object_01_item_f == 2) { item_f_01.SetActive(false); item_f_02.SetActive(true); item_f_03.SetActive(false); item_f_04.SetActive(false);
            item_f_05.SetActive(false);
            item_f_06.SetActive(false);
            item_f_07.SetActive(false);
            item_f_08.SetActive(false);
            }


            if (Controller.player_object_01_item_f == 3) { item_f_01.SetActive(false); item_f_02.SetActive(false); item_f_03.SetActive(true); item_f_04.SetActive(false);
            item_f_05.SetActive(false);
            item_f_06.SetActive(false);
            item_f_07.SetActive(false);
            item_f_08.SetActive(false);
            }

            if (Controller.player_object_01_item_f == 4) { item_f_01.SetActive(false); item_f_02.SetActive(false); item_f_03.SetActive(false); item_f_04.SetActive(true); 
            item_f_05.SetActive(false);
            item_f_06.SetActive(false);
            item_f_07.SetActive(false);
            item_f_08.SetActive(false);
            }

            if (Controller.player_object_01_item_f == 5) { item_f_01.SetActive(false); item_f_02.SetActive(false); item_f_03.SetActive(false); item_f_04.SetActive(false); 
            item_f_05.SetActive(true);
            item_f_06.SetActive(false);
            item_f_07.SetActive(false);
            item_f_08.SetActive(false);
            }

            if (Controller.player_object_01_item_f == 6) { item_f_01.SetActive(false); item_f_02.SetActive(false); item_f_03.SetActive(false); item_f_04.SetActive(false); 
            item_f_05.SetActive(false);
            item_f_06.SetActive(true);
            item_f_07.SetActive(false);
            item_f_08.SetActive(false);
            }

            if (Controller.player_object_01_item_f == 7) { item_f_01.SetActive(false); item_f_02.SetActive(false); item_f_03.SetActive(false); item_f_04.SetActive(false); 
            item_f_05.SetActive(false);
            item_f_06.SetActive(false);
            item_f_07.SetActive(true);
            item_f_08.SetActive(false);
            }

            if (Controller.player_object_01_item_f == 8) { item_f_01.SetActive(false); item_f_02.SetActive(false); item_f_03.SetActive(false); item_f_04.SetActive(false); 
            item_f_05.SetActive(false);
            item_f_06.SetActive(false);
            item_f_07.SetActive(false);
            item_f_08.SetActive(true);
            }
        
            // The 0.1 s wait bounds how long a new selection takes to show.
            yield return new WaitForSeconds (0.1f); 
        }
    }
}
