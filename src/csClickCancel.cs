/*
 * On click, fades the message box out by reversing its alpha tween. If a red or blue turn was
 * awaiting end confirmation, it returns to that turn; other states stay unchanged.
 */
using UnityEngine;

public class csClickCancel : MonoBehaviour {
	public GameObject objWorldScean;

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}

	void OnClick()
	{
		objWorldScean.transform.FindChild("6_msgbox").GetComponent<TweenAlpha>().PlayReverse();

		if (GameObject.Find ("csData").GetComponent<csData> ().sSceanState == "sBattleRedTurnEnd") {
			GameObject.Find ("csData").GetComponent<csData> ().sSceanState = "sBattleRedTurn";
		}

		else if (GameObject.Find ("csData").GetComponent<csData> ().sSceanState == "sBattleBlueTurnEnd") {
			GameObject.Find ("csData").GetComponent<csData> ().sSceanState = "sBattleBlueTurn";
		}

	}



}
