/*
 * Moves the defense-general panel forward one page and redraws both general cards from shared game
 * data. Paging state (gNowPage, gTotalPage) and each land's general list (cLandGenerialIndex,
 * nGenerals) come from csLandData. The selected land, the stats of each general and the chosen
 * flags come from csData, and the button captions come from csLocal. A page holds two generals,
 * list entries nPage*2 and nPage*2+1, drawn into the children of "Sprite (box1)" and "Sprite
 * (box2)" under "3-3-1-DefenseG". The page counter changes before any drawing, so the index
 * arithmetic and the page label all see the new page.
 */
using UnityEngine;

public partial class csNgui : MonoBehaviour {

	/// <summary>
	/// Handles a step to the right in the defense-general list. When the current page is already
	/// the last one, the method returns without changing gNowPage or any widget, so further presses
	/// at the end do nothing.
	/// </summary>
	void f3_3_1_DefenseG_ArrowR() {
				// The bound is tested before the increment. With gTotalPage 3, gNowPage 1 passes
				// (2 < 3) and becomes 2, but gNowPage 2 fails (3 < 3) and the page stays put. With
				// gTotalPage 0 or 1 the test never passes.
				if (objLandData.GetComponent<csLandData>().gNowPage + 1 < objLandData.GetComponent<csLandData>().gTotalPage) {
			objLandData.GetComponent<csLandData>().gNowPage++;
			// nPage is read after the increment, so every index below refers to the page being
			// shown, not the one being left.
			int nPage=objLandData.GetComponent<csLandData>().gNowPage;	
			// nSelectLand is one-based; every lookup into per-land arrays below uses nLand-1.
			int nLand = objData.GetComponent<csData>().nSelectLand;
			// The label turns the zero-based page counter into one-based text, so nPage 2 with
			// gTotalPage 3 reads "3/3".
			objWorldScean.transform.FindChild("3-3-1-DefenseG").transform.FindChild("LabelPage").GetComponent<UILabel>().text ="" + (nPage+1) + "/"+objLandData.GetComponent<csLandData>().gTotalPage;
			
			// The first card always takes the even list entry of the page, so nPage 2 uses entry
			// 4. The value read is a general number, not an array index, and FaceName receives it
			// to choose the portrait.
			int nGeneralsId =objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nPage*2];
			// Only the portrait uses nGeneralsId. The name and stat rows below fetch the same
			// general number again from the land list instead of reusing this variable, so a
			// change to which entry the card shows must be made in every row.
			objWorldScean.transform.FindChild("3-3-1-DefenseG").transform.FindChild("Sprite (box1)").transform.FindChild("Face").GetComponent<UISprite>().spriteName = FaceName(nGeneralsId);
			// The chosen flag is indexed by position on the page list (gNowPage*2), not by the
			// general number held in nGeneralsId, so it has to be kept in the same order as
			// nLandGenerals for this land.
			if(objData.GetComponent<csData>().bSelectGeneralsNumber[objLandData.GetComponent<csLandData>().gNowPage*2]) 
			{
				// A chosen general gets the sf3_2_1Label caption and the "button red pressed"
				// background. An unchosen one gets sSelect and "box". Each branch sets both the
				// caption and the sprite, so the card never keeps the look of the general it
				// showed on the previous page.
				objWorldScean.transform.FindChild("3-3-1-DefenseG").transform.FindChild("Sprite (box1)").transform.FindChild("Select").transform.FindChild("Label").GetComponent<UILabel>().text = objLocal.GetComponent<csLocal>().sf3_2_1Label;
				objWorldScean.transform.FindChild("3-3-1-DefenseG").transform.FindChild("Sprite (box1)").GetComponent<UISprite>().spriteName = "button red pressed";
				
			}
			else
			{
				objWorldScean.transform.FindChild("3-3-1-DefenseG").transform.FindChild("Sprite (box1)").transform.FindChild("Select").transform.FindChild("Label").GetComponent<UILabel>().text = objLocal.GetComponent<csLocal>().sSelect;
				objWorldScean.transform.FindChild("3-3-1-DefenseG").transform.FindChild("Sprite (box1)").GetComponent<UISprite>().spriteName = "box";
			}
			// The stat arrays in csData are indexed by general number minus one, so general 7
			// reads sName[6], nInt[6] and so on. The name goes both to the Name label and to
			// sample-data0 below, so it appears twice on the card.
			objWorldScean.transform.FindChild("3-3-1-DefenseG").transform.FindChild("Sprite (box1)").transform.FindChild("Name").transform.FindChild("Label").GetComponent<UILabel>().text = 
				objData.GetComponent<csData>().sName[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nPage*2]-1];
			objWorldScean.transform.FindChild("3-3-1-DefenseG").transform.FindChild("Sprite (box1)").transform.FindChild("sample-data0").transform.FindChild("Label").GetComponent<UILabel>().text = 
				objData.GetComponent<csData>().sName[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nPage*2]-1];
			// sample-data1 shows the sPos string directly. sample-data2 through sample-data9 show
			// numbers converted with ToString.
			objWorldScean.transform.FindChild("3-3-1-DefenseG").transform.FindChild("Sprite (box1)").transform.FindChild("sample-data1").transform.FindChild("Label").GetComponent<UILabel>().text = 
				objData.GetComponent<csData>().sPos[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nPage*2]-1];
			objWorldScean.transform.FindChild("3-3-1-DefenseG").transform.FindChild("Sprite (box1)").transform.FindChild("sample-data2").transform.FindChild("Label").GetComponent<UILabel>().text = 
				objData.GetComponent<csData>().nInt[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nPage*2]-1].ToString();
			objWorldScean.transform.FindChild("3-3-1-DefenseG").transform.FindChild("Sprite (box1)").transform.FindChild("sample-data3").transform.FindChild("Label").GetComponent<UILabel>().text = 
				objData.GetComponent<csData>().nStr[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nPage*2]-1].ToString();
			objWorldScean.transform.FindChild("3-3-1-DefenseG").transform.FindChild("Sprite (box1)").transform.FindChild("sample-data4").transform.FindChild("Label").GetComponent<UILabel>().text = 
				objData.GetComponent<csData>().nCha[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nPage*2]-1].ToString();
			objWorldScean.transform.FindChild("3-3-1-DefenseG").transform.FindChild("Sprite (box1)").transform.FindChild("sample-data5").transform.FindChild("Label").GetComponent<UILabel>().text = 
				objData.GetComponent<csData>().nMen[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nPage*2]-1].ToString();
			objWorldScean.transform.FindChild("3-3-1-DefenseG").transform.FindChild("Sprite (box1)").transform.FindChild("sample-data6").transform.FindChild("Label").GetComponent<UILabel>().text = 
				objData.GetComponent<csData>().nWea[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nPage*2]-1].ToString();
			// Only the nTra and nArm rows get a " %" suffix after the number, so a value of 80
			// shows as "80 %". The other numeric rows are plain ToString output.
			objWorldScean.transform.FindChild("3-3-1-DefenseG").transform.FindChild("Sprite (box1)").transform.FindChild("sample-data7").transform.FindChild("Label").GetComponent<UILabel>().text = 
				objData.GetComponent<csData>().nTra[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nPage*2]-1].ToString()+" %" ;
			objWorldScean.transform.FindChild("3-3-1-DefenseG").transform.FindChild("Sprite (box1)").transform.FindChild("sample-data8").transform.FindChild("Label").GetComponent<UILabel>().text = 
				objData.GetComponent<csData>().nArm[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nPage*2]-1].ToString()+" %" ;
			objWorldScean.transform.FindChild("3-3-1-DefenseG").transform.FindChild("Sprite (box1)").transform.FindChild("sample-data9").transform.FindChild("Label").GetComponent<UILabel>().text = 
				objData.GetComponent<csData>().nLoy[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nPage*2]-1].ToString();
			
			// The second card is switched on before the last-page test. It is then visible on
			// every page except where the odd-count branch below hides it again, whatever state
			// earlier navigation left it in.
			objWorldScean.transform.FindChild("3-3-1-DefenseG").transform.FindChild("Sprite (box2)").gameObject.SetActive(true);
			// The last page is the one whose one-based number equals gTotalPage. On any earlier
			// page the second entry exists, so only here does the land's general count need
			// checking.
			if(nPage+1 == objLandData.GetComponent<csLandData>().gTotalPage)
			{
				// An odd general count for this land means the last page holds a single general,
				// so index nPage*2+1 would be past the end of that land's list. With 5 generals,
				// page 2 shows only entry 4.
				if(objLandData.GetComponent<csLandData>().nGenerals[nLand-1]%2 ==1) 
					
				{
					// Deactivating the card leaves its labels and sprites holding the general it
					// showed before. They are hidden, not cleared.
					objWorldScean.transform.FindChild("3-3-1-DefenseG").transform.FindChild("Sprite (box2)").gameObject.SetActive(false);
				}
				
				else{
					// On an even last page the second card takes the odd entry. With 6 generals,
					// nPage 2 gives entry 5, the final element of the land's list.
					nGeneralsId =objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nPage*2+1];
					objWorldScean.transform.FindChild("3-3-1-DefenseG").transform.FindChild("Sprite (box2)").transform.FindChild("Face").GetComponent<UISprite>().spriteName = FaceName(nGeneralsId);
					// gNowPage*2+1 equals nPage*2+1 here, because nPage was copied from gNowPage
					// after the increment and gNowPage does not change in between.
					if(objData.GetComponent<csData>().bSelectGeneralsNumber[objLandData.GetComponent<csLandData>().gNowPage*2+1]) 
					{
						// The second card follows the same two-state rule as the first, with the
						// sf3_2_1Label caption and red pressed background when chosen.
						objWorldScean.transform.FindChild("3-3-1-DefenseG").transform.FindChild("Sprite (box2)").transform.FindChild("Select").transform.FindChild("Label").GetComponent<UILabel>().text = objLocal.GetComponent<csLocal>().sf3_2_1Label;
						objWorldScean.transform.FindChild("3-3-1-DefenseG").transform.FindChild("Sprite (box2)").GetComponent<UISprite>().spriteName = "button red pressed";
					}
					else
					{
						objWorldScean.transform.FindChild("3-3-1-DefenseG").transform.FindChild("Sprite (box2)").transform.FindChild("Select").transform.FindChild("Label").GetComponent<UILabel>().text = objLocal.GetComponent<csLocal>().sSelect;
						objWorldScean.transform.FindChild("3-3-1-DefenseG").transform.FindChild("Sprite (box2)").GetComponent<UISprite>().spriteName = "box";
					}
					// The lookup is the same general-number-minus-one one used by the first card,
					// shifted to entry nPage*2+1. The name again fills both Name and sample-data0.
					objWorldScean.transform.FindChild("3-3-1-DefenseG").transform.FindChild("Sprite (box2)").transform.FindChild("Name").transform.FindChild("Label").GetComponent<UILabel>().text = 
						objData.GetComponent<csData>().sName[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nPage*2+1]-1];
					objWorldScean.transform.FindChild("3-3-1-DefenseG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data0").transform.FindChild("Label").GetComponent<UILabel>().text = 
						objData.GetComponent<csData>().sName[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nPage*2+1]-1];
					objWorldScean.transform.FindChild("3-3-1-DefenseG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data1").transform.FindChild("Label").GetComponent<UILabel>().text = 
						objData.GetComponent<csData>().sPos[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nPage*2+1]-1];
					objWorldScean.transform.FindChild("3-3-1-DefenseG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data2").transform.FindChild("Label").GetComponent<UILabel>().text = 
						objData.GetComponent<csData>().nInt[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nPage*2+1]-1].ToString();
					objWorldScean.transform.FindChild("3-3-1-DefenseG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data3").transform.FindChild("Label").GetComponent<UILabel>().text = 
						objData.GetComponent<csData>().nStr[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nPage*2+1]-1].ToString();
					objWorldScean.transform.FindChild("3-3-1-DefenseG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data4").transform.FindChild("Label").GetComponent<UILabel>().text = 
						objData.GetComponent<csData>().nCha[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nPage*2+1]-1].ToString();
					objWorldScean.transform.FindChild("3-3-1-DefenseG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data5").transform.FindChild("Label").GetComponent<UILabel>().text = 
						objData.GetComponent<csData>().nMen[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nPage*2+1]-1].ToString();
					objWorldScean.transform.FindChild("3-3-1-DefenseG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data6").transform.FindChild("Label").GetComponent<UILabel>().text = 
						objData.GetComponent<csData>().nWea[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nPage*2+1]-1].ToString();
					// As on the first card, the " %" suffix goes only on the nTra and nArm rows.
					objWorldScean.transform.FindChild("3-3-1-DefenseG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data7").transform.FindChild("Label").GetComponent<UILabel>().text = 
						objData.GetComponent<csData>().nTra[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nPage*2+1]-1].ToString()+" %" ;
					objWorldScean.transform.FindChild("3-3-1-DefenseG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data8").transform.FindChild("Label").GetComponent<UILabel>().text = 
						objData.GetComponent<csData>().nArm[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nPage*2+1]-1].ToString()+" %" ;
					objWorldScean.transform.FindChild("3-3-1-DefenseG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data9").transform.FindChild("Label").GetComponent<UILabel>().text = 
						objData.GetComponent<csData>().nLoy[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nPage*2+1]-1].ToString();
				}
			}
			else
			{
				// Not the last page, so entry nPage*2+1 is guaranteed to exist; this block is the
				// same as the even last-page case and both must be changed together.
				nGeneralsId =objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nPage*2+1];
				// On a middle page the second card's portrait comes from the odd entry nPage*2+1,
				// so nPage 1 gives entry 3.
				objWorldScean.transform.FindChild("3-3-1-DefenseG").transform.FindChild("Sprite (box2)").transform.FindChild("Face").GetComponent<UISprite>().spriteName = FaceName(nGeneralsId);
				// The chosen flag again uses the list position rather than the general number,
				// with the same caption and background pairs as the other two branches.
				if(objData.GetComponent<csData>().bSelectGeneralsNumber[objLandData.GetComponent<csLandData>().gNowPage*2+1]) 
				{
					objWorldScean.transform.FindChild("3-3-1-DefenseG").transform.FindChild("Sprite (box2)").transform.FindChild("Select").transform.FindChild("Label").GetComponent<UILabel>().text = objLocal.GetComponent<csLocal>().sf3_2_1Label;
					objWorldScean.transform.FindChild("3-3-1-DefenseG").transform.FindChild("Sprite (box2)").GetComponent<UISprite>().spriteName = "button red pressed";
				}
				else
				{
					objWorldScean.transform.FindChild("3-3-1-DefenseG").transform.FindChild("Sprite (box2)").transform.FindChild("Select").transform.FindChild("Label").GetComponent<UILabel>().text = objLocal.GetComponent<csLocal>().sSelect;
					objWorldScean.transform.FindChild("3-3-1-DefenseG").transform.FindChild("Sprite (box2)").GetComponent<UISprite>().spriteName = "box";
				}
				objWorldScean.transform.FindChild("3-3-1-DefenseG").transform.FindChild("Sprite (box2)").transform.FindChild("Name").transform.FindChild("Label").GetComponent<UILabel>().text = 
					objData.GetComponent<csData>().sName[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nPage*2+1]-1];
				// The name is written twice here as well, once to Name and once to sample-data0.
				objWorldScean.transform.FindChild("3-3-1-DefenseG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data0").transform.FindChild("Label").GetComponent<UILabel>().text = 
					objData.GetComponent<csData>().sName[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nPage*2+1]-1];
				objWorldScean.transform.FindChild("3-3-1-DefenseG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data1").transform.FindChild("Label").GetComponent<UILabel>().text = 
					objData.GetComponent<csData>().sPos[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nPage*2+1]-1];
				objWorldScean.transform.FindChild("3-3-1-DefenseG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data2").transform.FindChild("Label").GetComponent<UILabel>().text = 
					objData.GetComponent<csData>().nInt[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nPage*2+1]-1].ToString();
				objWorldScean.transform.FindChild("3-3-1-DefenseG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data3").transform.FindChild("Label").GetComponent<UILabel>().text = 
					objData.GetComponent<csData>().nStr[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nPage*2+1]-1].ToString();
				objWorldScean.transform.FindChild("3-3-1-DefenseG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data4").transform.FindChild("Label").GetComponent<UILabel>().text = 
					objData.GetComponent<csData>().nCha[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nPage*2+1]-1].ToString();
				objWorldScean.transform.FindChild("3-3-1-DefenseG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data5").transform.FindChild("Label").GetComponent<UILabel>().text = 
					objData.GetComponent<csData>().nMen[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nPage*2+1]-1].ToString();
				objWorldScean.transform.FindChild("3-3-1-DefenseG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data6").transform.FindChild("Label").GetComponent<UILabel>().text = 
					objData.GetComponent<csData>().nWea[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nPage*2+1]-1].ToString();
				// The percentage rows keep the " %" suffix, matching the other two card branches.
				objWorldScean.transform.FindChild("3-3-1-DefenseG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data7").transform.FindChild("Label").GetComponent<UILabel>().text = 
					objData.GetComponent<csData>().nTra[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nPage*2+1]-1].ToString()+" %" ;
				objWorldScean.transform.FindChild("3-3-1-DefenseG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data8").transform.FindChild("Label").GetComponent<UILabel>().text = 
					objData.GetComponent<csData>().nArm[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nPage*2+1]-1].ToString()+" %" ;
				// Loyalty is the last row written. The method then ends with gNowPage left on the
				// new page, where the next call starts from.
				objWorldScean.transform.FindChild("3-3-1-DefenseG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data9").transform.FindChild("Label").GetComponent<UILabel>().text = 
					objData.GetComponent<csData>().nLoy[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nPage*2+1]-1].ToString();
			}
		}				
	}

}
