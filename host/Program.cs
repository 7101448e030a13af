// The start: does Unity's part. It builds the scene, runs frames, and takes the player's input from standard
// input, one action a line; after each action it prints the scene state and each label whose text changed.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using UnityEngine;

public static class Program
{
	static Dictionary<string, string> shownLabels = new Dictionary<string, string>();
	static HashSet<string> shownPanels = new HashSet<string>();
	static string sShownBoard = string.Empty;
	static string sShownMusic = "-";
	static int nShownSounds;

	public static int Main(string[] args)
	{
		if (args.Length == 2 && args[0] == "--prefs") PlayerPrefs.sFile = args[1];
		GameScene.Build();
		Engine.Frame();
		Print();
		string sLine;
		while (!Engine.bQuit && (sLine = Console.ReadLine()) != null)
		{
			sLine = sLine.Trim();
			if (sLine.Length == 0 || sLine.StartsWith("#")) continue;
			Console.WriteLine("> " + sLine);
			try
			{
				if (Act(sLine)) Print();
			}
			catch (TargetInvocationException e)
			{
				Console.WriteLine("error: " + e.InnerException);
			}
		}
		return 0;
	}

	// One action of the player; false when it was not understood.
	public static bool Act(string sLine)
	{
		string[] parts = sLine.Split(' ', 2);
		string sArg = parts.Length > 1 ? parts[1] : string.Empty;
		switch (parts[0])
		{
			case "press":
				if (!Press(sArg)) return Fail("no button calls " + sArg);
				break;
			case "click":
			{
				GameObject go = Lookup(sArg);
				if (go == null) return Fail("no such object " + sArg);
				go.SendMessage("OnClick");
				if (Engine.Attached<csLandDown>(go) != null) Press("ClickWorldLand");
				break;
			}
			case "touch":
			{
				GameObject go = Lookup(sArg);
				if (go == null) return Fail("no such object " + sArg);
				go.SendMessage("OnMouseDown");
				break;
			}
			case "slide":
			{
				int space = sArg.LastIndexOf(' ');
				GameObject go = space > 0 ? Lookup(sArg.Substring(0, space)) : null;
				if (go == null) return Fail("no such slider " + sArg);
				go.GetComponent<UISlider>().value = float.Parse(sArg.Substring(space + 1), CultureInfo.InvariantCulture);
				break;
			}
			case "type":
			{
				int space = sArg.IndexOf(' ');
				GameObject go = space > 0 ? Lookup(sArg.Substring(0, space)) : null;
				if (go == null) return Fail("no such input " + sArg);
				go.GetComponent<UILabel>().text = sArg.Substring(space + 1);
				break;
			}
			case "wait":
				for (int i = int.Parse(sArg); i > 1 && !Engine.bQuit; i--) Engine.Frame();
				break;
			default:
				return Fail("actions: press NAME, click OBJECT, touch OBJECT, slide PATH VALUE, type PATH TEXT, wait N");
		}
		Engine.Frame();
		return true;
	}

	static bool Fail(string sMsg)
	{
		Console.WriteLine(sMsg);
		return false;
	}

	// A button's NGUI event: the method of csNgui, or else of csLocal.
	static bool Press(string sMethod)
	{
		foreach (Component c in new Component[] { GameObject.Find("Main Camera").GetComponent<csNgui>(), GameObject.Find("csLocal").GetComponent<csLocal>() })
		{
			MethodInfo m = c.GetType().GetMethod(sMethod, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
			if (m != null)
			{
				m.Invoke(c, null);
				return true;
			}
		}
		return false;
	}

	// "a/b/c": an active object named a, then its children b and c; nothing is made.
	public static GameObject Lookup(string sPath)
	{
		string[] names = sPath.Split('/');
		GameObject go = GameObject.Find(names[0]);
		for (int i = 1; i < names.Length && go != null; i++)
		{
			GameObject next = null;
			foreach (GameObject child in Engine.Children(go)) if (child.name == names[i] && child.activeSelf) next = child;
			go = next;
		}
		return go;
	}

	// The state, the panels that came into view, and the visible labels whose text changed.
	static void Print()
	{
		Console.WriteLine("state: " + GameObject.Find("csData").GetComponent<csData>().sSceanState);
		Dictionary<string, string> labels = new Dictionary<string, string>();
		HashSet<string> panels = new HashSet<string>();
		foreach (GameObject root in Engine.Roots()) if (root.name.EndsWith("Scean") || root.name == "Anchor") Walk(root, root.name, 0, labels, panels);
		foreach (string sPanel in panels) if (!shownPanels.Contains(sPanel)) Console.WriteLine("shown: " + sPanel);
		foreach (KeyValuePair<string, string> kv in labels)
		{
			string sOld;
			if (kv.Value.Length > 0 && (!shownLabels.TryGetValue(kv.Key, out sOld) || sOld != kv.Value)) Console.WriteLine(kv.Key + ": " + kv.Value.Replace("\n", " / "));
		}
		shownLabels = labels;
		shownPanels = panels;

		// The music on csSound's AudioSource when it changed, and each effect played since the last print.
		AudioSource audio = GameObject.Find("csSound").GetComponent<AudioSource>();
		string sMusic = audio.isPlaying && audio.clip != null ? audio.clip.name : "-";
		if (sMusic != sShownMusic) Console.WriteLine("music: " + sMusic);
		sShownMusic = sMusic;
		for (; nShownSounds < audio.oneShots.Count; nShownSounds++) Console.WriteLine("sound: " + audio.oneShots[nShownSounds].name);

		// The battle board: each unit on the board at its tile, and the markers that can be touched.
		string sBoard = string.Empty;
		foreach (GameObject go in Engine.Children(GameObject.Find("csPlay")))
		{
			if (go.name.StartsWith("Pref")) sBoard += " " + go.name;
			else if (go.name.StartsWith("Cube") && go.activeSelf && go.transform.position.x >= 0) sBoard += " " + go.name.Substring(10) + "@" + (go.transform.position.y * csPlay.nTileWidth + go.transform.position.x);
		}
		if (GameObject.Find("BattleScean") != null && sBoard != sShownBoard) Console.WriteLine("board:" + sBoard);
		sShownBoard = sBoard;
	}

	static void Walk(GameObject go, string sPath, int nDepth, Dictionary<string, string> labels, HashSet<string> panels)
	{
		if (!go.activeSelf) return;
		if (nDepth < 2) panels.Add(sPath);
		foreach (GameObject child in Engine.Children(go)) Walk(child, sPath + "/" + child.name, nDepth + 1, labels, panels);
		UILabel label = Engine.Attached<UILabel>(go);
		if (label != null) labels[sPath] = label.text;
	}
}
