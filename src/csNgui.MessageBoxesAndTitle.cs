/*
 * Opens and closes the NGUI pop-up panels of the world, battle and select scenes. It finds each
 * panel by child name, toggles its active state and writes message text into its UILabel children.
 * Two multi-page boxes, the game story help and the victory ending, both step through the shared
 * field nGameVictory, so each reads the other's value if both are open. Most opening methods have
 * a matching OK or Close method that deactivates the same panel. The main-menu confirm dialogs
 * move between the select scene and the world scene. The new-game path hides the gem, pause and
 * next-month controls until f2_0_3_SelectKingOK shows them again.
 */
using UnityEngine;
using System.Security.Cryptography;

public partial class csNgui : MonoBehaviour 
{
	
	internal	void	f0_MSGBOXbnX_Off()
	{
		// Transform.FindChild searches only the direct children of objWorldScean, so each panel
		// name used here must sit right under that object.
		objWorldScean.transform.FindChild("0-MSGBOX-bnX").gameObject.SetActive(false);
	}
	
	internal	void	f0_MSGBOXbnX_On(string sMsg)
	{
		objWorldScean.transform.FindChild("0-MSGBOX-bnX").gameObject.SetActive(true);
		
		// The message goes into the child named Label under the panel, replacing whatever text the
		// previous message left there.
		objWorldScean.transform.FindChild("0-MSGBOX-bnX").transform.FindChild("Label").GetComponent<UILabel>().text = sMsg;		
	}		
	
	/// <summary>
	/// Closes the world-turn box and then focuses the first land owned by the player's king.
	/// </summary>
	void	f0_MSGBOX_WorldTurn_OK()
	{
		objWorldScean.transform.FindChild ("0-MSGBOX-WTurn").gameObject.SetActive(false);	
		
		// Lands are scanned by number from 1 to 42. nLandKingIdx stores an owner as king index
		// plus one, so a king at index 4 matches entries holding 5. If no land matches, i leaves
		// the loop as 43 and that value is passed on.
		int i=1;
		for(;i<43;i++)
		{
			if(objLandData.GetComponent<csLandData>().nLandKingIdx[i] == objData.GetComponent<csData>().nMyKingIndex+1)
			{
				break;				
			}
		}	
		ClickWorldLandPingPong(i, 1);
	}

	internal	void	f0_MSGBOX_WorldTurn(string sMsg)
	{
		objWorldScean.transform.FindChild("0-MSGBOX-WTurn").gameObject.SetActive(true);		
		objWorldScean.transform.FindChild("0-MSGBOX-WTurn").transform.FindChild("Label").GetComponent<UILabel>().text = sMsg;	
	}		
	
	/// <summary>
	/// Opens the first of five help pages. nGameVictory records the page on screen and the OK
	/// button shows it as n/5 followed by the localized next text.
	/// </summary>
	void	f0_MSGBOX_GameStory()
	{
		objWorldScean.transform.FindChild("0-MSGBOX-GameStory").gameObject.SetActive(true);		
		objWorldScean.transform.FindChild("0-MSGBOX-GameStory").transform.FindChild("Label").GetComponent<UILabel>().text = "<삼국지구>는 오로지 전투에 집중하기 위해서\n군사 모집,훈련,무기조달 등이\n장수들의 능력치에 따라 자동으로 적용됩니다.\n자유로운 플레이를 위해서 이동 및 전투에는 횟수 제한도 없습니다.\n그리고 군주의 성향에 따라\n장군들의 충성심과 등용 성공 확률이 변동됩니다.\n\n나와 성향이 맞는 장수와 내가 원하는 장수들을 전 세계에서 모아서 \n세계 정복을 이뤄나가는 게임입니다." ;
		// ResetToBeginning restarts the typewriter reveal so the new text is typed out from its
		// first character.
		objWorldScean.transform.FindChild("0-MSGBOX-GameStory").transform.FindChild("Label").GetComponent<TypewriterEffect>().ResetToBeginning();
		// Page counter starts at 1; f0_MSGBOX_GameStory_OK advances it on each press.
		nGameVictory = 1;
		objWorldScean.transform.FindChild("0-MSGBOX-GameStory").transform.FindChild("bn-Image Button(ok)").GetComponent<UILabel>().text = "1/5 "+objLocal.GetComponent<csLocal>().sNext;	
	}
	
	/// <summary>
	/// Each press finishes the running reveal, swaps in the next page, restarts the reveal and
	/// advances nGameVictory from 1 to 5. On page 5 the button switches to sClose, and the next
	/// press hides the panel and resets the counter to 0. Any other value of the counter does
	/// nothing.
	/// </summary>
	void	f0_MSGBOX_GameStory_OK()
	{
		if(nGameVictory == 1)
		{
			// Finish completes the current reveal before the text is replaced, so the effect does
			// not keep typing the old page into the new one.
			objWorldScean.transform.FindChild("0-MSGBOX-GameStory").transform.FindChild("Label").GetComponent<TypewriterEffect>().Finish();
			objWorldScean.transform.FindChild("0-MSGBOX-GameStory").transform.FindChild("Label").GetComponent<UILabel>().text = "** 지역 메뉴\n월드 화면에서 내 소유 지역을 누르면 지역 메뉴가 나옵니다.\n\n* 이동: 이동할 장수와 지역을 선택할 수 있습니다.\n* 전쟁: 전쟁에 나갈 장수와 지역을 선택할수 있습니다.\n* 장수 정렬: 지역 장수들의 순서를 바꿔서 정렬 합니다.\n* 군사 정보: 지역 장수들의 군사 상태를 보여 줍니다.\n* 이름 변경: 장수의 이름을 원하는 이름으로 변경할 수 있습니다.\n* 감옥: 전투 종료 후 적국의 포로를 등용 또는 참수가 가능합니다.\n* 다음 달로 이동: 처리할 명령을 다 수행하고 다음달로 넘어갑니다.\n";
			objWorldScean.transform.FindChild("0-MSGBOX-GameStory").transform.FindChild("Label").GetComponent<TypewriterEffect>().ResetToBeginning();
			nGameVictory = 2;
			objWorldScean.transform.FindChild("0-MSGBOX-GameStory").transform.FindChild("bn-Image Button(ok)").GetComponent<UILabel>().text = "2/5 "+objLocal.GetComponent<csLocal>().sNext;	
		}
		else if(nGameVictory == 2)
		{
			objWorldScean.transform.FindChild("0-MSGBOX-GameStory").transform.FindChild("Label").GetComponent<TypewriterEffect>().Finish();
			objWorldScean.transform.FindChild("0-MSGBOX-GameStory").transform.FindChild("Label").GetComponent<UILabel>().text = "** 무료보석\n* 짧은 광고를 감상하고 보석을 받습니다.\n* 보석을 구매합니다.\n\n** 시스템 메뉴\n* 도움말: 게임 & 메뉴 설명입니다.\n* CREDITS: 제작자 정보입니다.\n* 저장후 메인으로: 저장후 메인으로 이동이 가능합니다.\n* 게임종료: 전장 화면에서는 바로 게임종료가 됩니다.\n\n";
			objWorldScean.transform.FindChild("0-MSGBOX-GameStory").transform.FindChild("Label").GetComponent<TypewriterEffect>().ResetToBeginning();
			nGameVictory = 3;
			objWorldScean.transform.FindChild("0-MSGBOX-GameStory").transform.FindChild("bn-Image Button(ok)").GetComponent<UILabel>().text = "3/5 "+objLocal.GetComponent<csLocal>().sNext;	
		}		
		else if(nGameVictory == 3)
		{
			objWorldScean.transform.FindChild("0-MSGBOX-GameStory").transform.FindChild("Label").GetComponent<TypewriterEffect>().Finish();
			objWorldScean.transform.FindChild("0-MSGBOX-GameStory").transform.FindChild("Label").GetComponent<UILabel>().text = "** 전투\n* 공격측 승리 조건\n1. 적장을 잡으면 승리!\n2. 본성을 점령하면 승리!!\n\n* 방어측 승리 조건\n1. 적장을 잡으면 승리!\n2. 30일을 버티면 승리!!\n\n** 게임 조건\n* 게임 승리: 전 세계를 통일하면 승리하며 끝납니다.\n* 게임 패배: 소유한 지역이 하나도 없을 경우 게임종료됩니다.";
			objWorldScean.transform.FindChild("0-MSGBOX-GameStory").transform.FindChild("Label").GetComponent<TypewriterEffect>().ResetToBeginning();
			nGameVictory = 4;
			objWorldScean.transform.FindChild("0-MSGBOX-GameStory").transform.FindChild("bn-Image Button(ok)").GetComponent<UILabel>().text = "4/5 "+objLocal.GetComponent<csLocal>().sNext;	
		}
		else if(nGameVictory == 4)
		{
			objWorldScean.transform.FindChild("0-MSGBOX-GameStory").transform.FindChild("Label").GetComponent<TypewriterEffect>().Finish();
			objWorldScean.transform.FindChild("0-MSGBOX-GameStory").transform.FindChild("Label").GetComponent<UILabel>().text = "** 주의 !!!\n\n* 이 게임은 기기에 게임 정보가 기록됩니다.\n\n* 어플을 삭제하거나 새로 하기를 선택하시면\n  데이터가 초기화됩니다!!!!\n\n** 도움말 보기\n* 오른 하단의 메뉴 --> 도움말 에서 다시 보실 수 있습니다.";
			objWorldScean.transform.FindChild("0-MSGBOX-GameStory").transform.FindChild("Label").GetComponent<TypewriterEffect>().ResetToBeginning();
			nGameVictory = 5;
			objWorldScean.transform.FindChild("0-MSGBOX-GameStory").transform.FindChild("bn-Image Button(ok)").GetComponent<UILabel>().text = "5/5 "+objLocal.GetComponent<csLocal>().sClose;	
		}		
		else if(nGameVictory == 5)
		{
			objWorldScean.transform.FindChild("0-MSGBOX-GameStory").gameObject.SetActive(false);	
			nGameVictory = 0;
		}
	}

	/// <summary>
	/// Opens the ending box on its first step and sets the sound scene value to 1. The last step of
	/// f0_MSGBOX_GameVictory_OK sets that value to 3.
	/// </summary>
	void	f0_MSGBOX_GameVictory()
	{
		GameObject.Find("csSound").GetComponent<csSound>().nSoundScene = 1;
		objWorldScean.transform.FindChild("0-MSGBOX-GameVictory").gameObject.SetActive(true);		
		// Text is built from the current year and month with their localized suffixes, then the
		// player's king name followed by sMSG14. For year 200 and month 5 it begins "AD 200", then
		// sYear, then " 5 ", then sMonth.
		objWorldScean.transform.FindChild("0-MSGBOX-GameVictory").transform.FindChild("Label").GetComponent<UILabel>().text = "AD "+objData.GetComponent<csData>().nYear+objLocal.GetComponent<csLocal>().sYear+" "+objData.GetComponent<csData>().nMonth+" "+objLocal.GetComponent<csLocal>().sMonth+"\n\n"+objData.GetComponent<csData>().sName[objData.GetComponent<csData>().nMyKingIndex]+objLocal.GetComponent<csLocal>().sMSG14;
		objWorldScean.transform.FindChild("0-MSGBOX-GameVictory").transform.FindChild("Label").GetComponent<TypewriterEffect>().ResetToBeginning();
		nGameVictory = 1;
		objWorldScean.transform.FindChild("0-MSGBOX-GameVictory").transform.FindChild("bn-Image Button(ok)").GetComponent<UILabel>().text = objLocal.GetComponent<csLocal>().sNext;	
	}
	
	/// <summary>
	/// Three steps driven by nGameVictory. Step 1 names four generals of the player's realm, step 2
	/// shows sMSG19 and relabels the button sMain, and step 3 returns to the main menu and resets
	/// the counter to 0.
	/// </summary>
	void	f0_MSGBOX_GameVictory_OK()
	{
		if(nGameVictory == 1)
		{
			// nCount counts how many generals were collected and is the next free slot in
			// nNextKingGenerialData.
			int nCount = 0;
			// Clears all 500 slots so ids left over from an earlier fill cannot be read as current
			// generals.
			for(int i=0;i<500;i++)
			{
				objLandData.GetComponent<csLandData>().nNextKingGenerialData[i] = 0;
			}	
			
			// nLandKingIdx is indexed by land number while cLandGenerialIndex is indexed from 0,
			// hence the i-1 when a land owned by the player is found.
			for(int i=0;i<50;i++)
			{
				if(objLandData.GetComponent<csLandData>().nLandKingIdx[i] == objData.GetComponent<csData>().nMyKingIndex+1)
				{
					for(int j=0;j<objLandData.GetComponent<csLandData>().cLandGenerialIndex[i-1].nLandGenerals.Length;j++)
					{
						// Slot value 0 means an empty place, and the king's own general id is
						// nMyKingIndex+1. Both are skipped, so only the king's subordinates are
						// collected.
						if(objLandData.GetComponent<csLandData>().cLandGenerialIndex[i-1].nLandGenerals[j] != 0
							&& objLandData.GetComponent<csLandData>().cLandGenerialIndex[i-1].nLandGenerals[j] != objData.GetComponent<csData>().nMyKingIndex + 1)
						{
							objLandData.GetComponent<csLandData>().nNextKingGenerialData[nCount] = objLandData.GetComponent<csLandData>().cLandGenerialIndex[i-1].nLandGenerals[j];
							nCount++;
						}
					}
				}
			}
			
			// The first two names are read from slots 0 and 1 after calls with 2 and then 4. The
			// third is read from slot 0 after a call with 1, and the fourth from slot 0 after a
			// call with 2. The order of nNextKingGenerialData at each moment therefore decides who
			// is named.
			NextKingGSorting(2);
			NextKingGSorting(4);
			
			// General ids start at 1, so a name sits at id-1 in sName.
			string sName0 = objData.GetComponent<csData>().sName[objLandData.GetComponent<csLandData>().nNextKingGenerialData[0]-1];
			string sName1 = objData.GetComponent<csData>().sName[objLandData.GetComponent<csLandData>().nNextKingGenerialData[1]-1];
			
			NextKingGSorting(1);
			string sName2 = objData.GetComponent<csData>().sName[objLandData.GetComponent<csLandData>().nNextKingGenerialData[0]-1];
			NextKingGSorting(2);
			string sName3 = objData.GetComponent<csData>().sName[objLandData.GetComponent<csLandData>().nNextKingGenerialData[0]-1];
			
			objWorldScean.transform.FindChild("0-MSGBOX-GameVictory").transform.FindChild("Label").GetComponent<TypewriterEffect>().Finish();
			objWorldScean.transform.FindChild("0-MSGBOX-GameVictory").transform.FindChild("Label").GetComponent<UILabel>().text 
				= sName0+":\n "+objLocal.GetComponent<csLocal>().sMSG15+"\n\n"+sName1+":\n "+objLocal.GetComponent<csLocal>().sMSG16+"\n\n"+sName2+":\n "+objLocal.GetComponent<csLocal>().sMSG17+"\n\n"+sName3+":\n "+objLocal.GetComponent<csLocal>().sMSG18;
			objWorldScean.transform.FindChild("0-MSGBOX-GameVictory").transform.FindChild("Label").GetComponent<TypewriterEffect>().ResetToBeginning();
			nGameVictory = 2;
		}		
		else if(nGameVictory == 2)
		{
			objWorldScean.transform.FindChild("0-MSGBOX-GameVictory").transform.FindChild("Label").GetComponent<TypewriterEffect>().Finish();
			objWorldScean.transform.FindChild("0-MSGBOX-GameVictory").transform.FindChild("Label").GetComponent<UILabel>().text = objLocal.GetComponent<csLocal>().sMSG19;
			objWorldScean.transform.FindChild("0-MSGBOX-GameVictory").transform.FindChild("Label").GetComponent<TypewriterEffect>().ResetToBeginning();
			nGameVictory = 3;
			objWorldScean.transform.FindChild("0-MSGBOX-GameVictory").transform.FindChild("bn-Image Button(ok)").GetComponent<UILabel>().text = objLocal.GetComponent<csLocal>().sMain;	
		}		
		else if(nGameVictory == 3)
		{
			// Leaves the world scene for the select scene's main menu, as f0_MSGBOX_GameOver_OK
			// does, but also sets the sound scene value.
			GameObject.Find("csSound").GetComponent<csSound>().nSoundScene = 3;
			objWorldScean.transform.FindChild("0-MSGBOX-GameVictory").gameObject.SetActive(false);	
			objWorldScean.SetActive(false);
			// MainKingDataOff is called before the select scene is shown, matching the order used
			// on the game-over path.
			MainKingDataOff();
			objSelectScean.SetActive(true);
			objSelectScean.transform.FindChild("1-0-0MainMenu").gameObject.SetActive(true);
			nGameVictory = 0;
		}
	}	
	
	void	f0_MSGBOX_GameOver(string sMsg)
	{
		objWorldScean.transform.FindChild("0-MSGBOX-GameOver").gameObject.SetActive(true);		
		objWorldScean.transform.FindChild("0-MSGBOX-GameOver").transform.FindChild("Label").GetComponent<UILabel>().text = sMsg;
	}		
	
	/// <summary>
	/// Returns from a lost game to the main menu. Unlike the victory path, it leaves the sound
	/// scene value unchanged.
	/// </summary>
	void	f0_MSGBOX_GameOver_OK()
	{
		objWorldScean.transform.FindChild("0-MSGBOX-GameOver").gameObject.SetActive(false);
		objWorldScean.SetActive(false);
		MainKingDataOff();
		objSelectScean.SetActive(true);
		objSelectScean.transform.FindChild("1-0-0MainMenu").gameObject.SetActive(true);			
	}	
	
	void	f0_MSGBOXOK()
	{
		objWorldScean.transform.FindChild("0-MSGBOX").gameObject.SetActive(false);	
	}			
	
	/// <summary>
	/// Overload with no argument shows a fixed Korean notice in the general box.
	/// </summary>
	void	f0_MSGBOX_On()
	{
		objWorldScean.transform.FindChild("0-MSGBOX").gameObject.SetActive(true);
		objWorldScean.transform.FindChild("0-MSGBOX").transform.FindChild("Label").GetComponent<UILabel>().text = "작업중 입니다.";
	}			
	
	internal	void	f0_MSGBOX_On(string sMsg)
	{
		objWorldScean.transform.FindChild("0-MSGBOX").gameObject.SetActive(true);		
		objWorldScean.transform.FindChild("0-MSGBOX").transform.FindChild("Label").GetComponent<UILabel>().text = sMsg;
	}		

	/// <summary>
	/// Closes the general box. If auto play was paused, it resumes auto mode, sets the scene state
	/// to "sWorldAutoWar" and blocks input on both scenes.
	/// </summary>
	internal	void	f0_MSGBOX_GOK()
	{
		objWorldScean.transform.FindChild("0-MSGBOX-G").gameObject.SetActive(false);
		
		if(objData.GetComponent<csData>().bLandAutoPause)
		{
			objData.GetComponent<csData>().bLandAuto = true;
			objData.GetComponent<csData>().bLandAutoPause = false;
			objData.GetComponent<csData>().sSceanState = "sWorldAutoWar";	
			f0_AI_Block();
			// The repeated call runs after bLandAutoPause has been cleared, so it only closes the
			// panel again and recurses no further.
			f0_MSGBOX_GOK();
		}
	}		

	/// <summary>
	/// nGeneralsId is a general number starting at 1; the name is read at nGeneralsId-1.
	/// </summary>
	void	f0_MSGBOX_On(string sMsg, int nGeneralsId)
	{
		objWorldScean.transform.FindChild("0-MSGBOX-G").gameObject.SetActive(true);		
		objWorldScean.transform.FindChild("0-MSGBOX-G").transform.FindChild("Label").GetComponent<UILabel>().text = sMsg;		
		
		// The portrait sprite comes from FaceName for the same id used for the name below.
		objWorldScean.transform.FindChild("0-MSGBOX-G").transform.FindChild("Face").GetComponent<UISprite>().spriteName = FaceName(nGeneralsId);
		
		objWorldScean.transform.FindChild("0-MSGBOX-G").transform.FindChild("Name").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().sName[nGeneralsId-1];
		
		// In auto mode the box is dismissed immediately through f0_MSGBOX_GOK, so the message does
		// not wait for a press.
		if(objData.GetComponent<csData>().bLandAuto)
		{
			f0_MSGBOX_GOK();
		}
	}	
	

	void	f0_MSGBOX_G2_OK()
	{
		objWorldScean.transform.FindChild("0-MSGBOX-G2").gameObject.SetActive(false);
	}		
	
	
	/// <summary>
	/// Same layout as the general box but on the 0-MSGBOX-G2 panel, which only f0_MSGBOX_G2_OK
	/// closes. It is not dismissed automatically in bLandAuto mode.
	/// </summary>
	void	f0_MSGBOX_G2(string sMsg, int nGeneralsId)
	{
		objWorldScean.transform.FindChild("0-MSGBOX-G2").gameObject.SetActive(true);		
		objWorldScean.transform.FindChild("0-MSGBOX-G2").transform.FindChild("Label").GetComponent<UILabel>().text = sMsg;		
		
		objWorldScean.transform.FindChild("0-MSGBOX-G2").transform.FindChild("Face").GetComponent<UISprite>().spriteName = FaceName(nGeneralsId);
		
		objWorldScean.transform.FindChild("0-MSGBOX-G2").transform.FindChild("Name").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().sName[nGeneralsId-1];	
	}


	void	f0_MSG_War(int nSelectLand)
	{
		objWorldScean.transform.FindChild("0-MSG-War").gameObject.SetActive(true);
		// The land number is concatenated in front of the localized sMSG26. Land 7 gives "7"
		// followed by that text.
		objWorldScean.transform.FindChild("0-MSG-War").transform.FindChild("Label").GetComponent<UILabel>().text 
			= nSelectLand + objLocal.GetComponent<csLocal>().sMSG26;					
	}
	
	
	void	f0_MSG_War_Close()
	{
		objWorldScean.transform.FindChild("0-MSG-War").gameObject.SetActive(false);
	}
	
	
	/// <summary>
	/// Raises the input blocker on both the world and battle scenes. f0_AI_Block_Close lowers both,
	/// while f0_AI_WarBlock and its close method touch only the battle one.
	/// </summary>
	internal	void	f0_AI_Block()
	{
		objWorldScean.transform.FindChild("0-AI-Block").gameObject.SetActive(true);
		objBattleScean.transform.FindChild("3-0-AI-Block").gameObject.SetActive(true);
	}
	
	internal	void	f0_AI_Block_Close()
	{
		objWorldScean.transform.FindChild("0-AI-Block").gameObject.SetActive(false);
		objBattleScean.transform.FindChild("3-0-AI-Block").gameObject.SetActive(false);
	}

	void	f0_AI_WarBlock()
	{
		objBattleScean.transform.FindChild("3-0-AI-Block").gameObject.SetActive(true);
	}
	
	void	f0_AI_WarBlock_Close()
	{
		objBattleScean.transform.FindChild("3-0-AI-Block").gameObject.SetActive(false);
	}	

	/// <summary>
	/// The battle-scene message box, under objBattleScean rather than objWorldScean, closed by
	/// f3_MSGBOX_OK.
	/// </summary>
	internal	void	f3_MSGBOX_On(string sMsg)
	{
		objBattleScean.transform.FindChild("3-MSGBOX").gameObject.SetActive(true);		
		objBattleScean.transform.FindChild("3-MSGBOX").transform.FindChild("Label").GetComponent<UILabel>().text = sMsg;
	}		
	
	void	f3_MSGBOX_OK()
	{
		objBattleScean.transform.FindChild("3-MSGBOX").gameObject.SetActive(false);	
	}		
	
	/// <summary>
	/// This box lives under objAnchor, so it can be shown whichever scene object is active.
	/// </summary>
	internal	void	f4_MSGBOX_On(string sMsg)
	{
		objAnchor.transform.FindChild("4-0-MSGBOX").gameObject.SetActive(true);		
		objAnchor.transform.FindChild("4-0-MSGBOX").transform.FindChild("Label").GetComponent<UILabel>().text = sMsg;
	}		
	
	void	f4_MSGBOX_OK()
	{
		objAnchor.transform.FindChild("4-0-MSGBOX").gameObject.SetActive(false);	
	}		
	
	/// <summary>
	/// Each main-menu confirm dialog hides the menu while open. Its Close method shows the menu
	/// again, so exactly one of the two stays visible.
	/// </summary>
	void	f1_0_1NewgameYN()
	{
		objSelectScean.transform.FindChild("1-0-0MainMenu").gameObject.SetActive(false);
		objSelectScean.transform.FindChild("1-0-1NewgameYN").gameObject.SetActive(true);
	}
	
	/// <summary>
	/// Starts a new game by switching from the select scene to the world scene before the data
	/// reset.
	/// </summary>
	void	f1_0_1NewgameYN_OK()
	{
		objSelectScean.transform.FindChild("1-0-1NewgameYN").gameObject.SetActive(false);
		objSelectScean.SetActive(false);
		objWorldScean.SetActive(true);
		MainKingDataOff();
		
		// Gem, free-gem, pause and next-month controls stay hidden until a king is chosen.
		// f2_0_3_SelectKingOK turns them back on.
		objWorldScean.transform.FindChild("0-GEM").gameObject.SetActive(false);
		objWorldScean.transform.FindChild("0-GemFree").gameObject.SetActive(false);
		objAnchor.transform.FindChild("bn-Pause").gameObject.SetActive(false);	
		objWorldScean.transform.FindChild("bn-NextMonth").gameObject.SetActive(false);
		
		// ResetData runs after the world scene is active, so world objects it may touch are
		// already enabled.
		ResetData();

		// nUnitAuto is set after ResetData, so the reset cannot overwrite it.
		objData.GetComponent<csData>().nUnitAuto = 2;
		
		// f4_LanguageG is the last step of starting a new game.
		f4_LanguageG();
	}
	
	void	f1_0_1NewgameYN_Close()
	{
		objSelectScean.transform.FindChild("1-0-0MainMenu").gameObject.SetActive(true);
		objSelectScean.transform.FindChild("1-0-1NewgameYN").gameObject.SetActive(false);
	}	
	
	void	f1_0_2ContinuegameYN()
	{
		objSelectScean.transform.FindChild("1-0-0MainMenu").gameObject.SetActive(false);
		objSelectScean.transform.FindChild("1-0-2ContinuegameYN").gameObject.SetActive(true);
	}
	
	void	f1_0_2ContinuegameYN_OK()
	{
		objSelectScean.transform.FindChild("1-0-2ContinuegameYN").gameObject.SetActive(false);
		// The scene switch and load run only when LoadCheckData returns true. Otherwise a message
		// is shown through f1_0_MSGBOX while the select scene stays active.
		if(objSaveData.GetComponent<csSaveData>().LoadCheckData())
		{
			objWorldScean.SetActive(true);
			objSelectScean.SetActive(false);
			ResetData();
			// ResetData runs before ClickContinueGame, so the continued game starts from reset
			// data.
			ClickContinueGame();
		}
		else
		{
			f1_0_MSGBOX("저장된 데이터가 없습니다.");
		}
	}
	
	void	f1_0_2ContinuegameYN_Close()
	{
		objSelectScean.transform.FindChild("1-0-0MainMenu").gameObject.SetActive(true);
		objSelectScean.transform.FindChild("1-0-2ContinuegameYN").gameObject.SetActive(false);
	}	
	
	void	f1_0_3EndgameYN()
	{
		objSelectScean.transform.FindChild("1-0-0MainMenu").gameObject.SetActive(false);
		objSelectScean.transform.FindChild("1-0-3EndgameYN").gameObject.SetActive(true);
	}
	
	void	f1_0_3EndgameYN_OK()
	{
        // Application.Quit ends a built player. It has no effect inside the Unity editor.
        Application.Quit();
	}
	
	void	f1_0_3EndgameYN_Close()
	{
		objSelectScean.transform.FindChild("1-0-0MainMenu").gameObject.SetActive(true);
		objSelectScean.transform.FindChild("1-0-3EndgameYN").gameObject.SetActive(false);
	}	
	
	/// <summary>
	/// The free-gem button forwards to the gem list of f3_9_2_GemList.
	/// </summary>
	void	f2_0_0_GemFree()
	{
		f3_9_2_GemList();
	}
	
	void	f2_0_1_Login_cancel()
	{
		// Clears the scene state string and shows the select scene again before hiding the login
		// panel.
		objData.GetComponent<csData>().sSceanState = string.Empty;
		objSelectScean.SetActive(true);
		objWorldScean.transform.FindChild("2-0-1-Login").gameObject.SetActive(false);
	}
	
	void	f2_0_1_Login_ok()
	{
		objWorldScean.transform.FindChild("2-0-1-Login").gameObject.SetActive(false);	
		objWorldScean.transform.FindChild("2-0-2-LoginOK").gameObject.SetActive(true);
		// The LoginOK panel shows a fixed portrait sprite name.
		objWorldScean.transform.FindChild("2-0-2-LoginOK").transform.FindChild("Face").GetComponent<UISprite>().spriteName = "m00";
		
		// The credits list is written into sName starting at index 0. It replaces as many leading
		// names as the list holds, so sName must have at least sBackerNames.Length entries.
		string[] sBackerNames = {
							"Backer 01",
							"Backer 02",
							"Backer 03",
							"Backer 04",
							"Backer 05",
							"Backer 06",
							"Backer 07",
							"Backer 08",
							"Backer 09",
							"Backer 10",
							"Backer 11",
							"Backer 12",
							"Backer 13",
							"Backer 14",
							"Backer 15",
							"Backer 16",
							"Backer 17",
							"Backer 12",
							"Backer 18",
							"Backer 19",
							"Backer 20",
							"Backer 21",
							"Backer 22",
							"Backer 23",
							"Backer 24",
							"Backer 25",
							"Backer 26",
							"Backer 27",
							"Backer 28",
							"Backer 29",
							"Backer 30",
							"Backer 31",
							"Backer 32",
							"Backer 33",
							"Backer 34",
							"Backer 35",
							"Backer 36",
							"Backer 37",
							"Backer 38",
							"Backer 39",
							"Backer 40",
							"Backer 41",
							"Backer 42",
							"Backer 43",
							"Backer 44",
							"Backer 45",
							"Backer 46",
							"Backer 47",
							"Backer 48",
							"Backer 49",
							"Backer 50",
							"Backer 51",
							"Backer 52",
							"Backer 53",
							"Backer 54",
							"Backer 55"
						};	
		
		// The credits overwrite sName from index 0 onward, one entry per listed name. Later
		// lookups by id-1 for those ids then return these names.
		for(int i=0; i<sBackerNames.Length; i++)
		{
			objData.GetComponent<csData>().sName[i] = sBackerNames[i];
		}
	}	
	
	/// <summary>
	/// Moves from the LoginOK panel to the nested 0-MSG child of 0-MSG.
	/// </summary>
	void	f2_0_2_LoginOK()
	{
		objWorldScean.transform.FindChild("2-0-2-LoginOK").gameObject.SetActive(false);	
		objWorldScean.transform.FindChild("0-MSG").transform.FindChild("0-MSG").gameObject.SetActive(true);
	}
	
	void	f2_0_3_SelectKing_cancel()
	{
		objWorldScean.transform.FindChild("2-0-3-SelectKing").gameObject.SetActive(false);	
		objWorldScean.transform.FindChild("0-MSG").transform.FindChild("0-MSG").gameObject.SetActive(true);
	}	
	
	/// <summary>
	/// Confirms the king choice: closes the selection panels, starts the land AI coroutine and
	/// refreshes the main king data.
	/// </summary>
	void	f2_0_3_SelectKingOK()
	{
		objWorldScean.transform.FindChild("2-0-3-SelectKing").gameObject.SetActive(false);	
		objWorldScean.transform.FindChild("0-MSG").transform.FindChild("0-MSG").gameObject.SetActive(false);

		// StartCoroutine with a string runs the IEnumerator method named IEAILand on this
		// component. Started this way, it can be stopped by name with StopCoroutine.
		StartCoroutine("IEAILand");
		MainKingDataUpdate();
		// Restores the controls that f1_0_1NewgameYN_OK hid when the new game began.
		objWorldScean.transform.FindChild("0-GEM").gameObject.SetActive(true);
		objWorldScean.transform.FindChild("0-GemFree").gameObject.SetActive(true);
		objAnchor.transform.FindChild("bn-Pause").gameObject.SetActive(true);	
		objWorldScean.transform.FindChild("bn-NextMonth").gameObject.SetActive(true);
	}	
}
