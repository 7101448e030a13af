/*
 * Plays month ends from the world map: the player ends the turn, the other lands' wars run under
 * sWorldAutoWar, and control returns at sWorldLandInfo with the month advanced. NoneReady and
 * Ready set each land's gold, food and troops so that only the chosen lands march. Tests then
 * steer the defence, prisoner and heir menus through the host's actions, or call csNgui handlers
 * directly. nLandKingIdx takes the land number itself, while nGold, nFood and cLandPrisonIndex
 * take it minus 1.
 */
using UnityEngine;
using Xunit;

public class MonthTests
{
	static csNgui Ngui { get { return GameObject.Find("Main Camera").GetComponent<csNgui>(); } }

	// No land can march this month.
	static void NoneReady()
	{
		for (int i = 0; i < 42; i++) Game.Land.nGold[i] = 0;
	}

	// The land is ready to march: gold, food, and trained troops for all its generals.
	static void Ready(int nLand, int nStr)
	{
		Game.Land.nGold[nLand - 1] = 9000;
		Game.Land.nFood[nLand - 1] = 90000;
		// Land lists end at the first 0, so the loop stops there; ids are 1-based, hence nId - 1.
		foreach (int nId in World.Generals(nLand))
		{
			if (nId == 0) break;
			Game.Data.nMen[nId - 1] = Game.Data.nMenTra[nId - 1] = Game.Data.nWea[nId - 1] = 20000;
			Game.Data.nStr[nId - 1] = nStr;
		}
	}

	[Fact]
	public void AMonthWithNoMarchAdvancesGivesGemsAndSaves()
	{
		World.NewGame("07");
		NoneReady();
		Game.Do("press f3_0_LandInfoMenu_TurnEnd", "press f3_7_0_TrunEndYN_Cancel", "press f3_0_LandInfoMenu_TurnEnd", "press f3_7_0_TrunEndYN_OK");
		Assert.True(Game.Shown("WorldScean/0-AI-Block"));
		Battle.Until("sWorldAutoWar");
		Battle.Until("sWorldLandInfo");
		Assert.Equal(2, Game.Data.nMonth);
		Assert.Equal(1010, Game.Data.nGem);
		// The month is also written to the PlayerPrefs file that World.NewGame made fresh for this
		// game.
		Assert.Equal(2, PlayerPrefs.GetInt("nMonth"));
		Assert.True(Game.Shown("WorldScean/0-MSGBOX-WTurn"));
		Assert.False(Game.Shown("WorldScean/0-AI-Block"));
		Assert.False(Game.Data.bLandAuto);
		Game.Do("press f0_MSGBOX_WorldTurn_OK");
		Assert.False(Game.Shown("WorldScean/0-MSGBOX-WTurn"));
	}

	[Fact]
	public void ReadyLandsMarchTheDefenceIsFoughtAndTheMonthEnds()
	{
		World.NewGame("07");
		NoneReady();
		Ready(6, 1);
		Ready(20, 100);
		// Each land linked to land 20 keeps only its first two generals, so the war land 20 starts
		// meets two defenders, as the later nAlive check shows.
		foreach (int nLink in Game.Land.cLandLinkIndex[19].nLandLinks) System.Array.Clear(World.Generals(nLink), 2, 298);
		int nKing20 = Game.Land.nLandKingIdx[20];
		Game.Do("press f3_0_LandInfoMenu_TurnEnd", "press f3_7_0_TrunEndYN_OK");
		Battle.Until("sSelectAttackLandMove");
		Assert.Equal(6, Game.Data.nSelectMyLandCommand);
		Game.Do("wait 40");
		// Land 6 moves first, and after 40 waits the player's defence menu is open.
		Assert.True(Game.Shown("WorldScean/3-3-1-DefenseG"));
		Assert.False(Game.Shown("WorldScean/0-AI-Block"));
		// Toggles, arrows, a cancel and a list change walk the defence menus before the
		// confirmation; slot 7 stays empty and slot 5 takes its general's men.
		Game.Do("press f3_3_1_DefenseG_Toggle1", "press f3_3_1_DefenseG_Toggle2", "press f3_3_1_DefenseG_ArrowR", "press f3_3_1_DefenseG_ArrowL",
			"press f3_3_1_DefenseGOK", "press f3_3_1_DefenseGenListCancel", "press f3_3_1_DefenseGOK", "press f3_3_1_DefenseGenListChange2", "press f3_3_1_DefenseGYNOK");
		Assert.Equal(0, Game.Data.nAlive[7]);
		Assert.Equal(Game.Data.nMen[Game.Data.nGeneralsIndex[5]], Game.Data.nGeneralsTileMen[5]);
		Game.Do("press bn_Auto");
		Assert.Equal(5, Game.Data.nSelectLand);
		Battle.Until("sBattleRedWin");
		Game.Do("click bn-BattleEnd");
		Battle.Until("sWorldAutoWar");
		Game.Do("wait 1");
		Assert.True(Game.Shown("WorldScean/0-AI-Block"));
		Battle.Until("sBattleVStalk");
		Assert.Equal(20, Game.Data.nSelectMyLandCommand);
		// The second war, started by land 20, has two alive defenders in slots 5 and 6.
		Assert.Equal(new[] { 1, 1, 0, 0, 0 }, Game.Data.nAlive[5..10]);
		Battle.Until("sWorldLandInfo");
		Assert.Equal(Game.Land.nLandKingIdx[6], Game.Land.nLandKingIdx[5]);
		Assert.Equal(nKing20, Game.Land.nLandKingIdx[19]);
		Assert.Equal(2, Game.Data.nMonth);
		Assert.True(Game.Shown("WorldScean/0-MSGBOX-WTurn"));
	}

	[Fact]
	public void ARulerTakenInTheDefencePausesTheWarUntilTheMessageIsClosed()
	{
		World.NewGame("07");
		NoneReady();
		Ready(6, 1);
		int nKing6 = Game.Land.nLandKingIdx[6];
		Game.Do("press f3_0_LandInfoMenu_TurnEnd", "press f3_7_0_TrunEndYN_OK");
		Battle.Until("sSelectAttackLandMove");
		Game.Do("wait 40", "press f3_3_1_DefenseG_Toggle1", "press f3_3_1_DefenseG_Toggle2", "press f3_3_1_DefenseGOK", "press f3_3_1_DefenseGYNOK");
		// A side without food loses, so this defence ends in sBattleBlueWin.
		Game.Data.nBattleRedFood = 0;
		Battle.Until("sBattleBlueWin");
		Game.Do("wait 1", "click bn-BattleEnd");
		Assert.Equal(Game.Data.sName[nKing6 - 1], Game.Text("WorldScean/3-8-1-PrisonerKingSelect/Name/Label"));
		// bLandAutoPause holds the month while the prisoner choice is open: thirty waits leave the
		// state at sWorldLandInfo, and the month reaches 2 only after Free and the message's OK.
		Assert.True(Game.Data.bLandAutoPause);
		Game.Do("wait 30");
		Assert.Equal("sWorldLandInfo", Game.Data.sSceanState);
		Game.Do("press f3_8_1_PrisonerKing_Free");
		Assert.True(Game.Shown("WorldScean/0-MSGBOX-G"));
		Game.Do("press f0_MSGBOX_GOK");
		Battle.Until("sWorldLandInfo");
		Assert.Equal(2, Game.Data.nMonth);
	}

	[Theory]
	[InlineData("press f3_8_1_PrisonerKing_Free")]
	[InlineData("press f3_8_1_PrisonerKing_Behead")]
	public void ACapturedRulerIsFreedHomeOrBeheadedForHisHeir(string sChoice)
	{
		World.NewGame("07");
		int nKing = Game.Land.nLandKingIdx[6];
		// Weakens land 6's first five generals so the automatic battle against it ends in
		// sBattleRedWin.
		for (int i = 0; i < 5; i++) Game.Data.nStr[World.Generals(6)[i] - 1] = 1;
		Game.Do("click 4-07bn", "press f3_0_LandInfoMenuAttack", "press f3_2_1_AttackG_Toggle1", "press f3_2_1_AttackG_Toggle2", "press f3_2_1_AttackGOK",
			"click 4-06bn", "press f3_2_2_AttackGoldFoodOK", "press f3_2_3_AttackGenListOK", "press f3_2_4_AttackYNOK", "press bn_Auto");
		Battle.Until("sBattleRedWin");
		Game.Do("wait 1", "click bn-BattleEnd");
		Assert.Equal(Game.Data.sName[nKing - 1], Game.Text("WorldScean/3-8-1-PrisonerKingSelect/Name/Label"));
		Game.Do(sChoice);
		Assert.DoesNotContain(nKing, Game.Land.cLandPrisonIndex[5].nLandGenerals);
		if (sChoice.EndsWith("Free"))
		{
			// Freed, he returns as the first general of land 14 with 20000 men.
			Assert.Equal(nKing, World.Generals(14)[0]);
			Assert.Equal(20000, Game.Data.nMen[nKing - 1]);
			return;
		}
		// Beheaded, an heir becomes ruler of lands 14 and 16 and heads one of their lists.
		int nHeir = Game.Land.nLandKingIdx[14];
		Assert.NotEqual(nKing, nHeir);
		Assert.Equal(nHeir, Game.Land.nLandKingIdx[16]);
		Assert.Equal(nHeir - 1, Game.Land.nLandGovernorNumber[3]);
		Assert.Contains(nHeir, new[] { World.Generals(14)[0], World.Generals(16)[0] });
	}

	// The player's ruler is taken in the land he lost, as csClickBattleEnd leaves it.
	static int MyKingCaptured()
	{
		World.NewGame("07");
		int nKing = Game.Data.nMyKingIndex + 1;
		Game.Land.cLandPrisonIndex[6].nLandGenerals[0] = nKing;
		Game.Data.nPrisonKingIndex = nKing;
		Game.Data.nSelectLand = 7;
		Game.Land.nLandKingIdx[7] = Game.Land.nLandKingIdx[8];
		return nKing;
	}

	[Fact]
	public void ThePlayerChoosesHisHeirFromTheList()
	{
		int nKing = MyKingCaptured();
		// Beheading the player's own ruler opens the heir list and its message box.
		Ngui.f3_8_1_PrisonerKing_Behead();
		Assert.True(Game.Shown("WorldScean/0-MSGBOX-G2"));
		Assert.True(Game.Shown("WorldScean/3-8-1-NextKingSelectG"));
		// Sort and arrow presses must leave the list usable; G02 is opened and closed before G00
		// picks the heir kept in nNextKingGenerialIdx[0].
		Game.Do("press f3_8_1_NextKingSelectG_Sort_1STR", "press f3_8_1_NextKingSelectG_Sort_2CHA", "press f3_8_1_NextKingSelectG_Sort_0INT",
			"press f3_8_1_NextKingSelect_ArrowR", "press f3_8_1_NextKingSelect_ArrowL", "press f3_8_1_NextKingSelectG02", "press f3_8_1_NextKingSelectGYNClose",
			"press f3_8_1_NextKingSelectG00");
		int nHeir = Game.Land.nNextKingGenerialIdx[0];
		Assert.Equal(Game.Data.sName[nHeir - 1], Game.Text("WorldScean/3-8-1-NextKingSelectGYN/Name/Label"));
		Game.Do("press f3_8_1_NextKingSelectGYNOK", "press f0_MSGBOX_G2_OK", "press f3_8_1_NextKingSelectClose");
		// nMyKingIndex is the csData index, one below the heir's id.
		Assert.Equal(nHeir - 1, Game.Data.nMyKingIndex);
		Assert.Equal(nHeir, Game.Land.nLandKingIdx[5]);
		Assert.Equal(nHeir, World.Generals(5)[0]);
		Assert.Equal(Game.Data.sName[nHeir - 1], Game.Text("WorldScean/0-Main/0-MainName/Label"));
		Assert.NotEqual(nKing, nHeir);
	}

	[Fact]
	public void NoHeirIsGameOver()
	{
		MyKingCaptured();
		// With land 5 also under land 8's ruler, beheading finds no heir and ends the game with
		// sMSG30.
		Game.Land.nLandKingIdx[5] = Game.Land.nLandKingIdx[8];
		Ngui.f3_8_1_PrisonerKing_Behead();
		Assert.Equal(Battle.Local.sMSG30, Game.Text("WorldScean/0-MSGBOX-GameOver/Label"));
		Game.Do("press f0_MSGBOX_GameOver_OK");
		Assert.False(Game.Shown("WorldScean"));
		Assert.True(Game.Shown("SelectScean/1-0-0MainMenu"));
	}

	[Fact]
	public void ANewGameAfterLosingTheLastLandInADefenceHasNoAITurnPending()
	{
		// The player starts in land 4 and a strong land 3 attacks it; losing that defence loses
		// the last land.
		World.NewGame("04");
		NoneReady();
		Ready(3, 100);
		Game.Do("press f3_0_LandInfoMenu_TurnEnd", "press f3_7_0_TrunEndYN_OK");
		Battle.Until("sSelectAttackLandMove");
		Game.Do("wait 40", "press f3_3_1_DefenseG_Toggle1", "press f3_3_1_DefenseG_Toggle2", "press f3_3_1_DefenseGOK", "press f3_3_1_DefenseGYNOK", "press bn_Auto");
		Battle.Until("sBattleRedWin");
		Game.Do("click bn-BattleEnd");
		Assert.True(Game.Shown("WorldScean/0-MSGBOX-GameOver"));
		Game.Do("press f0_MSGBOX_GameOver_OK", "press f1_0_1NewgameYN", "press f1_0_1NewgameYN_OK", "press f4_LanguageG02", "click 4-07bn", "press f2_0_3_SelectKingOK");
		Assert.False(Game.Data.bLandAuto || Game.Data.bLandAutoPause);
		NoneReady();
		Ready(3, 100);
		Game.Do("press f3_0_LandInfoMenu_TurnEnd", "press f3_7_0_TrunEndYN_OK");
		Battle.Until("sSelectAttackLandMove");
		// Land 3 leads the new game's first wars, so nothing from the lost game's month is
		// pending.
		Assert.Equal(3, Game.Data.nSelectMyLandCommand);
	}

	[Fact]
	public void AllFortyTwoLandsWinTheGame()
	{
		World.NewGame("07");
		// Indexes 1 to 42 are land numbers; with every land under the player's ruler, the month's
		// end brings the victory box.
		for (int i = 1; i < 43; i++) Game.Land.nLandKingIdx[i] = Game.Data.nMyKingIndex + 1;
		Game.Do("press f3_0_LandInfoMenu_TurnEnd", "press f3_7_0_TrunEndYN_OK");
		Battle.Until("sWorldAutoWar");
		Battle.Until("sWorldLandInfo");
		Assert.True(Game.Shown("WorldScean/0-MSGBOX-GameVictory"));
		Assert.EndsWith(Battle.Local.sMSG14, Game.Text("WorldScean/0-MSGBOX-GameVictory/Label"));
		// Each OK moves the victory box on: sMSG18 follows, and two more lead back to the main
		// menu.
		Game.Do("press f0_MSGBOX_GameVictory_OK");
		Assert.Contains(Battle.Local.sMSG18, Game.Text("WorldScean/0-MSGBOX-GameVictory/Label"));
		Game.Do("press f0_MSGBOX_GameVictory_OK", "press f0_MSGBOX_GameVictory_OK");
		Assert.True(Game.Shown("SelectScean/1-0-0MainMenu"));
		Assert.False(Game.Shown("WorldScean"));
	}

	[Fact]
	public void EveryThirdMonthTheOtherRulersFreeTheirPrisoners()
	{
		World.NewGame("07");
		NoneReady();
		// Month 3 makes this turn end a third month.
		Game.Data.nMonth = 3;
		Game.Land.cLandPrisonIndex[7].nLandGenerals[0] = 280;
		Game.Land.cLandPrisonIndex[6].nLandGenerals[0] = 281;
		// World.Count counts the ids before the first 0, which is where the freed prisoner is
		// expected to be appended.
		int nCount = World.Count(World.Generals(8));
		Game.Do("press f3_0_LandInfoMenu_TurnEnd", "press f3_7_0_TrunEndYN_OK");
		Assert.Equal(280, World.Generals(8)[nCount]);
		Assert.Equal(0, Game.Land.cLandPrisonIndex[7].nLandGenerals[0]);
		// Land 7 is the player's, so its prisoner 281 stays.
		Assert.Equal(281, Game.Land.cLandPrisonIndex[6].nLandGenerals[0]);
	}
}
