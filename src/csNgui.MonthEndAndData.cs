/*
 * Runs the end-of-turn simulation for the 42 map regions and keeps derived region and general
 * stats in step with the saved game. IEAILand advances the calendar and refreshes stats.
 * AI_AllLand visits regions 1 to 42 in turn, growing each region's resources, training and
 * recruiting its generals, and flagging which non-player regions may attack, then switches to the
 * auto-war state. EndAutoWar closes the turn with a victory check or a gem award and a save.
 * Region arrays such as nGold and nGenerals are indexed by region number minus one, while
 * nLandKingIdx and nLandNumber take the region number itself; general ids are 1-based, and 0 ends
 * a region's list.
 */
using UnityEngine;
using System.Collections;

public partial class csNgui : MonoBehaviour {
	
	#region 턴종료
	#region 빈땅
	/// <summary>
	/// Month rollover for this turn; the year rolls over at month 13.
	/// </summary>
	IEnumerator IEAILand()
	{
		objWorldScean.transform.FindChild("0-MSG").transform.FindChild("0-MSG").gameObject.SetActive(true);
		objWorldScean.transform.FindChild("0-MSG").transform.FindChild("0-MSG").GetComponent<UILabel>().text
			= objLocal.GetComponent<csLocal>().sMSG20;
		
		// A zero-second wait still suspends the coroutine until a later frame, so the message set
		// above can be drawn before the stat passes run.
		yield return new WaitForSeconds(0f);
		
		objData.GetComponent<csData>().nMonth++;
		if(objData.GetComponent<csData>().nMonth > 12)
		{
			objData.GetComponent<csData>().nMonth = 1;
			objData.GetComponent<csData>().nYear++;
		}		
		
		objWorldScean.transform.FindChild("0-UI").transform.FindChild("0-AD").transform.FindChild("Label").GetComponent<UILabel>().text = "AD "+objData.GetComponent<csData>().nYear+"\n"
																																		+objData.GetComponent<csData>().nMonth
																																		+objLocal.GetComponent<csLocal>().sf2_0_Month;		
		
		
		objWorldScean.transform.FindChild("0-MSG").transform.FindChild("0-MSG").GetComponent<UILabel>().text = objLocal.GetComponent<csLocal>().sf2_0_MSG;		
		
		// Counts must be refreshed first: the loyalty and soldier passes loop over nGenerals, and
		// Loy_Land averages the nLoy values that Loy_Generals has just written.
		TotalLandGenerals();
		Loy_Generals();
		Loy_Land();
		TotalSoldier();
		TotalLandPrisonGenerals();	
		
		
		// Returns to the region-info scene state once the month has advanced.
		objData.GetComponent<csData>().sSceanState	= "sWorldLandInfo";
	}
	#endregion
	#region 모든폐허땅
	/// <summary>
	/// Processes every region once in number order, yielding between regions so each region's
	/// highlight and progress message stay visible. Derived stats are rebuilt before the loop so
	/// that the general counts it iterates are current.
	/// </summary>
	IEnumerator AI_AllLand()
	{		
		TotalLandGenerals();
		Loy_Generals();
		Loy_Land();
		TotalSoldier();
		TotalLandPrisonGenerals();	
		
	
		
		int nSelectLand = 1;
		
		while(nSelectLand < 43)
		{
			// Highlights the region being processed; the second argument is 0 here and 1 when
			// LoadData moves the view.
			ClickWorldLandPingPong(nSelectLand,0);
			
			objWorldScean.transform.FindChild("0-MSG").transform.FindChild("0-MSG").gameObject.SetActive(true);
			objWorldScean.transform.FindChild("0-MSG").transform.FindChild("0-MSG").GetComponent<UILabel>().text 
				= nSelectLand+objLocal.GetComponent<csLocal>().sMSG21;
			
			AI_Land(nSelectLand);
			int nGenerals = 0;		
			// Uses the count from TotalLandGenerals at the top, so placeholder ids that Loy_Land
			// writes into a list are not trained in this pass.
			while(nGenerals < objLandData.GetComponent<csLandData>().nGenerals[nSelectLand-1])
			{		
				AI_Generals(nSelectLand,nGenerals);
				nGenerals++;				
			}
			
		
			
			// 내땅이면 무조건 출정불가
			if(objLandData.GetComponent<csLandData>().nLandKingIdx[nSelectLand] == objData.GetComponent<csData>().nMyKingIndex+1)
			{
				objLandData.GetComponent<csLandData>().bAttackReadyLand[nSelectLand] = false;
			}
			
			// 출정할수 있는지
			else
			{
				// Sorting must finish before the readiness check, because AI_AttackReadyCheck sums
				// only the first five entries of the region's general list.
				yield return StartCoroutine(AI_Sorting(nSelectLand));
							
				objLandData.GetComponent<csLandData>().bAttackReadyLand[nSelectLand] = AI_AttackReadyCheck(nSelectLand);
			}
			
			
			
			// Test mode drops the per-region delay to zero, which still yields once per region.
			if(bTestMode == true)
			{
				yield return new WaitForSeconds(0f);
			}
			else
			{
				yield return new WaitForSeconds(0.1f);
			}
			
			nSelectLand++;			
		}
		
		
		
		
		
 		// Recruitment in AI_Generals changed nMen, so the regional soldier totals are recomputed
 		// after every region has been processed.
 		TotalSoldier();
		
		objData.GetComponent<csData>().sSceanState	= "sWorldAutoWar";
		
		objData.GetComponent<csData>().bLandAuto	= true;
		
	
	}
	
	
	
	/// <summary>
	/// Finishes the turn after the auto war. It advances the month with the same rollover as
	/// IEAILand and counts the regions whose ruler is the player. If all 42 are owned it declares
	/// victory; otherwise it awards 10 gems and saves.
	/// </summary>
	void EndAutoWar()
	{
		objData.GetComponent<csData>().nMonth++;
		if(objData.GetComponent<csData>().nMonth > 12)
		{
			objData.GetComponent<csData>().nMonth = 1;
			objData.GetComponent<csData>().nYear++;
		}
		
		objWorldScean.transform.FindChild("0-UI").transform.FindChild("0-AD").transform.FindChild("Label").GetComponent<UILabel>().text = "AD "+objData.GetComponent<csData>().nYear+"\n"
																											+objData.GetComponent<csData>().nMonth+objLocal.GetComponent<csLocal>().sf2_0_Month;	
		
		objWorldScean.transform.FindChild("0-MSG").transform.FindChild("0-MSG").GetComponent<UILabel>().text = objLocal.GetComponent<csLocal>().sf2_0_MSG;
		
		
		objData.GetComponent<csData>().sSceanState	= "sWorldLandInfo";
		
		
		
		
		
		
		int nLandCount = 0;
		// Regions are numbered 1 to 42 and nLandKingIdx is read by region number; the player's
		// ruler value is nMyKingIndex+1 because ruler ids are 1-based.
		for(int i=1; i<43; i++)
		{
			if(objLandData.GetComponent<csLandData>().nLandKingIdx[i] == objData.GetComponent<csData>().nMyKingIndex+1)
			{
				nLandCount++;
			}
		}
		
		// 승리
		if(nLandCount == 42)
		{
			Debug.Log("game victory");
			f0_AI_Block_Close();
			f0_MSGBOX_GameVictory();
		}
		
		//아직 땅이 있을때
		else	
		{
			// Gems are added before the message is built, so the message shows nGem-10 as the old
			// count, e.g. 25 --> 35.
			objData.GetComponent<csData>().nGem += 10;
			objWorldScean.transform.FindChild("0-GEM").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().nGem.ToString();
			// Saving happens only on the non-victory path.
			SaveData();
			
			f0_MSGBOX_WorldTurn(objData.GetComponent<csData>().nYear+" "+
								objLocal.GetComponent<csLocal>().sYear+" "+
								objData.GetComponent<csData>().nMonth+" "+
								objLocal.GetComponent<csLocal>().sMSG22+"\n"+
								objLocal.GetComponent<csLocal>().sMSG23+"\n"+
								objLocal.GetComponent<csLocal>().sMSG24+(objData.GetComponent<csData>().nGem-10)+" --> "+objData.GetComponent<csData>().nGem+
								objLocal.GetComponent<csLocal>().sMSG25+"\n");
			
			f0_AI_Block_Close();
		}
	}
	
	
	#endregion
	#endregion
	
	#region AI_여우코딩
	/// <summary>
	/// Decides whether a non-player region may launch an attack, and every check must pass. The
	/// region needs gold of at least 5000, food of at least 50000 and at least 7 generals. Its
	/// first five listed generals must together hold exactly 100000 men, 100000 trained men and
	/// 100000 equipped men. AI_Generals caps each general at 20000 men and caps the trained and
	/// equipped counts at men, so this total is reached when all five have 20000 men, fully trained
	/// and equipped.
	/// </summary>
	internal bool AI_AttackReadyCheck(int nSelectLand)
	{
		int nAllMen = 0;
		int nAllMenTra = 0;
		int nAllWea = 0;
		
		
		// 내땅이면 무조건 출정불가
		if(objLandData.GetComponent<csLandData>().nLandKingIdx[nSelectLand] == objData.GetComponent<csData>().nMyKingIndex+1)
		{
			return false;
		}
		
		// 자금 5000 부족
		if(objLandData.GetComponent<csLandData>().nGold[nSelectLand-1] < 5000)
		{
			return false;
		}
		
		// 군량 50000 부족
		if(objLandData.GetComponent<csLandData>().nFood[nSelectLand-1] < 50000)
		{
			return false;
		}
		
		// 장수 7명 이상
		if(objLandData.GetComponent<csLandData>().nGenerals[nSelectLand-1] < 7)
		{
			return false;
		}
		
		// 장수별 훈련, 군사기술 계산
		if(objLandData.GetComponent<csLandData>().nGenerals[nSelectLand-1] >= 5)
		{
			for(int i=0; i<5; i++)
			{
				// Reads the top five generals by list position, which is why AI_AllLand sorts the
				// region first; ids are 1-based, so one is subtracted to index csData.
				nAllMen		+= objData.GetComponent<csData>().nMen[	objLandData.GetComponent<csLandData>().cLandGenerialIndex[nSelectLand-1].nLandGenerals[i]-1];
				nAllMenTra	+= objData.GetComponent<csData>().nMenTra[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nSelectLand-1].nLandGenerals[i]-1];
				nAllWea		+= objData.GetComponent<csData>().nWea[	objLandData.GetComponent<csLandData>().cLandGenerialIndex[nSelectLand-1].nLandGenerals[i]-1];
			}			
		}

		
		
		// 병사 10만명 이상
		if(nAllMen == 100000)
		{
			// 장수 해당병사들 평균 훈련 100
			if(nAllMenTra == 100000)
			{
				// 장수 해당병사들 평균 사기 100
				if(nAllWea == 100000)
				{
					return true;
				}
			}
		}
		
		return false;
	}
	#endregion

	#region 정렬
	/// <summary>
	/// Stores the region in csData.nSelectLand, sorts with mode 2, then waits 0.01 seconds so the
	/// caller's yield resumes on a later frame.
	/// </summary>
	IEnumerator AI_Sorting(int nSelectLand)
	{
		objData.GetComponent<csData>().nSelectLand = nSelectLand;
		
		GeneralsInfoSorting(2);
		
		yield return new WaitForSeconds(0.01f);		
	}	
	#endregion
	
	#region 해당지역의 인구,자금,군량 연산
	/// <summary>
	/// Grows one region using its population as it stood at the start of the call. Population rises
	/// by a thousandth, gold by population/10000 and food by population/500, both scaled by the
	/// loyalty percent. For 500000 people and loyalty 80: population +500, gold +50*80/100 = 40,
	/// food +1000*80/100 = 800. The integer division runs left to right, so fewer than 10000 people
	/// yields no gold.
	/// </summary>
	void AI_Land(int nSelectLand)
	{
		int nTempPopulation = 0;
		
		// 인구 증가	
		nTempPopulation = objLandData.GetComponent<csLandData>().nPopulation[nSelectLand-1];		
		objLandData.GetComponent<csLandData>().nPopulation[nSelectLand-1] += (nTempPopulation/1000);

		// 자금 증가
		int nLoy = objLandData.GetComponent<csLandData>().nLoy[nSelectLand-1];
		objLandData.GetComponent<csLandData>().nGold[nSelectLand-1] += (nTempPopulation/10000)*nLoy/100;
	
		// 군량 증가
		objLandData.GetComponent<csLandData>().nFood[nSelectLand-1] += (nTempPopulation/500)*nLoy/100;
	}
	#endregion
	
	#region 단일장수 인구,자금,군량 연산
	/// <summary>
	/// Advances one general of a region. Training rises by strength*100 and weapon tech by
	/// intelligence*100, each capped at the current men count. Then, while the general is below
	/// 20000 men, recruiting adds charisma*100 men taken from the region's population.
	/// </summary>
	void AI_Generals(int nSelectLand,int nGenerals)
	{
		
		int nGeneralsId = objLandData.GetComponent<csLandData>().cLandGenerialIndex[nSelectLand-1].nLandGenerals[nGenerals];
		
		// 훈련시키기
		objData.GetComponent<csData>().nMenTra[nGeneralsId-1] += (objData.GetComponent<csData>().nStr[nGeneralsId-1] * 100);
		// The caps use nMen from before recruitment, so soldiers recruited in the same call start
		// untrained and unequipped.
		if(objData.GetComponent<csData>().nMenTra[nGeneralsId-1] > objData.GetComponent<csData>().nMen[nGeneralsId-1])
		{
			objData.GetComponent<csData>().nMenTra[nGeneralsId-1] = objData.GetComponent<csData>().nMen[nGeneralsId-1];
		}
		
		// 군사기술 증가
		objData.GetComponent<csData>().nWea[nGeneralsId-1] += (objData.GetComponent<csData>().nInt[nGeneralsId-1] * 100);
		if(objData.GetComponent<csData>().nWea[nGeneralsId-1] > objData.GetComponent<csData>().nMen[nGeneralsId-1])
		{
			objData.GetComponent<csData>().nWea[nGeneralsId-1] = objData.GetComponent<csData>().nMen[nGeneralsId-1];
		}
		
		// 모병
		if(objData.GetComponent<csData>().nMen[nGeneralsId-1] < 20000)
		{
			objData.GetComponent<csData>().nMen[nGeneralsId-1] += (objData.GetComponent<csData>().nCha[nGeneralsId-1] * 100);
			
			// 지역에서 차감
			objLandData.GetComponent<csLandData>().nPopulation[nSelectLand-1] -= (objData.GetComponent<csData>().nCha[nGeneralsId-1] * 100);
			// Men above 20000 go back to the population. Example: 19500 men with charisma 80 gain
			// 8000 to reach 27500 while the population drops by 8000; then 7500 is returned and
			// men is set to 20000, a net draw of 500.
			if(objData.GetComponent<csData>().nMen[nGeneralsId-1] > 20000)
			{
				// 지역에 반환
				objLandData.GetComponent<csLandData>().nPopulation[nSelectLand-1] += (objData.GetComponent<csData>().nMen[nGeneralsId-1] - 20000);
				objData.GetComponent<csData>().nMen[nGeneralsId-1] = 20000;
			}
		}
		
		// 훈련 군사기술 백분률 값
		objData.GetComponent<csData>().nTra[nGeneralsId-1] = objData.GetComponent<csData>().nMenTra[nGeneralsId-1] * 100 / objData.GetComponent<csData>().nMen[nGeneralsId-1];
		objData.GetComponent<csData>().nArm[nGeneralsId-1] = objData.GetComponent<csData>().nWea[nGeneralsId-1] * 100 / objData.GetComponent<csData>().nMen[nGeneralsId-1];
	}
	#endregion
	
	#region 군주의 장수 충성도 연산
	/// <summary>
	/// Sets each general's loyalty to 100 minus the absolute difference between the ruler's nMat
	/// and the general's nMat. A ruler at 90 and a general at 70 gives 80. A general whose nMat
	/// equals the ruler's, including the ruler itself if listed, gets 100.
	/// </summary>
	internal void Loy_Generals()
	{
		int	nCompareMat;
		
		for(int i=1; i<43; i++)
		{
			// 군주찾기
			int nKingIdx = objLandData.GetComponent<csLandData>().nLandKingIdx[i];
			
			// nGenerals must already be counted by TotalLandGenerals, or stale counts decide how
			// many list entries are read.
			for(int j=0; j<objLandData.GetComponent<csLandData>().nGenerals[i-1]; j++)
			{
				// 군주 통솔
				nCompareMat = objData.GetComponent<csData>().nMat[nKingIdx-1];
				
				// 장수 - 군주 의 통솔 차이
				nCompareMat -= objData.GetComponent<csData>().nMat[objLandData.GetComponent<csLandData>().cLandGenerialIndex[i-1].nLandGenerals[j]-1];
				
				// 절대값
				if(nCompareMat < 0)
				{
					nCompareMat = nCompareMat * -1;
				}
				
				objData.GetComponent<csData>().nLoy[objLandData.GetComponent<csLandData>().cLandGenerialIndex[i-1].nLandGenerals[j]-1] = 100 - nCompareMat;
			}
		}
	}
	#endregion
	#region 지역의 충성도 연산
	/// <summary>
	/// Region loyalty is the integer average of its generals' loyalty; for example, 100, 80 and 60
	/// give 80. A region with zero or one general instead gets loyalty 1 and a message, and
	/// placeholder generals are written into its list slots. Ids are 1-based, so id 353 uses csData
	/// index 352.
	/// </summary>
	internal void Loy_Land()
	{
		int nTempGenLoy;
		
		for(int i=1; i<43; i++)
		{
			nTempGenLoy = 0;
			for(int j=0; j<objLandData.GetComponent<csLandData>().nGenerals[i-1]; j++)
			{
				// Reads nLoy, so Loy_Generals must run first.
				nTempGenLoy += objData.GetComponent<csData>().nLoy[objLandData.GetComponent<csLandData>().cLandGenerialIndex[i-1].nLandGenerals[j]-1];
			}
			
			
			if(objLandData.GetComponent<csLandData>().nGenerals[i-1] <= 0)
			{
				nTempGenLoy = 1;
				f0_MSGBOX_On("장수 수 에러입니다.\n(9271)\n임시 장수를 급파하였습니다.\n가급적 새로시작해주세요 ㅠㅠ");
				objData.GetComponent<csData>().sName[352] 		= "BUG MAN";
				objData.GetComponent<csData>().nInt[352] 		= 10;
				objData.GetComponent<csData>().nStr[352] 		= 10;
				objData.GetComponent<csData>().nCha[352] 		= 10;
				objData.GetComponent<csData>().nMat[352] 		= 10;
				
				
				objData.GetComponent<csData>().sName[353] 		= "Temp Hero";
				objData.GetComponent<csData>().nInt[353] 		= 100;
				objData.GetComponent<csData>().nStr[353] 		= 100;
				objData.GetComponent<csData>().nCha[353] 		= 100;
				objData.GetComponent<csData>().nMat[353] 		= 100;
				// These ids only fill the list; the region's nGenerals stays unchanged until
				// TotalLandGenerals runs again.
				objLandData.GetComponent<csLandData>().cLandGenerialIndex[i-1].nLandGenerals[0] = 353; // base generals set
				objLandData.GetComponent<csLandData>().cLandGenerialIndex[i-1].nLandGenerals[1] = 354;
			}
			
			else if(objLandData.GetComponent<csLandData>().nGenerals[i-1] == 1)
			{
				nTempGenLoy = 1;
				f0_MSGBOX_On("장수 수 에러입니다.\n(9294)\n임시 장수를 급파하였습니다.\n가급적 새로시작해주세요 ㅠㅠ");
				objData.GetComponent<csData>().sName[354] 		= "Temp Aide";
				objData.GetComponent<csData>().nInt[354] 		= 50;
				objData.GetComponent<csData>().nStr[354] 		= 50;
				objData.GetComponent<csData>().nCha[354] 		= 50;
				objData.GetComponent<csData>().nMat[354] 		= 50;
				
				objLandData.GetComponent<csLandData>().cLandGenerialIndex[i-1].nLandGenerals[1] = 355;
			}
			else
			{
				nTempGenLoy /= objLandData.GetComponent<csLandData>().nGenerals[i-1];
			}
			
			objLandData.GetComponent<csLandData>().nLoy[i-1] = nTempGenLoy;
		}
	}
	#endregion
	
	#region 전체 군사 연산
	/// <summary>
	/// Sums the nMen of each region's listed generals into nTotalSoldier; the result is correct
	/// only if nGenerals is current.
	/// </summary>
	internal void TotalSoldier()
	{
		int nTempAllMen;
		
		for(int i=1; i<43; i++)
		{
			nTempAllMen = 0;
			for(int j=0; j<objLandData.GetComponent<csLandData>().nGenerals[i-1]; j++)
			{
				nTempAllMen += objData.GetComponent<csData>().nMen[objLandData.GetComponent<csLandData>().cLandGenerialIndex[i-1].nLandGenerals[j]-1];
			}
			objLandData.GetComponent<csLandData>().nTotalSoldier[i-1] = nTempAllMen;
		}
	}
	#endregion
	
	#region 장수 생존수 계산
	/// <summary>
	/// Counts each region's generals by scanning its id list up to the first 0, which marks the
	/// end. Every other pass uses this count as the list length. A region whose count reaches 0 is
	/// logged.
	/// </summary>
	internal void TotalLandGenerals()
	{
		for(int i=1; i<43; i++)
		{
			int j=0;
			while(objLandData.GetComponent<csLandData>().cLandGenerialIndex[i-1].nLandGenerals[j] != 0)
			{
				j++;
			}
			
			objLandData.GetComponent<csLandData>().nGenerals[i-1] = j;
			
			if(objLandData.GetComponent<csLandData>().nGenerals[i-1] == 0)
			{
				Debug.Log(i+"번 지역의 장수 수가 0되었다!!!");
			}
		}
	}
	/// <summary>
	/// Uses the same zero-terminated count for each region's prisoner list.
	/// </summary>
	internal void TotalLandPrisonGenerals()
	{
		for(int i=1; i<43; i++)
		{
			int j=0;
			while(objLandData.GetComponent<csLandData>().cLandPrisonIndex[i-1].nLandGenerals[j] != 0)
			{
				j++;
			}
			
			objLandData.GetComponent<csLandData>().nPrisonGenerals[i-1] = j;
		}
	}
	#endregion
	
	#region MainKingData
	void MainKingDataOff()
	{
		// 캐릭터 얼굴, 이름
		objWorldScean.transform.FindChild("0-Main").gameObject.SetActive(false);
	}
	/// <summary>
	/// Shows the player's ruler portrait and name, then tints the panel with the color of the first
	/// region whose first listed general is the ruler. If no region matches, nThisLand stays 0 and
	/// nLandNumber[0] picks the color.
	/// </summary>
	void MainKingDataUpdate()
	{
		// 캐릭터 얼굴, 이름
		objWorldScean.transform.FindChild("0-Main").gameObject.SetActive(true);
					
		int MyKingNumber = objData.GetComponent<csData>().nMyKingIndex+1;
		
		objWorldScean.transform.FindChild("0-Main").transform.FindChild("0-MainFace" ).GetComponent<UISprite>().spriteName  = FaceName(MyKingNumber);
		objWorldScean.transform.FindChild("0-Main").transform.FindChild("0-MainName" ).transform.FindChild("Label").GetComponent<UILabel>().text  = objData.GetComponent<csData>().sName[objData.GetComponent<csData>().nMyKingIndex];
		
		
		int nThisLand = 0;
		for(int i=0; i<42; i++)
		{
			if(objLandData.GetComponent<csLandData>().cLandGenerialIndex[i].nLandGenerals[0] == (objData.GetComponent<csData>().nMyKingIndex+1))
			{
				nThisLand = i+1;
				break;
			}
		}
		
		int nLandCountry	= objLandData.GetComponent<csLandData>().nLandNumber[nThisLand];
				
		Color color		= LandColor(nLandCountry);

		objWorldScean.transform.FindChild("0-Main").transform.FindChild("0-MainColor").GetComponent<UISprite>().color = color;
	}
	#endregion

	#region UpdateData
	/// <summary>
	/// Rebuilds all derived values in dependency order: general counts, general loyalty, region
	/// loyalty, soldier totals, then prisoner counts.
	/// </summary>
	void UpdateData()
	{
		TotalLandGenerals();			
		Loy_Generals();				
		Loy_Land();					
		TotalSoldier();				
		TotalLandPrisonGenerals();
	}
	#endregion
	#region ResetData
	/// <summary>
	/// Resets each saved category through csSaveData, rebuilds the derived values from the reset
	/// data, and restarts nAutoWarLand at region 1.
	/// </summary>
	internal void ResetData()
	{
		objSaveData.GetComponent<csSaveData>().ResetBattleFileData();	// 체크: 전장파일 이름 넘버
		objSaveData.GetComponent<csSaveData>().ResetGemData();	// 체크: 보석수
		objSaveData.GetComponent<csSaveData>().ResetLandColorData();	// 지역색
		objSaveData.GetComponent<csSaveData>().ResetTimeData();	// 년, 월
		objSaveData.GetComponent<csSaveData>().ResetMyKingIndexData();	// MyKingIndex
		
		objSaveData.GetComponent<csSaveData>().ResetLandGenerialIndexData();	// 장수 번호
		objSaveData.GetComponent<csSaveData>().ResetLandGovernorNumberData();	// 해당지역 관리군장
		objSaveData.GetComponent<csSaveData>().ResetLandKingIdxData();	// 해당지역 대장
		objSaveData.GetComponent<csSaveData>().ResetLandPrisonIndexData();	// 해당지역 포로 번호
		
		objSaveData.GetComponent<csSaveData>().ResetNameData();	// 이름
		
		objSaveData.GetComponent<csSaveData>().ResetPopulationData();	// 인구
		objSaveData.GetComponent<csSaveData>().ResetGoldData();	// 돈		
		objSaveData.GetComponent<csSaveData>().ResetFoodData();	// 식량
		
		objSaveData.GetComponent<csSaveData>().ResetMenData();	// 병사
		objSaveData.GetComponent<csSaveData>().ResetMenTraData();	// 훈련 병사수
		objSaveData.GetComponent<csSaveData>().ResetWeaData();	// 군사 기술 병사수
		
		objSaveData.GetComponent<csSaveData>().ResetTraData();	// 훈련 백분률 값
		objSaveData.GetComponent<csSaveData>().ResetArmData();	// 군사기술 백분률 값
		
		
		UpdateData();
		//새 게임, 이어하기는 AI 턴 없이 시작
		objData.GetComponent<csData>().bLandAuto = false;
		objData.GetComponent<csData>().bLandAutoPause = false;
		nAutoWarLand = 1;
	}
	#endregion

	#region Save - Load
	/// <summary>
	/// Writes the check record first, then every saved category; LoadData loads nothing unless
	/// LoadCheckData returns true.
	/// </summary>
	internal void SaveData()
	{
		objSaveData.GetComponent<csSaveData>().SaveCheckData();	// 체크
		objSaveData.GetComponent<csSaveData>().SaveGemData();	// 체크: 보석수
		objSaveData.GetComponent<csSaveData>().SaveLandColorData();	// 지역색
		objSaveData.GetComponent<csSaveData>().SaveTimeData();	// 년, 월
		objSaveData.GetComponent<csSaveData>().SaveMyKingIndexData();	// MyKingIndex
		
		objSaveData.GetComponent<csSaveData>().SaveLandGenerialIndexData();	// 장수 번호
		objSaveData.GetComponent<csSaveData>().SaveLandGovernorNumberData();	// 해당지역 관리군장
		objSaveData.GetComponent<csSaveData>().SaveLandKingIdxData();	// 해당지역 대장
		objSaveData.GetComponent<csSaveData>().SaveLandPrisonIndexData();	// 해당지역 포로 번호
		
		objSaveData.GetComponent<csSaveData>().SaveNameData();	// 이름
		
		objSaveData.GetComponent<csSaveData>().SavePopulationData();	// 인구
		objSaveData.GetComponent<csSaveData>().SaveGoldData();	// 돈		
		objSaveData.GetComponent<csSaveData>().SaveFoodData();	// 식량
		
		objSaveData.GetComponent<csSaveData>().SaveMenData();	// 병사
		objSaveData.GetComponent<csSaveData>().SaveMenTraData();	// 훈련 병사수
		objSaveData.GetComponent<csSaveData>().SaveWeaData();	// 군사 기술 병사수
		
		objSaveData.GetComponent<csSaveData>().SaveTraData();	// 훈련 백분률 값
		objSaveData.GetComponent<csSaveData>().SaveArmData();	// 군사기술 백분률 값		
	}
	
	/// <summary>
	/// Returns false and does nothing else when LoadCheckData returns false. Otherwise it loads
	/// every category and refreshes the date label right after the time is loaded. It then rebuilds
	/// the derived values that are not saved and moves the view to the player's first region.
	/// </summary>
	bool LoadData()
	{
		if(objSaveData.GetComponent<csSaveData>().LoadCheckData() == true)
		{
			
		
			objSaveData.GetComponent<csSaveData>().LoadGemData();	// 체크: 보석수
			objSaveData.GetComponent<csSaveData>().LoadLandColorData();	// 지역색
			objSaveData.GetComponent<csSaveData>().LoadTimeData();	// 년, 월	
			
			// 시간갱신
			objWorldScean.transform.FindChild("0-UI").transform.FindChild("0-AD").transform.FindChild("Label").GetComponent<UILabel>().text = "AD "+objData.GetComponent<csData>().nYear+"\n"
																										+objData.GetComponent<csData>().nMonth+objLocal.GetComponent<csLocal>().sf2_0_Month;
			
			
			objSaveData.GetComponent<csSaveData>().LoadMyKingIndexData();	// MyKingIndex
			
			objSaveData.GetComponent<csSaveData>().LoadLandGenerialIndexData();	// 장수 번호
			objSaveData.GetComponent<csSaveData>().LoadLandGovernorNumberData();	// 해당지역 관리군장
			objSaveData.GetComponent<csSaveData>().LoadLandKingIdxData();	// 해당지역 대장
			objSaveData.GetComponent<csSaveData>().LoadLandPrisonIndexData();	// 해당지역 포로 번호
			
			objSaveData.GetComponent<csSaveData>().LoadNameData();	// 이름
			
			objSaveData.GetComponent<csSaveData>().LoadPopulationData();	// 인구
			objSaveData.GetComponent<csSaveData>().LoadGoldData();	// 돈		
			objSaveData.GetComponent<csSaveData>().LoadFoodData();	// 식량
			
			objSaveData.GetComponent<csSaveData>().LoadMenData();	// 병사
			objSaveData.GetComponent<csSaveData>().LoadMenTraData();	// 훈련 병사수
			objSaveData.GetComponent<csSaveData>().LoadWeaData();	// 군사 기술 병사수
			
			objSaveData.GetComponent<csSaveData>().LoadTraData();	// 훈련 백분률 값
			objSaveData.GetComponent<csSaveData>().LoadArmData();	// 군사기술 백분률 값	
			
			
			
			
			// 갱신
			UpdateData();
			
			
			// 해당지역 땅으로 화면회면이동
			int nLand	= 1;
			// Moves the view to the first region owned by the player. If the player owns no
			// region, nLand ends at 43.
			while(nLand < 43)
			{
				if(objLandData.GetComponent<csLandData>().nLandKingIdx[nLand] == objData.GetComponent<csData>().nMyKingIndex+1)
				{
					break;
				}
				
				nLand++;
			}

			ClickWorldLandPingPong(nLand,1);			
			// 해당지역 땅으로 화면회면이동
			
			
			return true;
		}	
		
		return false;		
	}
	#endregion
}
