// Stand-in for the level-save plug-in (LevelSerializer), which no registry serves: the members that
// the scripts call, doing the real work. A save holds each live object's name, active flag and
// position; loading puts them back on the live objects of the same names.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using UnityEngine;

public static class LevelSerializer
{
	public static string PlayerName = "Player";
	public static readonly SavesByPlayer SavedGames = new SavesByPlayer();

	public class SaveEntry
	{
		public string Name;
		public DateTime When;
		public string Data;
	}

	public class SavesByPlayer
	{
		readonly Dictionary<string, List<SaveEntry>> saves = new Dictionary<string, List<SaveEntry>>();

		/// <summary>
		/// That player's saves; a player with no save yet gets an empty list.
		/// </summary>
		public List<SaveEntry> this[string player]
		{
			get
			{
				if (!saves.TryGetValue(player, out List<SaveEntry> list))
				{
					saves[player] = list = new List<SaveEntry>();
				}
				return list;
			}
		}
	}

	record SavedObject(string Name, bool Active, float X, float Y, float Z);

	public static void SaveGame(string name)
	{
		List<SavedObject> level = EngineHost.LiveObjects
			.Select(o => new SavedObject(o.name, o.activeSelf, o.transform.position.x, o.transform.position.y, o.transform.position.z))
			.ToList();
		SavedGames[PlayerName].Add(new SaveEntry { Name = name, When = DateTime.Now, Data = JsonSerializer.Serialize(level) });
	}

	/// <summary>
	/// Each saved object goes back onto the first live object of its name not yet given one.
	/// </summary>
	public static void LoadNow(string data)
	{
		List<GameObject> unmatched = EngineHost.LiveObjects.ToList();
		foreach (SavedObject saved in JsonSerializer.Deserialize<List<SavedObject>>(data))
		{
			GameObject target = unmatched.FirstOrDefault(o => o.name == saved.Name);
			if (target != null)
			{
				unmatched.Remove(target);
				target.transform.position = new Vector3(saved.X, saved.Y, saved.Z);
				target.SetActive(saved.Active);
			}
		}
	}
}
