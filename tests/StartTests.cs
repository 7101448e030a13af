/*
 * Checks start-up: the language prompt on a first run and its choice kept in the prefs, the
 * loading of Generals.xml and Lands.xml into Game.Data and Game.Land, and which clip the csSound
 * AudioSource plays. Calling Game.Start again with the same prefs string stands for a restart.
 */
using System.IO;
using System.Xml;
using UnityEngine;
using Xunit;

public class StartTests
{
	[Fact]
	public void FirstStartAsksLanguageThenEnglishIsKeptForTheNextStart()
	{
		// The same prefs are kept for the second Game.Start, which must then skip the language
		// prompt.
		string sPrefs = Game.NewPrefs();
		Game.Start(sPrefs);
		Assert.True(Game.Shown("Anchor/4-3-Language"));
		Assert.True(Game.Shown("SelectScean/1-0-0MainMenu"));
		Assert.False(Game.Shown("WorldScean"));

		Game.Do("press English");
		Assert.Equal("New Game", Game.Text("SelectScean/1-0-0MainMenu/bn-Image Button01"));

		Game.Start(sPrefs);
		Assert.False(Game.Shown("Anchor/4-3-Language"));
		Assert.Equal("New Game", Game.Text("SelectScean/1-0-0MainMenu/bn-Image Button01"));
	}

	[Fact]
	public void StartLoadsTheGeneralsAndTheLandsOfTheXml()
	{
		Game.Start(Game.NewPrefs());
		XmlDocument generals = new XmlDocument();
		// Reads the same XML the game loads: 300 generals fill indices 0 to 299, and index 300
		// must stay null, so the arrays are longer than the list.
		generals.Load(Path.Combine(GameScene.sDataDir, "Generals.xml"));
		XmlNodeList list = generals.SelectNodes("/root/generals");
		Assert.Equal(300, list.Count);
		Assert.Equal(list[299]["sName"].InnerText, Game.Data.sName[299]);
		Assert.Equal(int.Parse(list[7]["nStr"].InnerText), Game.Data.nStr[7]);
		Assert.Null(Game.Data.sName[300]);

		XmlDocument lands = new XmlDocument();
		lands.Load(Path.Combine(GameScene.sDataDir, "Lands.xml"));
		// XML entry 41 and array index 41 match, and each backup array starts equal to the loaded
		// value.
		XmlNode land = lands.SelectNodes("/root/land")[41];
		Assert.Equal(int.Parse(land["nGold"].InnerText), Game.Land.nGold[41]);
		Assert.Equal(Game.Land.nGold[41], Game.Land.nGoldBackUp[41]);
		Assert.Equal(int.Parse(land["nFood"].InnerText), Game.Land.nFoodBackUp[41]);
		Assert.Equal(int.Parse(land["nPopulation"].InnerText), Game.Land.nPopulationBackUp[41]);
	}

	[Fact]
	public void WorldMusicTankOfAMarchWarMusicInBattleVictoryMusic()
	{
		World.NewGame("07");
		AudioSource audio = GameObject.Find("csSound").GetComponent<AudioSource>();
		Assert.Equal("adWorldBGM", audio.clip.name);
		Assert.True(audio.isPlaying && audio.loop);
		Battle.March();
		// oneShots[^1] is the latest one-shot clip played.
		Assert.Equal("adTank", audio.oneShots[^1].name);
		Battle.Until("sBattleVStalk");
		Game.Do("wait 2");
		Assert.Equal("adWarBGM", audio.clip.name);
		Assert.True(audio.isPlaying);

		World.NewGame("07");
		audio = GameObject.Find("csSound").GetComponent<AudioSource>();
		// Lands 1 to 42 are given to the player's king number, one above nMyKingIndex, so the next
		// turn end is expected to show the victory box.
		for (int i = 1; i < 43; i++) Game.Land.nLandKingIdx[i] = Game.Data.nMyKingIndex + 1;
		Game.Do("press f3_0_LandInfoMenu_TurnEnd", "press f3_7_0_TrunEndYN_OK");
		Battle.Until("sWorldAutoWar");
		Battle.Until("sWorldLandInfo");
		Assert.True(Game.Shown("WorldScean/0-MSGBOX-GameVictory"));
		Game.Do("wait 1");
		Assert.Equal("adVictoryBGM", audio.clip.name);
		Assert.True(audio.isPlaying && audio.loop);
	}
}
