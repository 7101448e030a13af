/*
 * Ends a finished battle when clicked. If the scene state records a red or blue win, it writes the
 * battle's food and gold back to the contested land and charges each general's losses against his
 * training and weapons pools. It then moves generals between the land, prison and attacking-land
 * lists, resolves any captured governor, and resets the fifteen battle slots, tiles and unit
 * positions in csData and csPlay. In every state it then refreshes the world totals, recomputes
 * attack readiness and switches to the auto-war wait state. Start must run first, because OnClick
 * uses the objects it caches.
 */
using UnityEngine;

public class csClickBattleEnd : MonoBehaviour {

	public GameObject NGUIworldScene;
	public GameObject NGUIbattleScene;

	/// <summary>
	/// Cached in Start: the objects that hold csData and csLandData, which OnClick reads and writes
	/// throughout.
	/// </summary>
	private GameObject objData;
	private GameObject objLandData;

	// Use this for initialization
	void Start () {
	
		objData = GameObject.Find ("csData").GetComponent<csData> ().gameObject;
		objLandData = GameObject.Find ("csLandData").GetComponent<csLandData> ().gameObject;

	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Maps a country number to its map colour: 0 gives opaque white, 1 through 15 each give a
	/// fixed opaque colour, and any other value, negative ones included, gives transparent black
	/// with alpha 0. Every case sets all four channels, so the struct is fully assigned before it
	/// is returned.
	/// </summary>
	Color LandColor( int nLandCountry ){

		Color colorRGBA;

		switch (nLandCountry) {
		case 0:
			colorRGBA.r = 1f;
			colorRGBA.g = 1f;
			colorRGBA.b = 1f;
			colorRGBA.a = 1f;
			break;
		case 1:
			colorRGBA.r = 0.99f;
			colorRGBA.g = 0.26f;
			colorRGBA.b = 0.4f;
			colorRGBA.a = 1f;
			break;
		case 2:
			colorRGBA.r = 0.98f;
			colorRGBA.g = 0.61f;
			colorRGBA.b = 0.6f;
			colorRGBA.a = 1f;
			break;
		case 3:
			colorRGBA.r = 0.97f;
			colorRGBA.g = 0.8f;
			colorRGBA.b = 0.67f;
			colorRGBA.a = 1f;
			break;
		case 4:
			colorRGBA.r = 0.78f;
			colorRGBA.g = 0.78f;
			colorRGBA.b = 0.66f;
			colorRGBA.a = 1f;
			break;
		case 5:
			colorRGBA.r = 0.51f;
			colorRGBA.g = 0.68f;
			colorRGBA.b = 0.6f;
			colorRGBA.a = 1f;
			break;
		case 6:
			colorRGBA.r = 0.54f;
			colorRGBA.g = 0.6f;
			colorRGBA.b = 0.05f;
			colorRGBA.a = 1f;
			break;
		case 7:
			colorRGBA.r = 0.97f;
			colorRGBA.g = 0.79f;
			colorRGBA.b = 0f;
			colorRGBA.a = 1f;
			break;
		case 8:
			colorRGBA.r = 0.91f;
			colorRGBA.g = 0.49f;
			colorRGBA.b = 0f;
			colorRGBA.a = 1f;
			break;
		case 9:
			colorRGBA.r = 0.74f;
			colorRGBA.g = 0.08f;
			colorRGBA.b = 0.31f;
			colorRGBA.a = 1f;
			break;
		case 10:
			colorRGBA.r = 0.28f;
			colorRGBA.g = 0.03f;
			colorRGBA.b = 0.23f;
			colorRGBA.a = 1f;
			break;
		case 11:
			colorRGBA.r = 0.925f;
			colorRGBA.g = 0.815f;
			colorRGBA.b = 0.47f;
			colorRGBA.a = 1f;
			break;
		case 12:
			colorRGBA.r = 0.85f;
			colorRGBA.g = 0.356f;
			colorRGBA.b = 0.262f;
			colorRGBA.a = 1f;
			break;
		case 13:
			colorRGBA.r = 0.752f;
			colorRGBA.g = 0.16f;
			colorRGBA.b = 0.258f;
			colorRGBA.a = 1f;
			break;
		case 14:
			colorRGBA.r = 0.329f;
			colorRGBA.g = 0.141f;
			colorRGBA.b = 0.215f;
			colorRGBA.a = 1f;
			break;
		case 15:
			colorRGBA.r = 0.325f;
			colorRGBA.g = 0.466f;
			colorRGBA.b = 0.478f;
			colorRGBA.a = 1f;
			break;

		default:
			colorRGBA.r = 0f;
			colorRGBA.g = 0f;
			colorRGBA.b = 0f;
			colorRGBA.a = 0f;
			break;
		}
		return colorRGBA;
		
	}

	/// <summary>
	/// Runs from the end-of-battle button. The land arrays use two indexings: nLandNumber,
	/// nLandKingIdx and bAttackReadyLand take the land number itself (1 to 42), while nFood, nGold
	/// and the general and prison lists take the land number minus 1.
	/// </summary>
	internal void OnClick()
	{

		int nSelectLand = objData.GetComponent<csData> ().nSelectLand;
		int nSelectMyLandCommand = objData.GetComponent<csData>().nSelectMyLandCommand;

		// Only a red or blue win runs the battle cleanup. In any other state the method skips to
		// the world refresh after this block.
		if (GameObject.Find ("csData").GetComponent<csData> ().sSceanState == "sBattleRedWin" || GameObject.Find ("csData").GetComponent<csData> ().sSceanState == "sBattleBlueWin") {

			// The contested land's food and gold are replaced by the sum of both sides' remaining
			// amounts, whichever side won.
			objLandData.GetComponent<csLandData>().nFood[objData.GetComponent<csData>().nSelectLand-1] = objData.GetComponent<csData>().nBattleRedFood + objData.GetComponent<csData>().nBattleBlueFood;
			objLandData.GetComponent<csLandData>().nGold[objData.GetComponent<csData>().nSelectLand-1] = objData.GetComponent<csData>().nBattleRedGold + objData.GetComponent<csData>().nBattleBlueGold;
			
			objData.GetComponent<csData>().bBattleRedEmpty = false;
			objData.GetComponent<csData>().bBattleBlueEmpty = false;
			
			
			NGUIbattleScene.transform.FindChild("3-2-Battle").transform.FindChild("VsBattleResult").GetComponent<UILabel>().text = string.Empty;
			
			// Hides the battle panels and scene, then shows the world scene with its localized
			// message.
			NGUIbattleScene.transform.FindChild("3-2-Battle").gameObject.SetActive(false);
			NGUIbattleScene.transform.FindChild("bn-BattleEnd").gameObject.SetActive(false);
			
			NGUIbattleScene.SetActive(false);
			
			NGUIworldScene.SetActive(true);	
			
			NGUIworldScene.transform.FindChild ("0-MSG").transform.FindChild ("0-MSG").gameObject.SetActive(true);
			NGUIworldScene.transform.FindChild ("0-MSG").transform.FindChild ("0-MSG").GetComponent<UILabel>().text = GameObject.Find ("csLocal").GetComponent<csLocal> ().sf2_0_MSG;
			
			// Settles casualties for each battle slot that holds a general (index above -1). Slots
			// 0-4 are red, 5-9 blue and 10-14 yellow, matching the mapping in csClickGenerals.
			for(int i=0;i<15;i++)
			{
				if(objData.GetComponent<csData>().nGeneralsIndex[i] > -1)
				{
					int nGeneralsIndex = objData.GetComponent<csData>().nGeneralsIndex[i];
					// nMenLost is the number of men lost in battle: the general's strength before the
					// battle minus what his unit had left on the field.
					int nMenLost = objData.GetComponent<csData>().nMen[objData.GetComponent<csData>().nGeneralsIndex[i]] - objData.GetComponent<csData>().nGeneralsTileMen[i];
					
					// The general keeps only the men left on his tile.
					objData.GetComponent<csData>().nMen[objData.GetComponent<csData>().nGeneralsIndex[i]] = objData.GetComponent<csData>().nGeneralsTileMen[i];
					
					// Training is held as a pool (nMenTra) plus a percentage (nTra). Losses remove
					// the lost men's share of the pool, and the percentage is then recomputed from
					// what is left. Example: 1000 men at 50% with 600 left means 400 lost, so the
					// pool drops by 400*50/100 = 200; a pool of 500 becomes 300, and nTra =
					// 300*100/600 = 50. The multiplication comes before the integer division.
					objData.GetComponent<csData>().nMenTra[nGeneralsIndex] -= nMenLost * objData.GetComponent<csData>().nTra[nGeneralsIndex] /100;
					if(objData.GetComponent<csData>().nMenTra[nGeneralsIndex] <0)
					{
						objData.GetComponent<csData>().nMenTra[nGeneralsIndex] = 0;
					}
					
					// With no men left the percentage keeps its old value, which avoids dividing
					// by zero.
					if(objData.GetComponent<csData>().nMen[nGeneralsIndex] >0)
					{
						objData.GetComponent<csData>().nTra[nGeneralsIndex] = objData.GetComponent<csData>().nMenTra[nGeneralsIndex] * 100 / objData.GetComponent<csData>().nMen[nGeneralsIndex];
					}
					
					// Weapons follow the same pool-and-percentage rule, using nWea as the pool and
					// nArm as the percentage.
					objData.GetComponent<csData>().nWea[nGeneralsIndex] -= nMenLost *  objData.GetComponent<csData>().nArm[nGeneralsIndex] /100;
					if(objData.GetComponent<csData>().nWea[nGeneralsIndex] < 0)
					{
						objData.GetComponent<csData>().nWea[nGeneralsIndex] = 0;
					}
					if( objData.GetComponent<csData>().nMen[nGeneralsIndex] >0)
					{
						objData.GetComponent<csData>().nArm[nGeneralsIndex] = objData.GetComponent<csData>().nWea[nGeneralsIndex] * 100 / objData.GetComponent<csData>().nMen[nGeneralsIndex];
					}
					
				}
			}
			
			//Red 승리
			if(objData.GetComponent<csData>().sSceanState == "sBattleRedWin")
			{
				
				// Red win: the attacker's country is taken from the commanding land and named in
				// the message.
				int nWinCountry = objLandData.GetComponent<csLandData>().nLandNumber[nSelectMyLandCommand];
				
				GameObject.Find ("Main Camera").GetComponent<csNgui>().f0_MSGBOXbnX_On (nSelectLand + GameObject.Find ("csLocal").GetComponent<csLocal> ().sMSG27 + "\n" + objData.GetComponent<csData>().sName[objLandData.GetComponent<csLandData>().nLandGovernorNumber[nWinCountry-1]] + GameObject.Find ("csLocal").GetComponent<csLocal> ().sMSG28);
				
				objData.GetComponent<csData>().sBattleState = "sBattleRedWin"; 
				
				// The selected land takes the commanding land's country and king. This must happen
				// before the recolour loop, which reads nLandNumber.
				objLandData.GetComponent<csLandData>().nLandNumber[objData.GetComponent<csData>().nSelectLand] = objLandData.GetComponent<csLandData>().nLandNumber[objData.GetComponent<csData>().nSelectMyLandCommand];
				objLandData.GetComponent<csLandData>().nLandKingIdx[objData.GetComponent<csData>().nSelectLand] = objLandData.GetComponent<csLandData>().nLandKingIdx[objData.GetComponent<csData>().nSelectMyLandCommand];
				
				int nLandCountry = 0;
				// Repaints all 42 land sprites from their owners' country numbers. Sprite names
				// are zero-padded below 10, as in Sprite (g07) and Sprite (g12). Each sprite's
				// colour tween runs from its country colour to black.
				for(int i=1;i<43;i++){
					nLandCountry = objLandData.GetComponent<csLandData>().nLandNumber[i];
					Color colorRGB = LandColor(nLandCountry);
					if(i<10){
						NGUIworldScene.transform.FindChild("5_Land").transform.FindChild("Sprite (g0"+ i +")").GetComponent<UISprite>().color = colorRGB;

						NGUIworldScene.transform.FindChild("5_Land").transform.FindChild("Sprite (g0"+ i +")").GetComponent<TweenColor>().from = colorRGB;
						NGUIworldScene.transform.FindChild("5_Land").transform.FindChild("Sprite (g0"+ i +")").GetComponent<TweenColor>().to = Color.black;
					}else{
						NGUIworldScene.transform.FindChild("5_Land").transform.FindChild("Sprite (g"+ i +")").GetComponent<UISprite>().color = colorRGB;

						NGUIworldScene.transform.FindChild("5_Land").transform.FindChild("Sprite (g"+ i +")").GetComponent<TweenColor>().from = colorRGB;
						NGUIworldScene.transform.FindChild("5_Land").transform.FindChild("Sprite (g"+ i +")").GetComponent<TweenColor>().to = Color.black;
					}
					
				}
				
				// The conquered land's defenders are moved out: its general list is copied here
				// and then cleared.
				int[] nGeneralsCopy = new int[300];
				
				int nNextSlot = 0;
				for(int i=0;i<300;i++)
				{
					nGeneralsCopy[i] = objLandData.GetComponent<csLandData>().cLandGenerialIndex[objData.GetComponent<csData>().nSelectLand-1].nLandGenerals[i];
					
					objLandData.GetComponent<csLandData>().cLandGenerialIndex[objData.GetComponent<csData>().nSelectLand-1].nLandGenerals[i] = 0;
					
				}
				
				
				// Counting the non-zero prison entries gives the first free slot only if the
				// prison list is packed at its front. The appends in both branches keep it packed.
				for(int i=0;i<300;i++)
				{
					if( objLandData.GetComponent<csLandData>().cLandPrisonIndex[nSelectLand-1].nLandGenerals[i] != 0 )
					{
						nNextSlot ++;
					}
				}
				
				// Lists store a general's index + 1, so 0 means empty; MenClear takes the 0-based
				// index, hence the - 1. Each imprisoned defender loses all his men, training and
				// weapons.
				for(int i=0;i<300;i++)
				{
					if(nGeneralsCopy[i] !=0)
					{
						objLandData.GetComponent<csLandData>().cLandPrisonIndex[nSelectLand-1].nLandGenerals[nNextSlot] = nGeneralsCopy[i];
						nNextSlot ++;
						MenClear(nGeneralsCopy[i]-1);
					}
				}
				
				
				nNextSlot = 0;
				// The five red slots become the land's new garrison in list slots 0-4. An empty
				// red slot (index -1) writes 0.
				for(int i=0;i<5;i++)
				{
					objLandData.GetComponent<csLandData>().cLandGenerialIndex[objData.GetComponent<csData>().nSelectLand-1].nLandGenerals[nNextSlot] = objData.GetComponent<csData>().nGeneralsIndex[i]+1;
					nNextSlot ++;
				}
				
				
				// The same generals are struck from the attacking land's list, which leaves zero
				// gaps in it.
				for(int i=0;i<5;i++)
				{
					for(int j=0;j<300;j++)
					{
						if(objData.GetComponent<csData>().nGeneralsIndex[i]+1 == objLandData.GetComponent<csLandData>().cLandGenerialIndex[objData.GetComponent<csData>().nSelectMyLandCommand-1].nLandGenerals[j])
						{
							objLandData.GetComponent<csLandData>().cLandGenerialIndex[objData.GetComponent<csData>().nSelectMyLandCommand-1].nLandGenerals[j] = 0;
						}
					}
				}
				
				// Compacts the attacking land's list by copying it, clearing it and rewriting its
				// non-zero entries in order. For example, [3,0,7,0,...] becomes [3,7,0,...].
				for(int i=0;i<300;i++)
				{
					nGeneralsCopy[i] = objLandData.GetComponent<csLandData>().cLandGenerialIndex[objData.GetComponent<csData>().nSelectMyLandCommand-1].nLandGenerals[i];
					objLandData.GetComponent<csLandData>().cLandGenerialIndex[objData.GetComponent<csData>().nSelectMyLandCommand-1].nLandGenerals[i]=0;
				}
				nNextSlot = 0;
				for(int i=0;i<300;i++)
				{
					if(nGeneralsCopy[i] !=0)
					{
						objLandData.GetComponent<csLandData>().cLandGenerialIndex[objData.GetComponent<csData>().nSelectMyLandCommand-1].nLandGenerals[nNextSlot] = nGeneralsCopy[i];
						nNextSlot ++;
					}
				}
				
			}
			
			//Blue 승리
			if(objData.GetComponent<csData>().sSceanState == "sBattleBlueWin")
			{
				
				// Blue win: the defender keeps the land, so the winning country is read from the
				// selected land.
				int nWinCountry = objLandData.GetComponent<csLandData>().nLandNumber[nSelectLand];
				GameObject.Find ("Main Camera").GetComponent<csNgui>().f0_MSGBOXbnX_On (nSelectLand + GameObject.Find ("csLocal").GetComponent<csLocal> ().sMSG27 +"\n" + objData.GetComponent<csData>().sName[objLandData.GetComponent<csLandData>().nLandGovernorNumber[nWinCountry-1]] + GameObject.Find ("csLocal").GetComponent<csLocal> ().sMSG29);
				objData.GetComponent<csData>().sBattleState = "sBattleBlueWin"; 
				
				
				// Finds the first zero in the prison list. The scan has no upper bound, so it
				// relies on the list being packed and having at least one free slot.
				int j=0;
				while(true){
					if( objLandData.GetComponent<csLandData>().cLandPrisonIndex[nSelectLand-1].nLandGenerals[j] == 0)
					{
						break;
					}
					j++;
				}
				
				
				// Only filled red slots are written into prison, so the list keeps no zero gaps.
				for(int i=0;i<5;i++)
				{
					if(objData.GetComponent<csData>().nGeneralsIndex[i] >-1)
					{
						objLandData.GetComponent<csLandData>().cLandPrisonIndex[objData.GetComponent<csData>().nSelectLand-1].nLandGenerals[j] = objData.GetComponent<csData>().nGeneralsIndex[i]+1;
						j++;
						// nGeneralsIndex is 0-based here, so MenClear receives it without the - 1.
						// Each captured red general loses his troops.
						MenClear(objData.GetComponent<csData>().nGeneralsIndex[i]);
					}
				}
				
				int[] nGeneralsCopy = new int[300];
				
				// Removes the captured red generals from the attacking land's list, then compacts
				// that list as in the red branch.
				for(int i=0;i<5;i++)
				{
					for(int h=0;h<300;h++)
					{
						if(objData.GetComponent<csData>().nGeneralsIndex[i]+1 == objLandData.GetComponent<csLandData>().cLandGenerialIndex[objData.GetComponent<csData>().nSelectMyLandCommand-1].nLandGenerals[h])
						{
							objLandData.GetComponent<csLandData>().cLandGenerialIndex[objData.GetComponent<csData>().nSelectMyLandCommand-1].nLandGenerals[h] = 0;
						}
					}
				}
				for(int k=0;k<300;k++)
				{
					nGeneralsCopy[k] = objLandData.GetComponent<csLandData>().cLandGenerialIndex[objData.GetComponent<csData>().nSelectMyLandCommand-1].nLandGenerals[k];
					objLandData.GetComponent<csLandData>().cLandGenerialIndex[objData.GetComponent<csData>().nSelectMyLandCommand-1].nLandGenerals[k]=0;
				}
				int nNextSlot = 0;
				for(int k=0;k<300;k++)
				{
					if(nGeneralsCopy[k] !=0)
					{
						objLandData.GetComponent<csLandData>().cLandGenerialIndex[objData.GetComponent<csData>().nSelectMyLandCommand-1].nLandGenerals[nNextSlot] = nGeneralsCopy[k];
						nNextSlot ++;
					}
				}
				
			}
			
			int P_Number = objLandData.GetComponent<csLandData>().nLandNumber[nSelectLand];
			int P_Kidx = objLandData.GetComponent<csLandData>().nLandGovernorNumber[P_Number-1]+1; // 지역이 졌을 때 포로로 잡히는 군주
			
			int W_Number = objLandData.GetComponent<csLandData>().nLandNumber[nSelectMyLandCommand];
			int W_Kidx = objLandData.GetComponent<csLandData>().nLandGovernorNumber[W_Number-1]+1; // 지역이 이겼을 때 포로로 잡히는 군주
			
			// Checks each prison slot of the selected land against every governor number + 1; a
			// match means a governor is held there. The break only leaves the inner governor loop,
			// so the scan goes on and handles each captured governor in turn.
			for(int i=0;i<300;i++)
			{
				for(int j=0;j<objLandData.GetComponent<csLandData>().nLandGovernorNumber.Length;j++)
				{
					if(objLandData.GetComponent<csLandData>().cLandPrisonIndex[nSelectLand-1].nLandGenerals[i] == objLandData.GetComponent<csLandData>().nLandGovernorNumber[j]+1)
					{
						
						objData.GetComponent<csData>().nPrisonKingIndex = objLandData.GetComponent<csLandData>().cLandPrisonIndex[nSelectLand-1].nLandGenerals[i];
						
						GameObject.Find ("Main Camera").GetComponent<csNgui>().f3_8_1_PrisonerKingSelect();
						
						// In auto play there are three cases. If the selected land's king is my
						// king + 1, auto play stops and the AI block closes. If the prisoner is my
						// king, he is beheaded and auto play stops. Otherwise the prisoner is
						// freed and the message box is confirmed. Outside auto play, only my own
						// king as prisoner triggers a call.
						if(objData.GetComponent<csData>().bLandAuto)
						{
							//군주가 잡혔는데.....
							if(objLandData.GetComponent<csLandData>().nLandKingIdx[objData.GetComponent<csData>().nSelectLand] == objData.GetComponent<csData>().nMyKingIndex+1)
							{
								Debug.Log("내가 방어해서 이겼다~~!!");
								objData.GetComponent<csData>().bLandAuto = false;
								
								objData.GetComponent<csData>().bLandAutoPause = true;
								//마치 버튼을 눌러주는 것과 같은...
								GameObject.Find ("Main Camera").GetComponent<csNgui>().f0_AI_Block_Close();
							}
							else if(objLandData.GetComponent<csLandData>().cLandPrisonIndex[nSelectLand-1].nLandGenerals[i] == objData.GetComponent<csData>().nMyKingIndex+1){
								//내가 잡힌 군주이면 목을 쳐 버린다!!!
								
								GameObject.Find ("Main Camera").GetComponent<csNgui>().f3_8_1_PrisonerKing_Behead();
								objData.GetComponent<csData>().bLandAuto = false;
								objData.GetComponent<csData>().bLandAutoPause = true;
								//마치 버튼을 눌러주는 것과 같은...
								
								GameObject.Find ("Main Camera").GetComponent<csNgui>().f0_AI_Block_Close();
							}
							else{
								//내가 이기면 일단 살려주다...
								
								GameObject.Find ("Main Camera").GetComponent<csNgui>().f3_8_1_PrisonerKing_Free();
								
								Debug.Log("군주를 풀어 주었다!!!!");
								GameObject.Find ("Main Camera").GetComponent<csNgui>().f0_MSGBOX_GOK();
							}
						}
						else{
							//자기 군주이면 목치기~
							if(objLandData.GetComponent<csLandData>().cLandPrisonIndex[nSelectLand-1].nLandGenerals[i] == objData.GetComponent<csData>().nMyKingIndex+1){
								//내가 잡힌 군주이면 목을 쳐 버린다!!!
								
								GameObject.Find ("Main Camera").GetComponent<csNgui>().f3_8_1_PrisonerKing_Behead();
							}	
						}
						
						break;
					}
					
				}
			}
			
			
			// Resets all fifteen battle slots for the next battle. Dead units are revived first;
			// then each slot gets 20000 tile men, general index 0 and cleared turn flags, and its
			// unit is shown.
			for(int i=0;i<15;i++)
			{
				if(objData.GetComponent<csData>().nAlive[i]==0)
				{
					GameObject.Find ("csPlay").GetComponent<csPlay>().UnitLive(i);
				}
				objData.GetComponent<csData>().nAlive[i] = 1;
				objData.GetComponent<csData>().nGeneralsTileIndex[i] = 0;
				objData.GetComponent<csData>().nGeneralsTileMen[i] = 20000;
				objData.GetComponent<csData>().nGeneralsTileMoveNum[i] = 0;
				objData.GetComponent<csData>().nGeneralsIndex[i] = 0;
				objData.GetComponent<csData>().nBattleCaptiveGenIdx[i] = 0;
				objData.GetComponent<csData>().bBattleGenTurnEnd[i] = false;
				GameObject.Find ("csPlay").GetComponent<csPlay>().UnitOnOff(i, true);
			}
			
			
			for(int i=0;i<300;i++)
			{
				objData.GetComponent<csData>().bSelectGeneralsNumber [i]= false;
			}
			
			// The turn and vs counters restart at 1.
			objData.GetComponent<csData>().nBattleTurn = 1;
			objData.GetComponent<csData>().nBattleVsCount = 1;
			objData.GetComponent<csData>().nBattleVsCaptiveGenIdx = 0;

			NGUIworldScene.gameObject.transform.FindChild("3-2-4-AttackYN").gameObject.SetActive(false);
			// This state is seen only by the csPlay calls that follow; it is replaced with
			// sWorldAutoWarWait before OnClick returns.
			objData.GetComponent<csData>().sSceanState = "sWorldLandInfo";

			GameObject.Find ("csPlay").GetComponent<csPlay> ().UnitAllAliveCheck ();
			GameObject.Find ("csPlay").GetComponent<csPlay>().UnitMoveReset(objData.GetComponent<csData>().nSelectMyLandCommand, objData.GetComponent<csData>().nSelectLand);

			// Sets all 156 TileGenerals entries to 5000, the same tile count used below when the
			// markers are destroyed.
			for (int i = 0; i < 156; i++) {
				GameObject.Find ("csPlay").GetComponent<csPlay>().TileGenerals[i] = 5000;
			}

			// Autoplay indexes start at the last slot of each side: 4 for red (slots 0-4) and 9
			// for blue (slots 5-9).
			objData.GetComponent<csData>().nGeneralsIndexAutoplayRed = 4;
			objData.GetComponent<csData>().nGeneralsIndexAutoplayBlue = 9;

			// Moves all fifteen unit objects, and below them their fifteen text labels, to x =
			// -10.
			GameObject.Find ("csPlay").GetComponent<csPlay>().setX(GameObject.Find ("csPlay").GetComponent<csPlay>().red00.transform,-10f);
			GameObject.Find ("csPlay").GetComponent<csPlay>().setX(GameObject.Find ("csPlay").GetComponent<csPlay>().red01.transform,-10f);
			GameObject.Find ("csPlay").GetComponent<csPlay>().setX(GameObject.Find ("csPlay").GetComponent<csPlay>().red02.transform,-10f);
			GameObject.Find ("csPlay").GetComponent<csPlay>().setX(GameObject.Find ("csPlay").GetComponent<csPlay>().red03.transform,-10f);
			GameObject.Find ("csPlay").GetComponent<csPlay>().setX(GameObject.Find ("csPlay").GetComponent<csPlay>().red04.transform,-10f);
			GameObject.Find ("csPlay").GetComponent<csPlay>().setX(GameObject.Find ("csPlay").GetComponent<csPlay>().blue00.transform,-10f);
			GameObject.Find ("csPlay").GetComponent<csPlay>().setX(GameObject.Find ("csPlay").GetComponent<csPlay>().blue01.transform,-10f);
			GameObject.Find ("csPlay").GetComponent<csPlay>().setX(GameObject.Find ("csPlay").GetComponent<csPlay>().blue02.transform,-10f);
			GameObject.Find ("csPlay").GetComponent<csPlay>().setX(GameObject.Find ("csPlay").GetComponent<csPlay>().blue03.transform,-10f);
			GameObject.Find ("csPlay").GetComponent<csPlay>().setX(GameObject.Find ("csPlay").GetComponent<csPlay>().blue04.transform,-10f);
			GameObject.Find ("csPlay").GetComponent<csPlay>().setX(GameObject.Find ("csPlay").GetComponent<csPlay>().yel00.transform,-10f);
			GameObject.Find ("csPlay").GetComponent<csPlay>().setX(GameObject.Find ("csPlay").GetComponent<csPlay>().yel01.transform,-10f);
			GameObject.Find ("csPlay").GetComponent<csPlay>().setX(GameObject.Find ("csPlay").GetComponent<csPlay>().yel02.transform,-10f);
			GameObject.Find ("csPlay").GetComponent<csPlay>().setX(GameObject.Find ("csPlay").GetComponent<csPlay>().yel03.transform,-10f);
			GameObject.Find ("csPlay").GetComponent<csPlay>().setX(GameObject.Find ("csPlay").GetComponent<csPlay>().yel04.transform,-10f);
			
			GameObject.Find ("csPlay").GetComponent<csPlay>().setX(GameObject.Find ("csPlay").GetComponent<csPlay>().GUItextRed00.transform,-10f);
			GameObject.Find ("csPlay").GetComponent<csPlay>().setX(GameObject.Find ("csPlay").GetComponent<csPlay>().GUItextRed01.transform,-10f);
			GameObject.Find ("csPlay").GetComponent<csPlay>().setX(GameObject.Find ("csPlay").GetComponent<csPlay>().GUItextRed02.transform,-10f);
			GameObject.Find ("csPlay").GetComponent<csPlay>().setX(GameObject.Find ("csPlay").GetComponent<csPlay>().GUItextRed03.transform,-10f);
			GameObject.Find ("csPlay").GetComponent<csPlay>().setX(GameObject.Find ("csPlay").GetComponent<csPlay>().GUItextRed04.transform,-10f);
			GameObject.Find ("csPlay").GetComponent<csPlay>().setX(GameObject.Find ("csPlay").GetComponent<csPlay>().GUItextBlue00.transform,-10f);
			GameObject.Find ("csPlay").GetComponent<csPlay>().setX(GameObject.Find ("csPlay").GetComponent<csPlay>().GUItextBlue01.transform,-10f);
			GameObject.Find ("csPlay").GetComponent<csPlay>().setX(GameObject.Find ("csPlay").GetComponent<csPlay>().GUItextBlue02.transform,-10f);
			GameObject.Find ("csPlay").GetComponent<csPlay>().setX(GameObject.Find ("csPlay").GetComponent<csPlay>().GUItextBlue03.transform,-10f);
			GameObject.Find ("csPlay").GetComponent<csPlay>().setX(GameObject.Find ("csPlay").GetComponent<csPlay>().GUItextBlue04.transform,-10f);
			GameObject.Find ("csPlay").GetComponent<csPlay>().setX(GameObject.Find ("csPlay").GetComponent<csPlay>().GUItextYel00.transform,-10f);
			GameObject.Find ("csPlay").GetComponent<csPlay>().setX(GameObject.Find ("csPlay").GetComponent<csPlay>().GUItextYel01.transform,-10f);
			GameObject.Find ("csPlay").GetComponent<csPlay>().setX(GameObject.Find ("csPlay").GetComponent<csPlay>().GUItextYel02.transform,-10f);
			GameObject.Find ("csPlay").GetComponent<csPlay>().setX(GameObject.Find ("csPlay").GetComponent<csPlay>().GUItextYel03.transform,-10f);
			GameObject.Find ("csPlay").GetComponent<csPlay>().setX(GameObject.Find ("csPlay").GetComponent<csPlay>().GUItextYel04.transform,-10f);
			

			// Destroys the selection and attack marker objects for tiles 0-155.
			for( int i = 0; i< 156; i++)
			{
				
				Destroy(GameObject.Find ("PrefSelectTile"+i));
				Destroy(GameObject.Find ("PrefAttack"+i));
			}
			
			
		}
		
		// This refresh runs after every click, whether or not a battle was won.
		GameObject.Find ("Main Camera").GetComponent<csNgui> ().sGeneralsSelectBefore = string.Empty;
		
		GameObject.Find ("Main Camera").GetComponent<csNgui>().TotalLandGenerals();
		
		GameObject.Find ("Main Camera").GetComponent<csNgui>().Loy_Generals();
		GameObject.Find ("Main Camera").GetComponent<csNgui>().Loy_Land();
		GameObject.Find ("Main Camera").GetComponent<csNgui>().TotalSoldier();
		GameObject.Find ("Main Camera").GetComponent<csNgui>().TotalLandPrisonGenerals();
		
		// Recomputes attack readiness for lands 1-42. Lands whose king is my king + 1 are always
		// set not ready; every other land takes the result of AI_AttackReadyCheck.
		for(int i=1;i<43;i++)
		{
			if(objLandData.GetComponent<csLandData>().nLandKingIdx[i] == objData.GetComponent<csData>().nMyKingIndex+1)
			{
				objLandData.GetComponent<csLandData>().bAttackReadyLand[i] = false;
			}else{
				objLandData.GetComponent<csLandData>().bAttackReadyLand[i] = GameObject.Find ("Main Camera").GetComponent<csNgui>().AI_AttackReadyCheck(i);
			}
		}
		
		objData.GetComponent<csData>().sSceanState = "sWorldAutoWarWait";
		
		// Records the current time in csNgui's m_lastTime together with the switch to the wait
		// state.
		GameObject.Find ("Main Camera").GetComponent<csNgui>().m_lastTime = Time.time;
	
	}
	
	/// <summary>
	/// Zeroes a general's men, his training and weapons pools and both percentages. It takes a
	/// 0-based general index.
	/// </summary>
	void MenClear(int nGeneralsIndex)
	{
		objData.GetComponent<csData>().nMen[nGeneralsIndex] = 0;
		objData.GetComponent<csData>().nMenTra[nGeneralsIndex] = 0;		
		objData.GetComponent<csData>().nTra[nGeneralsIndex] = 0;		
		objData.GetComponent<csData>().nWea[nGeneralsIndex] = 0;	
		objData.GetComponent<csData>().nArm[nGeneralsIndex] = 0;	
		
	}

}
