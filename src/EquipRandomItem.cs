/*
 * On click, picks a random item from the first InvDatabase list, gives it random quality and
 * level, and equips it on the assigned equipment; it does nothing without equipment or items.
 */
using System.Collections.Generic;
using UnityEngine;

[AddComponentMenu("NGUI/Examples/Equip Random Item")]
public class EquipRandomItem : MonoBehaviour
{
	public InvEquipment equipment;

	private void OnClick()
	{
		if (this.equipment == null)
		{
			return;
		}
		List<InvBaseItem> items = InvDatabase.list[0].items;
		if (items.Count == 0)
		{
			return;
		}
		int qualityLevels = 12;
		// Range(0, Count) yields an index from 0 to Count - 1.
		int itemIndex = UnityEngine.Random.Range(0, items.Count);
		InvBaseItem invBaseItem = items[itemIndex];
		InvGameItem invGameItem = new InvGameItem(itemIndex, invBaseItem);
		invGameItem.quality = (InvGameItem.Quality)UnityEngine.Random.Range(0, qualityLevels);
		invGameItem.itemLevel = NGUITools.RandomRange(invBaseItem.minItemLevel, invBaseItem.maxItemLevel);
		this.equipment.Equip(invGameItem);
	}
}
