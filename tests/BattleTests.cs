/*
 * Plays battles between land 7 and land 8 through the host's actions, then checks csData and
 * csLandData. Each test starts a new game and reaches the attack through the land and attack
 * menus. It then writes fields such as nStr, nGeneralsTileMen or sSceanState directly to force one
 * outcome, and lets Battle.Until run frames until sSceanState names the step it waits for. Battle
 * slots 0 to 4 are the attacking red side and 5 to 9 the blue defenders, as Strike's nAtt < 5 test
 * and the red01/blue01 choice show.
 */
using UnityEngine;
using Xunit;

public class BattleTests
{
	[Fact]
	public void AutoBattleRunsFromTheAttackToTheBattleEnd()
	{
		Battle.Attack();
		// Land 8's first five defenders drop to strength 1 so the automatic battle ends in
		// sBattleRedWin; list ids are one above the csData index, hence the - 1.
		for (int i = 0; i < 5; i++) Game.Data.nStr[World.Generals(8)[i] - 1] = 1;
		int nKing = Game.Data.nMyKingIndex + 1;
		// Generals returns the live list, which the battle end rewrites, so this copy keeps the
		// defenders as they were.
		int[] nDefenders = (int[])World.Generals(8).Clone();
		Assert.True(Game.Shown("WorldScean/0-Tank"));
		Game.Do("press bn_Auto");
		Battle.Until("sBattleVStalk");
		Assert.False(Game.Shown("WorldScean"));
		Battle.Until("sBattleRedWin");
		Game.Do("wait 1");
		Assert.True(Game.Shown("BattleScean/bn-BattleEnd"));
		// Read before bn-BattleEnd is clicked: slot 1's general and the men left on its tile are
		// expected to move into land 8.
		int nMen = Game.Data.nGeneralsTileMen[1], nGeneral = Game.Data.nGeneralsIndex[1];
		Game.Do("click bn-BattleEnd");
		Assert.True(Game.Shown("WorldScean"));
		Assert.False(Game.Shown("BattleScean"));
		// nLandKingIdx takes the land number itself, while cLandPrisonIndex, like Generals, takes
		// it minus 1, so index 7 is land 8's prison.
		Assert.Equal(nKing, Game.Land.nLandKingIdx[8]);
		Assert.Equal(Game.Land.nLandNumber[7], Game.Land.nLandNumber[8]);
		Assert.Equal(GameObject.Find("WorldScean").transform.FindChild("5_Land").FindChild("Sprite (g07)").GetComponent<UISprite>().color,
			GameObject.Find("WorldScean").transform.FindChild("5_Land").FindChild("Sprite (g08)").GetComponent<UISprite>().color);
		Assert.Equal(nDefenders[0], Game.Land.cLandPrisonIndex[7].nLandGenerals[0]);
		Assert.Contains(nGeneral + 1, World.Generals(8));
		Assert.Equal(nMen, Game.Data.nMen[nGeneral]);
		Game.Do("wait 30");
		Assert.Equal("sWorldLandInfo", Game.Data.sSceanState);
	}

	[Fact]
	public void DefenderSlotsKeepGeneralOneAndLeaveEmptySlotsOut()
	{
		World.NewGame("07");
		int[] nList = World.Generals(8);
		// Empties the list and keeps ids 1 and 2, so the first defender has csData index 0.
		for (int i = 0; i < 300; i++) nList[i] = 0;
		nList[0] = 1;
		nList[1] = 2;
		Game.Do("click 4-07bn", "press f3_0_LandInfoMenuAttack", "press f3_2_1_AttackG_Toggle1", "press f3_2_1_AttackGOK",
			"click 4-08bn", "press f3_2_2_AttackGoldFoodOK", "press f3_2_3_AttackGenListOK", "press f3_2_4_AttackYNOK");
		// Slot 5 must hold index 0 and still count as alive; slots 7 to 9 stay empty because land
		// 8 has only two generals.
		Assert.Equal(0, Game.Data.nGeneralsIndex[5]);
		Assert.Equal(1, Game.Data.nAlive[5]);
		Assert.Equal(new[] { 0, 0, 0 }, new[] { Game.Data.nAlive[7], Game.Data.nAlive[8], Game.Data.nAlive[9] });
		Battle.Until("sBattleVSDataClear");
		Assert.Equal(((Game.Data.nAlive[5] + Game.Data.nAlive[6]) * 15000).ToString(), Game.Text("BattleScean/3-2-Battle/tx-men03"));
	}

	[Theory]
	[InlineData(90, 10, 6)]
	[InlineData(10, 90, 1)]
	[InlineData(50, 50, -1)]
	public void SingleCombatTheStrongerTakesTheOtherCaptive(int nAttStr, int nDefStr, int nLoser)
	{
		Battle.Attack();
		Battle.Until("sBattleVStalk");
		Game.Do("wait 1");
		Assert.Equal(1, Game.Data.nBattleVsAttGenIndex);
		Assert.Equal(6, Game.Data.nBattleVsDefGenIndex);
		// nGeneralsIndex already holds the csData index, so there is no - 1 here, unlike ids taken
		// from land lists.
		Game.Data.nStr[Game.Data.nGeneralsIndex[1]] = nAttStr;
		Game.Data.nStr[Game.Data.nGeneralsIndex[6]] = nDefStr;
		Battle.Until("sBattleVSEnd");
		// Engine.Attached reads the label without attaching one, where GetComponent would add an
		// empty UILabel if none were there.
		string sResult = Engine.Attached<UILabel>(GameObject.Find("BattleScean").transform.FindChild("3-1-1:1battle").FindChild("VsBattleResult").gameObject).text;
		Game.Do("wait 1");
		// Equal strength is a draw: sBMSG06 is shown, and the product is 1 only while both
		// generals stay alive.
		if (nLoser < 0)
		{
			Assert.Equal(Battle.Local.sBMSG06, sResult);
			Assert.Equal(1, Game.Data.nAlive[1] * Game.Data.nAlive[6]);
			return;
		}
		Assert.EndsWith(Battle.Local.sBMSG08, sResult);
		Assert.Equal(0, Game.Data.nAlive[nLoser]);
		Assert.False(Game.Data.nGeneralsTileIndex[nLoser] < 156);
		Assert.Equal(Game.Data.nGeneralsIndex[nLoser] + 1, Game.Data.nBattleVsCaptiveGenIdx);
		Assert.False((nLoser == 1 ? Battle.Play.red01 : Battle.Play.blue01).activeSelf);
		Battle.Until("sBattleRedTurn");
	}
}

public class BattleRuleTests
{
	// The player's red turn of the first day; blue is automatic.
	static void RedTurn()
	{
		Battle.Attack();
		Battle.Until("sBattleVStalk");
		Game.Do("wait 1");
		// Giving blue slot 6 the strength of red slot 1 makes the single combat a draw, as in the
		// 50/50 case, so every unit stays for the rule tests.
		Game.Data.nStr[Game.Data.nGeneralsIndex[6]] = Game.Data.nStr[Game.Data.nGeneralsIndex[1]];
		Battle.Until("sBattleRedTurn");
	}

	static void Strike(int nAtt, int nDef)
	{
		// Skips unit selection by naming both tiles and setting the attack state directly; a tile
		// below 5 is red, which picks the side's attack state.
		Game.Data.nBattleAttGenTileIndex = nAtt;
		Game.Data.nBattleDefGenTileIndex = nDef;
		Game.Data.sSceanState = nAtt < 5 ? "sBattleRedTurnAttack" : "sBattleBlueTurnAttack";
		Game.Do("wait 1");
	}

	[Fact]
	public void AnAttackCostsBothSidesAndCapturesAUnitLeftWithNoMen()
	{
		RedTurn();
		int nTile = Game.Data.nGeneralsTileIndex[7];
		Game.Data.nGeneralsTileMen[7] = 100;
		int nAttMen = Game.Data.nGeneralsTileMen[0];
		Strike(0, 7);
		// The attacker loses defender men times defender strength / 400, in integer division: 100
		// men at strength 80 cost it 20.
		Assert.Equal(nAttMen - 100 * Game.Data.nStr[Game.Data.nGeneralsIndex[7]] / 400, Game.Data.nGeneralsTileMen[0]);
		Assert.Equal(0, Game.Data.nAlive[7]);
		Assert.Equal(5000, Battle.Play.TileGenerals[nTile]);
		Assert.Equal(Game.Data.nGeneralsIndex[7] + 1, Game.Data.nBattleCaptiveGenIdx[7]);
		Assert.False(Battle.Play.blue02.activeSelf);
		Assert.Equal("adAttack", GameObject.Find("csSound").GetComponent<AudioSource>().oneShots[^1].name);
		Assert.Equal("sBattleRedTurn", Game.Data.sSceanState);
	}

	[Theory]
	[InlineData(0, 5, "sBattleRedWin")]
	[InlineData(0, 6, "sBattleBlueWin")]
	public void ACapturedCommanderLosesTheBattle(int nAtt, int nDef, string sEnd)
	{
		RedTurn();
		// One man on the losing tile is enough to lose it; slot 5 leads blue and slot 0 red, so
		// each case captures a commander.
		if (sEnd == "sBattleRedWin") Game.Data.nGeneralsTileMen[nDef] = 1;
		else Game.Data.nGeneralsTileMen[nAtt] = 1;
		Strike(nAtt, nDef);
		Assert.Equal(sEnd, Game.Data.sSceanState);
		int nLost = sEnd == "sBattleRedWin" ? nDef : nAtt;
		Assert.StartsWith(Battle.Local.sBMSG11 + Game.Data.sName[Game.Data.nGeneralsIndex[nLost]] + Battle.Local.sBMSG08, Battle.Result);
		Assert.EndsWith(Battle.Local.sBMSG10, Battle.Result);
		Assert.True(Game.Shown("BattleScean/bn-BattleEnd"));
	}

	[Fact]
	public void ARedUnitOnTheCastleTileOfTheLandsTilesWins()
	{
		World.NewGame("07");
		System.Array.Clear(World.Generals(8), 1, 299);
		// Sets cell nCastleTile to 0 and cell 79 to 1 on the map at gTileArr[7], making 79 the
		// tile the test expects a red unit to win on.
		Game.Land.gTileArr[7].nTileArr[csLandData.nCastleTile] = 0;
		Game.Land.gTileArr[7].nTileArr[79] = 1;
		Battle.March();
		Battle.Until("sBattleVStalk");
		Game.Do("wait 1");
		Game.Data.nStr[Game.Data.nGeneralsIndex[5]] = Game.Data.nStr[Game.Data.nGeneralsIndex[1]];
		Battle.Until("sBattleRedTurn");
		Game.Do("touch Cube-team-red-01", "touch PrefSelectTile73", "press bn_TurnEnd", "press bn_TurnEndOK");
		Battle.Until("sBattleRedTurn");
		Game.Do("touch Cube-team-red-01", "touch PrefSelectTile90");
		Assert.Equal("sBattleRedTurn", Game.Data.sSceanState);
		Game.Do("touch Cube-team-red-00", "touch PrefSelectTile79");
		Assert.Equal("sBattleRedWin", Game.Data.sSceanState);
		Assert.StartsWith("\"" + Game.Data.sName[Game.Data.nGeneralsIndex[0]] + Battle.Local.sBMSG09, Battle.Result);
		Assert.False(Game.Shown("csPlay/PrefSelectTile80"));
	}

	[Fact]
	public void TheDefenderWinsAfterThirtyTurnsAndHoldsTheAttackersWithNoGap()
	{
		World.NewGame("07");
		// Toggle2, ArrowR, then Toggle1 leaves slot 1 empty (-1) between red generals in slots 0
		// and 2.
		Game.Do("click 4-07bn", "press f3_0_LandInfoMenuAttack", "press f3_2_1_AttackG_Toggle2", "press f3_2_1_AttackG_ArrowR", "press f3_2_1_AttackG_Toggle1", "press f3_2_1_AttackGOK",
			"click 4-08bn", "press f3_2_2_AttackGoldFoodOK", "press f3_2_3_AttackGenListChange3", "press f3_2_3_AttackGenListOK", "press f3_2_4_AttackYNOK");
		int[] nRed = { Game.Data.nGeneralsIndex[0] + 1, Game.Data.nGeneralsIndex[2] + 1 };
		Assert.Equal(-1, Game.Data.nGeneralsIndex[1]);
		Battle.Until("sBattleVStalk");
		Game.Do("wait 1");
		Game.Data.nStr[Game.Data.nGeneralsIndex[6]] = Game.Data.nStr[Game.Data.nGeneralsIndex[0]];
		Battle.Until("sBattleRedTurn");
		// At turn 30 the next turn end reaches the limit; the defender wins at turn 31 with
		// sBMSG05.
		Game.Data.nBattleTurn = 30;
		Game.Do("press bn_Auto");
		Battle.Until("sBattleBlueWin");
		Assert.Equal(31, Game.Data.nBattleTurn);
		Assert.StartsWith(Battle.Local.sBMSG05, Battle.Result);
		Game.Do("click bn-BattleEnd");
		// The two captured attackers fill prison places 0 and 1, with no gap for the empty slot 1.
		Assert.Equal(nRed, Game.Land.cLandPrisonIndex[7].nLandGenerals[0..2]);
	}

	[Fact]
	public void TurnsUseFoodAndGoldAndASideWithoutFoodLoses()
	{
		RedTurn();
		int nFood = Game.Data.nBattleBlueFood, nMen = 0;
		for (int i = 5; i < 10; i++) nMen += Game.Data.nAlive[i] * Game.Data.nGeneralsTileMen[i];
		Game.Data.nBattleRedGold = 0;
		Game.Do("press bn_TurnEnd", "press bn_TurnEndOK");
		// Blue pays its alive men / 30 in food per turn, in integer division: 45000 men cost 1500.
		Assert.Equal(nFood - nMen / 30, Game.Data.nBattleBlueFood);
		Battle.Until("sBattleRedTurn");
		Assert.Equal(2, Game.Data.nBattleTurn);
		Assert.Equal(6, Game.Data.nGeneralsTileMoveNum[0]);
		Assert.True(Game.Shown("BattleScean/3-MSGBOX"));

		Game.Data.nBattleBlueFood = 0;
		Game.Do("press bn_TurnEnd", "press bn_TurnEndOK");
		Assert.Equal("sBattleRedWin", Game.Data.sSceanState);
		Assert.StartsWith(Battle.Local.sBMSG04, Battle.Result);
	}
}
