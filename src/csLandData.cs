using UnityEngine;

// 42개 지역 데이터 (object "csLandData")
public class csLandData : MonoBehaviour {

	/// <summary>
	/// Slot 0 is read first; a land's generals fill from the front.
	/// </summary>
	public class cLandGenerial { public int[] nLandGenerals = new int[300]; } //장수 번호 (1부터, 0 = 빈칸)
	public class cLandLink { public int[] nLandLinks; } //이웃 지역 번호 (1부터)
	public class cTile { public int[] nTileArr = new int[156]; } //전장 타일 (0 평지, 1 본성)

	public cLandGenerial[] cLandGenerialIndex = new cLandGenerial[42];
	public cLandGenerial[] cLandPrisonIndex = new cLandGenerial[42];
	public cLandLink[] cLandLinkIndex = new cLandLink[42];
	public cTile[] gTileArr = new cTile[42];

	//지역 번호로 읽음 (0 안씀)
	public int[] nLandNumber = new int[50];
	public int[] nLandKingIdx = new int[50];
	public bool[] bAttackReadyLand = new bool[50];
	public bool[] bBattlefield = new bool[50];

	public int[] nLandGovernorNumber = new int[15];

	//지역 번호-1 로 읽음
	public int[] nGold = new int[42];
	public int[] nFood = new int[42];
	public int[] nPopulation = new int[42];
	public int[] nGoldBackUp = new int[42];
	public int[] nFoodBackUp = new int[42];
	public int[] nPopulationBackUp = new int[42];
	public int[] nGenerals = new int[42];
	public int[] nPrisonGenerals = new int[42];
	public int[] nTotalSoldier = new int[42];
	public int[] nLoy = new int[42];

	public int[] nNextKingGenerialData = new int[500];
	public int[] nNextKingGenerialIdx = new int[7];
	public int nNextKingHeirIdx;
	public int gNowPage;
	public int gTotalPage;

	//이웃 지역: 1-2-...-42 로 이어지고, 한 나라의 지역끼리 이어줌
	static readonly int[,] nLinks = { {5,7}, {6,14}, {14,16}, {8,10}, {9,12}, {13,15}, {22,30}, {39,41}, {40,42} };

	public const int nCastleTile = 90; //방어측 본성 (13x12 전장의 7행 13열)

	/// <summary>
	/// Every per-land object is made here, so none of the 42 entries is ever null. Each battlefield
	/// starts all 0 except its castle tile.
	/// </summary>
	public csLandData()
	{
		for(int i=0; i<42; i++)
		{
			cLandGenerialIndex[i] = new cLandGenerial();
			cLandPrisonIndex[i] = new cLandGenerial();
			gTileArr[i] = new cTile();
			gTileArr[i].nTileArr[nCastleTile] = 1;

			System.Collections.Generic.List<int> nLinkLands = new System.Collections.Generic.List<int>();
			// i is 0-based and land numbers 1-based, so i and i+2 are the previous and next land.
			// Land 1 links only to 2, land 42 only to 41.
			if(i > 0) nLinkLands.Add(i);
			if(i < 41) nLinkLands.Add(i+2);
			// Each pair is added in both directions: land 5 gets 4, 6 and 7, and land 7 gets 5
			// back.
			for(int k=0; k<nLinks.GetLength(0); k++)
			{
				if(nLinks[k,0] == i+1) nLinkLands.Add(nLinks[k,1]);
				if(nLinks[k,1] == i+1) nLinkLands.Add(nLinks[k,0]);
			}
			cLandLinkIndex[i] = new cLandLink();
			cLandLinkIndex[i].nLandLinks = nLinkLands.ToArray();
		}
	}

	//XML의 장수를 42개 지역에 섞어서 나눔 (지역마다 2명 이상, 빈칸 없이)
	public void RandomGenerialland()
	{
		// Counting stops at the first empty name, so names after a gap are never dealt.
		int nCount = 0;
		while(nCount < 500 && !string.IsNullOrEmpty(GameObject.Find("csData").GetComponent<csData>().sNameBackUp[nCount])) nCount++;

		int[] nDeck = new int[nCount];
		for(int i=0; i<nCount; i++) nDeck[i] = i+1;
		// Fisher-Yates shuffle. Random.Range with ints excludes the upper bound, so i+1 lets an
		// item stay in place.
		for(int i=nCount-1; i>0; i--)
		{
			int j = Random.Range(0, i+1);
			int nT = nDeck[i]; nDeck[i] = nDeck[j]; nDeck[j] = nT;
		}
		//한 바퀴씩 돌려서 나누면 각 지역 장수 수가 nCount/42 이상이 됨. 각 나라 첫 지역의 0번이 군주
		for(int i=0; i<nCount; i++)
		{
			// Land i % 42 gets slot i / 42. With 100 names, lands 1-16 get 3 and the rest 2; 500
			// names reach slot 11 at most.
			cLandGenerialIndex[i % 42].nLandGenerals[i / 42] = nDeck[i];
		}
	}
}
