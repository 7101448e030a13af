/*
 * Binds an item slot view to one slot of an InvEquipment, showing that slot's item and sending
 * replacements to it.
 */
using UnityEngine;

[AddComponentMenu("NGUI/Examples/UI Equipment Slot")]
public class UIEquipmentSlot : UIItemSlot
{
	public InvEquipment equipment;

	public InvBaseItem.Slot slot;

	protected override InvGameItem observedItem
	{
		get
		{
			return (this.equipment != null) ? this.equipment.GetItem(this.slot) : null;
		}
	}

	protected override InvGameItem Replace(InvGameItem item)
	{
		// Without equipment, the offered item is handed back unchanged.
		return (this.equipment != null) ? this.equipment.Replace(this.slot, item) : item;
	}
}
