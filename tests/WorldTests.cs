/*
 * Drives the world map through Game.Do and checks Game.Data and Game.Land. It covers starting a
 * new game and choosing a ruler, name sets, saving and continuing, the land info panel, moving and
 * attack set-up, sorting and paging of general lists, gem costs for renaming and prisoners, and
 * menus and quitting. Land arrays in Game.Land are indexed from 0, so land 7 (button 4-07bn,
 * World.Generals(7)) uses index 6. General lists hold 1-based numbers, so number n names
 * sName[n-1]. SaveTests takes a snapshot of many saved fields and compares it after a restart.
 */
using UnityEngine;
using Xunit;

public class WorldTests
{
	[Fact]
	public void NewGamePicksTheRulerOfTheClickedLandAndStartsTheFirstMonth()
	{
		Game.Start(Game.NewPrefs());
		// Closing the new-game prompt leaves the main menu up; then OK, a name set and a land
		// click open the ruler choice.
		Game.Do("press English", "press f4_Language_Close", "press f1_0_1NewgameYN", "press f1_0_1NewgameYN_Close");
		Assert.True(Game.Shown("SelectScean/1-0-0MainMenu"));
		Game.Do("press f1_0_1NewgameYN", "press f1_0_1NewgameYN_OK", "press f4_LanguageG02", "click 4-07bn");
		// The ruler is found through nLandNumber[7], minus one, as an index into
		// nLandGovernorNumber, and the choice panel must show that general's name.
		int nRuler = Game.Land.nLandGovernorNumber[Game.Land.nLandNumber[7] - 1];
		Assert.Equal(Game.Data.sName[nRuler], Game.Text("WorldScean/2-0-3-SelectKing/sample-input/Label"));
		// Cancelling and picking land 1 instead makes its governor the player's king, and three
		// seconds later month 1 begins on the land info screen.
		Game.Do("press f2_0_3_SelectKing_cancel", "click 4-01bn", "press f2_0_3_SelectKingOK", "wait 3");
		Assert.Equal(Game.Land.nLandGovernorNumber[0], Game.Data.nMyKingIndex);
		Assert.Equal("sWorldLandInfo", Game.Data.sSceanState);
		Assert.Equal(1, Game.Data.nMonth);
		Assert.Equal(Game.Data.sName[Game.Data.nMyKingIndex], Game.Text("WorldScean/0-Main/0-MainName/Label"));
	}

	[Fact]
	public void NameSetsReplaceTheNames()
	{
		World.NewGame("07");
		Game.Do("press f1_0_1NewgameYN_OK", "press f4_LanguageG03");
		Assert.Equal("sSelectNewLand", Game.Data.sSceanState);
		string sJapanese = Game.Data.sName[0];
		Game.Do("press f4_LanguageG01");
		// Switching name sets must change sName and leave sNameBackUp equal to the new name.
		Assert.NotEqual(sJapanese, Game.Data.sName[0]);
		Assert.Equal(Game.Data.sName[0], Game.Data.sNameBackUp[0]);
	}

	[Fact]
	public void KoreanNewGameShowsTheFivePagesOfTheStory()
	{
		Game.Start(Game.NewPrefs());
		Game.Do("press Korean", "press f4_Language_Close", "press f1_0_1NewgameYN", "press f1_0_1NewgameYN_OK", "press f4_LanguageG00");
		Assert.True(Game.Shown("WorldScean/0-MSGBOX-GameStory"));
		// Four presses turn pages 1 to 4, the fifth page reads 5/5, and one more press closes the
		// box.
		for (int i = 0; i < 4; i++) Game.Do("press f0_MSGBOX_GameStory_OK");
		Assert.StartsWith("5/5", Game.Text("WorldScean/0-MSGBOX-GameStory/bn-Image Button(ok)"));
		Game.Do("press f0_MSGBOX_GameStory_OK");
		Assert.False(Game.Shown("WorldScean/0-MSGBOX-GameStory"));
	}

	[Fact]
	public void ContinueBringsBackTheGameSavedInAnEarlierRun()
	{
		string sPrefs = Game.NewPrefs();
		Game.Start(sPrefs);
		// Without a save, Continue shows a message and the main menu stays.
		Game.Do("press English", "press f4_Language_Close", "press f1_0_2ContinuegameYN", "press f1_0_2ContinuegameYN_OK");
		Assert.Equal("저장된 데이터가 없습니다.", Game.Text("SelectScean/1-0-MSGBOX/Label"));
		Game.Do("press f1_0_MSGBOX_OK");
		Assert.True(Game.Shown("SelectScean/1-0-0MainMenu"));

		World.NewGame("07", sPrefs);
		// Renaming costs 300 gems, so 1000 becomes the 700 that is checked after the restart.
		Game.Do("click 4-07bn", "press f3_0_LandInfoMenuEdit", "press f3_2_9_1_EditGEdit01",
			"type WorldScean/3-2-9-2-EditGYN/Name-edit/Label Kept Name", "press f3_2_9_2_EditGYN_OK_final", "press f3_2_9_2_EditGYN_OK");
		int nKing = Game.Data.nMyKingIndex;
		// Cloned so the snapshot keeps the order from before the restart; the continued game must
		// then rebuild land 7's list in that same order.
		int[] nLand7 = (int[])World.Generals(7).Clone();

		Game.Start(sPrefs);
		Game.Do("press f1_0_2ContinuegameYN", "press f1_0_2ContinuegameYN_Close", "press f1_0_2ContinuegameYN", "press f1_0_2ContinuegameYN_OK");
		Assert.True(Game.Shown("WorldScean"));
		Assert.Equal(nKing, Game.Data.nMyKingIndex);
		Assert.Equal(700, Game.Data.nGem);
		Assert.Equal("Kept Name", Game.Data.sName[nLand7[0] - 1]);
		Assert.Equal(nLand7, World.Generals(7));
		Assert.Equal("700", Game.Text("WorldScean/0-GEM/Label"));
	}

	[Fact]
	public void LandInfoShowsOwnLandAndHidesAnotherRulersFigures()
	{
		World.NewGame("07");
		Game.Do("click 4-07bn");
		// For the player's own land 7, the panel shows gold, general count and soldiers from index
		// 6.
		Assert.Equal(Game.Land.nGold[6].ToString(), Game.Text("WorldScean/3-0-LandInfoMenu/sample-data5/Label"));
		Assert.Equal(World.Count(World.Generals(7)).ToString(), Game.Text("WorldScean/3-0-LandInfoMenu/sample-data2/Label"));
		Assert.Equal(Game.Land.nTotalSoldier[6].ToString(), Game.Text("WorldScean/3-0-LandInfoMenu/sample-data1/Label"));
		Game.Do("press f3_0_LandInfoMenu_Close", "click 4-08bn");
		// Land 8 has another ruler, so its general count is hidden as ---, yet the name of its
		// first general still shows.
		Assert.Equal("---", Game.Text("WorldScean/3-0-LandInfoMenu/sample-data2/Label"));
		Assert.Equal(Game.Data.sName[Game.Land.cLandGenerialIndex[7].nLandGenerals[0] - 1], Game.Text("WorldScean/3-0-LandInfoMenu/sample-data-gav/Label"));
		Game.Do("press f3_0_LandInfoMenu_Close");
		Assert.False(Game.Shown("WorldScean/3-0-LandInfoMenu"));
	}

	[Fact]
	public void MoveTakesGeneralsGoldAndFoodToTheOtherLand()
	{
		World.NewGame("07");
		int[] nFrom = (int[])World.Generals(7).Clone();
		int nGen5 = World.Count(World.Generals(5));
		int nGold7 = Game.Land.nGold[6], nFood7 = Game.Land.nFood[6], nGold5 = Game.Land.nGold[4], nFood5 = Game.Land.nFood[4];
		// ArrowR then Toggle2 is expected to pick nFrom[3], and land 5 is the target.
		Game.Do("click 4-07bn", "press f3_0_LandInfoMenuMove", "press f3_1_1_MoveG_ArrowR", "press f3_1_1_MoveG_Toggle2", "press f3_1_1_MoveGOK", "click 4-05bn",
			"slide WorldScean/3-1-2-MoveGoldFood/sample-Progressive/Slider 0.5", "slide WorldScean/3-1-2-MoveGoldFood/sample-Progressive2/Slider 0.25",
			"press f3_1_2_MoveGoldFoodOK");
		// Moved amounts use integer division of the slider share: with 1001 gold at 0.5, 500 moves
		// and 501 stays; food at 0.25 moves nFood7 / 4.
		Assert.Equal((nGold7 / 2).ToString(), Game.Text("WorldScean/3-1-3-MoveYN/sample-data3/Label"));
		Game.Do("press f3_1_3_MoveYNOK");
		Assert.Equal(nGen5 + 1, World.Count(World.Generals(5)));
		Assert.Contains(nFrom[3], World.Generals(5));
		Assert.DoesNotContain(nFrom[3], World.Generals(7));
		Assert.Equal(nGold7 - nGold7 / 2, Game.Land.nGold[6]);
		Assert.Equal(nGold5 + nGold7 / 2, Game.Land.nGold[4]);
		Assert.Equal(nFood7 - nFood7 / 4, Game.Land.nFood[6]);
		Assert.Equal(nFood5 + nFood7 / 4, Game.Land.nFood[4]);
	}

	[Fact]
	public void MoveCancelsLeaveEverythingInPlace()
	{
		World.NewGame("07");
		int nGold = Game.Land.nGold[6];
		// Cancelling at each of the three steps (general selection, gold and food, final
		// confirmation) must leave the gold and the seven generals of land 7 untouched.
		Game.Do("click 4-07bn", "press f3_0_LandInfoMenuMove", "press f3_1_1_MoveG_Toggle2", "press f3_1_1_MoveGCancel");
		Assert.False(Game.Shown("WorldScean/3-1-1-MoveG"));
		Game.Do("press f3_0_LandInfoMenuMove", "press f3_1_1_MoveG_Toggle2", "press f3_1_1_MoveGOK", "click 4-05bn",
			"press f3_1_2_MoveGoldFoodCancel");
		Assert.Equal("sWorldLandInfo", Game.Data.sSceanState);
		Game.Do("press f3_0_LandInfoMenuMove", "press f3_1_1_MoveG_Toggle2", "press f3_1_1_MoveGOK", "click 4-05bn",
			"slide WorldScean/3-1-2-MoveGoldFood/sample-Progressive/Slider 1", "press f3_1_2_MoveGoldFoodOK", "press f3_1_3_MoveYNCancel");
		Assert.Equal(nGold, Game.Land.nGold[6]);
		Assert.Equal(7, World.Count(World.Generals(7)));
	}

	[Fact]
	public void AtLeastTwoGeneralsStayInTheLand()
	{
		World.NewGame("07");
		int nGenerals = World.Count(World.Generals(7));
		Game.Do("click 4-07bn", "press f3_0_LandInfoMenuMove");
		// Both toggles are pressed on four pages, but two generals must stay: with 7 generals the
		// label reads 5 / 7 Select, and the sMSG00 warning appears.
		for (int nPage = 0; nPage < 4; nPage++) Game.Do("press f3_1_1_MoveG_Toggle1", "press f3_1_1_MoveG_Toggle2", "press f3_1_1_MoveG_ArrowR");
		Assert.Equal((nGenerals - 2) + " / " + nGenerals + " Select", Game.Text("WorldScean/3-1-1-MoveG/LabelPage2"));
		Assert.Equal(Game.Find("csLocal").GetComponent<csLocal>().sMSG00, Game.Text("WorldScean/0-MSGBOX/Label"));
	}

	[Fact]
	public void AttackSetUpReachesTheConfirmationWithFiveGeneralsAtMost()
	{
		World.NewGame("07");
		Game.Do("click 4-07bn", "press f3_0_LandInfoMenuAttack");
		// The same toggling for an attack stops at five picked generals.
		for (int nPage = 0; nPage < 4; nPage++) Game.Do("press f3_2_1_AttackG_Toggle1", "press f3_2_1_AttackG_Toggle2", "press f3_2_1_AttackG_ArrowR");
		Assert.StartsWith("5 / 5", Game.Text("WorldScean/3-2-1-AttackG/LabelPage2"));
		Game.Do("press f3_2_1_AttackGOK", "click 4-08bn");
		Assert.Equal("sSelectAttackLandGoldFood", Game.Data.sSceanState);
		Game.Do("slide WorldScean/3-2-2-AttackGoldFood/sample-Progressive/Slider 0.5", "press f3_2_2_AttackGoldFoodOK");
		int nFirst = World.Generals(7)[0];
		// After the two list changes, the confirmation must show land 7's first general in slot 2,
		// five generals, and half the gold from the 0.5 slider; cancelling returns to the land
		// panel.
		Game.Do("press f3_2_3_AttackGenListChange2", "press f3_2_3_AttackGenListChange5", "press f3_2_3_AttackGenListOK");
		Assert.Equal(Game.Data.sName[nFirst - 1], Game.Text("WorldScean/3-2-4-AttackYN/Name2/Label"));
		Assert.Equal("5", Game.Text("WorldScean/3-2-4-AttackYN/sample-data2/Label"));
		Assert.Equal((Game.Land.nGold[6] / 2).ToString(), Game.Text("WorldScean/3-2-4-AttackYN/sample-data3/Label"));
		Game.Do("press f3_2_4_AttackYNCancel");
		Assert.Equal("sWorldLandInfo", Game.Data.sSceanState);
		Assert.True(Game.Shown("WorldScean/3-0-LandInfoMenu"));
	}

	[Fact]
	public void AttackWithTooLittleGoldWarnsAndCancelsGoBack()
	{
		World.NewGame("07");
		// With 10 gold, choosing a target raises the sMSG35 warning, and cancelling at the gold,
		// general choice or general list step returns to land info.
		Game.Land.nGold[6] = 10;
		Game.Do("click 4-07bn", "press f3_0_LandInfoMenuAttack", "press f3_2_1_AttackG_Toggle1", "press f3_2_1_AttackG_Toggle2", "press f3_2_1_AttackGOK", "click 4-08bn");
		Assert.Equal(Game.Find("csLocal").GetComponent<csLocal>().sMSG35, Game.Text("WorldScean/0-MSGBOX/Label"));
		Game.Do("press f0_MSGBOXOK", "press f3_2_2_AttackGoldFoodCancel");
		Assert.Equal("sWorldLandInfo", Game.Data.sSceanState);
		Game.Do("press f3_0_LandInfoMenuAttack", "press f3_2_1_AttackG_Toggle1", "press f3_2_1_AttackGCancel");
		Assert.False(Game.Shown("WorldScean/3-2-1-AttackG"));
		Game.Do("press f3_0_LandInfoMenuAttack", "press f3_2_1_AttackG_Toggle1", "press f3_2_1_AttackGOK", "click 4-08bn", "press f3_2_2_AttackGoldFoodOK", "press f3_2_3_AttackGenListCancel");
		Assert.Equal("sWorldLandInfo", Game.Data.sSceanState);
	}

	[Fact]
	public void SortingPutsTheRulerFirstThenTheStrongest()
	{
		World.NewGame("07");
		int nKing = Game.Data.nMyKingIndex + 1;
		Game.Do("click 4-07bn", "press f3_0_LandInfoMenuInfo", "press f3_2_8_1_InfoG_Sort_1STR");
		int[] nList = World.Generals(7);
		// The ruler, number nMyKingIndex + 1, stays first; the strength check starts at i = 2, so
		// it compares only the generals after him, in descending order.
		Assert.Equal(nKing, nList[0]);
		for (int i = 2; i < World.Count(nList); i++) Assert.True(Game.Data.nStr[nList[i - 1] - 1] >= Game.Data.nStr[nList[i] - 1]);
		// Row 1 of the box shows nList[1], the first general after the ruler.
		Assert.Equal(Game.Data.sName[nList[1] - 1], Game.Text("WorldScean/3-2-8-1-InfoG/Sprite (box1)/1/0name/Label"));
		Game.Do("press f3_2_8_1_InfoG_Sort_0INT", "press f3_2_8_1_InfoG_Sort_2CHA", "press f3_2_8_1_InfoG_Sort_3LOY");
		Assert.Equal(nKing, World.Generals(7)[0]);
		// After the other sorts the ruler is still first, and the loyalty order holds for the next
		// two generals.
		Assert.True(Game.Data.nLoy[nList[1] - 1] >= Game.Data.nLoy[nList[2] - 1]);
		Game.Do("press f3_2_8_1_InfoGClose");
		Assert.True(Game.Shown("WorldScean/3-0-LandInfoMenu"));
	}

	[Fact]
	public void GeneralListsPageBySevens()
	{
		World.NewGame("07");
		// Numbers 207 to 209 fill slots 7 to 9, making ten generals, which is two pages of seven,
		// shown as 1/2. Page 2 holds slots 7 to 9, so row 2 is general 209, sName[208], and row 3
		// is hidden.
		for (int i = 7; i < 10; i++) World.Generals(7)[i] = 200 + i;
		Game.Do("click 4-07bn", "press f3_0_LandInfoMenuInfo");
		Assert.Equal("1/2", Game.Text("WorldScean/3-2-8-1-InfoG/LabelPage"));
		// A second ArrowR on the last page stays at 2/2.
		Game.Do("press f3_2_8_1_InfoG_ArrowR", "press f3_2_8_1_InfoG_ArrowR");
		Assert.Equal("2/2", Game.Text("WorldScean/3-2-8-1-InfoG/LabelPage"));
		Assert.Equal(Game.Data.sName[208], Game.Text("WorldScean/3-2-8-1-InfoG/Sprite (box1)/2/0name/Label"));
		Assert.False(Game.Shown("WorldScean/3-2-8-1-InfoG/Sprite (box1)/3"));
		Game.Do("press f3_2_8_1_InfoG_ArrowL", "press f3_2_8_1_InfoGClose", "press f3_0_LandInfoMenuInfo2", "press f3_2_8_2_InfoG_ArrowR");
		Assert.Equal("2/2", Game.Text("WorldScean/3-2-8-2-InfoG/LabelPage"));
		// Row 1 of page 2 in the second list is slot 8, general 208, so its men come from
		// nMen[207].
		Assert.Equal(Game.Data.nMen[207].ToString(), Game.Text("WorldScean/3-2-8-2-InfoG/Sprite (box1)/1/1men/Label"));
		Game.Do("press f3_2_8_2_InfoG_ArrowL");
		Assert.Equal("1/2", Game.Text("WorldScean/3-2-8-2-InfoG/LabelPage"));
		Game.Do("press f3_2_8_2_InfoGClose");
		Assert.True(Game.Shown("WorldScean/3-0-LandInfoMenu"));
	}

	[Fact]
	public void RenameCostsThreeHundredGemsAndAsksForMoreWhenShort()
	{
		World.NewGame("07");
		int nSecond = World.Generals(7)[3];
		// The edited general is slot 3 of land 7, and cancelling at the last prompt or at the name
		// box leaves the 1000 gems.
		Game.Do("click 4-07bn", "press f3_0_LandInfoMenuEdit", "press f3_2_9_1_EditG_ArrowR", "press f3_2_9_1_EditGEdit02",
			"type WorldScean/3-2-9-2-EditGYN/Name-edit/Label New Hero", "press f3_2_9_2_EditGYN_OK_final", "press f3_2_9_2_EditGYN_OK_final_Cancel",
			"press f3_2_9_2_EditGYN_Cancel");
		Assert.Equal(1000, Game.Data.nGem);
		Game.Do("press f3_2_9_1_EditG_ArrowL", "press f3_2_9_1_EditG_ArrowR", "press f3_2_9_1_EditGEdit02",
			"type WorldScean/3-2-9-2-EditGYN/Name-edit/Label New Hero", "press f3_2_9_2_EditGYN_OK_final", "press f3_2_9_2_EditGYN_OK");
		Assert.Equal("New Hero", Game.Data.sName[nSecond - 1]);
		Assert.Equal(700, Game.Data.nGem);
		// With 299 gems, one short of the 300 cost, no gems are taken and the charge prompt leads
		// to the gem list.
		Game.Data.nGem = 299;
		Game.Do("press f3_2_9_1_EditGEdit01", "press f3_2_9_2_EditGYN_OK_final", "press f3_2_9_2_EditGYN_OK");
		Assert.Equal(299, Game.Data.nGem);
		Assert.True(Game.Shown("WorldScean/3-9-3-GemChargeMoveYN"));
		Game.Do("press f3_9_3_GemChargeMoveYN_OK");
		Assert.True(Game.Shown("WorldScean/3-9-2-GemList"));
		Game.Do("press f3_9_2_GemListOK", "press f3_2_9_1_EditGClose");
		Assert.False(Game.Shown("WorldScean/3-2-9-1-EditG"));
	}

	[Fact]
	public void PrisonersAreRecruitedFreeOrForGemsOrBeheaded()
	{
		World.NewGame("07");
		Game.Do("click 4-07bn", "press f3_0_LandInfoMenuPrison");
		// An empty prison shows sMSG13 instead of the list.
		Assert.Equal(Game.Find("csLocal").GetComponent<csLocal>().sMSG13, Game.Text("WorldScean/0-MSGBOX/Label"));
		int nKing = Game.Data.nMyKingIndex;
		// Generals 250 to 252 are put in land 7's prison. 250 gets the king's nMat value, and 251
		// gets one on the other side of 50. The test expects 250 to join at no cost while 251
		// needs gems.
		int nNear = 250, nFar = 251, nLast = 252;
		Game.Data.nMat[nNear - 1] = Game.Data.nMat[nKing];
		Game.Data.nMat[nFar - 1] = Game.Data.nMat[nKing] > 50 ? 0 : 100;
		Game.Land.cLandPrisonIndex[6].nLandGenerals[0] = nNear;
		Game.Land.cLandPrisonIndex[6].nLandGenerals[1] = nFar;
		Game.Land.cLandPrisonIndex[6].nLandGenerals[2] = nLast;
		Game.Do("press f0_MSGBOXOK", "click 4-07bn", "press f3_0_LandInfoMenuPrison");
		// Three prisoners make two pages, so the prison list shows two per page.
		Assert.Equal("1/2", Game.Text("WorldScean/3-2-10-1-PrisonG/LabelPage"));
		Game.Do("press f3_2_10_1_PrisonG_ArrowR", "press f3_2_10_1_PrisonG_ArrowL", "press f3_2_10_1_PrisonG_Ruling01", "press f3_8_1_PrisonerSelect_Ruling");
		Assert.Contains(nNear, World.Generals(7));
		// Recruiting removes the prisoner and shifts the rest up, so 251 is now first.
		Assert.Equal(nFar, Game.Land.cLandPrisonIndex[6].nLandGenerals[0]);

		Game.Do("press f3_2_10_1_PrisonG_Ruling01", "press f3_8_1_PrisonerSelect_Ruling");
		Assert.True(Game.Shown("WorldScean/3-8-2-PrisonerSelectGem"));
		Game.Do("press f3_8_2_PrisonerSelectGem_Ruling", "press f3_8_2_PrisonerSelectGem_RulingClose", "press f3_8_2_PrisonerSelectGemClose",
			"press f3_2_10_1_PrisonG_Ruling01", "press f3_8_1_PrisonerSelect_Ruling", "press f3_8_2_PrisonerSelectGem_Ruling", "press f3_8_2_PrisonerSelectGemYN_OK");
		Assert.Contains(nFar, World.Generals(7));
		// The gem recruit costs 300 of the 1000 gems.
		Assert.Equal(700, Game.Data.nGem);

		Game.Do("press f3_2_10_1_PrisonG_Ruling01", "press f3_8_1_PrisonerBehead_YN", "press f3_8_1_PrisonerBehead_YN_Close", "press f3_2_10_1_PrisonG_Ruling01",
			"press f3_8_1_PrisonerSelect_Close", "press f3_2_10_1_PrisonG_Ruling01", "press f3_8_1_PrisonerBehead_YN", "press f3_8_1_PrisonerBehead_YN_OK");
		// Beheading the last prisoner empties slot 0 and keeps 252 out of the land, and the empty
		// prison again shows sMSG13.
		Assert.Equal(0, Game.Land.cLandPrisonIndex[6].nLandGenerals[0]);
		Assert.DoesNotContain(nLast, World.Generals(7));
		Assert.Equal(Game.Find("csLocal").GetComponent<csLocal>().sMSG13, Game.Text("WorldScean/0-MSGBOX/Label"));
	}

	[Fact]
	public void PrisonGemOfferCanEndInBeheadingAndTheListCloses()
	{
		World.NewGame("07");
		Game.Data.nMat[250] = Game.Data.nMat[Game.Data.nMyKingIndex] > 50 ? 0 : 100;
		Game.Land.cLandPrisonIndex[6].nLandGenerals[0] = 251;
		Game.Land.cLandPrisonIndex[6].nLandGenerals[1] = 252;
		Game.Do("click 4-07bn", "press f3_0_LandInfoMenuPrison", "press f3_2_10_1_PrisonG_Ruling01", "press f3_8_1_PrisonerSelect_Ruling",
			"press f3_8_2_PrisonerSelectGem_Behead", "press f3_8_1_PrisonerBehead_YN_OK");
		// Beheading from the gem offer drops 251 and moves 252 up.
		Assert.Equal(252, Game.Land.cLandPrisonIndex[6].nLandGenerals[0]);
		Game.Do("press f3_2_10_1_PrisonG_Ruling01");
		// The selected index is 0-based, so general 252 reads as 251.
		Assert.Equal(251, Game.Data.nRulingSelectGeneralIndex);
		// With 100 gems the offer fails, the charge prompt appears, and 252 stays imprisoned.
		Game.Data.nGem = 100;
		Game.Data.nMat[251] = Game.Data.nMat[250];
		Game.Do("press f3_8_1_PrisonerSelect_Ruling", "press f3_8_2_PrisonerSelectGem_Ruling", "press f3_8_2_PrisonerSelectGemYN_OK");
		Assert.True(Game.Shown("WorldScean/3-9-3-GemChargeMoveYN"));
		Assert.Equal(252, Game.Land.cLandPrisonIndex[6].nLandGenerals[0]);
		Game.Do("press f3_9_3_GemChargeMoveYN_Cancel", "press f3_2_10_1_PrisonGClose");
		Assert.True(Game.Shown("WorldScean/3-0-LandInfoMenu"));
	}

	[Fact]
	public void GemsAreNeitherGivenByTheAdNorBoughtUnpaid()
	{
		World.NewGame("07");
		Game.Do("press f2_0_0_GemFree");
		Assert.True(Game.Shown("WorldScean/3-9-2-GemList"));
		Game.Do("press f3_9_2_GemList0_FreeGem", "press f2_0_0_GemFree", "press f3_9_2_GemList1_800Gem", "press f2_0_0_GemFree",
			"press f3_9_2_GemList1_2000Gem", "press f2_0_0_GemFree", "press f3_9_2_GemList1_4000Gem");
		// Neither the free option nor the three paid ones change the 1000 starting gems, and the
		// list ends closed.
		Assert.Equal(1000, Game.Data.nGem);
		Assert.False(Game.Shown("WorldScean/3-9-2-GemList"));
		Assert.Equal("1000", Game.Text("WorldScean/0-GEM/Label"));
	}

	[Fact]
	public void SystemMenuLanguageHelpCreditsAndTitle()
	{
		string sPrefs = Game.NewPrefs();
		World.NewGame("07", sPrefs);
		Game.Do("press f4_MenuOpen", "press f4_MenuClose", "press f4_MenuOpen", "press f4_Language", "press Japanese", "press f4_Language_Close");
		Assert.True(Game.Shown("MenuScean"));
		Assert.Equal(Game.Find("csLocal").GetComponent<csLocal>().sf4_Help, Game.Text("MenuScean/bn-Image Button02"));
		Assert.Equal("ヘルプ", Game.Text("MenuScean/bn-Image Button02"));
		// The Japanese choice is stored, and LoadCheckLanguage reads it back as 3.
		Assert.Equal(3, GameObject.Find("csSaveData").GetComponent<csSaveData>().LoadCheckLanguage());

		Game.Do("press f4_HELP");
		// Help, like the story, has five pages.
		for (int i = 0; i < 4; i++) Game.Do("press f4_HELP_OK");
		Assert.StartsWith("5/5", Game.Text("Anchor/4-2-HELP/bn-Image Button(ok)"));
		Game.Do("press f4_HELP_OK", "press f4_CREDITS");
		Assert.Contains("Developer", Game.Text("Anchor/4-4-CREDITS/Label"));
		Game.Do("press f4_CREDITS_Close", "press f4_GameOutYN_Menu", "press f4_GameOutYN_Menu_Close", "press f4_GameOutYN_Menu", "press f4_GameOutYN_Menu_OK");
		Assert.True(Game.Shown("SelectScean/1-0-0MainMenu"));
		Assert.False(Game.Shown("WorldScean"));
		// Leaving to the title writes a save, which LoadCheckData then finds.
		Assert.True(GameObject.Find("csSaveData").GetComponent<csSaveData>().LoadCheckData());
	}

	[Fact]
	public void QuitEndsTheProgram()
	{
		Game.Start(Game.NewPrefs());
		Game.Do("press f1_0_3EndgameYN", "press f1_0_3EndgameYN_Close");
		// Engine.bQuit is read instead of the program ending, and Close must leave it false.
		Assert.False(Engine.bQuit);
		Game.Do("press f1_0_3EndgameYN", "press f1_0_3EndgameYN_OK");
		Assert.True(Engine.bQuit);
		Game.Start(Game.NewPrefs());
		Game.Do("press f4_MenuOpen", "press f4_GameOutYN", "press f4_GameOutYN_Close", "press f4_GameOutYN", "press f4_GameOutYN_OK");
		Assert.True(Engine.bQuit);
	}

	[Fact]
	public void MessageBoxesCloseAndTheBackerBoxRenames()
	{
		World.NewGame("07");
		csNgui ngui = GameObject.Find("Main Camera").GetComponent<csNgui>();
		// The three message boxes are opened directly, and each is closed by its own OK button.
		ngui.f0_MSGBOX_On("a");
		ngui.f3_MSGBOX_On("b");
		ngui.f4_MSGBOX_On("c");
		Game.Do("press f0_MSGBOXOK", "press f3_MSGBOX_OK", "press f4_MSGBOX_OK");
		Assert.False(Game.Shown("WorldScean/0-MSGBOX"));
		Assert.False(Game.Shown("Anchor/4-0-MSGBOX"));
		Game.Do("press f2_0_1_Login_ok");
		// The backer login renames general 0 to Backer 01, and its cancel leaves the scene state
		// empty.
		Assert.Equal("Backer 01", Game.Data.sName[0]);
		Game.Do("press f2_0_2_LoginOK");
		Assert.False(Game.Shown("WorldScean/2-0-2-LoginOK"));
		Game.Do("press f2_0_1_Login_cancel");
		Assert.Equal(string.Empty, Game.Data.sSceanState);
	}
}

public class SaveTests
{
	/// <summary>
	/// Snapshot of the fields a restart must restore: plain values and cloned arrays, so later
	/// changes cannot alter it, then the general and prison lists of all 42 lands. Assert.Equal
	/// compares the arrays element by element.
	/// </summary>
	static object[] Saved()
	{
		csData d = Game.Data;
		csLandData l = Game.Land;
		System.Collections.Generic.List<object> all = new System.Collections.Generic.List<object> { d.nGem, d.nYear, d.nMonth, d.nMyKingIndex,
			l.nLandNumber.Clone(), l.nLandGovernorNumber.Clone(), l.nLandKingIdx.Clone(), d.sName.Clone(), l.nPopulation.Clone(), l.nGold.Clone(),
			l.nFood.Clone(), d.nMen.Clone(), d.nMenTra.Clone(), d.nWea.Clone(), d.nTra.Clone(), d.nArm.Clone() };
		for (int i = 0; i < 42; i++)
		{
			all.Add(l.cLandGenerialIndex[i].nLandGenerals.Clone());
			all.Add(l.cLandPrisonIndex[i].nLandGenerals.Clone());
		}
		return all.ToArray();
	}

	[Fact]
	public void EverySavedFieldComesBackAfterARestart()
	{
		string sPrefs = Game.NewPrefs();
		World.NewGame("12", sPrefs);
		// Distinct values go into many fields, and leaving to the title saves them before the
		// snapshot is taken. A restart with the same prefs followed by Continue must then bring
		// all of them back.
		Game.Data.nGem = 1234;
		Game.Data.nYear = 3061;
		Game.Data.nMonth = 5;
		Game.Land.nLandNumber[8] = 1;
		Game.Land.nLandKingIdx[8] = 77;
		Game.Land.nLandGovernorNumber[3] = 76;
		Game.Land.cLandPrisonIndex[11].nLandGenerals[0] = 99;
		Game.Data.sName[5] = "Other Name";
		Game.Land.nPopulation[2] = 1;
		Game.Land.nGold[3] = 2;
		Game.Land.nFood[4] = 3;
		Game.Data.nMen[6] = 4;
		Game.Data.nMenTra[7] = 5;
		Game.Data.nWea[8] = 6;
		Game.Data.nTra[9] = 7;
		Game.Data.nArm[10] = 8;
		Game.Do("press f4_MenuOpen", "press f4_GameOutYN_Menu", "press f4_GameOutYN_Menu_OK");
		object[] before = Saved();

		Game.Start(sPrefs);
		Game.Do("press f1_0_2ContinuegameYN", "press f1_0_2ContinuegameYN_OK");
		Assert.Equal(before, Saved());
	}
}
