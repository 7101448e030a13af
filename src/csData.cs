/*
 * Holds the shared game state, with no methods. Scripts reach it by GameObject.Find("csData") and
 * read or write its fields directly. Per-general arrays have 500 entries indexed by general number
 * minus one. Per-battle arrays have 15 slots: red 0-4, blue 5-9, yellow 10-14. Every array has a
 * fixed size, so an index outside it throws.
 */
using UnityEngine;

// 장수와 전투, 선택 상태 데이터 (object "csData")
public class csData : MonoBehaviour {

	//장수 500명 (index = 번호-1)
	public string[] sName = new string[500];
	public string[] sNameBackUp = new string[500];
	public string[] sPos = new string[500];
	public int[] nInt = new int[500];
	public int[] nStr = new int[500];
	public int[] nCha = new int[500];
	public int[] nJus = new int[500];
	public int[] nHon = new int[500];
	public int[] nAmb = new int[500];
	public int[] nMat = new int[500];
	public int[] nLoy = new int[500];
	public int[] nMen = new int[500];
	public int[] nMenTra = new int[500];
	public int[] nWea = new int[500];
	public int[] nTra = new int[500];
	public int[] nArm = new int[500];

	//전장 15칸: 0-4 공격(red), 5-9 방어(blue), 10-14 yellow. 전투 종료 후 리셋 값으로 시작
	public int[] nGeneralsIndex = new int[15];
	/// <summary>
	/// 1 means the slot's unit is alive; csPlay.UnitAllAliveCheck and Enemy treat any other value
	/// as out of the battle.
	/// </summary>
	public int[] nAlive = {1,1,1,1,1, 1,1,1,1,1, 1,1,1,1,1};
	public int[] nGeneralsTileIndex = new int[15];
	/// <summary>
	/// Every slot starts a battle with 20000 men.
	/// </summary>
	public int[] nGeneralsTileMen = {20000,20000,20000,20000,20000, 20000,20000,20000,20000,20000, 20000,20000,20000,20000,20000};
	public int[] nGeneralsTileMoveNum = new int[15];
	public int[] nBattleCaptiveGenIdx = new int[15];
	public bool[] bBattleGenTurnEnd = new bool[15];

	/// <summary>
	/// 300 entries, the same count as csLandData's per-land general list.
	/// </summary>
	public bool[] bSelectGeneralsNumber = new bool[300];

	public int nSelectLand;
	public int nSelectMyLandCommand;
	public int nSelectMyGold;
	public int nSelectMyFood;
	/// <summary>
	/// -1 means no general is selected.
	/// </summary>
	public int nSelectGenerals = -1;
	public int nSelectGeneralsBefore = -1;
	public int nMyKingIndex;
	public int nPrisonKingIndex;
	public int nRulingSelectGeneralIndex;
	public int nEditSelectGeneralIndex;
	public int nYear;
	public int nMonth;
	public int nGem;
	public int nUnitAuto;

	public int nBattleTurn = 1;
	public int nBattleVsCount = 1;
	public int nBattleVsCaptiveGenIdx;
	public int nBattleVsAttGenIndex;
	public int nBattleVsDefGenIndex;
	public int nBattleVsAttGenStr;
	public int nBattleVsDefGenStr;
	public int nBattleAttGenMapIndex;
	public int nBattleDefGenMapIndex;
	public int nBattleAttGenTileIndex;
	public int nBattleDefGenTileIndex;
	public int nBattleRedGold;
	public int nBattleRedFood;
	public int nBattleBlueGold;
	public int nBattleBlueFood;
	/// <summary>
	/// The autoplay indexes start at the last red slot (4) and the last blue slot (9).
	/// </summary>
	public int nGeneralsIndexAutoplayRed = 4;
	public int nGeneralsIndexAutoplayBlue = 9;

	/// <summary>
	/// Holds names such as "sBattleRedTurn"; csClickTile appends "Move" to it to enter the move
	/// step.
	/// </summary>
	public string sSceanState = string.Empty;
	public string sSceanStatUI = string.Empty;
	public string sBattleState = string.Empty;
	public string sSelectLand = string.Empty;
	public string sSelectLandBefore = string.Empty;
	public string sSelectGenerals = string.Empty;

	public bool bLandAuto;
	public bool bLandAutoPause;
	public bool bNpcRedAuto;
	public bool bNpcBlueAuto;
	public bool bBattleRedEmpty;
	public bool bBattleBlueEmpty;
	public bool bClickGenerals;
}
