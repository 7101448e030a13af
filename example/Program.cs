// Example of NGUI's inventory scripts (EquipItems, EquipRandomItem, UIEquipmentSlot) without Unity: it does
// the host's part (scene, database, frame, click) and prints what each equipment slot holds.
using System;
using System.Collections.Generic;
using UnityEngine;

// Reaches the slot's protected members, as NGUI's drawing code would.
class ShownSlot : UIEquipmentSlot
{
	public InvGameItem Item { get { return observedItem; } }

	public InvGameItem Swap(InvGameItem item) { return Replace(item); }
}

public static class Program
{
	public static void Main()
	{
		Engine.Reset();
		UnityEngine.Random.InitState(7);

		// A database of three items, one a slot.
		InvDatabase db = new GameObject("Database").AddComponent<InvDatabase>();
		db.items = new List<InvBaseItem>
		{
			new InvBaseItem { id = 1, slot = InvBaseItem.Slot.Head, minItemLevel = 1, maxItemLevel = 5 },
			new InvBaseItem { id = 2, slot = InvBaseItem.Slot.Body, minItemLevel = 3, maxItemLevel = 8 },
			new InvBaseItem { id = 3, slot = InvBaseItem.Slot.Hand, minItemLevel = 2, maxItemLevel = 10 },
		};
		InvDatabase.list = new[] { db };

		// The player: equips items 1 and 3 on start; 99 is unknown and only logged.
		GameObject player = new GameObject("Player");
		InvEquipment equipment = player.AddComponent<InvEquipment>();
		player.AddComponent<EquipItems>().itemIDs = new[] { 1, 3, 99 };
		Engine.Frame();
		Print("after start", equipment);

		// A button that equips a random item of the database.
		GameObject button = new GameObject("Random");
		button.AddComponent<EquipRandomItem>().equipment = equipment;
		button.SendMessage("OnClick");
		Print("after a click", equipment);

		// The hand slot of the interface: shows its item, then swaps in a new sword.
		ShownSlot slot = new GameObject("HandSlot").AddComponent<ShownSlot>();
		slot.equipment = equipment;
		slot.slot = InvBaseItem.Slot.Hand;
		Console.WriteLine("hand slot shows " + Describe(slot.Item));
		InvGameItem sword = new InvGameItem(3, db.items[2]) { quality = InvGameItem.Quality.Grade11, itemLevel = 10 };
		Console.WriteLine("hand slot replaced, gave back " + Describe(slot.Swap(sword)));
		Print("after the swap", equipment);
	}

	static void Print(string when, InvEquipment equipment)
	{
		Console.WriteLine(when + ":");
		foreach (InvBaseItem.Slot slot in new[] { InvBaseItem.Slot.Head, InvBaseItem.Slot.Body, InvBaseItem.Slot.Hand })
			Console.WriteLine("  " + slot + ": " + Describe(equipment.GetItem(slot)));
	}

	static string Describe(InvGameItem item)
	{
		if (item == null) return "nothing";
		return "item " + item.baseItem.id + ", " + item.quality + ", level " + item.itemLevel;
	}
}
