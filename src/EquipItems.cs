/*
 * At start, builds an item with random quality and level for each ID in itemIDs, equips it on this
 * object's InvEquipment (adding one if absent), then destroys this component so the work happens
 * once.
 */
using UnityEngine;

[AddComponentMenu("NGUI/Examples/Equip Items")]
public class EquipItems : MonoBehaviour
{
	public int[] itemIDs;

	private void Start()
	{
		if (this.itemIDs != null && this.itemIDs.Length > 0)
		{
			InvEquipment invEquipment = base.GetComponent<InvEquipment>();
			if (invEquipment == null)
			{
				invEquipment = base.gameObject.AddComponent<InvEquipment>();
			}
			int qualityLevels = 12;
			int i = 0;
			int itemCount = this.itemIDs.Length;
			while (i < itemCount)
			{
				int itemID = this.itemIDs[i];
				InvBaseItem invBaseItem = InvDatabase.FindByID(itemID);
				if (invBaseItem != null)
				{
					InvGameItem invGameItem = new InvGameItem(itemID, invBaseItem);
					// Integer Random.Range excludes its maximum, so quality is cast from a value
					// of 0 to 11.
					invGameItem.quality = (InvGameItem.Quality)UnityEngine.Random.Range(0, qualityLevels);
					invGameItem.itemLevel = NGUITools.RandomRange(invBaseItem.minItemLevel, invBaseItem.maxItemLevel);
					invEquipment.Equip(invGameItem);
				}
				else
				{
					UnityEngine.Debug.LogWarning("Can't resolve the item ID of " + itemID);
				}
				i++;
			}
		}
		UnityEngine.Object.Destroy(this);
	}
}
