// Stand-in for the save kit's LevelSerializer, as mainmenu and guardar1 call it: each player's saves
// are kept, newest first, in PlayerPrefs; a save records the level it was made in and Load() asks
// for that level again. The state of the scene's objects is not serialized.
using System;
using System.Collections.Generic;
using UnityEngine;

public static class LevelSerializer
{
	const string Key = "_Save_Game_Data_";
	static SaveLookup saved;

	public static string PlayerName = "";

	public class SaveEntry
	{
		public string Name;
		public string Level;
		public DateTime When;

		public string Caption { get { return Name + " " + When.ToString("yyyy-MM-dd HH:mm:ss"); } }

		public void Load()
		{
			Application.LoadLevel(Level);
		}
	}

	/// <summary>A player's name to that player's saves; a name it does not hold gives an empty list.</summary>
	public class SaveLookup : Dictionary<string, List<SaveEntry>>
	{
		public new List<SaveEntry> this[string player]
		{
			get
			{
				List<SaveEntry> list;
				if (!TryGetValue(player, out list)) base[player] = list = new List<SaveEntry>();
				return list;
			}
		}
	}

	/// <summary>Read back from PlayerPrefs when first used, and again once PlayerPrefs has lost them.</summary>
	public static SaveLookup SavedGames
	{
		get
		{
			if (saved == null || !PlayerPrefs.HasKey(Key))
			{
				saved = Read(PlayerPrefs.GetString(Key));
				SaveDataToPlayerPrefs();
			}
			return saved;
		}
	}

	public static void SaveGame(string name)
	{
		SavedGames[PlayerName].Insert(0, new SaveEntry { Name = name, Level = Application.loadedLevelName, When = DateTime.Now });
		SaveDataToPlayerPrefs();
	}

	/// <summary>One line a save: player, name, level and time, separated by tabs.</summary>
	public static void SaveDataToPlayerPrefs()
	{
		if (saved == null) return;
		var lines = new List<string>();
		foreach (KeyValuePair<string, List<SaveEntry>> player in saved)
			foreach (SaveEntry e in player.Value)
				lines.Add(string.Join("\t", player.Key, e.Name, e.Level, e.When.Ticks));
		PlayerPrefs.SetString(Key, string.Join("\n", lines));
	}

	static SaveLookup Read(string data)
	{
		var lookup = new SaveLookup();
		foreach (string line in data.Split('\n', StringSplitOptions.RemoveEmptyEntries))
		{
			string[] f = line.Split('\t');
			lookup[f[0]].Add(new SaveEntry { Name = f[1], Level = f[2], When = new DateTime(long.Parse(f[3])) });
		}
		return lookup;
	}
}
