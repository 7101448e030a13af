/*
 * Runs NGUI panels and timed battle-screen sequences for a Unity MonoBehaviour: a five-page help
 * dialog, a credits panel, quit and save-to-main-menu confirmations, auto-battle toggle buttons, a
 * land color palette, and coroutines for a one-on-one duel and the red and blue turn banners.
 * Panels are looked up by child name under objAnchor and objBattleScean, so renaming a scene
 * object breaks these lookups. Menu buttons hide objMenuScean while their panel is open and show
 * it again when the panel closes. The coroutines share their state through the csData component:
 * they read indices, troop counts and stats from it, and they hand off by writing a new
 * sSceanState string at the end.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public partial class csNgui : MonoBehaviour
{
	//버튼(게임 도움말 4-2-HELP)
	void f4_HELP()
	{
		// Hides the menu while help is open; only the last page of f4_HELP_OK turns it back on.
		objMenuScean.SetActive(false);
		objAnchor.transform.FindChild("4-2-HELP").gameObject.SetActive(true);
		//게임 도움말
		objAnchor.transform.FindChild("4-2-HELP").transform.FindChild("Label").GetComponent<UILabel>().text = "<삼국지구>는 오로지 전투에 집중하기 위해서\n군사 모집,훈련,무기조달 등이\n장수들의 능력치에 따라 자동으로 적용됩니다.\n자유로운 플레이를 위해서 이동 및 전투에는 횟수 제한도 없습니다.\n그리고 군주의 성향에 따라\n" +
													 "장군들의 충성심과 등용 성공 확률이 변동됩니다.\n\n나와 성향이 맞는 장수와 내가 원하는 장수들을 전 세계에서 모아서 \n세계 정복을 이뤄나가는 게임입니다.";
		// Restarts the typewriter so the new page types out from the first character. Setting
		// nGameVictory to 1 below makes that field the page counter for f4_HELP_OK.
		objAnchor.transform.FindChild("4-2-HELP").transform.FindChild("Label").GetComponent<TypewriterEffect>().ResetToBeginning();
		//*********************
		nGameVictory = 1;
		//*********************
		objAnchor.transform.FindChild("4-2-HELP").transform.FindChild("bn-Image Button(ok)").GetComponent<UILabel>().text = "1/5 " + objLocal.GetComponent<csLocal>().sNext;		
	}
	/// <summary>
	/// Each press uses nGameVictory as the current page number. On page k it writes the text for
	/// page k+1, restarts the typing and sets the button caption to "k+1/5". For example, at 3 it
	/// shows the battle rules, sets 4 and sets the caption to "4/5". At 5 it closes the panel. Any
	/// other value, such as 0, matches no branch and the press does nothing.
	/// </summary>
	void f4_HELP_OK()
	{
		//게임 메뉴
		if(nGameVictory == 1)
		{
			// Finish completes the previous page's typing effect at once, before the label text is
			// replaced and the effect restarts.
			objAnchor.transform.FindChild("4-2-HELP").transform.FindChild("Label").GetComponent<TypewriterEffect>().Finish();
			objAnchor.transform.FindChild("4-2-HELP").transform.FindChild("Label").GetComponent<UILabel>().text = "** 지역 메뉴\n월드 화면에서 내 소유 지역을 누르면 지역 메뉴가 나옵니다.\n" +
															 "\n* 이동: 이동할 장수와 지역을 선택할 수 있습니다.\n* 전쟁: 전쟁에 나갈 장수와 지역을 선택할수 있습니다.\n* 장수 정렬: 지역 장수들의 순서를 바꿔서 정렬 합니다.\n* 군사 정보: 지역 장수들의 군사 상태를 보여 줍니다.\n* 이름 변경: 장수의 이름을 원하는 이름으로 변경할 수 있습니다.\n" +
															 "* 감옥: 전투 종료 후 적국의 포로를 등용 또는 참수가 가능합니다.\n* 다음 달로 이동: 처리할 명령을 다 수행하고 다음달로 넘어갑니다.\n";
			objAnchor.transform.FindChild("4-2-HELP").transform.FindChild("Label").GetComponent<TypewriterEffect>().ResetToBeginning();
			//*********************
			nGameVictory = 2;
			//*********************		
			objAnchor.transform.FindChild("4-2-HELP").transform.FindChild("bn-Image Button(ok)").GetComponent<UILabel>().text = "2/5 " + objLocal.GetComponent<csLocal>().sNext;					
		}
		else if(nGameVictory == 2)
		{
			objAnchor.transform.FindChild("4-2-HELP").transform.FindChild("Label").GetComponent<TypewriterEffect>().Finish();
			objAnchor.transform.FindChild("4-2-HELP").transform.FindChild("Label").GetComponent<UILabel>().text = "** 무료보석\n* 짧은 광고를 감상하고 보석을 받습니다.\n* 보석을 구매합니다.\n" +
															"\n** 시스템 메뉴\n* 도움말: 게임 & 메뉴 설명입니다.\n* CREDITS: 제작자 정보입니다."+
															"\n* 저장후 메인으로: 저장후 메인으로 이동이 가능합니다.\n* 게임종료: 전장 화면에서는 바로 게임종료가 됩니다.\n\n";
			objAnchor.transform.FindChild("4-2-HELP").transform.FindChild("Label").GetComponent<TypewriterEffect>().ResetToBeginning();
			//*********************
			nGameVictory = 3;
			//*********************				
			objAnchor.transform.FindChild("4-2-HELP").transform.FindChild("bn-Image Button(ok)").GetComponent<UILabel>().text = "3/5 " + objLocal.GetComponent<csLocal>().sNext;
		}
		else if(nGameVictory == 3)
		{
			objAnchor.transform.FindChild("4-2-HELP").transform.FindChild("Label").GetComponent<TypewriterEffect>().Finish();
			objAnchor.transform.FindChild("4-2-HELP").transform.FindChild("Label").GetComponent<UILabel>().text = "** 전투\n* 공격측 승리 조건\n1. 적장을 잡으면 승리!\n2. 본성을 점령하면 승리!!"+
															"\n\n* 방어측 승리 조건\n1. 적장을 잡으면 승리!\n2. 30일을 버티면 승리!!"+
															"\n\n** 게임 조건\n* 게임 승리: 전 세계를 통일하면 승리하며 끝납니다.\n* 게임 패배: 소유한 지역이 하나도 없을 경우 게임종료됩니다.";
			objAnchor.transform.FindChild("4-2-HELP").transform.FindChild("Label").GetComponent<TypewriterEffect>().ResetToBeginning();
			//*********************
			nGameVictory = 4;
			//*********************		
			objAnchor.transform.FindChild("4-2-HELP").transform.FindChild("bn-Image Button(ok)").GetComponent<UILabel>().text = "4/5 " + objLocal.GetComponent<csLocal>().sNext;									
		}
		else if(nGameVictory == 4)
		{
			// This is the last page, so the caption uses sClose instead of sNext. The next press
			// takes the closing branch.
			objAnchor.transform.FindChild("4-2-HELP").transform.FindChild("Label").GetComponent<TypewriterEffect>().Finish();
			objAnchor.transform.FindChild("4-2-HELP").transform.FindChild("Label").GetComponent<UILabel>().text = "** 주의 !!!\n\n* 이 게임은 기기에 게임 정보가 기록됩니다.\n"+
															"\n* 어플을 삭제하거나 새로 하기를 선택하시면\n  데이터가 초기화됩니다!!!!"+
															"\n\n** 도움말 보기\n* 오른 하단의 메뉴 --> 도움말 에서 다시 보실 수 있습니다.";
			objAnchor.transform.FindChild("4-2-HELP").transform.FindChild("Label").GetComponent<TypewriterEffect>().ResetToBeginning();
			//*********************
			nGameVictory = 5;
			//*********************								
			objAnchor.transform.FindChild("4-2-HELP").transform.FindChild("bn-Image Button(ok)").GetComponent<UILabel>().text = "5/5 " + objLocal.GetComponent<csLocal>().sClose;									
		}		
		else if(nGameVictory == 5)
		{			
			// Setting the counter back to 0 means further OK presses are ignored until f4_HELP
			// sets it to 1 again.
			objAnchor.transform.FindChild("4-2-HELP").gameObject.SetActive(false);
			nGameVictory = 0;	
			objMenuScean.SetActive(true);
		}
	}
	//버튼(게임 도움말) *********************
	
	
	//버튼(크레딧 4-4-CREDITS)
	void f4_CREDITS()
	{
		// Same pattern as help: the menu is hidden, then the credits panel is shown and its label
		// is typed out from the start.
		objMenuScean.SetActive(false);
		objAnchor.transform.FindChild("4-4-CREDITS").gameObject.SetActive(true);
		//크레딧
		objAnchor.transform.FindChild("4-4-CREDITS").transform.FindChild("Label").GetComponent<UILabel>().text = "Developer:\n( 개발자 )\nPark Dohyun\n( 박도현 )" +
														   "\n\nCharacter Image:\n( 캐릭터 이미지 )\nタイトル：[JewelSaviorFREE]\n\tURL：[http://www.jewel-s.jp/]";
		objAnchor.transform.FindChild("4-4-CREDITS").transform.FindChild("Label").GetComponent<TypewriterEffect>().ResetToBeginning();		
	}
	void f4_CREDITS_Close()
	{
		// Reverses f4_CREDITS: the credits panel is hidden and the menu is shown again.
		objAnchor.transform.FindChild("4-4-CREDITS").gameObject.SetActive(false);		
		objMenuScean.SetActive(true);
	}
	//버튼(크레딧) *********************
	
	//버튼(게임종료 Y/N 4-5-GameOutYN)
	void f4_GameOutYN()
	{
		// Opens the quit confirmation. The menu is shown again only if the player picks Close.
		objMenuScean.SetActive(false);
		objAnchor.transform.FindChild("4-5-GameOutYN").gameObject.SetActive(true);		
	}
	void f4_GameOutYN_OK()
	{
		// Unity ignores Application.Quit when running inside the Editor, so this button only quits
		// in a built player.
		Application.Quit();
	}
	void f4_GameOutYN_Close()
	{
		objAnchor.transform.FindChild("4-5-GameOutYN").gameObject.SetActive(false);
		objMenuScean.SetActive(true);
	}
	//버튼 (메인으로 이동 4-5-GameOutYN-Menu)
	void f4_GameOutYN_Menu()
	{	
		// The save runs when the confirmation opens, before the player answers, so choosing Close
		// still leaves the data saved.
		SaveData();//데이터 저장		
		objMenuScean.SetActive(false);
		objAnchor.transform.FindChild("4-5-GameOutYN-Menu").gameObject.SetActive(true);		
	}
	void f4_GameOutYN_Menu_OK()
	{
		// On confirm, the world scene is hidden, MainKingDataOff runs and the select scene's main
		// menu is shown. objMenuScean is not reactivated on this path.
		objAnchor.transform.FindChild("4-5-GameOutYN-Menu").gameObject.SetActive(false);
		//월드...
		objWorldScean.SetActive(false);
		MainKingDataOff();
		//메인...
		objSelectScean.SetActive(true);
		objSelectScean.transform.FindChild("1-0-0MainMenu").gameObject.SetActive(true);
	}
	void f4_GameOutYN_Menu_Close()
	{
		objAnchor.transform.FindChild("4-5-GameOutYN-Menu").gameObject.SetActive(false);
		objMenuScean.SetActive(true);
	}
	//전장...
	void bn_Auto()
	{
		// Writes 3 to nUnitAuto and swaps the buttons, so only one of bn-Auto and bn-Auto2 is
		// visible at a time.
		objData.GetComponent<csData>().nUnitAuto = 3;
		
		objBattleScean.transform.FindChild("bn-Auto").gameObject.SetActive(false);
		objBattleScean.transform.FindChild("bn-Auto2").gameObject.SetActive(true);
	}
	void bn_Auto2()
	{
		// Picks the mode by land ownership. nLandKingIdx holds a king number one higher than
		// nMyKingIndex: if nMyKingIndex is 2, the land counts as the player's when it holds 3.
		int nSelectLand = objData.GetComponent<csData>().nSelectLand;
		if(objLandData.GetComponent<csLandData>().nLandKingIdx[nSelectLand] == (objData.GetComponent<csData>().nMyKingIndex+1))
		{
			// The player owns the land, so the mode is 1. The Turn End button comes back only
			// during one of the three Blue turn states.
			objData.GetComponent<csData>().nUnitAuto = 1;
			if(objData.GetComponent<csData>().sSceanState == "sBattleBlueTurn" ||
			   objData.GetComponent<csData>().sSceanState == "sBattleBlueTurnAttack" ||
			   objData.GetComponent<csData>().sSceanState == "sBattleBlueTurnMove")
			{
				objBattleScean.transform.FindChild("bn-TurnEnd").gameObject.SetActive(true);				   
			}
		}
		else
		{			
			// The player does not own the land, so the mode is 2. The Turn End button comes back
			// only during one of the three Red turn states.
			objData.GetComponent<csData>().nUnitAuto = 2;
			if(objData.GetComponent<csData>().sSceanState == "sBattleRedTurn" ||
			   objData.GetComponent<csData>().sSceanState == "sBattleRedTurnAttack" ||
			   objData.GetComponent<csData>().sSceanState == "sBattleRedTurnMove") 
			{
				objBattleScean.transform.FindChild("bn-TurnEnd").gameObject.SetActive(true);				   
			}
		}
		
		// Restores the original toggle, so the next press goes to bn_Auto again.
		objBattleScean.transform.FindChild("bn-Auto2").gameObject.SetActive(false);
		objBattleScean.transform.FindChild("bn-Auto").gameObject.SetActive(true);
		
	}
	//지역별 색상
	Color LandColor(int nLandCountry)
	{
		// Starts as fully transparent black, so any nLandCountry outside 0 to 15 returns an
		// invisible color. For example, 16 returns (0,0,0,0).
		Color color = new Color(0f,0f,0f,0f);
		switch(nLandCountry)
		{
			case 0:				
				// Index 0 maps to opaque white. Indices 1 to 15 map to fixed opaque colors.
				color.r = 1f;
				color.g = 1f;
				color.b = 1f;
				color.a = 1f;
				break;	
			case 1:
				color.r = 0.99f;
				color.g = 0.26f;
				color.b = 0.40f;
				color.a = 1f;
				break;	
			case 2:
				color.r = 0.98f;
				color.g = 0.61f;
				color.b = 0.60f;
				color.a = 1f;
				break;	
			case 3:
				color.r = 0.97f;
				color.g = 0.80f;
				color.b = 0.67f;
				color.a = 1f;
				break;
			case 4:
				color.r = 0.78f;
				color.g = 0.78f;
				color.b = 0.66f;
				color.a = 1f;
				break;	
			case 5:
				color.r = 0.51f;
				color.g = 0.68f;
				color.b = 0.60f;
				color.a = 1f;
				break;	
			case 6:
				color.r = 0.54f;
				color.g = 0.60f;
				color.b = 0.05f;
				color.a = 1f;
				break;	
			case 7:
				color.r = 0.97f;
				color.g = 0.79f;
				color.b = 0.00f;
				color.a = 1f;
				break;	
			case 8:
				color.r = 0.91f;
				color.g = 0.49f;
				color.b = 0.0f;
				color.a = 1f;
				break;	
			case 9:
				color.r = 0.74f;
				color.g = 0.08f;
				color.b = 0.31f;
				color.a = 1f;
				break;	
			case 10:
				color.r = 0.28f;
				color.g = 0.03f;
				color.b = 0.23f;
				color.a = 1f;
				break;	
			case 11:
				color.r = 0.925f;
				color.g = 0.815f;
				color.b = 0.47f;
				color.a = 1f;
				break;	
			case 12:
				color.r = 0.850f;
				color.g = 0.356f;
				color.b = 0.262f;
				color.a = 1f;
				break;	
			case 13:
				color.r = 0.752f;
				color.g = 0.160f;
				color.b = 0.258f;
				color.a = 1f;
				break;	
			case 14:
				color.r = 0.329f;
				color.g = 0.141f;
				color.b = 0.215f;
				color.a = 1f;
				break;	
			case 15:
				color.r = 0.325f;
				color.g = 0.466f;
				color.b = 0.478f;
				color.a = 1f;
				break;	
		}		
		return color;
	}
	//

	//	
	IEnumerator IEShowVsDlg01()
    {		      
		// Plays the duel intro in timed steps: it shows both nations' governor names, shows the
		// attacker's bubble, waits, shows the defender's bubble, waits, then clears both bubbles.
		objBattleScean.SetActive(true );		
		objBattleScean.transform.FindChild("3-1-1:1battle").gameObject.SetActive(true);
		//내이름 으로 변경..
		int nLandCountry = GameObject.Find("csLandData").GetComponent<csLandData>().nLandNumber[objData.GetComponent<csData>().nSelectMyLandCommand];
		objBattleScean.transform.FindChild("3-1-1:1battle").transform.FindChild("tx-nation01").GetComponent<UILabel>().text = "<" +
																							objData.GetComponent<csData>().sName[GameObject.Find("csLandData").GetComponent<csLandData>().nLandGovernorNumber[(nLandCountry-1)]] + ">"; 																							
		nLandCountry = objLandData.GetComponent<csLandData>().nLandNumber[objData.GetComponent<csData>().nSelectLand];																																								
		objBattleScean.transform.FindChild("3-1-1:1battle").transform.FindChild("tx-nation02").GetComponent<UILabel>().text = "<"  + 																							
																							objData.GetComponent<csData>().sName[objLandData.GetComponent<csLandData>().nLandGovernorNumber[(nLandCountry-1)]] + ">";
		//반전 전투...Back.
		objBattleScean.transform.FindChild("3-1-1:1battle").transform.FindChild("dlg-1:1").gameObject.SetActive(true);	
		// Each pause lasts fSceanSpeed seconds, so that field sets the pacing of the whole intro.
		yield return new WaitForSeconds(fSceanSpeed);
		int nGeneralsId = 0;
		//실행 Y...
		nGeneralsId = objData.GetComponent<csData>().nGeneralsIndex[objData.GetComponent<csData>().nBattleVsAttGenIndex] + 1;
		objBattleScean.transform.FindChild("3-1-1:1battle").transform.FindChild("dlg-SpeechBubble1").transform.FindChild
										("dlg-face1").GetComponent<UISprite>().spriteName = FaceName(nGeneralsId);
		objBattleScean.transform.FindChild("3-1-1:1battle").transform.FindChild("bn-battle1").transform.FindChild("Background").GetComponent<UISprite>().spriteName = FaceName(nGeneralsId);
		//
		objBattleScean.transform.FindChild("3-1-1:1battle").transform.FindChild("dlg-SpeechBubble1").gameObject.SetActive(true);			
		objBattleScean.transform.FindChild("3-1-1:1battle").transform.FindChild("dlg-SpeechBubble1").transform.FindChild
							("Label").GetComponent<UILabel>().text = objLocal.GetComponent<csLocal>().sBMSG00 +
							objData.GetComponent<csData>().sName[objData.GetComponent<csData>().nGeneralsIndex[objData.GetComponent<csData>().nBattleVsAttGenIndex]] + objLocal.GetComponent<csLocal>().sBMSG01;
		// 상대방...
		yield return new WaitForSeconds(fSceanSpeed);
		objBattleScean.transform.FindChild("3-1-1:1battle").transform.FindChild("dlg-SpeechBubble2").gameObject.SetActive(true);
		// The defender's face comes from nBattleVsDefGenIndex and goes both to the speech bubble
		// and to the bn-battle2 button.
		nGeneralsId = objData.GetComponent<csData>().nGeneralsIndex[objData.GetComponent<csData>().nBattleVsDefGenIndex] + 1;
		objBattleScean.transform.FindChild("3-1-1:1battle").transform.FindChild("dlg-SpeechBubble2").transform.FindChild
										("dlg-face2").GetComponent<UISprite>().spriteName = FaceName(nGeneralsId);
		objBattleScean.transform.FindChild("3-1-1:1battle").transform.FindChild("bn-battle2").transform.FindChild("Background").GetComponent<UISprite>().spriteName = FaceName(nGeneralsId);
		objBattleScean.transform.FindChild("3-1-1:1battle").transform.FindChild("dlg-SpeechBubble2").transform.FindChild
							("Label").GetComponent<UILabel>().text = objLocal.GetComponent<csLocal>().sBMSG00 + 
							objData.GetComponent<csData>().sName[objData.GetComponent<csData>().nGeneralsIndex[objData.GetComponent<csData>().nBattleVsDefGenIndex]] + objLocal.GetComponent<csLocal>().sBMSG02;
		yield return new WaitForSeconds(fSceanSpeed);
		//반전 전투...
		objBattleScean.transform.FindChild("3-1-1:1battle").transform.FindChild("dlg-1:1").gameObject.SetActive(false);		
		//***********************************
		objBattleScean.transform.FindChild("3-1-1:1battle").transform.FindChild("dlg-1:1").GetComponent<TweenAlpha>().ResetToBeginning();
		// Resetting the TweenAlpha and enabling it replays the fade from its start value on each
		// duel.
		objBattleScean.transform.FindChild("3-1-1:1battle").transform.FindChild("dlg-1:1").GetComponent<TweenAlpha>().enabled = true;
		//***********************************
		objBattleScean.transform.FindChild("3-1-1:1battle").transform.FindChild("dlg-SpeechBubble1").gameObject.SetActive(false);				
		objBattleScean.transform.FindChild("3-1-1:1battle").transform.FindChild("dlg-SpeechBubble2").gameObject.SetActive(false);
		// The state is written last, after the bubbles are hidden, so anything reading sSceanState
		// sees "sBattleVSfight" only once the intro is done.
		objData.GetComponent<csData>().sSceanState = "sBattleVSfight";
	}
	/// <summary>
	/// Shows one round: the round counter and both generals' strength values, a pause of
	/// fVSSceanSpeed, then the name and strength labels are cleared and the result panel is shown
	/// for fSceanSpeed seconds.
	/// </summary>
	IEnumerator IEBattleVSresult()
    {
		//라운드..
		objBattleScean.transform.FindChild("3-1-1:1battle").gameObject.transform.FindChild
						("tx-Round").GetComponent<UILabel>().text = "< "+ objData.GetComponent<csData>().nBattleVsCount + " Round >";						
		objBattleScean.transform.FindChild("3-1-1:1battle").transform.FindChild("tx-str1").GetComponent<UILabel>().text =  objData.GetComponent<csData>().nBattleVsAttGenStr.ToString();						
		objBattleScean.transform.FindChild("3-1-1:1battle").transform.FindChild("tx-str2").GetComponent<UILabel>().text =  objData.GetComponent<csData>().nBattleVsDefGenStr.ToString();						
		yield return new WaitForSeconds(fVSSceanSpeed);
		//
		objBattleScean.transform.FindChild("3-1-1:1battle").gameObject.transform.FindChild
						("tx-name01").GetComponent<UILabel>().text = string.Empty;
		// Blanks the labels, so the next round's values do not stay on screen behind the result
		// panel.
		objBattleScean.transform.FindChild("3-1-1:1battle").gameObject.transform.FindChild
						("tx-name02").GetComponent<UILabel>().text = string.Empty;		
		objBattleScean.transform.FindChild("3-1-1:1battle").gameObject.transform.FindChild
						("tx-str1").GetComponent<UILabel>().text = string.Empty;
		objBattleScean.transform.FindChild("3-1-1:1battle").gameObject.transform.FindChild
						("tx-str2").GetComponent<UILabel>().text = string.Empty;
		objBattleScean.transform.FindChild("3-1-1:1battle").gameObject.transform.FindChild
						("VsBattleResult").gameObject.SetActive(true);
		//
		yield return new WaitForSeconds(fSceanSpeed);
		// Hides the result panel before the state moves to sBattleVSEnd below.
		objBattleScean.transform.FindChild("3-1-1:1battle").gameObject.transform.FindChild
						("VsBattleResult").gameObject.SetActive(false);;
		//전투 종료.
		objData.GetComponent<csData>().sSceanState = "sBattleVSEnd";
	}
	
	/// <summary>
	/// Closes the duel panel and fills the 3-2-Battle summary from csData: troop totals and counts
	/// of living generals for each side, food and gold, the nations' governor names, and the two
	/// lead generals. It then sets sBattleVSDataClear.
	/// </summary>
	IEnumerator IEBattleVSEnd()
    {
		objBattleScean.transform.FindChild("3-1-1:1battle").gameObject.SetActive(false);		
		int nAttackMen = 0;
		int nDefenceMen = 0;
		int nAliveAttackGenerals = 0;
		int nAliveDefenceGenerals = 0;
		//
		for(int i=0; i < 15; i++)
		{
			// Slots 0 to 4 belong to the attackers and 5 to 9 to the defenders. The break at index
			// 10 means slots 10 to 14 are never read, even though the loop bound is 15.
			if(i < 5 )
			{
				// Troops are added only for slots whose nAlive is above 0, while the general count
				// adds nAlive itself. With nAlive {1,0,1,1,0} and troops {500,300,200,0,100}, the
				// attack side shows 700 troops and 3 generals.
				if(objData.GetComponent<csData>().nAlive[i] > 0)//게임중 살아 있는 놈들.
				{
					nAttackMen += objData.GetComponent<csData>().nGeneralsTileMen[i];
				}
				nAliveAttackGenerals += objData.GetComponent<csData>().nAlive[i];
			}
			else if(i < 10 )
			{
				if(objData.GetComponent<csData>().nAlive[i] > 0)
				{
					nDefenceMen += objData.GetComponent<csData>().nGeneralsTileMen[i];
				}
				nAliveDefenceGenerals += objData.GetComponent<csData>().nAlive[i];
			}
			else
			{
				break;
			}
		}	
		
		//
		//bn-Attack	
		objBattleScean.transform.FindChild("3-2-Battle").transform.FindChild("tx-men01").GetComponent<UILabel>().text = nAttackMen.ToString();
		// Labels ending in 01 show the attack side and labels ending in 03 show the defence side.
		// Food and gold below fill the 01 labels from the Red fields and the 03 labels from the
		// Blue fields.
		objBattleScean.transform.FindChild("3-2-Battle").transform.FindChild("tx-men03").GetComponent<UILabel>().text = nDefenceMen.ToString();
		
		objBattleScean.transform.FindChild("3-2-Battle").transform.FindChild("tx-genarals01").GetComponent<UILabel>().text = nAliveAttackGenerals.ToString();
		objBattleScean.transform.FindChild("3-2-Battle").transform.FindChild("tx-genarals03").GetComponent<UILabel>().text = nAliveDefenceGenerals.ToString();
		//bn-Food
		objBattleScean.transform.FindChild("3-2-Battle").transform.FindChild("tx-food01").GetComponent<UILabel>().text = objData.GetComponent<csData>().nBattleRedFood.ToString();
		objBattleScean.transform.FindChild("3-2-Battle").transform.FindChild("tx-food03").GetComponent<UILabel>().text = objData.GetComponent<csData>().nBattleBlueFood.ToString();
		//bn-Gold
		objBattleScean.transform.FindChild("3-2-Battle").transform.FindChild("tx-gold01").GetComponent<UILabel>().text = objData.GetComponent<csData>().nBattleRedGold.ToString();
		objBattleScean.transform.FindChild("3-2-Battle").transform.FindChild("tx-gold03").GetComponent<UILabel>().text = objData.GetComponent<csData>().nBattleBlueGold.ToString();
		
		
		objBattleScean.transform.FindChild("3-2-Battle").gameObject.SetActive(true);
		
		// Sets the UI sub-state separately from sSceanState, which changes only after the pause at
		// the end.
		objData.GetComponent<csData>().sSceanStatUI = "gBattleInfo"; //UI.
		int nLandCountry = objLandData.GetComponent<csLandData>().nLandNumber[objData.GetComponent<csData>().nSelectMyLandCommand];
		objBattleScean.transform.FindChild("3-2-Battle").transform.FindChild("tx-nation01").GetComponent<UILabel>().text = "<" +
																							objData.GetComponent<csData>().sName[objLandData.GetComponent<csLandData>().nLandGovernorNumber[(nLandCountry-1)]] + ">"; 																							
		nLandCountry = objLandData.GetComponent<csLandData>().nLandNumber[objData.GetComponent<csData>().nSelectLand];																																								
		objBattleScean.transform.FindChild("3-2-Battle").transform.FindChild("tx-nation02").GetComponent<UILabel>().text = "<"  + 																							
																							objData.GetComponent<csData>().sName[objLandData.GetComponent<csLandData>().nLandGovernorNumber[(nLandCountry-1)]] + ">";
		
		//
		objBattleScean.transform.FindChild("3-2-Battle").transform.FindChild("tx-name01").GetComponent<UILabel>().text = objData.GetComponent<csData>().sName[objData.GetComponent<csData>().nGeneralsIndex[0]];
		// Slots 0 and 5 are the first generals of the attack and defence sides, so these two are
		// shown as the leaders.
		objBattleScean.transform.FindChild("3-2-Battle").transform.FindChild("tx-name02").GetComponent<UILabel>().text = objData.GetComponent<csData>().sName[objData.GetComponent<csData>().nGeneralsIndex[5]];
		int nGeneralsId = 0;
		nGeneralsId = objData.GetComponent<csData>().nGeneralsIndex[0] + 1;
		objBattleScean.transform.FindChild("3-2-Battle").transform.FindChild("bn-battle1").transform.FindChild("Background").GetComponent<UISprite>().spriteName = FaceName(nGeneralsId);
		nGeneralsId = objData.GetComponent<csData>().nGeneralsIndex[5] + 1;
		objBattleScean.transform.FindChild("3-2-Battle").transform.FindChild("bn-battle2").transform.FindChild("Background").GetComponent<UISprite>().spriteName = FaceName(nGeneralsId);
								
		// The summary stays up for fSceanSpeed seconds before the state asks for the battle data
		// to be cleared.
		yield return new WaitForSeconds(fSceanSpeed);
		//
		objData.GetComponent<csData>().sSceanState = "sBattleVSDataClear";
		
	}
	//
	IEnumerator IETurnRed()
    {
		// Shows the red turn banner for fTrunSpeed seconds, then sets the Red turn state, tints
		// the top bar red at half alpha and updates the turn counter.
		objBattleScean.transform.FindChild("3-4-Turn").gameObject.transform.FindChild("Turn-red").gameObject.SetActive(true);		
		yield return new WaitForSeconds(fTrunSpeed);
		objBattleScean.transform.FindChild("3-4-Turn").gameObject.transform.FindChild("Turn-red").gameObject.SetActive(false);
		//
		objData.GetComponent<csData>().sSceanState = "sBattleRedTurn";		
		objBattleScean.transform.FindChild("3-0-BG").gameObject.transform.FindChild("3-0-dlg-Top (box-w)").GetComponent<UISprite>().color = Color.red;
		objBattleScean.transform.FindChild("3-0-BG").gameObject.transform.FindChild("3-0-dlg-Top (box-w)").GetComponent<UISprite>().alpha = 0.5f;		
		// Shows the turn out of a fixed 30. For example, nBattleTurn 7 displays as "7/30".
		objBattleScean.transform.FindChild("3-0-BG").transform.FindChild("Turn").GetComponent<UILabel>().text = objData.GetComponent<csData>().nBattleTurn + "/30";													
		//NPC 오토 && 나의오토가 아니면.
		if( (GameObject.Find("csData").GetComponent<csData>().sSceanState == "sBattleRedTurn" && 
			GameObject.Find("csData").GetComponent<csData>().bNpcRedAuto )||
			(GameObject.Find("csData").GetComponent<csData>().sSceanState == "sBattleBlueTurn" && 
			 GameObject.Find("csData").GetComponent<csData>().bNpcBlueAuto ) )//Npc Red...
		{
			
		}
		else
		{
			// The state is read again through a GameObject.Find lookup of csData. The Turn End
			// button appears unless the side whose turn it is has its NPC auto flag set; in that
			// case the empty branch leaves the button alone.
			objBattleScean.transform.FindChild("bn-TurnEnd").gameObject.SetActive(true);										
		}
		// Shows the out-of-gold message once per battle. bBattleRedEmpty stays true afterward, so
		// later Red turns with 0 gold do not repeat it.
		if(objData.GetComponent<csData>().bBattleRedEmpty == false && objData.GetComponent<csData>().nBattleRedGold == 0)
		{
			//msgbox
			GameObject.Find("Main Camera").GetComponent<csNgui>().f3_MSGBOX_On("공격 군사들 급여가 동이 났습니다.\n통제력이 금갑합니다.\n이동력 6 !!");
			
			objData.GetComponent<csData>().bBattleRedEmpty = true;
		}
	}
	
	IEnumerator IETurnBlue()
    {
		// Mirrors IETurnRed for Blue: a blue banner, the Blue turn state, a blue tint and the same
		// Turn End rule, with no gold check.
		objBattleScean.transform.FindChild("3-4-Turn").gameObject.transform.FindChild("Turn-blue").gameObject.SetActive(true);
		yield return new WaitForSeconds(fTrunSpeed);
		objBattleScean.transform.FindChild("3-4-Turn").gameObject.transform.FindChild("Turn-blue").gameObject.SetActive(false);
		//
		objData.GetComponent<csData>().sSceanState = "sBattleBlueTurn";	
		objBattleScean.transform.FindChild("3-0-BG").gameObject.transform.FindChild("3-0-dlg-Top (box-w)").GetComponent<UISprite>().color = Color.blue;
		objBattleScean.transform.FindChild("3-0-BG").gameObject.transform.FindChild("3-0-dlg-Top (box-w)").GetComponent<UISprite>().alpha = 0.5f;
		// Uses the same nBattleTurn counter as the red turn, so both sides show the same "n/30"
		// value.
		objBattleScean.transform.FindChild("3-0-BG").transform.FindChild("Turn").GetComponent<UILabel>().text = objData.GetComponent<csData>().nBattleTurn + "/30";													
		//NPC 오토 && 나의오토가 아니면.
		if( (GameObject.Find("csData").GetComponent<csData>().sSceanState == "sBattleRedTurn" && 
			GameObject.Find("csData").GetComponent<csData>().bNpcRedAuto )||
			(GameObject.Find("csData").GetComponent<csData>().sSceanState == "sBattleBlueTurn" && 
			 GameObject.Find("csData").GetComponent<csData>().bNpcBlueAuto ) )//Npc Red...
		{
			
		}
		else
		{
			objBattleScean.transform.FindChild("bn-TurnEnd").gameObject.SetActive(true);										
		}
	}
	
}
