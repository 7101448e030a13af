/*
 * Handles a click on an attack-target tile during a human-controlled battle turn. It records the
 * attacking and defending generals in the shared csData component, both as map tile indices and as
 * array slots. It then clears every movement and attack marker tile and moves the scene state from
 * the turn to its attack phase. Shared state is reached by looking up the csData and csPlay
 * objects by name on each access.
 */
using UnityEngine;

public class csClickAttack : MonoBehaviour 
{
	/// <summary>
	/// Holds the clicked object's string form, used only to read the defender's map index.
	/// </summary>
	private string sData;
	
	// ------------------------------------------------------------------------------------
	// Use this for initialization
	// ------------------------------------------------------------------------------------
	void Start () 
	{
		
	}
	
	// ------------------------------------------------------------------------------------
	// Update is called once per frame
	// ------------------------------------------------------------------------------------
	void Update () 
	{
		
	}


	// ------------------------------------------------------------------------------------
	// 유효공격타일 버튼을 클릭했을 경우
	// ------------------------------------------------------------------------------------
	void OnMouseDown()
	{
		// Acts only when it is Red's or Blue's turn and that side is not NPC-controlled, so clicks
		// during automatic turns are ignored.
		if (	GameObject.Find("csData").GetComponent<csData>().sSceanState == "sBattleRedTurn" && !GameObject.Find("csData").GetComponent<csData>().bNpcRedAuto
			||	GameObject.Find("csData").GetComponent<csData>().sSceanState == "sBattleBlueTurn" && !GameObject.Find("csData").GetComponent<csData>().bNpcBlueAuto)
		{
			if (	GameObject.Find("csData").GetComponent<csData>().sSceanState == "sBattleRedTurn"
				||	GameObject.Find("csData").GetComponent<csData>().sSceanState == "sBattleBlueTurn")
			{
				// 공격장수 인덱스(맵전체)
				GameObject.Find("csData").GetComponent<csData>().nBattleAttGenMapIndex = GameObject.Find("csData").GetComponent<csData>().nGeneralsTileIndex[GameObject.Find("csData").GetComponent<csData>().nSelectGenerals];
				// 방어장수 인덱스(맵전체)
				sData = this.gameObject.ToString();
				// GameObject.ToString gives the name plus " (UnityEngine.GameObject)" (25
				// characters), so the length tells how many digits follow a ten-character name
				// prefix; e.g. "PrefAttack7 (UnityEngine.GameObject)" is 36 long and yields 7.
				// Other lengths leave the defender index unchanged.
				if (sData.Length == 36)
				{
					GameObject.Find("csData").GetComponent<csData>().nBattleDefGenMapIndex = System.Int32.Parse(sData.Substring(10, 1));
				}
				else if (sData.Length == 37)
				{
					GameObject.Find("csData").GetComponent<csData>().nBattleDefGenMapIndex = System.Int32.Parse(sData.Substring(10, 2));
				}
				else if (sData.Length == 38)
				{
					GameObject.Find("csData").GetComponent<csData>().nBattleDefGenMapIndex = System.Int32.Parse(sData.Substring(10, 3));
				}
				
				// 공격장수 인덱스(배열)
				GameObject.Find("csData").GetComponent<csData>().nBattleAttGenTileIndex = GameObject.Find("csData").GetComponent<csData>().nSelectGenerals;
				// 방어장수 인덱스(배열)
				for(int i = 0; i < 15; i++)
				{
					// Maps the defender's map tile back to its slot among the first 15 generals;
					// if no slot matches, the previous value stays.
					if (GameObject.Find("csData").GetComponent<csData>().nGeneralsTileIndex[i] == GameObject.Find("csData").GetComponent<csData>().nBattleDefGenMapIndex)
					{
						GameObject.Find("csData").GetComponent<csData>().nBattleDefGenTileIndex = i;
						break;
					}
				}
			
				// 선택되어 보이던 이동 표시타일과 공격 표시타일을 모두 제거한다.
				for (int i = 0; i < 156; i++)
				{
					// Marker tiles are numbered 0 to 155, so every marker left from the selection
					// is removed before the attack phase.
					Destroy(GameObject.Find("PrefSelectTile" + i));
					Destroy(GameObject.Find("PrefAttack" + i));
				 }
			
				// 공격 단계로 넘어감
				if (GameObject.Find("csData").GetComponent<csData>().sSceanState == "sBattleRedTurn")
				{
					// Once the state leaves the plain turn value, the check above stops further
					// clicks from acting.
					GameObject.Find("csData").GetComponent<csData>().sSceanState = "sBattleRedTurnAttack";
					GameObject.Find("csPlay").GetComponent<csPlay>().test = 0;
				}
				else if (GameObject.Find("csData").GetComponent<csData>().sSceanState == "sBattleBlueTurn")
				{
					GameObject.Find("csData").GetComponent<csData>().sSceanState = "sBattleBlueTurnAttack";
					GameObject.Find("csPlay").GetComponent<csPlay>().test = 0;
				}
			}
		}
	}
}
