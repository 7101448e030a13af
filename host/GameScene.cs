// The scene's part, as Unity's scene file would hold it: the objects the scripts look up, their components,
// and every public field set as the inspector would. The host and the tests both build the game with it.
using System.IO;
using UnityEngine;

/// <summary>
/// GameScene.Build dereferences every FindChild result without a null check, so it needs FindChild
/// to return a child for each name it asks for, even on objects made a few lines earlier.
/// </summary>
public static class GameScene
{
	// Panels that the scene file keeps hidden until the game opens them.
	static readonly string[] sSelectHidden = { "1-0-1NewgameYN", "1-0-2ContinuegameYN", "1-0-3EndgameYN", "1-0-MSGBOX" };
	/// <summary>
	/// Entries are paths below WorldScean, hidden by Root at build time, so only the world panels
	/// not listed here are visible when the world opens.
	/// </summary>
	static readonly string[] sWorldHidden = {
		"0-AI-Block", "0-MSG-War", "0-MSGBOX", "0-MSGBOX-G", "0-MSGBOX-G2", "0-MSGBOX-GameOver", "0-MSGBOX-GameStory",
		"0-MSGBOX-GameVictory", "0-MSGBOX-WTurn", "0-MSGBOX-bnX", "0-Main", "0-Tank", "2-0-1-Login", "2-0-2-LoginOK",
		"2-0-3-SelectKing", "3-0-LandInfoMenu", "3-1-1-MoveG", "3-1-2-MoveGoldFood", "3-1-3-MoveYN", "3-2-1-AttackG",
		"3-2-2-AttackGoldFood", "3-2-3-AttackGenList", "3-2-4-AttackYN", "3-2-8-1-InfoG", "3-2-8-2-InfoG", "3-2-9-1-EditG",
		"3-2-9-2-EditGYN", "3-2-9-2-EditGYN-Final", "3-2-10-1-PrisonG", "3-3-1-DefenseG", "3-3-3-DefenseGenList",
		"3-7-0-TrunEndYN", "3-8-1-NextKingSelectG", "3-8-1-NextKingSelectGYN", "3-8-1-PrisonerKingSelect",
		"3-8-1-PrisonerSelect", "3-8-2-PrisonerSelectGem", "3-8-2-PrisonerSelectGemYN", "3-8-3-PrisonerBeheadYN",
		"3-9-2-GemList", "3-9-3-GemChargeMoveYN", "bn-cancel" };
	/// <summary>
	/// A path with "/" is walked part by part in Root: "3-4-Turn/Turn-red" hides only the child
	/// Turn-red and leaves 3-4-Turn itself active.
	/// </summary>
	static readonly string[] sBattleHidden = {
		"3-0-AI-Block", "3-1-1:1battle", "3-1-1:1battle/dlg-1:1", "3-1-1:1battle/dlg-SpeechBubble1",
		"3-1-1:1battle/dlg-SpeechBubble2", "3-1-1:1battle/VsBattleResult", "3-2-Battle", "3-3-Generals", "3-4-Turn/Turn-red",
		"3-4-Turn/Turn-blue", "3-MSGBOX", "bn-BattleEnd", "bn-TurnEnd", "bn-Auto2" };
	static readonly string[] sAnchorHidden = { "4-0-MSGBOX", "4-2-HELP", "4-3-Language", "4-3-LanguageG", "4-4-CREDITS", "4-5-GameOutYN", "4-5-GameOutYN-Menu" };

	/// <summary>
	/// Asset reads this directory when Build runs, so a value set before Build decides which data
	/// files are loaded.
	/// </summary>
	public static string sDataDir = Path.Combine(System.AppContext.BaseDirectory, "data");

	// Builds the scene in an empty engine; its scripts start on the first frame.
	public static void Build()
	{
		// Runs before any object is made, so every object below belongs to the freshly reset
		// engine.
		Engine.Reset();

		GameObject objSelect = Root("SelectScean", sSelectHidden);
		GameObject objWorld = Root("WorldScean", sWorldHidden);
		GameObject objBattle = Root("BattleScean", sBattleHidden);
		GameObject objMenu = Root("MenuScean", new string[0]);
		GameObject objAnchor = Root("Anchor", sAnchorHidden);
		GameObject objLogo = Root("LOGO", new string[0]);
		objSelect.transform.FindChild("1-0-0MainMenu");
		// Only SelectScean, Anchor and LOGO stay active at start; the host's Print walks only
		// active objects, so the world, battle and menu panels are not reported until something
		// activates them.
		objWorld.SetActive(false);
		objBattle.SetActive(false);
		objMenu.SetActive(false);
		// Looked up after BattleScean is already inactive; the lookup goes through the transform,
		// not GameObject.Find.
		GameObject objBattleGenerals = objBattle.transform.FindChild("3-3-Generals").gameObject;

		// The names csData and csLandData are what the scripts pass to GameObject.Find, as
		// csClickTile does, so they must match exactly.
		GameObject objData = new GameObject("csData");
		csData data = objData.AddComponent<csData>();
		GameObject objLandData = new GameObject("csLandData");
		objLandData.AddComponent<csLandData>();

		GameObject objSaveData = new GameObject("csSaveData");
		csSaveData save = objSaveData.AddComponent<csSaveData>();
		save.objAnchor = objAnchor;
		save.objLOGO = objLogo;
		save.objSelectScean = objSelect;
		save.objWorldScean = objWorld;
		save.objBattleScean = objBattle;
		save.objMenuScean = objMenu;
		save.objBattleGeneralsScean = objBattleGenerals;
		save.objData = objData;
		save.objLandData = objLandData;

		GameObject objLocal = new GameObject("csLocal");
		csLocal local = objLocal.AddComponent<csLocal>();
		local.objAnchor = objAnchor;
		local.objLOGO = objLogo;
		local.objSelectScean = objSelect;
		local.objWorldScean = objWorld;
		local.objBattleScean = objBattle;
		local.objMenuScean = objMenu;

		GameObject objSound = new GameObject("csSound");
		// The AudioSource is added before csSound, and the host's Print reads music and one-shot
		// effects from this same object.
		objSound.AddComponent<AudioSource>();
		csSound sound = objSound.AddComponent<csSound>();
		sound.objSelectScean = objSelect;
		sound.objWorldScean = objWorld;
		sound.objBattleScean = objBattle;
		sound.adVictoryBGM = new AudioClip("adVictoryBGM");
		sound.adWorldBGM = new AudioClip("adWorldBGM");
		sound.adWarBGM = new AudioClip("adWarBGM");
		sound.adButton = new AudioClip("adButton");
		sound.adAttack = new AudioClip("adAttack");
		sound.adTank = new AudioClip("adTank");

		GameObject objPlay = new GameObject("csPlay");
		csPlay play = objPlay.AddComponent<csPlay>();
		string[] sTeam = { "red", "blue", "yellow" };
		GameObject[] units = new GameObject[15];
		GameObject[] texts = new GameObject[15];
		for (int i = 0; i < 15; i++)
		{
			// Slot i maps to team sTeam[i / 5] and digit i % 5, so i = 7 gives "Cube-team-blue-02"
			// and "GUItext-blue-02", matching the 0-4 red, 5-9 blue and 10-14 yellow slots of
			// csData.
			units[i] = objPlay.transform.FindChild("Cube-team-" + sTeam[i / 5] + "-0" + (i % 5)).gameObject;
			units[i].AddComponent<csClickGenerals>().objData = objData;
			texts[i] = objPlay.transform.FindChild("GUItext-" + sTeam[i / 5] + "-0" + (i % 5)).gameObject;
		}
		// Assigned in the same order as csPlay.Unit and UnitText list them, so unit i here is slot
		// i there.
		play.red00 = units[0]; play.red01 = units[1]; play.red02 = units[2]; play.red03 = units[3]; play.red04 = units[4];
		play.blue00 = units[5]; play.blue01 = units[6]; play.blue02 = units[7]; play.blue03 = units[8]; play.blue04 = units[9];
		play.yel00 = units[10]; play.yel01 = units[11]; play.yel02 = units[12]; play.yel03 = units[13]; play.yel04 = units[14];
		play.GUItextRed00 = texts[0]; play.GUItextRed01 = texts[1]; play.GUItextRed02 = texts[2]; play.GUItextRed03 = texts[3]; play.GUItextRed04 = texts[4];
		play.GUItextBlue00 = texts[5]; play.GUItextBlue01 = texts[6]; play.GUItextBlue02 = texts[7]; play.GUItextBlue03 = texts[8]; play.GUItextBlue04 = texts[9];
		play.GUItextYel00 = texts[10]; play.GUItextYel01 = texts[11]; play.GUItextYel02 = texts[12]; play.GUItextYel03 = texts[13]; play.GUItextYel04 = texts[14];

		// The name "Main Camera" is what the host's Press and csClickTile look up to reach csNgui.
		GameObject objCamera = new GameObject("Main Camera");
		csNgui ngui = objCamera.AddComponent<csNgui>();
		ngui.objWorldScean = objWorld;
		ngui.objSelectScean = objSelect;
		ngui.objBattleScean = objBattle;
		ngui.objMenuScean = objMenu;
		ngui.objBattleGeneralsScean = objBattleGenerals;
		ngui.objAnchor = objAnchor;
		ngui.objData = objData;
		ngui.objLandData = objLandData;
		ngui.objLocal = objLocal;
		ngui.objSaveData = objSaveData;
		ngui.fSceanSpeed = 1f;
		ngui.fVSSceanSpeed = 1f;
		ngui.fTrunSpeed = 0.5f;
		csRankXml rank = objCamera.AddComponent<csRankXml>();
		// The TextAsset takes the file name without its extension, so "Generals.xml" gives an
		// asset named "Generals".
		rank.GameAsset = Asset("Generals.xml");
		rank.GameAsset2 = Asset("Lands.xml");
		rank.KoreanFic = Asset("NameKoreanFic.xml");
		rank.KoreanOri = Asset("NameKoreanOri.xml");
		rank.English = Asset("NameEnglish.xml");
		rank.Japan = Asset("NameJapan.xml");

		// The 42 map buttons, each at its own place on the map.
		Transform objButtons = objWorld.transform.FindChild("4-Bn");
		// i runs from 1 to 42, giving names "4-01bn" to "4-42bn". They are laid out seven per row
		// 100 units apart: i = 9 sits at (100, 100) and i = 42 at (600, 500).
		for (int i = 1; i < 43; i++)
		{
			GameObject objButton = objButtons.FindChild("4-" + i.ToString("00") + "bn").gameObject;
			objButton.AddComponent<csLandDown>().objData = objData;
			objButton.transform.position = new Vector3((i - 1) % 7 * 100f, (i - 1) / 7 * 100f, 0f);
		}

		csClickBattleEnd battleEnd = objBattle.transform.FindChild("bn-BattleEnd").gameObject.AddComponent<csClickBattleEnd>();
		battleEnd.NGUIworldScene = objWorld;
		battleEnd.NGUIbattleScene = objBattle;
		// The csClickCancel field objWorldScean receives BattleScean here. The 6_msgbox panel is
		// not in sBattleHidden, so it stays active inside BattleScean.
		objBattle.transform.FindChild("6_msgbox").FindChild("bn-battle02").gameObject.AddComponent<csClickCancel>().objWorldScean = objBattle;
	}

	/// <summary>
	/// The root itself stays active; an empty list gives a root with nothing hidden.
	/// </summary>
	static GameObject Root(string sName, string[] sHidden)
	{
		GameObject root = new GameObject(sName);
		foreach (string sPath in sHidden)
		{
			Transform t = root.transform;
			foreach (string sPart in sPath.Split('/')) t = t.FindChild(sPart);
			t.gameObject.SetActive(false);
		}
		return root;
	}

	static TextAsset Asset(string sFile)
	{
		// The whole file is read when Asset is called; a missing file throws from
		// File.ReadAllText, and Build stops there.
		return new TextAsset(Path.GetFileNameWithoutExtension(sFile), File.ReadAllText(Path.Combine(sDataDir, sFile)));
	}
}
