/*
 * Lets the player pick a battle unit by clicking it, and records in csData which of the fifteen
 * slots was chosen.
 */
using UnityEngine;

public class csClickGenerals : MonoBehaviour {
	/// <summary>
	/// Assigned in the inspector. The selection is written through this field, while the state
	/// checks read csData through GameObject.Find.
	/// </summary>
	public GameObject objData;
	string sData;
	int nSelect;
	

	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	void OnMouseDown()
	{
		// Clicks count only on a red or blue turn whose side is not NPC-driven.
		if ((GameObject.Find ("csData").GetComponent<csData> ().sSceanState == "sBattleRedTurn" && !GameObject.Find ("csData").GetComponent<csData> ().bNpcRedAuto)
				|| (GameObject.Find ("csData").GetComponent<csData> ().sSceanState == "sBattleBlueTurn" && !GameObject.Find ("csData").GetComponent<csData> ().bNpcBlueAuto)) {
			
			if (GameObject.Find ("csData").GetComponent<csData> ().sSceanState == "sBattleRedTurn" || GameObject.Find ("csData").GetComponent<csData> ().sSceanState == "sBattleBlueTurn") {
				
				// GameObject.ToString() gives the object's name followed by
				// (UnityEngine.GameObject), so the name is matched this way. Red cubes map to
				// slots 0-4, blue to 5-9 and yellow to 10-14. An unmatched name leaves nSelect at
				// its previous value.
				sData = this.gameObject.ToString ();
				
				if (sData == "Cube-team-red-00 (UnityEngine.GameObject)") {
					nSelect = 0;
				} else if (sData == "Cube-team-red-01 (UnityEngine.GameObject)") {
					nSelect = 1;
				} else if (sData == "Cube-team-red-02 (UnityEngine.GameObject)") {
					nSelect = 2;
				} else if (sData == "Cube-team-red-03 (UnityEngine.GameObject)") {
					nSelect = 3;
				} else if (sData == "Cube-team-red-04 (UnityEngine.GameObject)") {
					nSelect = 4;
				} else if (sData == "Cube-team-blue-00 (UnityEngine.GameObject)") {
					nSelect = 5;
				} else if (sData == "Cube-team-blue-01 (UnityEngine.GameObject)") {
					nSelect = 6;
				} else if (sData == "Cube-team-blue-02 (UnityEngine.GameObject)") {
					nSelect = 7;
				} else if (sData == "Cube-team-blue-03 (UnityEngine.GameObject)") {
					nSelect = 8;
				} else if (sData == "Cube-team-blue-04 (UnityEngine.GameObject)") {
					nSelect = 9;
				} else if (sData == "Cube-team-yellow-00 (UnityEngine.GameObject)") {
					nSelect = 10;
				} else if (sData == "Cube-team-yellow-01 (UnityEngine.GameObject)") {
					nSelect = 11;
				} else if (sData == "Cube-team-yellow-02 (UnityEngine.GameObject)") {
					nSelect = 12;
				} else if (sData == "Cube-team-yellow-03 (UnityEngine.GameObject)") {
					nSelect = 13;
				} else if (sData == "Cube-team-yellow-04 (UnityEngine.GameObject)") {
					nSelect = 14;
				}
				
				// The previous selection is saved before it is overwritten. The new one is stored
				// as both text and number, and bClickGenerals marks that a pick was made.
				objData.GetComponent<csData> ().nSelectGeneralsBefore = objData.GetComponent<csData> ().nSelectGenerals;
				
				objData.GetComponent<csData> ().sSelectGenerals = nSelect.ToString ();
				objData.GetComponent<csData> ().nSelectGenerals = nSelect;
				
				objData.GetComponent<csData>().bClickGenerals = true;
				
			}
		}
		
	}





}
