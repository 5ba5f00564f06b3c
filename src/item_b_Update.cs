/*
 * Colors one material slot of this object's renderer from a palette of eight Color32 values. At
 * the start of the Start coroutine a random palette index from 1 to 8 is rolled, and after a short
 * wait the color is applied. An object flagged as challenger takes its color from that roll. Any
 * other object first changes every zero per-slot choice in the static Controller fields to 1, then
 * takes the choice belonging to the slot that Controller.player_object selects. Update repeats
 * that lookup every frame for non-challenger objects while Controller.can_play is false, so
 * changes to the Controller fields show on the model at once.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]

public class item_b_Update : MonoBehaviour {

	/// <summary>
	/// Index into this renderer's materials array that picks the one material to recolor. It must
	/// be between 0 and the material count minus 1, or every color write below indexes past the
	/// array and throws. Every branch in both methods writes only this slot, so the renderer's
	/// other materials keep their colors.
	/// </summary>
	public int material_number;
	/// <summary>
	/// Palette index for the challenger path. The initializer value 1, or any value set in the
	/// Inspector, is overwritten at the very start of Start, before the wait. Only the challenger
	/// branch reads it; non-challenger objects roll it too but take their color from the Controller
	/// fields.
	/// </summary>
	public int random_color = 1;
	/// <summary>
	/// Chooses the color source. True uses the random roll once in Start and is skipped by Update.
	/// False follows the Controller slot choice in Start, and keeps following it in Update while
	/// play is off. Start reads this flag after its wait, so a value set on the component right
	/// after it is created still takes effect.
	/// </summary>
	public bool challenger;

	/// <summary>
	/// Unity runs Start as a coroutine because it returns IEnumerator, so the work is split at the
	/// yield: the roll happens on the first call, and the coloring happens after the wait. Within
	/// any one table the palette indices are exclusive, so at most one color write takes effect. An
	/// index outside 1 to 8 matches no test and leaves the material's current color in place.
	/// </summary>
	public IEnumerator Start () {
		// The integer overload of Random.Range excludes its upper bound, so this yields 1 through
		// 8, one value per palette entry; a roll of 8, for example, picks the last entry. Adding a
		// palette entry would also mean raising the 9 here.
		random_color = Random.Range(1, 9);
		
		// The coloring waits at least 0.01 seconds of scaled game time, so it resumes in a later
		// frame than this first call. With Time.timeScale at 0 the wait does not end until time
		// runs again. Until then the material keeps the color it already had.
		yield return new WaitForSeconds (0.01f);	
		
		// Challenger path: the color comes only from random_color, and no Controller state is read
		// or changed.
		if(challenger == true){
			// Each line tests one palette index and assigns a new Color32 given as red, green,
			// blue and alpha bytes, which converts to Color for the material. Renderer.materials
			// hands back this renderer's own material instances, so the change does not reach
			// other objects that share the source material. The same eight values in the same
			// order appear in all twenty-one tables in this class, so changing one color means
			// editing every copy.
			if(random_color == 1) GetComponent<Renderer>().materials[material_number].color = new Color32(152,  0,  0, 255);
			// Roll 2 maps to the second entry; the entries are matched purely by position, so
			// reordering these lines alone changes nothing, but changing the tested number does.
			if(random_color == 2) GetComponent<Renderer>().materials[material_number].color = new Color32( 24, 52, 81, 255);
			if(random_color == 3) GetComponent<Renderer>().materials[material_number].color = new Color32( 49, 49, 49, 255);
			if(random_color == 4) GetComponent<Renderer>().materials[material_number].color = new Color32(140,140,140, 255);
			if(random_color == 5) GetComponent<Renderer>().materials[material_number].color = new Color32( 43, 14, 42, 255);
			if(random_color == 6) GetComponent<Renderer>().materials[material_number].color = new Color32(  0,  0,  0, 255);
			// Entry 7 is the only palette entry with an alpha below 255 (235). Whether that is
			// visible depends on how the material's shader uses alpha.
			if(random_color == 7) GetComponent<Renderer>().materials[material_number].color = new Color32(43,118,  0,235);
			// Roll 8, the highest value Random.Range can return here, ends the challenger table;
			// no later code touches the color for challenger objects.
			if(random_color == 8) GetComponent<Renderer>().materials[material_number].color = new Color32(158, 43,  0, 255);
		}
		
		// Non-challenger path: from here on, everything depends on static Controller fields that
		// every instance of this class shares, so all non-challenger objects follow the same
		// choices.
		if(challenger == false) {
			
			// Any slot field holding 0 becomes 1, and all ten slots are checked, not just the
			// active one. Because the fields are static, the first non-challenger object to finish
			// its wait writes these defaults for everyone. Nonzero values, including ones outside
			// 1 to 8, are left as they are.
			if(Controller.player_object_01_item_b == 0) Controller.player_object_01_item_b = 1;
			if(Controller.player_object_02_item_b == 0) Controller.player_object_02_item_b = 1;
			if(Controller.player_object_03_item_b == 0) Controller.player_object_03_item_b = 1;
			if(Controller.player_object_04_item_b == 0) Controller.player_object_04_item_b = 1;
			if(Controller.player_object_05_item_b == 0) Controller.player_object_05_item_b = 1;
			if(Controller.player_object_06_item_b == 0) Controller.player_object_06_item_b = 1;
			if(Controller.player_object_07_item_b == 0) Controller.player_object_07_item_b = 1;
			if(Controller.player_object_08_item_b == 0) Controller.player_object_08_item_b = 1;
			if(Controller.player_object_09_item_b == 0) Controller.player_object_09_item_b = 1;
			// After these ten checks no slot field is 0, so the active slot's lookup below finds
			// entry 1 at the least, unless a field held a value outside 1 to 8.
			if(Controller.player_object_10_item_b == 0) Controller.player_object_10_item_b = 1;
			
			// Controller.player_object picks which of the ten slot fields to read, and the else-if
			// chain means at most one slot block runs. A value outside 1 to 10 matches none and
			// leaves the material unchanged. Example: player_object 3 with player_object_03_item_b
			// at 4 runs the third block and applies its fourth line, Color32(140, 140, 140, 255).
			if(Controller.player_object == 1) {
			// A slot field that started at 0 was turned into 1 just above, so it lands on this
			// first entry.
			if(Controller.player_object_01_item_b == 1) GetComponent<Renderer>().materials[material_number].color = new Color32(152,  0,  0, 255);
			if(Controller.player_object_01_item_b == 2) GetComponent<Renderer>().materials[material_number].color = new Color32( 24, 52, 81, 255);
			if(Controller.player_object_01_item_b == 3) GetComponent<Renderer>().materials[material_number].color = new Color32( 49, 49, 49, 255);
			if(Controller.player_object_01_item_b == 4) GetComponent<Renderer>().materials[material_number].color = new Color32(140,140,140, 255);
			if(Controller.player_object_01_item_b == 5) GetComponent<Renderer>().materials[material_number].color = new Color32( 43, 14, 42, 255);
			if(Controller.player_object_01_item_b == 6) GetComponent<Renderer>().materials[material_number].color = new Color32(  0,  0,  0, 255);
			if(Controller.player_object_01_item_b == 7) GetComponent<Renderer>().materials[material_number].color = new Color32(43,118,  0,235);
			if(Controller.player_object_01_item_b == 8) GetComponent<Renderer>().materials[material_number].color = new Color32(158, 43,  0, 255);
			}
	
			else if(Controller.player_object == 2) {
			// Same table as the slot 1 block, but reading player_object_02_item_b; the slot blocks
			// differ only in which Controller field they test.
			if(Controller.player_object_02_item_b == 1) GetComponent<Renderer>().materials[material_number].color = new Color32(152,  0,  0, 255);
			if(Controller.player_object_02_item_b == 2) GetComponent<Renderer>().materials[material_number].color = new Color32( 24, 52, 81, 255);
			if(Controller.player_object_02_item_b == 3) GetComponent<Renderer>().materials[material_number].color = new Color32( 49, 49, 49, 255);
			if(Controller.player_object_02_item_b == 4) GetComponent<Renderer>().materials[material_number].color = new Color32(140,140,140, 255);
			if(Controller.player_object_02_item_b == 5) GetComponent<Renderer>().materials[material_number].color = new Color32( 43, 14, 42, 255);
			if(Controller.player_object_02_item_b == 6) GetComponent<Renderer>().materials[material_number].color = new Color32(  0,  0,  0, 255);
			if(Controller.player_object_02_item_b == 7) GetComponent<Renderer>().materials[material_number].color = new Color32(43,118,  0,235);
			if(Controller.player_object_02_item_b == 8) GetComponent<Renderer>().materials[material_number].color = new Color32(158, 43,  0, 255);
			}
			
			else if(Controller.player_object == 3) {
			if(Controller.player_object_03_item_b == 1) GetComponent<Renderer>().materials[material_number].color = new Color32(152,  0,  0, 255);
			if(Controller.player_object_03_item_b == 2) GetComponent<Renderer>().materials[material_number].color = new Color32( 24, 52, 81, 255);
			if(Controller.player_object_03_item_b == 3) GetComponent<Renderer>().materials[material_number].color = new Color32( 49, 49, 49, 255);
			if(Controller.player_object_03_item_b == 4) GetComponent<Renderer>().materials[material_number].color = new Color32(140,140,140, 255);
			if(Controller.player_object_03_item_b == 5) GetComponent<Renderer>().materials[material_number].color = new Color32( 43, 14, 42, 255);
			if(Controller.player_object_03_item_b == 6) GetComponent<Renderer>().materials[material_number].color = new Color32(  0,  0,  0, 255);
			if(Controller.player_object_03_item_b == 7) GetComponent<Renderer>().materials[material_number].color = new Color32(43,118,  0,235);
			if(Controller.player_object_03_item_b == 8) GetComponent<Renderer>().materials[material_number].color = new Color32(158, 43,  0, 255);
			}
			
			else if(Controller.player_object == 4) {
			if(Controller.player_object_04_item_b == 1) GetComponent<Renderer>().materials[material_number].color = new Color32(152,  0,  0, 255);
			if(Controller.player_object_04_item_b == 2) GetComponent<Renderer>().materials[material_number].color = new Color32( 24, 52, 81, 255);
			if(Controller.player_object_04_item_b == 3) GetComponent<Renderer>().materials[material_number].color = new Color32( 49, 49, 49, 255);
			if(Controller.player_object_04_item_b == 4) GetComponent<Renderer>().materials[material_number].color = new Color32(140,140,140, 255);
			if(Controller.player_object_04_item_b == 5) GetComponent<Renderer>().materials[material_number].color = new Color32( 43, 14, 42, 255);
			if(Controller.player_object_04_item_b == 6) GetComponent<Renderer>().materials[material_number].color = new Color32(  0,  0,  0, 255);
			if(Controller.player_object_04_item_b == 7) GetComponent<Renderer>().materials[material_number].color = new Color32(43,118,  0,235);
			if(Controller.player_object_04_item_b == 8) GetComponent<Renderer>().materials[material_number].color = new Color32(158, 43,  0, 255);
			}
			
			else if(Controller.player_object == 5) {
			// Slot 5 block: for example, player_object_05_item_b at 2 applies Color32(24, 52, 81,
			// 255).
			if(Controller.player_object_05_item_b == 1) GetComponent<Renderer>().materials[material_number].color = new Color32(152,  0,  0, 255);
			if(Controller.player_object_05_item_b == 2) GetComponent<Renderer>().materials[material_number].color = new Color32( 24, 52, 81, 255);
			if(Controller.player_object_05_item_b == 3) GetComponent<Renderer>().materials[material_number].color = new Color32( 49, 49, 49, 255);
			if(Controller.player_object_05_item_b == 4) GetComponent<Renderer>().materials[material_number].color = new Color32(140,140,140, 255);
			if(Controller.player_object_05_item_b == 5) GetComponent<Renderer>().materials[material_number].color = new Color32( 43, 14, 42, 255);
			if(Controller.player_object_05_item_b == 6) GetComponent<Renderer>().materials[material_number].color = new Color32(  0,  0,  0, 255);
			if(Controller.player_object_05_item_b == 7) GetComponent<Renderer>().materials[material_number].color = new Color32(43,118,  0,235);
			if(Controller.player_object_05_item_b == 8) GetComponent<Renderer>().materials[material_number].color = new Color32(158, 43,  0, 255);
			}
			
			else if(Controller.player_object == 6) {
			if(Controller.player_object_06_item_b == 1) GetComponent<Renderer>().materials[material_number].color = new Color32(152,  0,  0, 255);
			if(Controller.player_object_06_item_b == 2) GetComponent<Renderer>().materials[material_number].color = new Color32( 24, 52, 81, 255);
			if(Controller.player_object_06_item_b == 3) GetComponent<Renderer>().materials[material_number].color = new Color32( 49, 49, 49, 255);
			if(Controller.player_object_06_item_b == 4) GetComponent<Renderer>().materials[material_number].color = new Color32(140,140,140, 255);
			if(Controller.player_object_06_item_b == 5) GetComponent<Renderer>().materials[material_number].color = new Color32( 43, 14, 42, 255);
			if(Controller.player_object_06_item_b == 6) GetComponent<Renderer>().materials[material_number].color = new Color32(  0,  0,  0, 255);
			if(Controller.player_object_06_item_b == 7) GetComponent<Renderer>().materials[material_number].color = new Color32(43,118,  0,235);
			if(Controller.player_object_06_item_b == 8) GetComponent<Renderer>().materials[material_number].color = new Color32(158, 43,  0, 255);
			}
			
			else if(Controller.player_object == 7) {
			if(Controller.player_object_07_item_b == 1) GetComponent<Renderer>().materials[material_number].color = new Color32(152,  0,  0, 255);
			if(Controller.player_object_07_item_b == 2) GetComponent<Renderer>().materials[material_number].color = new Color32( 24, 52, 81, 255);
			if(Controller.player_object_07_item_b == 3) GetComponent<Renderer>().materials[material_number].color = new Color32( 49, 49, 49, 255);
			if(Controller.player_object_07_item_b == 4) GetComponent<Renderer>().materials[material_number].color = new Color32(140,140,140, 255);
			if(Controller.player_object_07_item_b == 5) GetComponent<Renderer>().materials[material_number].color = new Color32( 43, 14, 42, 255);
			if(Controller.player_object_07_item_b == 6) GetComponent<Renderer>().materials[material_number].color = new Color32(  0,  0,  0, 255);
			if(Controller.player_object_07_item_b == 7) GetComponent<Renderer>().materials[material_number].color = new Color32(43,118,  0,235);
			if(Controller.player_object_07_item_b == 8) GetComponent<Renderer>().materials[material_number].color = new Color32(158, 43,  0, 255);
			}
			
			else if(Controller.player_object == 8) {
			if(Controller.player_object_08_item_b == 1) GetComponent<Renderer>().materials[material_number].color = new Color32(152,  0,  0, 255);
			if(Controller.player_object_08_item_b == 2) GetComponent<Renderer>().materials[material_number].color = new Color32( 24, 52, 81, 255);
			if(Controller.player_object_08_item_b == 3) GetComponent<Renderer>().materials[material_number].color = new Color32( 49, 49, 49, 255);
			if(Controller.player_object_08_item_b == 4) GetComponent<Renderer>().materials[material_number].color = new Color32(140,140,140, 255);
			if(Controller.player_object_08_item_b == 5) GetComponent<Renderer>().materials[material_number].color = new Color32( 43, 14, 42, 255);
			if(Controller.player_object_08_item_b == 6) GetComponent<Renderer>().materials[material_number].color = new Color32(  0,  0,  0, 255);
			if(Controller.player_object_08_item_b == 7) GetComponent<Renderer>().materials[material_number].color = new Color32(43,118,  0,235);
			if(Controller.player_object_08_item_b == 8) GetComponent<Renderer>().materials[material_number].color = new Color32(158, 43,  0, 255);
			}
			
			else if(Controller.player_object == 9) {
			// Slot 9 block: the same eight tests against player_object_09_item_b.
			if(Controller.player_object_09_item_b == 1) GetComponent<Renderer>().materials[material_number].color = new Color32(152,  0,  0, 255);
			if(Controller.player_object_09_item_b == 2) GetComponent<Renderer>().materials[material_number].color = new Color32( 24, 52, 81, 255);
			if(Controller.player_object_09_item_b == 3) GetComponent<Renderer>().materials[material_number].color = new Color32( 49, 49, 49, 255);
			if(Controller.player_object_09_item_b == 4) GetComponent<Renderer>().materials[material_number].color = new Color32(140,140,140, 255);
			if(Controller.player_object_09_item_b == 5) GetComponent<Renderer>().materials[material_number].color = new Color32( 43, 14, 42, 255);
			if(Controller.player_object_09_item_b == 6) GetComponent<Renderer>().materials[material_number].color = new Color32(  0,  0,  0, 255);
			if(Controller.player_object_09_item_b == 7) GetComponent<Renderer>().materials[material_number].color = new Color32(43,118,  0,235);
			if(Controller.player_object_09_item_b == 8) GetComponent<Renderer>().materials[material_number].color = new Color32(158, 43,  0, 255);
			}
			
			else if(Controller.player_object == 10) {
			// Slot 10 is the last in the chain; no block handles a player_object value above 10.
			if(Controller.player_object_10_item_b == 1) GetComponent<Renderer>().materials[material_number].color = new Color32(152,  0,  0, 255);
			if(Controller.player_object_10_item_b == 2) GetComponent<Renderer>().materials[material_number].color = new Color32( 24, 52, 81, 255);
			if(Controller.player_object_10_item_b == 3) GetComponent<Renderer>().materials[material_number].color = new Color32( 49, 49, 49, 255);
			if(Controller.player_object_10_item_b == 4) GetComponent<Renderer>().materials[material_number].color = new Color32(140,140,140, 255);
			if(Controller.player_object_10_item_b == 5) GetComponent<Renderer>().materials[material_number].color = new Color32( 43, 14, 42, 255);
			if(Controller.player_object_10_item_b == 6) GetComponent<Renderer>().materials[material_number].color = new Color32(  0,  0,  0, 255);
			if(Controller.player_object_10_item_b == 7) GetComponent<Renderer>().materials[material_number].color = new Color32(43,118,  0,235);
			if(Controller.player_object_10_item_b == 8) GetComponent<Renderer>().materials[material_number].color = new Color32(158, 43,  0, 255);
			}
		
		}
	}
	
	/// <summary>
	/// Runs every frame and repeats the slot lookup so that edits to the Controller fields show at
	/// once, but only while Controller.can_play is false and only for non-challenger objects. Once
	/// can_play is true, the color stays at whatever was last written. Start's zero-to-one step is
	/// not repeated here, so a slot field set back to 0 later matches no entry and leaves the
	/// previous color on screen.
	/// </summary>
	public void Update () {
		
		// Both conditions must hold, so challenger objects keep their rolled color whatever
		// can_play is. Update is already called while Start is waiting, so this can color the
		// object before Start's own coloring and its zero-to-one step have run. During that time a
		// slot field that is still 0 leaves the material as it was.
		if(Controller.can_play == false && challenger == false){
			// Same else-if dispatch on Controller.player_object as in Start; values outside 1 to
			// 10 skip every block, and the color is left unchanged that frame.
			if(Controller.player_object == 1) {
			// All eight tests run every frame. The one whose index matches rewrites the color,
			// even if the material already has that value.
			if(Controller.player_object_01_item_b == 1) GetComponent<Renderer>().materials[material_number].color = new Color32(152,  0,  0, 255);
			if(Controller.player_object_01_item_b == 2) GetComponent<Renderer>().materials[material_number].color = new Color32( 24, 52, 81, 255);
			if(Controller.player_object_01_item_b == 3) GetComponent<Renderer>().materials[material_number].color = new Color32( 49, 49, 49, 255);
			if(Controller.player_object_01_item_b == 4) GetComponent<Renderer>().materials[material_number].color = new Color32(140,140,140, 255);
			if(Controller.player_object_01_item_b == 5) GetComponent<Renderer>().materials[material_number].color = new Color32( 43, 14, 42, 255);
			if(Controller.player_object_01_item_b == 6) GetComponent<Renderer>().materials[material_number].color = new Color32(  0,  0,  0, 255);
			// Entry 7 again uses alpha 235, as in every other table here.
			if(Controller.player_object_01_item_b == 7) GetComponent<Renderer>().materials[material_number].color = new Color32(43,118,  0,235);
			if(Controller.player_object_01_item_b == 8) GetComponent<Renderer>().materials[material_number].color = new Color32(158, 43,  0, 255);
			}
	
			else if(Controller.player_object == 2) {
			// Slot 2 block: for example, player_object_02_item_b at 6 applies Color32(0, 0, 0,
			// 255) each frame while play is off.
			if(Controller.player_object_02_item_b == 1) GetComponent<Renderer>().materials[material_number].color = new Color32(152,  0,  0, 255);
			if(Controller.player_object_02_item_b == 2) GetComponent<Renderer>().materials[material_number].color = new Color32( 24, 52, 81, 255);
			if(Controller.player_object_02_item_b == 3) GetComponent<Renderer>().materials[material_number].color = new Color32( 49, 49, 49, 255);
			if(Controller.player_object_02_item_b == 4) GetComponent<Renderer>().materials[material_number].color = new Color32(140,140,140, 255);
			if(Controller.player_object_02_item_b == 5) GetComponent<Renderer>().materials[material_number].color = new Color32( 43, 14, 42, 255);
			if(Controller.player_object_02_item_b == 6) GetComponent<Renderer>().materials[material_number].color = new Color32(  0,  0,  0, 255);
			if(Controller.player_object_02_item_b == 7) GetComponent<Renderer>().materials[material_number].color = new Color32(43,118,  0,235);
			if(Controller.player_object_02_item_b == 8) GetComponent<Renderer>().materials[material_number].color = new Color32(158, 43,  0, 255);
			}
			
			else if(Controller.player_object == 3) {
			if(Controller.player_object_03_item_b == 1) GetComponent<Renderer>().materials[material_number].color = new Color32(152,  0,  0, 255);
			if(Controller.player_object_03_item_b == 2) GetComponent<Renderer>().materials[material_number].color = new Color32( 24, 52, 81, 255);
			if(Controller.player_object_03_item_b == 3) GetComponent<Renderer>().materials[material_number].color = new Color32( 49, 49, 49, 255);
			if(Controller.player_object_03_item_b == 4) GetComponent<Renderer>().materials[material_number].color = new Color32(140,140,140, 255);
			if(Controller.player_object_03_item_b == 5) GetComponent<Renderer>().materials[material_number].color = new Color32( 43, 14, 42, 255);
			if(Controller.player_object_03_item_b == 6) GetComponent<Renderer>().materials[material_number].color = new Color32(  0,  0,  0, 255);
			if(Controller.player_object_03_item_b == 7) GetComponent<Renderer>().materials[material_number].color = new Color32(43,118,  0,235);
			if(Controller.player_object_03_item_b == 8) GetComponent<Renderer>().materials[material_number].color = new Color32(158, 43,  0, 255);
			}
			
			else if(Controller.player_object == 4) {
			if(Controller.player_object_04_item_b == 1) GetComponent<Renderer>().materials[material_number].color = new Color32(152,  0,  0, 255);
			if(Controller.player_object_04_item_b == 2) GetComponent<Renderer>().materials[material_number].color = new Color32( 24, 52, 81, 255);
			if(Controller.player_object_04_item_b == 3) GetComponent<Renderer>().materials[material_number].color = new Color32( 49, 49, 49, 255);
			if(Controller.player_object_04_item_b == 4) GetComponent<Renderer>().materials[material_number].color = new Color32(140,140,140, 255);
			if(Controller.player_object_04_item_b == 5) GetComponent<Renderer>().materials[material_number].color = new Color32( 43, 14, 42, 255);
			if(Controller.player_object_04_item_b == 6) GetComponent<Renderer>().materials[material_number].color = new Color32(  0,  0,  0, 255);
			if(Controller.player_object_04_item_b == 7) GetComponent<Renderer>().materials[material_number].color = new Color32(43,118,  0,235);
			if(Controller.player_object_04_item_b == 8) GetComponent<Renderer>().materials[material_number].color = new Color32(158, 43,  0, 255);
			}
			
			else if(Controller.player_object == 5) {
			// Slot 5 block; changing player_object_05_item_b while this slot is active changes the
			// color on the next frame.
			if(Controller.player_object_05_item_b == 1) GetComponent<Renderer>().materials[material_number].color = new Color32(152,  0,  0, 255);
			if(Controller.player_object_05_item_b == 2) GetComponent<Renderer>().materials[material_number].color = new Color32( 24, 52, 81, 255);
			if(Controller.player_object_05_item_b == 3) GetComponent<Renderer>().materials[material_number].color = new Color32( 49, 49, 49, 255);
			if(Controller.player_object_05_item_b == 4) GetComponent<Renderer>().materials[material_number].color = new Color32(140,140,140, 255);
			if(Controller.player_object_05_item_b == 5) GetComponent<Renderer>().materials[material_number].color = new Color32( 43, 14, 42, 255);
			if(Controller.player_object_05_item_b == 6) GetComponent<Renderer>().materials[material_number].color = new Color32(  0,  0,  0, 255);
			if(Controller.player_object_05_item_b == 7) GetComponent<Renderer>().materials[material_number].color = new Color32(43,118,  0,235);
			if(Controller.player_object_05_item_b == 8) GetComponent<Renderer>().materials[material_number].color = new Color32(158, 43,  0, 255);
			}
			
			else if(Controller.player_object == 6) {
			if(Controller.player_object_06_item_b == 1) GetComponent<Renderer>().materials[material_number].color = new Color32(152,  0,  0, 255);
			if(Controller.player_object_06_item_b == 2) GetComponent<Renderer>().materials[material_number].color = new Color32( 24, 52, 81, 255);
			if(Controller.player_object_06_item_b == 3) GetComponent<Renderer>().materials[material_number].color = new Color32( 49, 49, 49, 255);
			if(Controller.player_object_06_item_b == 4) GetComponent<Renderer>().materials[material_number].color = new Color32(140,140,140, 255);
			if(Controller.player_object_06_item_b == 5) GetComponent<Renderer>().materials[material_number].color = new Color32( 43, 14, 42, 255);
			if(Controller.player_object_06_item_b == 6) GetComponent<Renderer>().materials[material_number].color = new Color32(  0,  0,  0, 255);
			if(Controller.player_object_06_item_b == 7) GetComponent<Renderer>().materials[material_number].color = new Color32(43,118,  0,235);
			if(Controller.player_object_06_item_b == 8) GetComponent<Renderer>().materials[material_number].color = new Color32(158, 43,  0, 255);
			}
			
			else if(Controller.player_object == 7) {
			if(Controller.player_object_07_item_b == 1) GetComponent<Renderer>().materials[material_number].color = new Color32(152,  0,  0, 255);
			if(Controller.player_object_07_item_b == 2) GetComponent<Renderer>().materials[material_number].color = new Color32( 24, 52, 81, 255);
			if(Controller.player_object_07_item_b == 3) GetComponent<Renderer>().materials[material_number].color = new Color32( 49, 49, 49, 255);
			if(Controller.player_object_07_item_b == 4) GetComponent<Renderer>().materials[material_number].color = new Color32(140,140,140, 255);
			if(Controller.player_object_07_item_b == 5) GetComponent<Renderer>().materials[material_number].color = new Color32( 43, 14, 42, 255);
			if(Controller.player_object_07_item_b == 6) GetComponent<Renderer>().materials[material_number].color = new Color32(  0,  0,  0, 255);
			if(Controller.player_object_07_item_b == 7) GetComponent<Renderer>().materials[material_number].color = new Color32(43,118,  0,235);
			if(Controller.player_object_07_item_b == 8) GetComponent<Renderer>().materials[material_number].color = new Color32(158, 43,  0, 255);
			}
			
			else if(Controller.player_object == 8) {
			if(Controller.player_object_08_item_b == 1) GetComponent<Renderer>().materials[material_number].color = new Color32(152,  0,  0, 255);
			if(Controller.player_object_08_item_b == 2) GetComponent<Renderer>().materials[material_number].color = new Color32( 24, 52, 81, 255);
			if(Controller.player_object_08_item_b == 3) GetComponent<Renderer>().materials[material_number].color = new Color32( 49, 49, 49, 255);
			if(Controller.player_object_08_item_b == 4) GetComponent<Renderer>().materials[material_number].color = new Color32(140,140,140, 255);
			if(Controller.player_object_08_item_b == 5) GetComponent<Renderer>().materials[material_number].color = new Color32( 43, 14, 42, 255);
			if(Controller.player_object_08_item_b == 6) GetComponent<Renderer>().materials[material_number].color = new Color32(  0,  0,  0, 255);
			if(Controller.player_object_08_item_b == 7) GetComponent<Renderer>().materials[material_number].color = new Color32(43,118,  0,235);
			if(Controller.player_object_08_item_b == 8) GetComponent<Renderer>().materials[material_number].color = new Color32(158, 43,  0, 255);
			}
			
			else if(Controller.player_object == 9) {
			// Slot 9 block: the same mapping, reading player_object_09_item_b.
			if(Controller.player_object_09_item_b == 1) GetComponent<Renderer>().materials[material_number].color = new Color32(152,  0,  0, 255);
			if(Controller.player_object_09_item_b == 2) GetComponent<Renderer>().materials[material_number].color = new Color32( 24, 52, 81, 255);
			if(Controller.player_object_09_item_b == 3) GetComponent<Renderer>().materials[material_number].color = new Color32( 49, 49, 49, 255);
			if(Controller.player_object_09_item_b == 4) GetComponent<Renderer>().materials[material_number].color = new Color32(140,140,140, 255);
			if(Controller.player_object_09_item_b == 5) GetComponent<Renderer>().materials[material_number].color = new Color32( 43, 14, 42, 255);
			if(Controller.player_object_09_item_b == 6) GetComponent<Renderer>().materials[material_number].color = new Color32(  0,  0,  0, 255);
			if(Controller.player_object_09_item_b == 7) GetComponent<Renderer>().materials[material_number].color = new Color32(43,118,  0,235);
			if(Controller.player_object_09_item_b == 8) GetComponent<Renderer>().materials[material_number].color = new Color32(158, 43,  0, 255);
			}
			
			else if(Controller.player_object == 10) {
			// Last slot block, reading player_object_10_item_b with the same eight-entry mapping;
			// a value of 8, for example, gives Color32(158, 43, 0, 255).
			if(Controller.player_object_10_item_b == 1) GetComponent<Renderer>().materials[material_number].color = new Color32(152,  0,  0, 255);
			if(Controller.player_object_10_item_b == 2) GetComponent<Renderer>().materials[material_number].color = new Color32( 24, 52, 81, 255);
			if(Controller.player_object_10_item_b == 3) GetComponent<Renderer>().materials[material_number].color = new Color32( 49, 49, 49, 255);
			if(Controller.player_object_10_item_b == 4) GetComponent<Renderer>().materials[material_number].color = new Color32(140,140,140, 255);
			if(Controller.player_object_10_item_b == 5) GetComponent<Renderer>().materials[material_number].color = new Color32( 43, 14, 42, 255);
			if(Controller.player_object_10_item_b == 6) GetComponent<Renderer>().materials[material_number].color = new Color32(  0,  0,  0, 255);
			if(Controller.player_object_10_item_b == 7) GetComponent<Renderer>().materials[material_number].color = new Color32(43,118,  0,235);
			if(Controller.player_object_10_item_b == 8) GetComponent<Renderer>().materials[material_number].color = new Color32(158, 43,  0, 255);
			}
		
		}
	}
}
