/*
 * Checks the player's red turn in battle. Every test first reaches it through RedTurn, then drives
 * input with Game.Do command strings. It then asserts on Game.Data, on the Battle.Play board and
 * on the marker objects that Marked reads back. Tests also write Game.Data directly to set up a
 * case, such as cutting an enemy to one man so that a single attack ends the battle.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class PlayerBattleTests
{
	/// <summary>
	/// Returns the number after sPrefix in the name of each child of csPlay whose name starts with
	/// it, sorted so that lists compare in any child order; "PrefAttack74" with "PrefAttack" gives
	/// 74. A matching name with a non-numeric tail makes int.Parse throw.
	/// </summary>
	static List<int> Marked(string sPrefix)
	{
		List<int> tiles = new List<int>();
		foreach (GameObject go in Engine.Children(GameObject.Find("csPlay")))
			if (go.name.StartsWith(sPrefix)) tiles.Add(int.Parse(go.name.Substring(sPrefix.Length)));
		tiles.Sort();
		return tiles;
	}

	static void RedTurn()
	{
		Battle.Attack();
		Battle.Until("sBattleRedTurn");
	}

	[Fact]
	public void ThePlayerMovesAttacksEndsTheTurnAndTakesTheEnemyCommander()
	{
		RedTurn();
		Game.Do("touch Cube-team-red-01");
		Assert.True(Game.Shown("BattleScean/3-3-Generals"));
		// Slot 1 maps to a general through nGeneralsIndex, and the panel must show that general's
		// name.
		Assert.Equal(Game.Data.sName[Game.Data.nGeneralsIndex[1]], Game.Text("BattleScean/3-3-Generals/tx-name02"));
		Assert.Contains(73, Marked("PrefSelectTile"));
		Game.Do("touch PrefSelectTile73");
		// A move updates both the slot's tile and the board map, spends all move points and clears
		// the markers.
		Assert.Equal(73, Game.Data.nGeneralsTileIndex[1]);
		Assert.Equal(1, Battle.Play.TileGenerals[73]);
		Assert.Equal(0, Game.Data.nGeneralsTileMoveNum[1]);
		Assert.Empty(Marked("PrefSelectTile"));
		Game.Do("touch Cube-team-red-00", "touch PrefSelectTile85", "press bn_TurnEnd", "press bn_TurnEndOK");
		Assert.False(Game.Shown("BattleScean/bn-TurnEnd"));
		Battle.Until("sBattleRedTurn");
		Assert.Equal(74, Game.Data.nGeneralsTileIndex[5]);

		// With one man left, the attack from tile 73 onto 74 is expected to end the battle as a
		// red win and hand land 8 to the player's king number, which is one above nMyKingIndex.
		Game.Data.nGeneralsTileMen[5] = 1;
		Game.Do("touch Cube-team-red-01");
		Assert.Equal(new List<int> { 60, 72, 74 }, Marked("PrefAttack"));
		Game.Do("touch PrefAttack74");
		Assert.Equal("sBattleRedWin", Game.Data.sSceanState);
		Game.Do("wait 1", "click bn-BattleEnd");
		Assert.Equal(Game.Data.nMyKingIndex + 1, Game.Land.nLandKingIdx[8]);
		Assert.True(Game.Shown("WorldScean"));
	}

	[Fact]
	public void AMoveReachesFreeTilesWithinTheMovePointsOnTheBoard()
	{
		RedTurn();
		Game.Data.nGeneralsTileMoveNum[0] = 2;
		Game.Do("touch Cube-team-red-00");
		Assert.Equal(new List<int> { 66, 79, 80, 91, 92, 104 }, Marked("PrefSelectTile"));
		Game.Do("touch PrefSelectTile80");
		// Moving two tiles spends both move points.
		Assert.Equal(0, Game.Data.nGeneralsTileMoveNum[0]);
		Assert.Equal(5000, Battle.Play.TileGenerals[78]);
	}

	[Fact]
	public void OnlyThePlayersLivingUnitsInHisTurnGetMarkers()
	{
		RedTurn();
		Game.Do("touch Cube-team-red-00", "touch Cube-team-blue-00");
		Assert.Equal(0, Game.Data.nSelectGenerals);
		Assert.NotEmpty(Marked("PrefSelectTile"));
		// A dead unit, like an enemy one, leaves the selection unchanged, and in the blue turn red
		// units get no markers.
		Game.Data.nAlive[1] = 0;
		Game.Do("touch Cube-team-red-01");
		Assert.Equal(0, Game.Data.nSelectGenerals);
		Game.Do("press bn_TurnEnd", "press bn_TurnEndOK");
		Battle.Until("sBattleBlueTurn");
		Game.Do("touch Cube-team-red-00");
		Assert.Empty(Marked("PrefSelectTile"));
	}

	[Fact]
	public void TurnEndAsksFirstAndItsCancelGoesBack()
	{
		RedTurn();
		Game.Do("press bn_TurnEnd");
		Assert.Equal("sBattleRedTurnEnd", Game.Data.sSceanState);
		Assert.True(Game.Find("BattleScean/6_msgbox").GetComponent<TweenAlpha>().bForward);
		Game.Do("click bn-battle02");
		Assert.Equal("sBattleRedTurn", Game.Data.sSceanState);
		Assert.False(Game.Find("BattleScean/6_msgbox").GetComponent<TweenAlpha>().bForward);
		Game.Do("press bn_TurnEndOK");
		Assert.Equal("sBattleRedTurn", Game.Data.sSceanState);
		GameObject.Find("Main Camera").GetComponent<csNgui>().BattleMove(7, 79, 0);
		Game.Do("touch Cube-team-red-00", "press bn_TurnEnd", "press bn_TurnEndOK");
		// With the prefix "Pref", any leftover marker would have a non-numeric tail and make
		// Marked throw, so this passes only when none remain.
		Assert.Empty(Marked("Pref"));
		Battle.Until("sBattleBlueTurn");
	}

	[Fact]
	public void AutoSwitchedOnMidTurnLeavesTheUnitsThatAttackedAlone()
	{
		RedTurn();
		Game.Do("touch Cube-team-red-01", "touch PrefSelectTile73", "press bn_TurnEnd", "press bn_TurnEndOK");
		Battle.Until("sBattleRedTurn");
		Game.Do("touch Cube-team-red-01");
		// The enemy slot is read from the board before the attack, and the men counts are taken
		// after it, so Auto must not attack again with or against these units.
		int nEnemy = Battle.Play.TileGenerals[Marked("PrefAttack")[0]];
		Game.Do("touch PrefAttack" + Marked("PrefAttack")[0]);
		int nMen = Game.Data.nGeneralsTileMen[1], nEnemyMen = Game.Data.nGeneralsTileMen[nEnemy];
		Game.Do("press bn_Auto");
		Battle.Until("sBattleBlueTurn");
		Assert.Equal(nMen, Game.Data.nGeneralsTileMen[1]);
		Assert.Equal(nEnemyMen, Game.Data.nGeneralsTileMen[nEnemy]);
	}

	[Fact]
	public void AutoTakesOverThePlayersSideAndGivesItBack()
	{
		RedTurn();
		Game.Do("press bn_Auto");
		Battle.Until("sBattleBlueTurn");
		Assert.NotEqual(78, Game.Data.nGeneralsTileIndex[0]);
		Game.Do("press bn_Auto2");
		Battle.Until("sBattleRedTurn");
		int nTile = Game.Data.nGeneralsTileIndex[0];
		// After Auto2 the game waits for the player: a minute later it is still the red turn, unit
		// 0 has not moved and the TurnEnd button is shown.
		Game.Do("wait 60");
		Assert.Equal("sBattleRedTurn", Game.Data.sSceanState);
		Assert.Equal(nTile, Game.Data.nGeneralsTileIndex[0]);
		Assert.True(Game.Shown("BattleScean/bn-TurnEnd"));
	}
}
