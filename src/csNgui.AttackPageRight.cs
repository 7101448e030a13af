/*
 * Advances the attack-general picker one page to the right and redraws its two general cards from
 * the shared game data. Each page shows two entries from the selected land's general list: slot
 * page*2 goes in "Sprite (box1)" and slot page*2+1 in "Sprite (box2)". The page cursor gNowPage
 * lives on csLandData and is changed here before any redraw, so every lookup reads the new page.
 * Stats come from parallel arrays on csData, indexed by general number minus one, and the select
 * state comes from csData.bSelectGeneralsNumber, indexed by slot position. Labels come from
 * csLocal.
 */
using UnityEngine;
public partial class csNgui : MonoBehaviour
{
	/// <summary>
	/// Handler for the right arrow on the "3-2-1-AttackG" panel. It does nothing unless another
	/// page exists; otherwise it steps gNowPage forward by one and rewrites the page label, both
	/// card faces, their selected or unselected look, and all stat labels. FaceName supplies the
	/// portrait sprite name for a general number.
	/// </summary>
	private void f3_2_1_AttackG_ArrowR()
	{
		// Stops at the last page instead of wrapping. With gTotalPage 3 and gNowPage 2, 2+1 < 3 is
		// false, so no state or UI changes.
		if(objLandData.GetComponent<csLandData>().gNowPage+1 < objLandData.GetComponent<csLandData>().gTotalPage)
		{
			// The increment must come first, because every index below is built from the new page.
			// Moving it after the redraw would show the old page's generals under the new page
			// number.
			objLandData.GetComponent<csLandData>().gNowPage++;

			int nNowPage=objLandData.GetComponent<csLandData>().gNowPage;
			// nSelectLand is 1-based, hence the nLand-1 when indexing the per-territory arrays.
			int nLand=objData.GetComponent<csData>().nSelectLand;
			// gNowPage is 0-based, so index 1 of 3 shows as "2/3".
			objWorldScean.transform.FindChild(  "3-2-1-AttackG").FindChild(  "LabelPage").GetComponent<UILabel>().text=(nNowPage+1).ToString() + "/" + objLandData.GetComponent<csLandData>().gTotalPage.ToString();

			// The first card always takes the even slot nNowPage*2, so page 1 shows slot 2. The
			// stored value is a general number. It goes to FaceName unchanged but is reduced by
			// one when indexing csData arrays below.
			int nGeneral=objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nNowPage*2];
			objWorldScean.transform.FindChild(  "3-2-1-AttackG").FindChild(  "Sprite (box1)").FindChild(  "Face").GetComponent<UISprite>().spriteName = FaceName(nGeneral);

			// The selection flags are keyed by slot position in this land's list (page*2), not by
			// general number, so they must follow the same ordering as nLandGenerals. gNowPage
			// equals nNowPage at this point.
			if(objData.GetComponent<csData>().bSelectGeneralsNumber[objLandData.GetComponent<csLandData>().gNowPage*2] == true)
			{
				// A selected general gets the sf3_2_1Label caption and the pressed red button
				// sprite. The else branch restores the plain "box" sprite, so a card never keeps
				// the previous page's styling.
				objWorldScean.transform.FindChild(  "3-2-1-AttackG").FindChild(  "Sprite (box1)").FindChild(  "Select").FindChild(  "Label").GetComponent<UILabel>().text = objLocal.GetComponent<csLocal>().sf3_2_1Label;
				objWorldScean.transform.FindChild(  "3-2-1-AttackG").FindChild(  "Sprite (box1)").GetComponent<UISprite>().spriteName = "button red pressed";
			}
			else
			{
				// Unselected look: sSelect caption on the Select label and the default "box"
				// background.
				objWorldScean.transform.FindChild(  "3-2-1-AttackG").FindChild(  "Sprite (box1)").FindChild(  "Select").FindChild(  "Label").GetComponent<UILabel>().text = objLocal.GetComponent<csLocal>().sSelect;
				objWorldScean.transform.FindChild(  "3-2-1-AttackG").FindChild(  "Sprite (box1)").GetComponent<UISprite>().spriteName = "box";
			}

			// The general number minus one gives the 0-based row into csData's parallel arrays.
			// For example, general 7 reads sName[6]. The name appears twice, on the card's Name
			// label and on sample-data0.
			objWorldScean.transform.FindChild(   "3-2-1-AttackG").FindChild(   "Sprite (box1)")
					.FindChild(   "Name").FindChild(   "Label").GetComponent<UILabel>().text =  objData.GetComponent<csData>().sName[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nNowPage*2]-1];
			objWorldScean.transform.FindChild(   "3-2-1-AttackG").FindChild(   "Sprite (box1)").FindChild(   "sample-data0").FindChild(   "Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().sName[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nNowPage*2]-1];
			// sample-data1 through sample-data9 map one-to-one onto sPos, nInt, nStr, nCha, nMen,
			// nWea, nTra, nArm and nLoy, in that order. Box2 below uses the same mapping.
			objWorldScean.transform.FindChild(   "3-2-1-AttackG").FindChild(   "Sprite (box1)").FindChild(   "sample-data1").FindChild(   "Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().sPos[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nNowPage*2]-1];
			// Numeric stats are shown with plain ToString(), so there is no padding or formatting
			// beyond the default integer text.
			objWorldScean.transform.FindChild(   "3-2-1-AttackG").FindChild(   "Sprite (box1)").FindChild(   "sample-data2").FindChild(   "Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().nInt[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nNowPage*2]-1].ToString();
			objWorldScean.transform.FindChild(   "3-2-1-AttackG").FindChild(   "Sprite (box1)").FindChild(   "sample-data3").FindChild(   "Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().nStr[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nNowPage*2]-1].ToString();
			objWorldScean.transform.FindChild(   "3-2-1-AttackG").FindChild(   "Sprite (box1)").FindChild(   "sample-data4").FindChild(   "Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().nCha[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nNowPage*2]-1].ToString();
			objWorldScean.transform.FindChild(   "3-2-1-AttackG").FindChild(   "Sprite (box1)").FindChild(   "sample-data5").FindChild(   "Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().nMen[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nNowPage*2]-1].ToString();
			objWorldScean.transform.FindChild(   "3-2-1-AttackG").FindChild(   "Sprite (box1)").FindChild(   "sample-data6").FindChild(   "Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().nWea[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nNowPage*2]-1].ToString();
			// Only sample-data7 (nTra) and sample-data8 (nArm) get a " %" suffix. The other
			// numbers are shown bare.
			objWorldScean.transform.FindChild(   "3-2-1-AttackG").FindChild(   "Sprite (box1)").FindChild(   "sample-data7").FindChild(   "Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().nTra[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nNowPage*2]-1].ToString() + " %";
			objWorldScean.transform.FindChild(   "3-2-1-AttackG").FindChild(   "Sprite (box1)").FindChild(   "sample-data8").FindChild(   "Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().nArm[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nNowPage*2]-1].ToString() + " %";
			objWorldScean.transform.FindChild(   "3-2-1-AttackG").FindChild(   "Sprite (box1)").FindChild(   "sample-data9").FindChild(   "Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().nLoy[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nNowPage*2]-1].ToString();
			// Box2 is made visible again whatever its earlier state. Only the odd-count last-page
			// case below hides it, so a card hidden before does not stay hidden on a page that has
			// two generals.
			objWorldScean.transform.FindChild(  "3-2-1-AttackG").FindChild(  "Sprite (box2)").gameObject.SetActive(true);
			// Only the last page can hold a single general. Every earlier page is full, which is
			// why the else branch fills box2 without checking.
			if(nNowPage+1 == objLandData.GetComponent<csLandData>().gTotalPage)
			{
				// An odd general count leaves the last page with one entry. With 5 generals and
				// gTotalPage 3, page index 2 shows slot 4 in box1, and slot 5 does not exist, so
				// box2 is hidden. This test uses the land's count nGenerals and not the page
				// count.
				if(objLandData.GetComponent<csLandData>().nGenerals[nLand-1]%2 == 1)
				{
					objWorldScean.transform.FindChild(  "3-2-1-AttackG").FindChild(  "Sprite (box2)").gameObject.SetActive(false);
				}
				else
				{
					// With an even count, the last page is full. For example, 4 generals on page
					// index 1 gives slots 2 and 3, and the odd slot nNowPage*2+1 goes to box2.
					nGeneral=objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nNowPage*2+1];
					objWorldScean.transform.FindChild(  "3-2-1-AttackG").FindChild(  "Sprite (box2)").FindChild(  "Face").GetComponent<UISprite>().spriteName = FaceName(nGeneral);

					// The flag index here is gNowPage*2+1, the same slot as the general just read,
					// so the button state matches the face shown.
					if(objData.GetComponent<csData>().bSelectGeneralsNumber[objLandData.GetComponent<csLandData>().gNowPage*2+1] == true)
					{
						// Same selected styling as box1, applied to the second card.
						objWorldScean.transform.FindChild(  "3-2-1-AttackG").FindChild(  "Sprite (box2)").FindChild(  "Select").FindChild(  "Label").GetComponent<UILabel>().text = objLocal.GetComponent<csLocal>().sf3_2_1Label;
						objWorldScean.transform.FindChild(  "3-2-1-AttackG").FindChild(  "Sprite (box2)").GetComponent<UISprite>().spriteName = "button red pressed";
					}
					else
					{
						// Unselected styling for box2, resetting anything left from the previous
						// page.
						objWorldScean.transform.FindChild(  "3-2-1-AttackG").FindChild(  "Sprite (box2)").FindChild(  "Select").FindChild(  "Label").GetComponent<UILabel>().text = objLocal.GetComponent<csLocal>().sSelect;
						objWorldScean.transform.FindChild(  "3-2-1-AttackG").FindChild(  "Sprite (box2)").GetComponent<UISprite>().spriteName = "box";
					}

					// The second card's labels repeat box1's field-to-label mapping exactly, with
					// the odd slot's general number minus one as the row. Changing one card's
					// layout means changing both, and also the copy in the non-last-page branch.
					objWorldScean.transform.FindChild(   "3-2-1-AttackG").FindChild(   "Sprite (box2)").FindChild(   "Name").FindChild(   "Label").GetComponent<UILabel>().text =  objData.GetComponent<csData>().sName[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nNowPage*2+1]-1];
					objWorldScean.transform.FindChild(   "3-2-1-AttackG").FindChild(   "Sprite (box2)").FindChild(   "sample-data0").FindChild(   "Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().sName[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nNowPage*2+1]-1];
					objWorldScean.transform.FindChild(   "3-2-1-AttackG").FindChild(   "Sprite (box2)").FindChild(   "sample-data1").FindChild(   "Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().sPos[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nNowPage*2+1]-1];
					objWorldScean.transform.FindChild(   "3-2-1-AttackG").FindChild(   "Sprite (box2)").FindChild(   "sample-data2").FindChild(   "Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().nInt[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nNowPage*2+1]-1].ToString();
					objWorldScean.transform.FindChild(   "3-2-1-AttackG").FindChild(   "Sprite (box2)").FindChild(   "sample-data3").FindChild(   "Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().nStr[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nNowPage*2+1]-1].ToString();
					objWorldScean.transform.FindChild(   "3-2-1-AttackG").FindChild(   "Sprite (box2)").FindChild(   "sample-data4").FindChild(   "Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().nCha[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nNowPage*2+1]-1].ToString();
					objWorldScean.transform.FindChild(   "3-2-1-AttackG").FindChild(   "Sprite (box2)").FindChild(   "sample-data5").FindChild(   "Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().nMen[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nNowPage*2+1]-1].ToString();
					objWorldScean.transform.FindChild(   "3-2-1-AttackG").FindChild(   "Sprite (box2)").FindChild(   "sample-data6").FindChild(   "Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().nWea[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nNowPage*2+1]-1].ToString();
					// Percent suffix again only on nTra and nArm, matching box1.
					objWorldScean.transform.FindChild(   "3-2-1-AttackG").FindChild(   "Sprite (box2)").FindChild(   "sample-data7").FindChild(   "Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().nTra[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nNowPage*2+1]-1].ToString() + " %";
					objWorldScean.transform.FindChild(   "3-2-1-AttackG").FindChild(   "Sprite (box2)").FindChild(   "sample-data8").FindChild(   "Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().nArm[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nNowPage*2+1]-1].ToString() + " %";
					objWorldScean.transform.FindChild(   "3-2-1-AttackG").FindChild(   "Sprite (box2)").FindChild(   "sample-data9").FindChild(   "Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().nLoy[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nNowPage*2+1]-1].ToString();
				}
			}
			else
			{
				// A page before the last is always full, so the odd slot is read directly. This
				// relies on nLandGenerals holding at least (gNowPage+1)*2 entries for this land.
				nGeneral=objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nNowPage*2+1];
				// The portrait is updated for the second general from the same slot number as the
				// labels below.
				objWorldScean.transform.FindChild(  "3-2-1-AttackG").FindChild(  "Sprite (box2)").FindChild(  "Face").GetComponent<UISprite>().spriteName = FaceName(nGeneral);

				// The selection lookup again uses slot position gNowPage*2+1, not the general
				// number.
				if(objData.GetComponent<csData>().bSelectGeneralsNumber[objLandData.GetComponent<csLandData>().gNowPage*2+1] == true)
				{
					// Selected: pressed red button sprite and the sf3_2_1Label caption.
					objWorldScean.transform.FindChild(  "3-2-1-AttackG").FindChild(  "Sprite (box2)").FindChild(  "Select").FindChild(  "Label").GetComponent<UILabel>().text = objLocal.GetComponent<csLocal>().sf3_2_1Label;
					objWorldScean.transform.FindChild(  "3-2-1-AttackG").FindChild(  "Sprite (box2)").GetComponent<UISprite>().spriteName = "button red pressed";
				}
				else
				{
					// Unselected: plain box sprite and the sSelect caption.
					objWorldScean.transform.FindChild(  "3-2-1-AttackG").FindChild(  "Sprite (box2)").FindChild(  "Select").FindChild(  "Label").GetComponent<UILabel>().text = objLocal.GetComponent<csLocal>().sSelect;
					objWorldScean.transform.FindChild(  "3-2-1-AttackG").FindChild(  "Sprite (box2)").GetComponent<UISprite>().spriteName = "box";
				}

				// This block duplicates the even-count last-page branch for box2: Name and
				// sample-data0 both show sName for the odd slot's general.
				objWorldScean.transform.FindChild(   "3-2-1-AttackG").FindChild(   "Sprite (box2)").FindChild(   "Name").FindChild(   "Label").GetComponent<UILabel>().text =  objData.GetComponent<csData>().sName[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nNowPage*2+1]-1];
				objWorldScean.transform.FindChild(   "3-2-1-AttackG").FindChild(   "Sprite (box2)").FindChild(   "sample-data0").FindChild(   "Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().sName[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nNowPage*2+1]-1];
				// sample-data1 is the text field sPos. The remaining fields are integers converted
				// with ToString().
				objWorldScean.transform.FindChild(   "3-2-1-AttackG").FindChild(   "Sprite (box2)").FindChild(   "sample-data1").FindChild(   "Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().sPos[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nNowPage*2+1]-1];
				objWorldScean.transform.FindChild(   "3-2-1-AttackG").FindChild(   "Sprite (box2)").FindChild(   "sample-data2").FindChild(   "Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().nInt[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nNowPage*2+1]-1].ToString();
				objWorldScean.transform.FindChild(   "3-2-1-AttackG").FindChild(   "Sprite (box2)").FindChild(   "sample-data3").FindChild(   "Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().nStr[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nNowPage*2+1]-1].ToString();
				objWorldScean.transform.FindChild(   "3-2-1-AttackG").FindChild(   "Sprite (box2)").FindChild(   "sample-data4").FindChild(   "Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().nCha[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nNowPage*2+1]-1].ToString();
				objWorldScean.transform.FindChild(   "3-2-1-AttackG").FindChild(   "Sprite (box2)").FindChild(   "sample-data5").FindChild(   "Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().nMen[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nNowPage*2+1]-1].ToString();
				objWorldScean.transform.FindChild(   "3-2-1-AttackG").FindChild(   "Sprite (box2)").FindChild(   "sample-data6").FindChild(   "Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().nWea[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nNowPage*2+1]-1].ToString();
				// The percent suffix is kept on sample-data7 and sample-data8 so this branch's
				// output matches the last-page branch.
				objWorldScean.transform.FindChild(   "3-2-1-AttackG").FindChild(   "Sprite (box2)").FindChild(   "sample-data7").FindChild(   "Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().nTra[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nNowPage*2+1]-1].ToString() + " %";
				objWorldScean.transform.FindChild(   "3-2-1-AttackG").FindChild(   "Sprite (box2)").FindChild(   "sample-data8").FindChild(   "Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().nArm[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nNowPage*2+1]-1].ToString() + " %";
				objWorldScean.transform.FindChild(   "3-2-1-AttackG").FindChild(   "Sprite (box2)").FindChild(   "sample-data9").FindChild(   "Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().nLoy[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nNowPage*2+1]-1].ToString();
			}
		}
	}
}
