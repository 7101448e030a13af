/*
 * Runs the inventory scripts on scenes built in code, apart from the game. NewDatabase resets the
 * scene, seeds Random with 1 and registers a single InvDatabase in InvDatabase.list, so item
 * levels repeat from run to run. Each test then adds components by hand and either runs
 * Engine.Frame to call Start or sends OnClick by name.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Xunit;

// NGUI's inventory example scripts: EquipItems, EquipRandomItem and UIEquipmentSlot.
public class InventoryTests
{
	// Reaches the slot's protected members.
	class Slot : UIEquipmentSlot
	{
		public InvGameItem Shown { get { return observedItem; } }
		public InvGameItem Swap(InvGameItem item) { return Replace(item); }
	}

	// A fresh scene with one database of a head and a hand item.
	static InvDatabase NewDatabase()
	{
		Engine.Reset();
		UnityEngine.Random.InitState(1);
		InvDatabase db = new GameObject("Database").AddComponent<InvDatabase>();
		db.items = new List<InvBaseItem>
		{
			new InvBaseItem { id = 1, slot = InvBaseItem.Slot.Head, minItemLevel = 2, maxItemLevel = 4 },
			new InvBaseItem { id = 2, slot = InvBaseItem.Slot.Hand, minItemLevel = 5, maxItemLevel = 9 },
		};
		// The scripts find items through this static list; EquipRandomItem is expected to draw
		// only from its first entry.
		InvDatabase.list = new[] { db };
		return db;
	}

	[Fact]
	public void EquipItemsOnStartEquipsTheKnownIdsLogsTheUnknownAndRemovesItself()
	{
		NewDatabase();
		GameObject go = new GameObject("Player");
		InvEquipment equipment = go.AddComponent<InvEquipment>();
		EquipItems equip = go.AddComponent<EquipItems>();
		equip.itemIDs = new[] { 1, 99, 2 };

		// Debug.Log writes to Console.Error, so the log is captured there; finally restores the
		// stream even if the frame throws.
		TextWriter stderr = Console.Error;
		StringWriter log = new StringWriter();
		Console.SetError(log);
		try { Engine.Frame(); }
		finally { Console.SetError(stderr); }

		Assert.Contains("Can't resolve the item ID of 99", log.ToString());
		foreach (InvBaseItem.Slot slot in new[] { InvBaseItem.Slot.Head, InvBaseItem.Slot.Hand })
		{
			InvGameItem item = equipment.GetItem(slot);
			Assert.Equal(slot, item.baseItem.slot);
			Assert.Equal(item.baseItem.id, item.id);
			Assert.InRange(item.itemLevel, item.baseItem.minItemLevel, item.baseItem.maxItemLevel);
		}
		Assert.Null(equipment.GetItem(InvBaseItem.Slot.Body));
		// equip == null uses Object's operator, true for a destroyed component; Attached confirms
		// it is gone without attaching a new one as GetComponent would.
		Assert.True(equip == null);
		Assert.Null(Engine.Attached<EquipItems>(go));
	}

	[Fact]
	public void EquipRandomItemOnClickEquipsAnItemOfTheFirstDatabaseOnlyWithEquipment()
	{
		InvDatabase db = NewDatabase();
		GameObject button = new GameObject("Button");
		EquipRandomItem random = button.AddComponent<EquipRandomItem>();
		InvEquipment equipment = new GameObject("Player").AddComponent<InvEquipment>();

		// No equipment assigned: nothing happens.
		button.SendMessage("OnClick");
		Assert.Null(equipment.GetItem(InvBaseItem.Slot.Head));
		Assert.Null(equipment.GetItem(InvBaseItem.Slot.Hand));

		random.equipment = equipment;
		// SendMessage calls OnClick by reflection, as a button press would.
		button.SendMessage("OnClick");
		InvGameItem item = equipment.GetItem(InvBaseItem.Slot.Head) ?? equipment.GetItem(InvBaseItem.Slot.Hand);
		Assert.Contains(item.baseItem, db.items);
		Assert.InRange(item.itemLevel, item.baseItem.minItemLevel, item.baseItem.maxItemLevel);

		// An empty first database: nothing changes.
		db.items.Clear();
		button.SendMessage("OnClick");
		Assert.Same(item, equipment.GetItem(item.baseItem.slot));
	}

	[Fact]
	public void EquipmentSlotShowsAndReplacesItsItemAndWithoutEquipmentHandsItBack()
	{
		InvDatabase db = NewDatabase();
		// Two distinct items of one base, told apart only by Assert.Same.
		InvGameItem oldHelm = new InvGameItem(1, db.items[0]);
		InvGameItem newHelm = new InvGameItem(1, db.items[0]);
		Slot slot = new GameObject("HeadSlot").AddComponent<Slot>();
		slot.slot = InvBaseItem.Slot.Head;

		// Without equipment it shows nothing and hands the item back.
		Assert.Null(slot.Shown);
		Assert.Same(newHelm, slot.Swap(newHelm));

		slot.equipment = new GameObject("Player").AddComponent<InvEquipment>();
		slot.equipment.Equip(oldHelm);
		Assert.Same(oldHelm, slot.Shown);
		// Replace returns the item it displaced, and the slot then shows the new one.
		Assert.Same(oldHelm, slot.Swap(newHelm));
		Assert.Same(newHelm, slot.Shown);
		Assert.Same(newHelm, slot.equipment.GetItem(InvBaseItem.Slot.Head));
	}
}
