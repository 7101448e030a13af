/*
 * Runs a turn-based land-conquest game's scene flow from a per-frame dispatcher that reads the
 * shared state string on csData and branches on it. The branches cover slider-driven gold and food
 * amounts, a tank march across the world map, a battle sequence and other lords' monthly attacks.
 * Battle state lives in csData arrays indexed by slot: slots 0–4 are the red (attacking) side and
 * 5–9 the blue (defending) side, with 0 and 5 as leaders. Methods mostly advance by writing a new
 * sSceanState, which the next Update picks up, while csPlay, found by name, owns the tile board.
 * Helpers reorder land general lists, sort generals by a stat, fill the general info panel and
 * highlight lands on the world map.
 */
using UnityEngine;

public partial class csNgui : MonoBehaviour {
	public GameObject objWorldScean;
	public GameObject objSelectScean;
	public GameObject objBattleScean;
	public GameObject objMenuScean;
	public GameObject objBattleGeneralsScean;
	public GameObject objAnchor;
	public GameObject objData;
	public GameObject objLandData;
	public GameObject objLocal;
	public GameObject objSaveData;

	public int[] nNGUIGeneralsIndex = new int[5];
	public int nGameVictory;
	/// <summary>
	/// Copies of the csData selection, refreshed by GeneralsInfoUpdate even when nothing is
	/// selected.
	/// </summary>
	public int nGeneralsSelect;
	/// <summary>
	/// Phase of BattleMarch: 0 before the tank is shown, 1 while it moves, 2 while the player picks
	/// defenders after an AI attack.
	/// </summary>
	public int nScean;
	/// <summary>
	/// Frames the tank has moved; BattleMarch stops the march when this reaches nTankSteps.
	/// </summary>
	public int nTankAni;
	public string sGeneralsSelect;
	internal string sGeneralsSelectBefore;

	/// <summary>
	/// BattleMarch interpolates the tank from the Start to the End position, and the Move pair
	/// holds the position set on the current frame.
	/// </summary>
	public float fTankStartX, fTankStartY, fTankEndX, fTankEndY, fTankMoveX, fTankMoveY;
	public float fSceanSpeed;
	public float fVSSceanSpeed;
	public float fTrunSpeed;
	/// <summary>
	/// Stamped by BattleEnd; Update waits fSceanSpeed seconds past it before closing an AI-only
	/// battle, and fTrunSpeed seconds before leaving the world auto-war wait.
	/// </summary>
	internal float m_lastTime;
	internal bool bTestMode;

	/// <summary>
	/// Reads the saved language code and applies it; any value other than 1, 2 or 3 falls to
	/// f4_Language instead.
	/// </summary>
	void Start()
	{
		//저장된 언어 적용, 없으면 언어 선택
		int nLang = objSaveData.GetComponent<csSaveData>().LoadCheckLanguage();
		if(nLang == 1) objLocal.GetComponent<csLocal>().Korean();
		else if(nLang == 2) objLocal.GetComponent<csLocal>().English();
		else if(nLang == 3) objLocal.GetComponent<csLocal>().Japanese();
		else f4_Language();
	}

	/// <summary>
	/// Holds the state seen on the previous frame. The battle branch compares it to the current
	/// state, so BattleStep fires only on the first frame of a new state.
	/// </summary>
	string sRunState = string.Empty;	//한번만 처리한 상태
	const int nTankSteps = 30;	//탱크 이동 프레임 수

	/// <summary>
	/// Dispatches on the state read once at the top. A branch that writes a new state is handled on
	/// the next frame, and because sRunState then still holds the old value, that new state counts
	/// as just entered.
	/// </summary>
	void Update()
	{
		string sState = objData.GetComponent<csData>().sSceanState;
		//이동, 출정할 금액과 군량: 슬라이더 x 지휘 지역의 금액, 군량
		if(sState == "sSelectMoveLandGoldFood" || sState == "sSelectAttackLandGoldFood")
		{
			// Move and attack use separate dialog boxes with the same slider layout, so only the
			// box lookup depends on the state.
			Transform tBox = objWorldScean.transform.FindChild(sState == "sSelectMoveLandGoldFood" ? "3-1-2-MoveGoldFood" : "3-2-2-AttackGoldFood");
			// Slider value (0–1) times the commanding land's gold, truncated by the cast: 0.5 of
			// 1000 gives 500, 0.333 of 100 gives 33. The land number is 1-based, so nGold is read
			// at nSelectMyLandCommand-1.
			objData.GetComponent<csData>().nSelectMyGold = (int)(tBox.FindChild("sample-Progressive").FindChild("Slider").GetComponent<UISlider>().value * objLandData.GetComponent<csLandData>().nGold[objData.GetComponent<csData>().nSelectMyLandCommand-1]);
			objData.GetComponent<csData>().nSelectMyFood = (int)(tBox.FindChild("sample-Progressive2").FindChild("Slider").GetComponent<UISlider>().value * objLandData.GetComponent<csLandData>().nFood[objData.GetComponent<csData>().nSelectMyLandCommand-1]);
		}
		else if(sState == "sSelectAttackLandMove")
		{
			// Called every frame while this state lasts; each call advances the tank one step.
			BattleMarch();
		}
		else if(sState.StartsWith("sBattle"))
		{
			//내 지역이 아닌 쪽은 자동, 전체 자동이면 둘 다
			bool bMyRed = objLandData.GetComponent<csLandData>().nLandKingIdx[objData.GetComponent<csData>().nSelectMyLandCommand] == objData.GetComponent<csData>().nMyKingIndex+1;
			bool bMyBlue = objLandData.GetComponent<csLandData>().nLandKingIdx[objData.GetComponent<csData>().nSelectLand] == objData.GetComponent<csData>().nMyKingIndex+1;
			// A side plays itself when it is not the player's, or when nUnitAuto is 3, which
			// automates both sides.
			objData.GetComponent<csData>().bNpcRedAuto = !bMyRed || objData.GetComponent<csData>().nUnitAuto == 3;
			objData.GetComponent<csData>().bNpcBlueAuto = !bMyBlue || objData.GetComponent<csData>().nUnitAuto == 3;
			if(sState != sRunState) BattleStep(sState);
			// A click is handled before auto play, on the same frame it was flagged.
			if(objData.GetComponent<csData>().bClickGenerals) BattleSelect();
			// Auto play moves or attacks with one general per frame until BattleAuto ends the
			// turn.
			if(sState == "sBattleRedTurn" && objData.GetComponent<csData>().bNpcRedAuto) BattleAuto(true);
			else if(sState == "sBattleBlueTurn" && objData.GetComponent<csData>().bNpcBlueAuto) BattleAuto(false);
			else if(sState == "sBattleRedTurnAttack" || sState == "sBattleBlueTurnAttack") BattleAttack();
			else if(sState == "sBattleRedTurnMove" || sState == "sBattleBlueTurnMove")
			{
				// After a move the side returns to its turn state. Markers are redrawn without
				// move tiles, so only attack targets next to the moved general remain.
				objData.GetComponent<csData>().sSceanState = sState == "sBattleRedTurnMove" ? "sBattleRedTurn" : "sBattleBlueTurn";
				BattleMarkers(objData.GetComponent<csData>().nSelectGenerals, false);
			}
			else if((sState == "sBattleRedWin" || sState == "sBattleBlueWin") && !bMyRed && !bMyBlue && Time.time > m_lastTime + fSceanSpeed)
			{
				//AI끼리의 전투는 스스로 끝낸다
				objBattleScean.transform.FindChild("bn-BattleEnd").GetComponent<csClickBattleEnd>().OnClick();
			}
		}
		else if(sState == "sWorldAutoWarWait" && Time.time > m_lastTime + fTrunSpeed)
		{
			// bLandAuto decides whether the month continues with other lords' attacks or returns
			// to land info.
			objData.GetComponent<csData>().sSceanState = objData.GetComponent<csData>().bLandAuto ? "sWorldAutoWar" : "sWorldLandInfo";
		}
		else if(sState == "sWorldAutoWar")
		{
			// AutoWar sends out at most one attack per call, so this branch runs again on later
			// frames while the state stays sWorldAutoWar.
			f0_AI_Block();
			AutoWar();
		}
		sRunState = sState;
	}

	/// <summary>
	/// Kept between calls so the scan resumes after the land that last attacked; reset to 1 when
	/// the month's scan ends.
	/// </summary>
	int nAutoWarLand = 1;	//이번 달에 출정을 볼 다음 지역

	//다른 군주들의 출정: 준비된 지역이 차례로 이웃한 다른 군주의 지역을 친다. 다 보면 달을 넘긴다
	void AutoWar()
	{
		for(; nAutoWarLand < 43; nAutoWarLand++)
		{
			int nLand = nAutoWarLand;
			if(!objLandData.GetComponent<csLandData>().bAttackReadyLand[nLand] || objLandData.GetComponent<csLandData>().nLandKingIdx[nLand] == objData.GetComponent<csData>().nMyKingIndex+1) continue;
			System.Collections.Generic.List<int> nTargets = new System.Collections.Generic.List<int>();
			// Link lists are stored 0-based by land, but the links themselves are land numbers
			// used directly as nLandKingIdx indexes.
			foreach(int nLink in objLandData.GetComponent<csLandData>().cLandLinkIndex[nLand-1].nLandLinks)
			{
				if(objLandData.GetComponent<csLandData>().nLandKingIdx[nLink] != objLandData.GetComponent<csLandData>().nLandKingIdx[nLand]) nTargets.Add(nLink);
			}
			if(nTargets.Count == 0) continue;
			// Advanced before returning, because the loop increment is skipped; otherwise the same
			// land would attack again on the next call.
			nAutoWarLand++;
			objData.GetComponent<csData>().nSelectMyLandCommand = nLand;
			// The integer Random.Range excludes its upper bound, so the index runs from 0 to
			// Count-1.
			objData.GetComponent<csData>().nSelectLand = nTargets[Random.Range(0, nTargets.Count)];
			// Formats the land number to at least two digits, so land 7 becomes "07".
			objData.GetComponent<csData>().sSelectLand = objData.GetComponent<csData>().nSelectLand.ToString("00");
			//AI_Sorting이 앞에 둔 강한 장수 5명, 금액과 군량의 절반
			for(int i=0; i<300; i++) objData.GetComponent<csData>().bSelectGeneralsNumber[i] = i < 5;
			// Integer halves: a land holding 1001 gold sends 500.
			objData.GetComponent<csData>().nSelectMyGold = objLandData.GetComponent<csLandData>().nGold[nLand-1] / 2;
			objData.GetComponent<csData>().nSelectMyFood = objLandData.GetComponent<csLandData>().nFood[nLand-1] / 2;
			f3_2_4_AttackYNOK_AI();
			return;
		}
		nAutoWarLand = 1;
		objData.GetComponent<csData>().bLandAuto = false;
		EndAutoWar();
	}

	#region //전투
	//탱크가 공격 지역에서 방어 지역으로 간다
	void BattleMarch()
	{
		Transform tTank = objWorldScean.transform.FindChild("0-Tank");
		if(nScean == 0)
		{
			tTank.gameObject.SetActive(true);
			nScean = 1;
		}
		// In phase 2 every call returns here, so the repeated calls from Update wait until nScean
		// is reset.
		if(nScean != 1) return;
		nTankAni++;
		// Linear interpolation over nTankSteps frames: from x=100 to x=400, frame 10 gives 100 +
		// 300*10/30 = 200. Frame 30 lands exactly on the end position.
		fTankMoveX = fTankStartX + (fTankEndX - fTankStartX) * nTankAni / nTankSteps;
		fTankMoveY = fTankStartY + (fTankEndY - fTankStartY) * nTankAni / nTankSteps;
		GameObject.Find("csPlay").GetComponent<csPlay>().setXY(tTank, fTankMoveX, fTankMoveY);
		if(nTankAni < nTankSteps) return;

		GameObject.Find("csPlay").GetComponent<csPlay>().rotXYZ(tTank, 0, 0, 0);
		tTank.gameObject.SetActive(false);
		f0_MSG_War_Close();
		//AI가 내 지역을 치면 방어 장수를 고른다 (f3_3_1_DefenseGYNOK가 이어감)
		if(objLandData.GetComponent<csLandData>().nLandKingIdx[objData.GetComponent<csData>().nSelectLand] == objData.GetComponent<csData>().nMyKingIndex+1
			&& objLandData.GetComponent<csLandData>().nLandKingIdx[objData.GetComponent<csData>().nSelectMyLandCommand] != objData.GetComponent<csData>().nMyKingIndex+1)
		{
			nScean = 2;
			f0_AI_Block_Close();
			f3_3_1_DefenseG();
			return;
		}
		// Otherwise the battle starts directly and the march counters are cleared for the next
		// march.
		objWorldScean.SetActive(false);
		ViewSelectLandNumber(true);
		nScean = 0;
		nTankAni = 0;
		objData.GetComponent<csData>().sSceanState = "sBattleVStalk";
	}

	//상태마다 한번: 1:1 전투와 첫 턴
	void BattleStep(string sState)
	{
		if(sState == "sBattleVStalk")
		{
			objBattleScean.SetActive(true);
			GameObject.Find("csPlay").GetComponent<csPlay>().UnitMoveReset(objData.GetComponent<csData>().nSelectMyLandCommand, objData.GetComponent<csData>().nSelectLand);
			GameObject.Find("csPlay").GetComponent<csPlay>().UnitAllAliveCheck();
			//1:1 전투는 2번째 장수끼리, 없으면 대장
			objData.GetComponent<csData>().nBattleVsAttGenIndex = objData.GetComponent<csData>().nGeneralsIndex[1] > -1 ? 1 : 0;
			objData.GetComponent<csData>().nBattleVsDefGenIndex = objData.GetComponent<csData>().nGeneralsIndex[6] > -1 ? 6 : 5;
			StartCoroutine(IEShowVsDlg01());
		}
		else if(sState == "sBattleVSfight")
		{
			int nAtt = objData.GetComponent<csData>().nBattleVsAttGenIndex, nDef = objData.GetComponent<csData>().nBattleVsDefGenIndex;
			objData.GetComponent<csData>().nBattleVsAttGenStr = objData.GetComponent<csData>().nStr[objData.GetComponent<csData>().nGeneralsIndex[nAtt]];
			objData.GetComponent<csData>().nBattleVsDefGenStr = objData.GetComponent<csData>().nStr[objData.GetComponent<csData>().nGeneralsIndex[nDef]];
			// Higher strength wins, for example 80 against 75 means the attacker wins. On a tie
			// nWin falls to the defender, but the label shows the tie message instead of a winner.
			int nWin = objData.GetComponent<csData>().nBattleVsAttGenStr > objData.GetComponent<csData>().nBattleVsDefGenStr ? nAtt : nDef;
			int nLose = nWin == nAtt ? nDef : nAtt;
			objBattleScean.transform.FindChild("3-1-1:1battle").FindChild("VsBattleResult").GetComponent<UILabel>().text = objData.GetComponent<csData>().nBattleVsAttGenStr == objData.GetComponent<csData>().nBattleVsDefGenStr ? objLocal.GetComponent<csLocal>().sBMSG06
				: "\"" + objData.GetComponent<csData>().sName[objData.GetComponent<csData>().nGeneralsIndex[nWin]] + objLocal.GetComponent<csLocal>().sBMSG07 + "\"" + objData.GetComponent<csData>().sName[objData.GetComponent<csData>().nGeneralsIndex[nLose]] + objLocal.GetComponent<csLocal>().sBMSG08;
			StartCoroutine(IEBattleVSresult());
		}
		else if(sState == "sBattleVSEnd")
		{
			// A tie captures no one. Otherwise the loser is captured, and if that was a leader
			// slot, BattleEndCheck ends the battle at once.
			if(objData.GetComponent<csData>().nBattleVsAttGenStr != objData.GetComponent<csData>().nBattleVsDefGenStr)
			{
				int nLose = objData.GetComponent<csData>().nBattleVsAttGenStr > objData.GetComponent<csData>().nBattleVsDefGenStr ? objData.GetComponent<csData>().nBattleVsDefGenIndex : objData.GetComponent<csData>().nBattleVsAttGenIndex;
				BattleCapture(nLose);
				objData.GetComponent<csData>().nBattleVsCaptiveGenIdx = objData.GetComponent<csData>().nBattleCaptiveGenIdx[nLose];
			}
			objData.GetComponent<csData>().nBattleVsCount++;
			// When the battle has already ended, the duel coroutine is not started, so the win
			// state set by BattleEnd stays.
			if(!BattleEndCheck()) StartCoroutine(IEBattleVSEnd());
		}
		else if(sState == "sBattleVSDataClear")
		{
			BattleTurn(true);
		}
	}

	//턴 시작: 군량, 금액을 쓰고 이동력을 준다. 군량이 없으면 패배
	void BattleTurn(bool bRed)
	{
		int nFirst = bRed ? 0 : 5;
		objData.GetComponent<csData>().nGeneralsIndexAutoplayRed = 4;
		objData.GetComponent<csData>().nGeneralsIndexAutoplayBlue = 9;
		// The check comes before the upkeep, so a side whose food hits 0 now only loses at the
		// start of its next turn.
		if((bRed ? objData.GetComponent<csData>().nBattleRedFood : objData.GetComponent<csData>().nBattleBlueFood) <= 0)
		{
			BattleEnd(!bRed, bRed ? objLocal.GetComponent<csLocal>().sBMSG03 : objLocal.GetComponent<csLocal>().sBMSG04);
			return;
		}
		int nMen = 0;
		// Upkeep counts soldiers of living generals only; 4500 men cost 45 food and 15 gold, and
		// fewer than 30 men cost no food.
		for(int i=nFirst; i<nFirst+5; i++) if(objData.GetComponent<csData>().nAlive[i] == 1) nMen += objData.GetComponent<csData>().nGeneralsTileMen[i];
		if(bRed)
		{
			objData.GetComponent<csData>().nBattleRedFood = System.Math.Max(0, objData.GetComponent<csData>().nBattleRedFood - nMen/30);
			objData.GetComponent<csData>().nBattleRedGold = System.Math.Max(0, objData.GetComponent<csData>().nBattleRedGold - nMen/300);
		}
		else
		{
			objData.GetComponent<csData>().nBattleBlueFood = System.Math.Max(0, objData.GetComponent<csData>().nBattleBlueFood - nMen/30);
			objData.GetComponent<csData>().nBattleBlueGold = System.Math.Max(0, objData.GetComponent<csData>().nBattleBlueGold - nMen/300);
		}
		for(int i=nFirst; i<nFirst+5; i++)
		{
			//금액이 떨어진 공격측은 이동력 6
			objData.GetComponent<csData>().nGeneralsTileMoveNum[i] = (bRed && objData.GetComponent<csData>().nBattleRedGold == 0) ? 6 : 8;
			objData.GetComponent<csData>().bBattleGenTurnEnd[i] = false;
		}
		objData.GetComponent<csData>().sSceanState = "sBattleTurnWait";
		StartCoroutine(bRed ? IETurnRed() : IETurnBlue());
	}

	//한 쪽 턴이 끝나면 상대 턴, 30턴이 지나면 방어측 승리
	void BattleTurnEnd(bool bRed)
	{
		objBattleScean.transform.FindChild("bn-TurnEnd").gameObject.SetActive(false);
		if(bRed)
		{
			BattleTurn(false);
			return;
		}
		objData.GetComponent<csData>().nBattleTurn++;
		if(objData.GetComponent<csData>().nBattleTurn > 30) BattleEnd(false, objLocal.GetComponent<csLocal>().sBMSG05);
		else BattleTurn(true);
	}

	//내 턴에 내 장수를 누르면 정보창과 이동, 공격 표시타일. 다른 장수는 선택하지 않는다
	void BattleSelect()
	{
		objData.GetComponent<csData>().bClickGenerals = false;
		int nSlot = objData.GetComponent<csData>().nSelectGenerals;
		if(objData.GetComponent<csData>().nAlive[nSlot] != 1 || (nSlot < 5) != (objData.GetComponent<csData>().sSceanState == "sBattleRedTurn"))
		{
			objData.GetComponent<csData>().nSelectGenerals = objData.GetComponent<csData>().nSelectGeneralsBefore;
			objData.GetComponent<csData>().sSelectGenerals = objData.GetComponent<csData>().nSelectGenerals.ToString();
			return;
		}
		GeneralsInfoView();
		GeneralsInfoUpdate();
		BattleMarkers(nSlot, true);
	}

	//표시타일을 지우고, 장수가 있으면 이동할 수 있는 빈 타일과 옆의 적 장수에 놓는다
	void BattleMarkers(int nSlot, bool bMove)
	{
		for(int i=0; i<156; i++)
		{
			Destroy(GameObject.Find("PrefSelectTile"+i));
			Destroy(GameObject.Find("PrefAttack"+i));
		}
		// A negative slot only clears the markers. A captured general sits at tile 5000, outside
		// the board, and a general that already finished its turn gets no markers either.
		if(nSlot < 0 || objData.GetComponent<csData>().nGeneralsTileIndex[nSlot] >= 156 || objData.GetComponent<csData>().bBattleGenTurnEnd[nSlot]) return;
		int nTile = objData.GetComponent<csData>().nGeneralsTileIndex[nSlot];
		int[] nDist = GameObject.Find("csPlay").GetComponent<csPlay>().TileDistance(nTile, objData.GetComponent<csData>().nGeneralsTileMoveNum[nSlot]);
		for(int i=0; i<156; i++)
		{
			// TileDistance entries above 0 mark tiles the general can reach with its remaining
			// movement.
			if(bMove && nDist[i] > 0) BattleMarker("PrefSelectTile", i).AddComponent<csClickTile>();
		}
		foreach(int nNext in GameObject.Find("csPlay").GetComponent<csPlay>().nTileLink[nTile])
		{
			// 5000 marks an empty tile in TileGenerals; only occupied neighbours that csPlay.Enemy
			// reports as enemies get an attack marker.
			if(GameObject.Find("csPlay").GetComponent<csPlay>().TileGenerals[nNext] != 5000 && GameObject.Find("csPlay").GetComponent<csPlay>().Enemy(nSlot, GameObject.Find("csPlay").GetComponent<csPlay>().TileGenerals[nNext])) BattleMarker("PrefAttack", nNext).AddComponent<csClickAttack>();
		}
	}

	/// <summary>
	/// Creates an empty object named prefix plus tile index, the same name BattleMarkers looks up
	/// to destroy it, and places it on the tile under csPlay. The caller adds the click component.
	/// </summary>
	GameObject BattleMarker(string sName, int nTile)
	{
		GameObject objMark = new GameObject(sName + nTile);
		objMark.transform.parent = GameObject.Find("csPlay").transform;
		GameObject.Find("csPlay").GetComponent<csPlay>().setTile(objMark.transform, nTile);
		return objMark;
	}

	//턴 종료 버튼: 확인창
	void bn_TurnEnd()
	{
		// Accepted only during a turn that is waiting for input.
		if(objData.GetComponent<csData>().sSceanState != "sBattleRedTurn" && objData.GetComponent<csData>().sSceanState != "sBattleBlueTurn") return;
		// Appending "End" gives sBattleRedTurnEnd or sBattleBlueTurnEnd, states that no Update
		// branch acts on, so auto play pauses while the confirm box is shown.
		objData.GetComponent<csData>().sSceanState += "End";
		objBattleScean.transform.FindChild("6_msgbox").GetComponent<TweenAlpha>().PlayForward();
	}

	//확인창 OK: 상대 턴으로
	void bn_TurnEndOK()
	{
		// A second press, or a press outside the confirm state, does nothing.
		if(objData.GetComponent<csData>().sSceanState != "sBattleRedTurnEnd" && objData.GetComponent<csData>().sSceanState != "sBattleBlueTurnEnd") return;
		objBattleScean.transform.FindChild("6_msgbox").GetComponent<TweenAlpha>().PlayReverse();
		BattleMarkers(-1, false);
		// The side whose turn ends is read from the state before BattleTurnEnd changes it.
		BattleTurnEnd(objData.GetComponent<csData>().sSceanState == "sBattleRedTurnEnd");
	}

	//자동: 한 프레임에 장수 하나. 옆에 적이 있으면 공격, 없으면 적(공격측은 본성)쪽으로 이동
	void BattleAuto(bool bRed)
	{
		int nSlot = bRed ? objData.GetComponent<csData>().nGeneralsIndexAutoplayRed : objData.GetComponent<csData>().nGeneralsIndexAutoplayBlue;
		if(nSlot < (bRed ? 0 : 5))
		{
			BattleTurnEnd(bRed);
			return;
		}
		// Decremented before the checks, so a dead, empty or finished slot still uses up a frame.
		if(bRed) objData.GetComponent<csData>().nGeneralsIndexAutoplayRed--;
		else objData.GetComponent<csData>().nGeneralsIndexAutoplayBlue--;
		if(objData.GetComponent<csData>().nAlive[nSlot] != 1 || objData.GetComponent<csData>().nGeneralsIndex[nSlot] < 0 || objData.GetComponent<csData>().bBattleGenTurnEnd[nSlot]) return;

		int nEnemy = GameObject.Find("csPlay").GetComponent<csPlay>().EnemyNear(nSlot);
		if(nEnemy > -1)
		{
			// BattleAttack resolves this on the next frame, when Update sees the attack state.
			objData.GetComponent<csData>().nBattleAttGenTileIndex = nSlot;
			objData.GetComponent<csData>().nBattleDefGenTileIndex = nEnemy;
			objData.GetComponent<csData>().nBattleAttGenMapIndex = objData.GetComponent<csData>().nGeneralsTileIndex[nSlot];
			objData.GetComponent<csData>().nBattleDefGenMapIndex = objData.GetComponent<csData>().nGeneralsTileIndex[nEnemy];
			objData.GetComponent<csData>().sSceanState = bRed ? "sBattleRedTurnAttack" : "sBattleBlueTurnAttack";
			return;
		}
		// Red heads for the castle tile; blue heads for the value EnemyNearest returns, and a
		// negative value leaves the general in place.
		int nTarget = bRed ? GameObject.Find("csPlay").GetComponent<csPlay>().nCastleTile : GameObject.Find("csPlay").GetComponent<csPlay>().EnemyNearest(nSlot);
		if(nTarget < 0) return;
		int[] nDist = GameObject.Find("csPlay").GetComponent<csPlay>().TileDistance(objData.GetComponent<csData>().nGeneralsTileIndex[nSlot], objData.GetComponent<csData>().nGeneralsTileMoveNum[nSlot]);
		int nBest = objData.GetComponent<csData>().nGeneralsTileIndex[nSlot];
		// Greedy step: the reachable tile with the smallest TileGap to the target wins, and ties
		// keep the earlier tile. From a gap of 5, reachable tiles with gaps 4, 3, 3 choose the
		// first 3; if none beats the current tile, the general stays.
		for(int i=0; i<156; i++)
		{
			if(nDist[i] > 0 && GameObject.Find("csPlay").GetComponent<csPlay>().TileGap(i, nTarget) < GameObject.Find("csPlay").GetComponent<csPlay>().TileGap(nBest, nTarget)) nBest = i;
		}
		if(nBest != objData.GetComponent<csData>().nGeneralsTileIndex[nSlot]) BattleMove(nSlot, nBest, nDist[nBest]);
	}

	//장수를 다른 타일로 옮긴다
	internal void BattleMove(int nSlot, int nTile, int nCost)
	{
		GameObject.Find("csPlay").GetComponent<csPlay>().TileGenerals[objData.GetComponent<csData>().nGeneralsTileIndex[nSlot]] = 5000;
		GameObject.Find("csPlay").GetComponent<csPlay>().TileGenerals[nTile] = nSlot;
		objData.GetComponent<csData>().nGeneralsTileIndex[nSlot] = nTile;
		// BattleAuto passes the TileDistance entry of the chosen tile as the cost; 8 movement with
		// cost 3 leaves 5.
		objData.GetComponent<csData>().nGeneralsTileMoveNum[nSlot] -= nCost;
		GameObject.Find("csPlay").GetComponent<csPlay>().UnitMove(nSlot, nTile);
		// A red general stepping onto the castle can end the battle here.
		BattleEndCheck();
	}

	//공격: 서로 상대 병사 x 무력 / 400 만큼 잃는다
	void BattleAttack()
	{
		// Both soldier counts are read before either is written, so both generals' losses come
		// from the strength before the exchange.
		int nAtt = objData.GetComponent<csData>().nBattleAttGenTileIndex, nDef = objData.GetComponent<csData>().nBattleDefGenTileIndex;
		int nAttMen = objData.GetComponent<csData>().nGeneralsTileMen[nAtt], nDefMen = objData.GetComponent<csData>().nGeneralsTileMen[nDef];
		// Each side loses the enemy's soldiers times the enemy's strength, divided by 400 in
		// integer math and floored at 0. Example: 1000 men with strength 80 against 800 men with
		// strength 60: the attacker loses 800*60/400 = 120 and keeps 880, the defender loses 200
		// and keeps 600.
		objData.GetComponent<csData>().nGeneralsTileMen[nAtt] = System.Math.Max(0, nAttMen - nDefMen * objData.GetComponent<csData>().nStr[objData.GetComponent<csData>().nGeneralsIndex[nDef]] / 400);
		objData.GetComponent<csData>().nGeneralsTileMen[nDef] = System.Math.Max(0, nDefMen - nAttMen * objData.GetComponent<csData>().nStr[objData.GetComponent<csData>().nGeneralsIndex[nAtt]] / 400);
		GameObject.Find("csSound").GetComponent<csSound>().Attack();
		objData.GetComponent<csData>().nGeneralsTileMoveNum[nAtt] = 0;
		objData.GetComponent<csData>().bBattleGenTurnEnd[nAtt] = true;
		// The state is reset before the end check, so a win state written by BattleEnd is not
		// overwritten.
		objData.GetComponent<csData>().sSceanState = objData.GetComponent<csData>().sSceanState == "sBattleRedTurnAttack" ? "sBattleRedTurn" : "sBattleBlueTurn";
		// The defender is captured first, so if both reach 0 men, BattleEndCheck judges after both
		// captures.
		if(objData.GetComponent<csData>().nGeneralsTileMen[nDef] == 0) BattleCapture(nDef);
		if(objData.GetComponent<csData>().nGeneralsTileMen[nAtt] == 0) BattleCapture(nAtt);
		BattleEndCheck();
	}

	//병사를 잃은 장수는 포로가 된다
	void BattleCapture(int nSlot)
	{
		objData.GetComponent<csData>().nAlive[nSlot] = 0;
		GameObject.Find("csPlay").GetComponent<csPlay>().UnitOnOff(nSlot, false);
		if(objData.GetComponent<csData>().nGeneralsTileIndex[nSlot] < 156) GameObject.Find("csPlay").GetComponent<csPlay>().TileGenerals[objData.GetComponent<csData>().nGeneralsTileIndex[nSlot]] = 5000;
		objData.GetComponent<csData>().nGeneralsTileIndex[nSlot] = 5000;
		// Stores the general id plus one, turning the 0-based index into the 1-based id.
		objData.GetComponent<csData>().nBattleCaptiveGenIdx[nSlot] = objData.GetComponent<csData>().nGeneralsIndex[nSlot] + 1;
	}

	//대장이 잡히면 상대 승리, 공격측이 본성을 차지하면 공격측 승리
	bool BattleEndCheck()
	{
		int nCastleSlot = GameObject.Find("csPlay").GetComponent<csPlay>().TileGenerals[GameObject.Find("csPlay").GetComponent<csPlay>().nCastleTile];
		if(objData.GetComponent<csData>().nAlive[0] == 0) BattleEnd(false, objLocal.GetComponent<csLocal>().sBMSG11 + objData.GetComponent<csData>().sName[objData.GetComponent<csData>().nGeneralsIndex[0]] + objLocal.GetComponent<csLocal>().sBMSG08);
		else if(objData.GetComponent<csData>().nAlive[5] == 0) BattleEnd(true, objLocal.GetComponent<csLocal>().sBMSG11 + objData.GetComponent<csData>().sName[objData.GetComponent<csData>().nGeneralsIndex[5]] + objLocal.GetComponent<csLocal>().sBMSG08);
		else if(nCastleSlot < 5) BattleEnd(true, "\"" + objData.GetComponent<csData>().sName[objData.GetComponent<csData>().nGeneralsIndex[nCastleSlot]] + objLocal.GetComponent<csLocal>().sBMSG09);
		else return false;
		return true;
	}

	/// <summary>
	/// Sets the win state, shows the result text and end button, hides the turn button and clears
	/// the markers. It also stamps m_lastTime, which the AI-only close in Update measures from.
	/// </summary>
	void BattleEnd(bool bRedWin, string sMsg)
	{
		objData.GetComponent<csData>().sSceanState = bRedWin ? "sBattleRedWin" : "sBattleBlueWin";
		objBattleScean.transform.FindChild("3-2-Battle").gameObject.SetActive(true);
		objBattleScean.transform.FindChild("3-2-Battle").FindChild("VsBattleResult").GetComponent<UILabel>().text = sMsg + "\n" + objLocal.GetComponent<csLocal>().sBMSG10;
		objBattleScean.transform.FindChild("bn-BattleEnd").gameObject.SetActive(true);
		objBattleScean.transform.FindChild("bn-TurnEnd").gameObject.SetActive(false);
		BattleMarkers(-1, false);
		m_lastTime = Time.time;
	}
	#endregion

	//장수 얼굴 스프라이트 이름 (번호는 1부터)
	string FaceName(int nGeneralsId)
	{
		return "m" + nGeneralsId.ToString("00");
	}

	//군주를 그 지역 장수 목록 0번에 넣고 나머지는 뒤로 민다
	void KingAddLand(int nLand, int nKingId)
	{
		int[] nList = objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals;
		System.Array.Copy(nList, 0, nList, 1, nList.Length-1);
		nList[0] = nKingId;
	}

	//장수를 그 지역 목록에서 빼고 빈칸 없이 당긴다
	void GeneralsDelLand(int nLand, int nGeneralsId)
	{
		int[] nList = objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals;
		int nNextSlot = 0;
		for(int i=0; i<nList.Length; i++)
		{
			if(nList[i] != 0 && nList[i] != nGeneralsId) nList[nNextSlot++] = nList[i];
		}
		for(; nNextSlot<nList.Length; nNextSlot++) nList[nNextSlot] = 0;
	}

	#region //최초실행 기능함수

	//왕과 장수의 성향값을 반환
	private int GenerialMatComp(int nKingId, int nGeneralsId)
	{
		int nKingMat = objData.GetComponent<csData>().nMat[nKingId-1];
		int nGeneralsMat = objData.GetComponent<csData>().nMat[nGeneralsId-1];
		int nMatValue = nKingMat-nGeneralsMat;
		if(nMatValue <0) nMatValue *= -1;
		Debug.Log("왕성향:" + nKingMat  + " 장수 성향:" + nGeneralsMat + " 차이값:" +nMatValue);
		return nMatValue;
	}

	/// <summary>
	/// For nSortStat 1–4, reads nInt, nStr, nCha or nLoy for each listed id. Empty entries keep
	/// score 0. Array.Sort then orders the ids by score, ascending, alongside the scores, and
	/// reversing only the id list gives highest first with empties at the end. Any other nSortStat
	/// leaves the list unchanged.
	/// </summary>
	internal void NextKingGSorting(int nSortStat) //국가별 지장,무장,체력,충성 순으로 정렬
	{
		int[] nGeneScoreTemp = new int[500];
		if(nSortStat == 1) //지장
		{
			for(int nGeneNum = 0 ; nGeneNum < 500 ; nGeneNum ++) // 바~~~꼼꼼하게 내용 데이터 가져 옴! 2014-02-22
			{    
				if(objLandData.GetComponent<csLandData>().nNextKingGenerialData[nGeneNum]-1 > -1)
				{
					nGeneScoreTemp[nGeneNum] 
					= objData.GetComponent<csData>().nInt[(objLandData.GetComponent<csLandData>().nNextKingGenerialData[nGeneNum])-1];
				}
			}
			System.Array.Sort(nGeneScoreTemp,objLandData.GetComponent<csLandData>().nNextKingGenerialData); 
			System.Array.Reverse (objLandData.GetComponent<csLandData>().nNextKingGenerialData);
		}

		else if(nSortStat == 2)//무장
		{
			for(int nGeneNum = 0 ; nGeneNum < 500 ; nGeneNum ++) // 바~~~꼼꼼하게 내용 데이터 가져 옴! 2014-02-22
			{    
				if(objLandData.GetComponent<csLandData>().nNextKingGenerialData[nGeneNum]-1 > -1)
				{
					nGeneScoreTemp[nGeneNum] 
					= objData.GetComponent<csData>().nStr[(objLandData.GetComponent<csLandData>().nNextKingGenerialData[nGeneNum])-1];
				}
			}
			System.Array.Sort(nGeneScoreTemp,objLandData.GetComponent<csLandData>().nNextKingGenerialData); 
			System.Array.Reverse (objLandData.GetComponent<csLandData>().nNextKingGenerialData);
		}

		else if(nSortStat == 3)//무력
		{
			for(int nGeneNum = 0 ; nGeneNum < 500 ; nGeneNum ++) // 바~~~꼼꼼하게 내용 데이터 가져 옴! 2014-02-22
			{    
				if(objLandData.GetComponent<csLandData>().nNextKingGenerialData[nGeneNum]-1 > -1)
				{
					nGeneScoreTemp[nGeneNum] 
					= objData.GetComponent<csData>().nCha[(objLandData.GetComponent<csLandData>().nNextKingGenerialData[nGeneNum])-1];
				}
			}
			System.Array.Sort(nGeneScoreTemp,objLandData.GetComponent<csLandData>().nNextKingGenerialData); 
			System.Array.Reverse (objLandData.GetComponent<csLandData>().nNextKingGenerialData);
		}

		else if(nSortStat == 4)//충성도
		{
			for(int nGeneNum = 0 ; nGeneNum < 500 ; nGeneNum ++) // 바~~~꼼꼼하게 내용 데이터 가져 옴! 2014-02-22
			{    
				if(objLandData.GetComponent<csLandData>().nNextKingGenerialData[nGeneNum]-1 > -1)
				{
					nGeneScoreTemp[nGeneNum] 
					= objData.GetComponent<csData>().nLoy[(objLandData.GetComponent<csLandData>().nNextKingGenerialData[nGeneNum])-1];
				}
			}
			System.Array.Sort(nGeneScoreTemp,objLandData.GetComponent<csLandData>().nNextKingGenerialData); 
			System.Array.Reverse (objLandData.GetComponent<csLandData>().nNextKingGenerialData);
		}

	}

	/// <summary>
	/// Sorts the selected land's 300 general slots the same way, by nInt, nStr, nCha or nLoy, then
	/// moves the land's lord to slot 0. The lord is found through the land's country number and
	/// that country's governor entry, plus one for a 1-based id.
	/// </summary>
	internal void GeneralsInfoSorting(int nSortStat) //현재 선택 지역의 장수를 지장,무장,무력,충성 순으로 정렬
	{
		int nNextSlot = 0;
		int nLand = objData.GetComponent<csData>().nSelectLand;
		int[] nGeneScoreTemp = new int[300];
		if(nSortStat == 1) //지장
		{
			for(int nGeneNum = 0 ; nGeneNum < 300 ; nGeneNum ++) // 바~~~꼼꼼하게 내용 데이터 가져 옴! 2014-02-22
			{    
				// Land slots in cLandGenerialIndex are 0-based, so the selected land is read at
				// nLand-1.
				if(objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nGeneNum]-1 > -1)
				{
					nGeneScoreTemp[nGeneNum] 
					= objData.GetComponent<csData>().nInt[(objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nGeneNum])-1];
				}
			}
			System.Array.Sort(nGeneScoreTemp,objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals); 
			System.Array.Reverse (objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals);
		}
		
		else if(nSortStat == 2)//무장
		{
			for(int nGeneNum = 0 ; nGeneNum < 300 ; nGeneNum ++) // 바~~~꼼꼼하게 내용 데이터 가져 옴! 2014-02-22
			{    
				if(objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nGeneNum]-1 > -1)
				{
					nGeneScoreTemp[nGeneNum] 
					= objData.GetComponent<csData>().nStr[(objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nGeneNum])-1];
				}
			}
			System.Array.Sort(nGeneScoreTemp,objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals); 
			System.Array.Reverse (objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals);
		}
		
		else if(nSortStat == 3)//무력
		{
			for(int nGeneNum = 0 ; nGeneNum < 300 ; nGeneNum ++) // 바~~~꼼꼼하게 내용 데이터 가져 옴! 2014-02-22
			{    
				if(objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nGeneNum]-1 > -1)
				{
					nGeneScoreTemp[nGeneNum] 
					= objData.GetComponent<csData>().nCha[(objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nGeneNum])-1];
				}
			}
			System.Array.Sort(nGeneScoreTemp,objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals); 
			System.Array.Reverse (objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals);
		}
		
		else if(nSortStat == 4)//충성도
		{
			for(int nGeneNum = 0 ; nGeneNum < 300 ; nGeneNum ++) // 바~~~꼼꼼하게 내용 데이터 가져 옴! 2014-02-22
			{    
				if(objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nGeneNum]-1 > -1)
				{
					nGeneScoreTemp[nGeneNum] 
					= objData.GetComponent<csData>().nLoy[(objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nGeneNum])-1];
				}
			}
			System.Array.Sort(nGeneScoreTemp,objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals);
			System.Array.Reverse (objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals);
		}
		// nLandNumber is indexed by the land number itself, while the governor table is indexed by
		// country-1.
		int nLandCountry = objLandData.GetComponent<csLandData>().nLandNumber[nLand]; // 국가 번호 2014-3-29 
		int nKingId = objLandData.GetComponent<csLandData>().nLandGovernorNumber[nLandCountry-1]+1; // 국가번호에 맞는 군주 번호값 2014-3-29 
		bool bKingCheck = false;
		for(int nGeneNum = 0 ; nGeneNum < 300 ; nGeneNum ++)
		{    
			if(objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nGeneNum]==nKingId)
			{
				objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nGeneNum] = 0;
				bKingCheck = true;
			}
		}
		// If the lord was not in the list, it stays in plain sorted order. Otherwise the list is
		// copied into the score buffer, cleared, and rebuilt with the lord first and the other ids
		// packed after it in sorted order: [12,7,3,9] with lord 3 becomes [3,12,7,9].
		if(bKingCheck == true)
		{
			for(int nGeneNum = 0 ; nGeneNum < 300 ; nGeneNum ++)
			{
				nGeneScoreTemp[nGeneNum] = objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nGeneNum];
				objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nGeneNum] = 0;
			}
			objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals [0] = nKingId;
			nNextSlot = 1; // 정렬값 초기화 2014-3-29 
			for(int nGeneNum = 0 ; nGeneNum < 300 ; nGeneNum ++)
			{    
				if(nGeneScoreTemp[nGeneNum]!= 0)
				{
					objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals [nNextSlot] = nGeneScoreTemp[nGeneNum];
					nNextSlot+= 1;
				}
			}
		}
	}
	/// <summary>
	/// Hides the battle result panel and shows the general panel. The UI state written here records
	/// which panel is open.
	/// </summary>
	internal void GeneralsInfoView() //장수 대화 화면으로 전환
	{
		objBattleScean.transform.FindChild("3-2-Battle").gameObject.SetActive (false);
		objBattleScean.transform.FindChild("3-3-Generals").gameObject.SetActive (true);
		objData.GetComponent<csData>().sSceanStatUI = "gBattleGenInfo"; //나중에 상태 불러 올때 초기 정보창 불러 오게끔! 2014-02-18
	}

	public void GeneralsInfoUpdate() //장수 정보 갱신 화면 2014-2-18
	{
		sGeneralsSelect = objData.GetComponent<csData>().sSelectGenerals;
		nGeneralsSelect = objData.GetComponent<csData>().nSelectGenerals;
		// The copies above are still made on -1, so they also reflect an empty selection.
		if(objData.GetComponent<csData>().nSelectGenerals == -1)
		{
			return;
		}
		// nGeneralsIndex is 0-based while FaceName expects the 1-based id.
		int nGeneralsId = objData.GetComponent<csData>().nGeneralsIndex[nGeneralsSelect] + 1;
		objBattleGeneralsScean.transform.FindChild("bn-battle1").transform.FindChild("Background").GetComponent<UISprite>().spriteName = FaceName(nGeneralsId); 
		objBattleGeneralsScean.transform.FindChild("tx-name02").GetComponentInChildren<UILabel>().text = objData.GetComponent<csData>().sName [objData.GetComponent<csData>().nGeneralsIndex [nGeneralsSelect]];
		objBattleGeneralsScean.transform.FindChild("tx-int02").GetComponentInChildren<UILabel>().text = objData.GetComponent<csData>().nInt [objData.GetComponent<csData>().nGeneralsIndex [nGeneralsSelect]].ToString();
		objBattleGeneralsScean.transform.FindChild("tx-str02").GetComponentInChildren<UILabel>().text = objData.GetComponent<csData>().nStr [objData.GetComponent<csData>().nGeneralsIndex [nGeneralsSelect]].ToString();
		objBattleGeneralsScean.transform.FindChild("tx-cha02").GetComponentInChildren<UILabel>().text = objData.GetComponent<csData>().nCha [objData.GetComponent<csData>().nGeneralsIndex [nGeneralsSelect]].ToString();
		objBattleGeneralsScean.transform.FindChild("tx-loy02").GetComponentInChildren<UILabel>().text = objData.GetComponent<csData>().nLoy [objData.GetComponent<csData>().nGeneralsIndex [nGeneralsSelect]].ToString();
		objBattleGeneralsScean.transform.FindChild("tx-arm02").GetComponentInChildren<UILabel>().text = objData.GetComponent<csData>().nArm [objData.GetComponent<csData>().nGeneralsIndex [nGeneralsSelect]].ToString();
		objBattleGeneralsScean.transform.FindChild("tx-trn02").GetComponentInChildren<UILabel>().text = objData.GetComponent<csData>().nTra [objData.GetComponent<csData>().nGeneralsIndex [nGeneralsSelect]].ToString(); //훈련값 2014-2-21
		// Stats come from the general's own record, but soldiers and movement come from its battle
		// slot.
		objBattleGeneralsScean.transform.FindChild("tx-men02").GetComponentInChildren<UILabel>().text = objData.GetComponent<csData>().nGeneralsTileMen[nGeneralsSelect].ToString();
		objBattleGeneralsScean.transform.FindChild("tx-mov02").GetComponentInChildren<UILabel>().text = objData.GetComponent<csData>().nGeneralsTileMoveNum[nGeneralsSelect].ToString();
	}

	#endregion

	#region //월드맵 화면 초기 갱신
	/// <summary>
	/// Mode 0 makes only the given land blink, mode 1 makes every land of its country blink, and
	/// other modes change nothing. Each mode first sets all 42 land tweens to Once and plays them
	/// in reverse to clear earlier blinking.
	/// </summary>
	private void ClickWorldLandPingPong(int nLand, int nMode)
	{
		if(nMode == 0) // 지역 랜드 선택시
		{
			for(int nLandNum = 1 ; nLandNum < 43 ; nLandNum ++) //초기화
			{
				if(nLandNum < 10)
				{
					objWorldScean.transform.FindChild("5_Land").transform.FindChild("Sprite (g0" + (nLandNum) + ")").GetComponent<TweenColor>().style = UITweener.Style.Once;
					objWorldScean.transform.FindChild("5_Land").transform.FindChild("Sprite (g0" + (nLandNum) + ")").GetComponent<TweenColor>().PlayReverse();
				}
				else
				{
					objWorldScean.transform.FindChild("5_Land").transform.FindChild("Sprite (g" + (nLandNum) + ")").GetComponent<TweenColor>().style = UITweener.Style.Once;
					objWorldScean.transform.FindChild("5_Land").transform.FindChild("Sprite (g" + (nLandNum) + ")").GetComponent<TweenColor>().PlayReverse();
				}
			}
			// Sprite names pad the land number to two digits: land 7 is "Sprite (g07)", land 12 is
			// "Sprite (g12)".
			string sLand;
			if(nLand<10)
			{sLand = "0"+nLand.ToString();} else {sLand = nLand.ToString();}
			objWorldScean.transform.FindChild("5_Land").transform.FindChild("Sprite (g" + (sLand) + ")").GetComponent<TweenColor>().style = UITweener.Style.PingPong;
			objWorldScean.transform.FindChild("5_Land").transform.FindChild("Sprite (g" + (sLand) + ")").GetComponent<TweenColor>().PlayForward();
		}

		else if(nMode == 1) // 국가선택시(nLandIndex로 확인)
		{
			for(int nLandNum = 1 ; nLandNum < 43 ; nLandNum ++) //초기화
			{ 
				if(nLandNum < 10)
				{
					objWorldScean.transform.FindChild("5_Land").transform.FindChild("Sprite (g0" + (nLandNum) + ")").GetComponent<TweenColor>().style = UITweener.Style.Once;
					objWorldScean.transform.FindChild("5_Land").transform.FindChild("Sprite (g0" + (nLandNum) + ")").GetComponent<TweenColor>().PlayReverse();
				}
				else
				{
					objWorldScean.transform.FindChild("5_Land").transform.FindChild("Sprite (g" + (nLandNum) + ")").GetComponent<TweenColor>().style = UITweener.Style.Once;
					objWorldScean.transform.FindChild("5_Land").transform.FindChild("Sprite (g" + (nLandNum) + ")").GetComponent<TweenColor>().PlayReverse();
				}
			}
			// Every land whose nLandNumber matches the clicked land's entry, including the clicked
			// land itself, switches to PingPong.
			int nLandCountry =objLandData.GetComponent<csLandData>().nLandNumber[nLand];
			for(int nLandNum = 1 ; nLandNum < 43 ; nLandNum ++)
			{
				if(nLandCountry == objLandData.GetComponent<csLandData>().nLandNumber[nLandNum])
				{
					if(nLandNum < 10)
					{
						objWorldScean.transform.FindChild("5_Land").transform.FindChild("Sprite (g0" + (nLandNum) + ")").GetComponent<TweenColor>().style = UITweener.Style.PingPong;
						objWorldScean.transform.FindChild("5_Land").transform.FindChild("Sprite (g0" + (nLandNum) + ")").GetComponent<TweenColor>().PlayForward();
					}
					else
					{
						objWorldScean.transform.FindChild("5_Land").transform.FindChild("Sprite (g" + (nLandNum) + ")").GetComponent<TweenColor>().style = UITweener.Style.PingPong;
						objWorldScean.transform.FindChild("5_Land").transform.FindChild("Sprite (g" + (nLandNum) + ")").GetComponent<TweenColor>().PlayForward();
					}
				}
			}
		}

	}
	#endregion
}
