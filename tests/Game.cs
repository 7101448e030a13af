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
		Random.InitState(1);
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
