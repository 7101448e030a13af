/*
 * Runs the battle board of 13 by 12 tiles. Tile n sits at column n % 13 and row n / 13, and a unit
 * or tile is placed at x = column, y = row. DKdata must run before TileDistance or EnemyNear,
 * because both read nTileLink, which it fills. TileGenerals maps each tile to the slot standing on
 * it, with 5000 for empty. csData's nGeneralsTileIndex maps each slot back to its tile, with 5000
 * for off the board. UnitMoveReset keeps the two maps in step.
 */
using UnityEngine;
using System.Collections.Generic;

// 전장 (object "csPlay"): 13x12 = 156 타일, 유닛 15개
public class csPlay : MonoBehaviour {

	public GameObject red00, red01, red02, red03, red04;
	public GameObject blue00, blue01, blue02, blue03, blue04;
	public GameObject yel00, yel01, yel02, yel03, yel04;
	public GameObject GUItextRed00, GUItextRed01, GUItextRed02, GUItextRed03, GUItextRed04;
	public GameObject GUItextBlue00, GUItextBlue01, GUItextBlue02, GUItextBlue03, GUItextBlue04;
	public GameObject GUItextYel00, GUItextYel01, GUItextYel02, GUItextYel03, GUItextYel04;

	public int[] TileArr = new int[156];
	public int[] TileGenerals = new int[156]; //타일 위의 전장 칸 번호, 5000 = 빈 타일
	public int test;
	public int nCastleTile; //TileArr에서 1인 타일 (본성)

	public const int nTileWidth = 13;
	public int[][] nTileLink = new int[156][]; //타일별 이웃 타일 (DKdata)

	//시작 타일: 공격측은 왼쪽 끝, 방어측은 본성 앞
	static readonly int[] nStartTile = { 78, 65, 91, 52, 104, 76, 62, 88, 63, 89 };

	public csPlay()
	{
		// Without this fill the array would hold 0 everywhere, which reads as slot 0 (red) on
		// every tile.
		for(int i=0; i<156; i++) TileGenerals[i] = 5000;
	}

	// TileArr로 전장 타일을 깔고 이웃 타일을 기억한다
	internal void DKdata()
	{
		// Each tile links to its left, right, upper and lower neighbours that lie on the board.
		// Tile 14 links to 13, 15, 1 and 27; corner tile 12 links only to 11 and 25.
		for(int i=0; i<156; i++)
		{
			GameObject objTile = new GameObject("prefTile" + i);
			objTile.transform.parent = transform;
			setTile(objTile.transform, i);
			// When more than one tile is 1 the last wins; when none is, nCastleTile keeps its
			// earlier value.
			if(TileArr[i] == 1) nCastleTile = i;

			List<int> nNear = new List<int>();
			if(i % nTileWidth > 0) nNear.Add(i-1);
			if(i % nTileWidth < nTileWidth-1) nNear.Add(i+1);
			if(i >= nTileWidth) nNear.Add(i-nTileWidth);
			if(i+nTileWidth < 156) nNear.Add(i+nTileWidth);
			nTileLink[i] = nNear.ToArray();
		}
	}

	internal void setX(Transform t, float x)
	{
		t.position = new Vector3(x, t.position.y, t.position.z);
	}

	internal void setXY(Transform t, float x, float y)
	{
		t.position = new Vector3(x, y, t.position.z);
	}

	//타일 자리로 옮김
	internal void setTile(Transform t, int nTile)
	{
		// Tile 90 goes to x = 12, y = 6.
		setXY(t, nTile % nTileWidth, nTile / nTileWidth);
	}

	internal void rotXYZ(Transform t, float x, float y, float z)
	{
		t.eulerAngles = new Vector3(x, y, z);
	}

	GameObject Unit(int nSlot)
	{
		// The order here defines slot numbers and must match UnitText and csData.
		GameObject[] objUnits = { red00, red01, red02, red03, red04, blue00, blue01, blue02, blue03, blue04, yel00, yel01, yel02, yel03, yel04 };
		return objUnits[nSlot];
	}

	GameObject UnitText(int nSlot)
	{
		GameObject[] objTexts = { GUItextRed00, GUItextRed01, GUItextRed02, GUItextRed03, GUItextRed04, GUItextBlue00, GUItextBlue01, GUItextBlue02, GUItextBlue03, GUItextBlue04, GUItextYel00, GUItextYel01, GUItextYel02, GUItextYel03, GUItextYel04 };
		return objTexts[nSlot];
	}

	internal void UnitOnOff(int nSlot, bool bOn)
	{
		Unit(nSlot).SetActive(bOn);
		UnitText(nSlot).SetActive(bOn);
	}

	//잡혔던 유닛을 되살림
	internal void UnitLive(int nSlot)
	{
		UnitOnOff(nSlot, true);
	}

	internal void UnitAllAliveCheck()
	{
		for(int i=0; i<15; i++)
		{
			UnitOnOff(i, GameObject.Find("csData").GetComponent<csData>().nAlive[i] == 1);
		}
	}

	//다음 전투의 유닛을 시작 타일에 놓는다
	internal void UnitMoveReset(int nAttLand, int nDefLand)
	{
		// Clears the board first, so stale occupants from the previous battle do not block
		// TileDistance.
		for(int i=0; i<156; i++) TileGenerals[i] = 5000;
		for(int i=0; i<15; i++)
		{
			// Only red and blue slots that are alive and hold a general are placed; yellow slots
			// always go off the board. For example, slot 0 starts on tile 78 (row 6, column 0) and
			// slot 5 on tile 76 (row 5, column 11).
			if(i < 10 && GameObject.Find("csData").GetComponent<csData>().nAlive[i] == 1 && GameObject.Find("csData").GetComponent<csData>().nGeneralsIndex[i] > -1)
			{
				GameObject.Find("csData").GetComponent<csData>().nGeneralsTileIndex[i] = nStartTile[i];
				TileGenerals[nStartTile[i]] = i;
				UnitMove(i, nStartTile[i]);
			}
			else
			{
				// 5000 marks the slot off the board, which EnemyNear and EnemyNearest check with
				// >= 156. x = -10 is what the host's board print skips.
				GameObject.Find("csData").GetComponent<csData>().nGeneralsTileIndex[i] = 5000;
				setX(Unit(i).transform, -10f);
				setX(UnitText(i).transform, -10f);
			}
		}
	}

	//이동력 안에서 빈 타일로 갈 수 있는 거리 (갈 수 없으면 -1, 출발 타일 0)
	internal int[] TileDistance(int nFrom, int nMove)
	{
		// Runs a breadth-first search, so each tile gets its fewest-step count. nFrom must be a
		// board tile below 156. From tile 78 with nMove 2 on an empty board, tile 79 gets 1, tile
		// 80 gets 2 and tile 81 stays -1.
		int[] nDist = new int[156];
		for(int i=0; i<156; i++) nDist[i] = -1;
		nDist[nFrom] = 0;
		Queue<int> nOpen = new Queue<int>();
		nOpen.Enqueue(nFrom);
		while(nOpen.Count > 0)
		{
			int nTile = nOpen.Dequeue();
			// Tiles already at the move limit are not expanded further.
			if(nDist[nTile] >= nMove) continue;
			foreach(int nNext in nTileLink[nTile])
			{
				// Occupied tiles are never entered or passed through; the start tile's own
				// occupant is not checked.
				if(nDist[nNext] > -1 || TileGenerals[nNext] != 5000) continue;
				nDist[nNext] = nDist[nTile] + 1;
				nOpen.Enqueue(nNext);
			}
		}
		return nDist;
	}

	//두 타일 사이의 칸 수
	internal int TileGap(int nTileA, int nTileB)
	{
		// Gives the Manhattan distance in tiles: tiles 78 and 90 are 12 apart.
		return System.Math.Abs(nTileA % nTileWidth - nTileB % nTileWidth) + System.Math.Abs(nTileA / nTileWidth - nTileB / nTileWidth);
	}

	internal bool Enemy(int nSlot, int nOther)
	{
		// Only slots 0-9 count, and only alive ones on the other side; yellow is never an enemy.
		return nOther < 10 && (nSlot < 5) != (nOther < 5) && GameObject.Find("csData").GetComponent<csData>().nAlive[nOther] == 1;
	}

	//옆 타일의 적 장수 칸 번호, 없으면 -1
	internal int EnemyNear(int nSlot)
	{
		int nTile = GameObject.Find("csData").GetComponent<csData>().nGeneralsTileIndex[nSlot];
		if(nTile >= 156) return -1;
		foreach(int nNext in nTileLink[nTile])
		{
			// Returns the first enemy in link order (left, right, up, down), and returns its slot
			// rather than its tile.
			if(TileGenerals[nNext] != 5000 && Enemy(nSlot, TileGenerals[nNext])) return TileGenerals[nNext];
		}
		return -1;
	}

	//가장 가까운 적의 타일, 없으면 -1
	internal int EnemyNearest(int nSlot)
	{
		int nBest = -1;
		for(int i=0; i<10; i++)
		{
			// Returns a tile, not a slot. On a tie the lower slot number is kept, since only a
			// strictly smaller gap replaces nBest.
			if(Enemy(nSlot, i) && GameObject.Find("csData").GetComponent<csData>().nGeneralsTileIndex[i] < 156 && (nBest < 0 || TileGap(GameObject.Find("csData").GetComponent<csData>().nGeneralsTileIndex[nSlot], GameObject.Find("csData").GetComponent<csData>().nGeneralsTileIndex[i]) < TileGap(GameObject.Find("csData").GetComponent<csData>().nGeneralsTileIndex[nSlot], nBest)))
				nBest = GameObject.Find("csData").GetComponent<csData>().nGeneralsTileIndex[i];
		}
		return nBest;
	}

	//유닛과 글자를 타일 위치로 옮김
	internal void UnitMove(int nSlot, int nTile)
	{
		setTile(Unit(nSlot).transform, nTile);
		setTile(UnitText(nSlot).transform, nTile);
	}
}
