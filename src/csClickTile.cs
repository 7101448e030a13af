/*
 * Handles a mouse press on a move-marker tile during a human-controlled battle turn. It reads the
 * selected slot from csData and takes the tile number from the object's name. It looks up the step
 * cost with csPlay.TileDistance, appends "Move" to the scene state, and hands off to
 * csNgui.BattleMove.
 */
using UnityEngine;

public class csClickTile : MonoBehaviour 
{
	// ------------------------------------------------------------------------------------
	// 이동 표시타일을 클릭했을 경우: 선택한 장수를 그 타일로 옮긴다
	// ------------------------------------------------------------------------------------
	void OnMouseDown()
	{
		// Acts only on red's or blue's turn when that side is not automated. Once "Move" is
		// appended the state no longer matches, so a second click is ignored.
		if (	GameObject.Find("csData").GetComponent<csData>().sSceanState == "sBattleRedTurn" && !GameObject.Find("csData").GetComponent<csData>().bNpcRedAuto
			||	GameObject.Find("csData").GetComponent<csData>().sSceanState == "sBattleBlueTurn" && !GameObject.Find("csData").GetComponent<csData>().bNpcBlueAuto)
		{
			int nSlot = GameObject.Find("csData").GetComponent<csData>().nSelectGenerals;
			// "PrefSelectTile" 뒤의 숫자가 타일 번호
			int nTile = System.Int32.Parse(gameObject.name.Substring(14));
			// The cost is recomputed from the slot's current tile and move range; an unreachable
			// tile gives -1.
			int nCost = GameObject.Find("csPlay").GetComponent<csPlay>().TileDistance(GameObject.Find("csData").GetComponent<csData>().nGeneralsTileIndex[nSlot], GameObject.Find("csData").GetComponent<csData>().nGeneralsTileMoveNum[nSlot])[nTile];

			// 이동 단계: 다음 프레임에 표시타일을 지우고 공격 표시타일을 놓는다
			GameObject.Find("csData").GetComponent<csData>().sSceanState = GameObject.Find("csData").GetComponent<csData>().sSceanState + "Move";
			GameObject.Find("Main Camera").GetComponent<csNgui>().BattleMove(nSlot, nTile, nCost);
		}
	}
}
