// Replacement for NGUI's inventory example classes (global namespace), written from the three example scripts
// that use them: a database of items found by id, and equipment that holds one item a slot.
using System.Collections.Generic;
using UnityEngine;

public class InvBaseItem
{
	public enum Slot { None, Head, Body, Hand }

	public int id;
	public Slot slot = Slot.None;
	public int minItemLevel;
	public int maxItemLevel;
}

public class InvGameItem
{
	public enum Quality { Grade0, Grade1, Grade2, Grade3, Grade4, Grade5, Grade6, Grade7, Grade8, Grade9, Grade10, Grade11 }

	public int id;
	public InvBaseItem baseItem;
	public Quality quality;
	public int itemLevel;

	public InvGameItem(int id, InvBaseItem bi)
	{
		this.id = id;
		baseItem = bi;
	}
}

// The databases in the scene; each holds its items.
public class InvDatabase : MonoBehaviour
{
	public static InvDatabase[] list = new InvDatabase[0];

	public List<InvBaseItem> items = new List<InvBaseItem>();

	// The item of that id in any database, else null.
	public static InvBaseItem FindByID(int id)
	{
		foreach (InvDatabase db in list)
		{
			foreach (InvBaseItem item in db.items)
			{
				if (item.id == id) return item;
			}
		}
		return null;
	}
}

// Holds one item in each slot.
public class InvEquipment : MonoBehaviour
{
	readonly Dictionary<InvBaseItem.Slot, InvGameItem> items = new Dictionary<InvBaseItem.Slot, InvGameItem>();

	// Puts the item in its base item's slot and returns what was there.
	public InvGameItem Equip(InvGameItem item)
	{
		return Replace(item.baseItem.slot, item);
	}

	public InvGameItem Replace(InvBaseItem.Slot slot, InvGameItem item)
	{
		InvGameItem old = GetItem(slot);
		if (item == null) items.Remove(slot);
		else items[slot] = item;
		return old;
	}

	public InvGameItem GetItem(InvBaseItem.Slot slot)
	{
		InvGameItem item;
		return items.TryGetValue(slot, out item) ? item : null;
	}
}

// A slot of the interface that shows an item and swaps it for another.
public abstract class UIItemSlot : MonoBehaviour
{
	protected abstract InvGameItem observedItem { get; }

	protected abstract InvGameItem Replace(InvGameItem item);
}
