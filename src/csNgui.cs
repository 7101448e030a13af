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
	public int nGeneralsSelect;
	public int nScean;
	public int nTankAni;
	public string sGeneralsSelect;
	internal string sGeneralsSelectBefore;

	public float fTankStartX, fTankStartY, fTankEndX, fTankEndY, fTankMoveX, fTankMoveY;
	public float fSceanSpeed;
	public float fVSSceanSpeed;
	public float fTrunSpeed;
	internal float m_lastTime;
	internal bool bTestMode;

	void Start()
	{
		//저장된 언어 적용, 없으면 언어 선택
		int nLang = objSaveData.GetComponent<csSaveData>().LoadCheckLanguage();
		if(nLang == 1) objLocal.GetComponent<csLocal>().Korean();
		else if(nLang == 2) objLocal.GetComponent<csLocal>().English();
		else if(nLang == 3) objLocal.GetComponent<csLocal>().Japanese();
		else f4_Language();
	}

	void Update()
	{
		//이동, 출정할 금액과 군량: 슬라이더 x 지휘 지역의 금액, 군량
		if(objData.GetComponent<csData>().sSceanState == "sSelectMoveLandGoldFood" || objData.GetComponent<csData>().sSceanState == "sSelectAttackLandGoldFood")
		{
			Transform tBox = objWorldScean.transform.FindChild(objData.GetComponent<csData>().sSceanState == "sSelectMoveLandGoldFood" ? "3-1-2-MoveGoldFood" : "3-2-2-AttackGoldFood");
			int nLand = objData.GetComponent<csData>().nSelectMyLandCommand;
			objData.GetComponent<csData>().nSelectMyGold = (int)(tBox.FindChild("sample-Progressive").FindChild("Slider").GetComponent<UISlider>().value * objLandData.GetComponent<csLandData>().nGold[nLand-1]);
			objData.GetComponent<csData>().nSelectMyFood = (int)(tBox.FindChild("sample-Progressive2").FindChild("Slider").GetComponent<UISlider>().value * objLandData.GetComponent<csLandData>().nFood[nLand-1]);
		}
	}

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
		int n = 0;
		for(int i=0; i<nList.Length; i++)
		{
			if(nList[i] != 0 && nList[i] != nGeneralsId) nList[n++] = nList[i];
		}
		for(; n<nList.Length; n++) nList[n] = 0;
	}

	#region //최초실행 기능함수

	//왕과 장수의 성향값을 반환
	private int GenerialMatComp(int nKingIdx, int nGeneralsIdx)
	{
		// Tendency arrays are 1-based by id, like the stats.
		int a = objData.GetComponent<csData>().nMat[nKingIdx-1];
		int b = objData.GetComponent<csData>().nMat[nGeneralsIdx-1];
		// Absolute difference: a king at 5 and a general at 8 give 3, as do 8 and 5.
		int nMatValue = a-b;
		if(nMatValue <0) nMatValue *= -1;
		Debug.Log("왕성향:" + a  + " 장수 성향:" + b + " 차이값:" +nMatValue);
		return nMatValue;
	}

	internal void NextKingGSorting(int nNum) //국가별 지장,무장,체력,충성 순으로 정렬
	{
		// Array.Sort needs the id array to be at least as long as this key array. Both hold 500
		// slots here.
		int[] nGeneScoreTemp = new int[500];
		if(nNum == 1) //지장
		{
			for(int nGeneNum = 0 ; nGeneNum < 500 ; nGeneNum ++) // 바~~~꼼꼼하게 내용 데이터 가져 옴! 2014-02-22
			{    
				// Ids are 1-based and 0 marks an empty slot. Stat arrays are read at id-1.
				if(objLandData.GetComponent<csLandData>().nNextKingGenerialData[nGeneNum]-1 > -1)
				{
					nGeneScoreTemp[nGeneNum] 
					= objData.GetComponent<csData>().nInt[(objLandData.GetComponent<csLandData>().nNextKingGenerialData[nGeneNum])-1];
				}
			}
			// Sorts the general ids by their score in ascending order, and Reverse then makes it
			// descending. Empty slots keep a score of 0, so they fall among the lowest scores.
			System.Array.Sort(nGeneScoreTemp,objLandData.GetComponent<csLandData>().nNextKingGenerialData); 
			// Only the id array is reversed. nGeneScoreTemp stays ascending and is not used again.
			System.Array.Reverse (objLandData.GetComponent<csLandData>().nNextKingGenerialData);
		}

		else if(nNum == 2)//무장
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

		else if(nNum == 3)//무력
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

		else if(nNum == 4)//충성도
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

	internal void GeneralsInfoSorting(int nNum) //현재 선택 지역의 장수를 지장,무장,무력,충성 순으로 정렬
	{
		int nGTrans01 = 0;
		int nSelect = objData.GetComponent<csData>().nSelectLand;
		// Must match the length of nLandGenerals. Array.Sort throws if the items array is shorter
		// than the keys.
		int[] nGeneScoreTemp = new int[300];
		if(nNum == 1) //지장
		{
			for(int nGeneNum = 0 ; nGeneNum < 300 ; nGeneNum ++) // 바~~~꼼꼼하게 내용 데이터 가져 옴! 2014-02-22
			{    
				// Land slots in cLandGenerialIndex are 0-based, so the selected land is read at
				// nSelect-1.
				if(objLandData.GetComponent<csLandData>().cLandGenerialIndex[nSelect-1].nLandGenerals[nGeneNum]-1 > -1)
				{
					nGeneScoreTemp[nGeneNum] 
					= objData.GetComponent<csData>().nInt[(objLandData.GetComponent<csLandData>().cLandGenerialIndex[nSelect-1].nLandGenerals[nGeneNum])-1];
				}
			}
			System.Array.Sort(nGeneScoreTemp,objLandData.GetComponent<csLandData>().cLandGenerialIndex[nSelect-1].nLandGenerals); 
			System.Array.Reverse (objLandData.GetComponent<csLandData>().cLandGenerialIndex[nSelect-1].nLandGenerals);
		}
		
		else if(nNum == 2)//무장
		{
			for(int nGeneNum = 0 ; nGeneNum < 300 ; nGeneNum ++) // 바~~~꼼꼼하게 내용 데이터 가져 옴! 2014-02-22
			{    
				if(objLandData.GetComponent<csLandData>().cLandGenerialIndex[nSelect-1].nLandGenerals[nGeneNum]-1 > -1)
				{
					nGeneScoreTemp[nGeneNum] 
					= objData.GetComponent<csData>().nStr[(objLandData.GetComponent<csLandData>().cLandGenerialIndex[nSelect-1].nLandGenerals[nGeneNum])-1];
				}
			}
			System.Array.Sort(nGeneScoreTemp,objLandData.GetComponent<csLandData>().cLandGenerialIndex[nSelect-1].nLandGenerals); 
			System.Array.Reverse (objLandData.GetComponent<csLandData>().cLandGenerialIndex[nSelect-1].nLandGenerals);
		}
		
		else if(nNum == 3)//무력
		{
			for(int nGeneNum = 0 ; nGeneNum < 300 ; nGeneNum ++) // 바~~~꼼꼼하게 내용 데이터 가져 옴! 2014-02-22
			{    
				if(objLandData.GetComponent<csLandData>().cLandGenerialIndex[nSelect-1].nLandGenerals[nGeneNum]-1 > -1)
				{
					nGeneScoreTemp[nGeneNum] 
					= objData.GetComponent<csData>().nCha[(objLandData.GetComponent<csLandData>().cLandGenerialIndex[nSelect-1].nLandGenerals[nGeneNum])-1];
				}
			}
			System.Array.Sort(nGeneScoreTemp,objLandData.GetComponent<csLandData>().cLandGenerialIndex[nSelect-1].nLandGenerals); 
			System.Array.Reverse (objLandData.GetComponent<csLandData>().cLandGenerialIndex[nSelect-1].nLandGenerals);
		}
		
		else if(nNum == 4)//충성도
		{
			for(int nGeneNum = 0 ; nGeneNum < 300 ; nGeneNum ++) // 바~~~꼼꼼하게 내용 데이터 가져 옴! 2014-02-22
			{    
				if(objLandData.GetComponent<csLandData>().cLandGenerialIndex[nSelect-1].nLandGenerals[nGeneNum]-1 > -1)
				{
					nGeneScoreTemp[nGeneNum] 
					= objData.GetComponent<csData>().nLoy[(objLandData.GetComponent<csLandData>().cLandGenerialIndex[nSelect-1].nLandGenerals[nGeneNum])-1];
				}
			}
			System.Array.Sort(nGeneScoreTemp,objLandData.GetComponent<csLandData>().cLandGenerialIndex[nSelect-1].nLandGenerals);
			System.Array.Reverse (objLandData.GetComponent<csLandData>().cLandGenerialIndex[nSelect-1].nLandGenerals);
		}
		// nLandNumber is read at the land number itself, without -1. The country number is 1-based
		// and looks up its governor at country-1.
		int nKingCertainty = objLandData.GetComponent<csLandData>().nLandNumber[nSelect]; // 국가 번호 2014-3-29 
		// The governor entry plus one gives the ruler's general id, which is the form stored in
		// nLandGenerals.
		int nGeneOwnerIdx = objLandData.GetComponent<csLandData>().nLandGovernorNumber[nKingCertainty-1]+1; // 국가번호에 맞는 군주 번호값 2014-3-29 
		int nGeneMemberIdx = objLandData.GetComponent<csLandData>().nLandGovernorNumber[nKingCertainty-1];
		bool bKingCheck = false;
		// Clears every copy of the ruler from the sorted list so it can be put first below.
		for(int nGeneNum = 0 ; nGeneNum < 300 ; nGeneNum ++)
		{    
			if(objLandData.GetComponent<csLandData>().cLandGenerialIndex[nSelect-1].nLandGenerals[nGeneNum]==nGeneOwnerIdx)
			{
				objLandData.GetComponent<csLandData>().cLandGenerialIndex[nSelect-1].nLandGenerals[nGeneNum] = 0;
				bKingCheck = true;
			}
		}
		// If the ruler does not serve in this land, the plain stat order stays as it is.
		if(bKingCheck == true)
		{
			// Copies the sorted list into the scratch array and empties the live one, so it can be
			// rebuilt from the start.
			for(int nGeneNum = 0 ; nGeneNum < 300 ; nGeneNum ++)
			{
				nGeneScoreTemp[nGeneNum] = objLandData.GetComponent<csLandData>().cLandGenerialIndex[nSelect-1].nLandGenerals[nGeneNum];
				objLandData.GetComponent<csLandData>().cLandGenerialIndex[nSelect-1].nLandGenerals[nGeneNum] = 0;
			}
			objLandData.GetComponent<csLandData>().cLandGenerialIndex[nSelect-1].nLandGenerals [0] = nGeneOwnerIdx;
			// Slot 0 is kept for the ruler, so the others are written from slot 1.
			nGTrans01 = 1; // 정렬값 초기화 2014-3-29 
			for(int nGeneNum = 0 ; nGeneNum < 300 ; nGeneNum ++)
			{    
				// Skipping zeros packs the list with no gaps and keeps the sorted order. For
				// example, with ruler 3, [7,0,3,5] becomes [3,7,5,0].
				if(nGeneScoreTemp[nGeneNum]!= 0)
				{
					objLandData.GetComponent<csLandData>().cLandGenerialIndex[nSelect-1].nLandGenerals [nGTrans01] = nGeneScoreTemp[nGeneNum];
					nGTrans01+= 1;
				}
			}
		}
	}
	internal void GeneralsInfoView() //장수 대화 화면으로 전환
	{
		objBattleScean.transform.FindChild("3-2-Battle").gameObject.SetActive (false);
		objBattleScean.transform.FindChild("3-3-Generals").gameObject.SetActive (true);
		// Saving this state lets the screen reopen on the general info panel when it is restored.
		objData.GetComponent<csData>().sSceanStatUI = "gBattleGenInfo"; //나중에 상태 불러 올때 초기 정보창 불러 오게끔! 2014-02-18
	}

	public void GeneralsInfoUpdate() //장수 정보 갱신 화면 2014-2-18
	{
		sGeneralsSelect = objData.GetComponent<csData>().sSelectGenerals;
		nGeneralsSelect = objData.GetComponent<csData>().nSelectGenerals;
		// -1 means no general is selected. The selection fields above are still updated first.
		if(objData.GetComponent<csData>().nSelectGenerals == -1)
		{
			return;
		}
		// nGeneralsIndex holds a 0-based id. The stat arrays use it directly, while the portrait
		// lookup takes it plus one.
		int nTempGene = objData.GetComponent<csData>().nGeneralsIndex[nGeneralsSelect] + 1;
		objBattleGeneralsScean.transform.FindChild("bn-battle1").transform.FindChild("Background").GetComponent<UISprite>().spriteName = FaceName(nTempGene); 
		objBattleGeneralsScean.transform.FindChild("tx-name02").GetComponentInChildren<UILabel>().text = objData.GetComponent<csData>().sName [objData.GetComponent<csData>().nGeneralsIndex [nGeneralsSelect]];
		objBattleGeneralsScean.transform.FindChild("tx-int02").GetComponentInChildren<UILabel>().text = objData.GetComponent<csData>().nInt [objData.GetComponent<csData>().nGeneralsIndex [nGeneralsSelect]].ToString();
		objBattleGeneralsScean.transform.FindChild("tx-str02").GetComponentInChildren<UILabel>().text = objData.GetComponent<csData>().nStr [objData.GetComponent<csData>().nGeneralsIndex [nGeneralsSelect]].ToString();
		objBattleGeneralsScean.transform.FindChild("tx-cha02").GetComponentInChildren<UILabel>().text = objData.GetComponent<csData>().nCha [objData.GetComponent<csData>().nGeneralsIndex [nGeneralsSelect]].ToString();
		objBattleGeneralsScean.transform.FindChild("tx-loy02").GetComponentInChildren<UILabel>().text = objData.GetComponent<csData>().nLoy [objData.GetComponent<csData>().nGeneralsIndex [nGeneralsSelect]].ToString();
		objBattleGeneralsScean.transform.FindChild("tx-arm02").GetComponentInChildren<UILabel>().text = objData.GetComponent<csData>().nArm [objData.GetComponent<csData>().nGeneralsIndex [nGeneralsSelect]].ToString();
		objBattleGeneralsScean.transform.FindChild("tx-trn02").GetComponentInChildren<UILabel>().text = objData.GetComponent<csData>().nTra [objData.GetComponent<csData>().nGeneralsIndex [nGeneralsSelect]].ToString(); //훈련값 2014-2-21
		// Troop count and move count are per battle slot, so they are read at the selection index,
		// not at the general id.
		objBattleGeneralsScean.transform.FindChild("tx-men02").GetComponentInChildren<UILabel>().text = objData.GetComponent<csData>().nGeneralsTileMen[nGeneralsSelect].ToString();
		objBattleGeneralsScean.transform.FindChild("tx-mov02").GetComponentInChildren<UILabel>().text = objData.GetComponent<csData>().nGeneralsTileMoveNum[nGeneralsSelect].ToString();
	}

	#endregion

	#region //월드맵 화면 초기 갱신
	private void ClickWorldLandPingPong(int nSelectLand, int nMode)
	{
		if(nMode == 0) // 지역 랜드 선택시
		{
			// Stops every land's pulse before the new highlight starts, so an earlier selection
			// does not keep blinking. Lands run from 1 to 42.
			for(int nLandNum = 1 ; nLandNum < 43 ; nLandNum ++) //초기화
			{
				// Sprite names are zero-padded to two digits: land 7 is "Sprite (g07)" and land 12
				// is "Sprite (g12)".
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
			string sTemp;
			// The same two-digit padding, built as a string for the single selected land.
			if(nSelectLand<10)
			{sTemp = "0"+nSelectLand.ToString();} else {sTemp = nSelectLand.ToString();}
			// PingPong with PlayForward makes the selected land pulse until the next reset sets it
			// back to Once.
			objWorldScean.transform.FindChild("5_Land").transform.FindChild("Sprite (g" + (sTemp) + ")").GetComponent<TweenColor>().style = UITweener.Style.PingPong;
			objWorldScean.transform.FindChild("5_Land").transform.FindChild("Sprite (g" + (sTemp) + ")").GetComponent<TweenColor>().PlayForward();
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
			// The country that owns the selected land. Every land with the same country number
			// pulses below.
			int nTemp =objLandData.GetComponent<csLandData>().nLandNumber[nSelectLand];
			for(int nLandNum = 1 ; nLandNum < 43 ; nLandNum ++)
			{
				// nLandNumber is read at the land number, so slot 0 is never compared.
				if(nTemp == objLandData.GetComponent<csLandData>().nLandNumber[nLandNum])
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
