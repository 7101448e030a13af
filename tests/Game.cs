using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Starts the game through the host's own scene set-up, and plays it through the host's actions.
public static class Game
{
	public static string NewPrefs()
	{
		string sFile = Path.Combine(Path.GetTempPath(), "prefs-" + System.Guid.NewGuid().ToString("N") + ".txt");
		return sFile;
	}

	// A fresh start with that PlayerPrefs file; the scripts' Start runs on the first frame.
	public static void Start(string sPrefs)
	{
		PlayerPrefs.sFile = sPrefs;
		GameScene.Build();
		Random.InitState(0);
		Engine.Frame();
	}

	public static void Do(params string[] actions)
	{
		foreach (string sAction in actions) Assert.True(Program.Act(sAction), sAction);
	}

	public static GameObject Find(string sPath)
	{
		return Program.Lookup(sPath);
	}

	public static string Text(string sPath)
	{
		return Engine.Attached<UILabel>(Find(sPath)).text;
	}

	public static bool Shown(string sPath)
	{
		return Find(sPath) != null;
	}

	public static csData Data { get { return GameObject.Find("csData").GetComponent<csData>(); } }
	public static csLandData Land { get { return GameObject.Find("csLandData").GetComponent<csLandData>(); } }
}

public static class World
{
	// A new game in English with the English name set, as the ruler of land sLand ("07").
	public static void NewGame(string sLand, string sPrefs = null)
	{
		Game.Start(sPrefs ?? Game.NewPrefs());
		Game.Do("press English", "press f4_Language_Close", "press f1_0_1NewgameYN", "press f1_0_1NewgameYN_OK", "press f4_LanguageG02",
			"click 4-" + sLand + "bn", "press f2_0_3_SelectKingOK", "wait 3");
	}

	public static int[] Generals(int nLand)
	{
		return Game.Land.cLandGenerialIndex[nLand - 1].nLandGenerals;
	}

	public static int Count(int[] nList)
	{
		int n = 0;
		while (nList[n] != 0) n++;
		return n;
	}
}

public static class Battle
{
	// The player's land 7 attacks land 8 with its first two generals.
	public static void Attack()
	{
		World.NewGame("07");
		March();
	}

	public static void March()
	{
		Game.Do("click 4-07bn", "press f3_0_LandInfoMenuAttack", "press f3_2_1_AttackG_Toggle1", "press f3_2_1_AttackG_Toggle2", "press f3_2_1_AttackGOK",
			"click 4-08bn", "press f3_2_2_AttackGoldFoodOK", "press f3_2_3_AttackGenListOK", "press f3_2_4_AttackYNOK");
	}

	// Frames until the state is reached.
	public static void Until(string sState, int nFrames = 3000)
	{
		while (Game.Data.sSceanState != sState && nFrames-- > 0) Engine.Frame();
		Assert.Equal(sState, Game.Data.sSceanState);
	}

	public static csPlay Play { get { return GameObject.Find("csPlay").GetComponent<csPlay>(); } }
	public static csLocal Local { get { return GameObject.Find("csLocal").GetComponent<csLocal>(); } }

	public static string Result { get { return Engine.Attached<UILabel>(Game.Find("BattleScean/3-2-Battle/VsBattleResult")).text; } }
}
