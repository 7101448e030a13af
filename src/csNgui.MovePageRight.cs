/*
 * Handles the right arrow on the commander-moving panel "3-1-1-MoveG", a partial of csNgui that
 * reads paging state from the csLandData component on objLandData, the chosen land and commander
 * stats from csData on objData, and the button captions from csLocal on objLocal. It writes to
 * NGUI widgets found by child path under objWorldScean. The method first moves the shared page
 * counter gNowPage forward and then redraws from the new value, so the increment has to come
 * before any read of the page. Each slot turns a list position into a commander number through
 * cLandGenerialIndex[nLand-1].nLandGenerals, then reads csData's parallel stat arrays at that
 * number minus one.
 */
using UnityEngine;

public partial class csNgui : MonoBehaviour {

	/// <summary>
	/// Advances the move-commanders screen by one page and redraws both slots. Each page holds two
	/// commanders: slot 1 shows list position nPage*2 and slot 2 shows nPage*2+1. On the last page the
	/// count stays unchanged and nothing is redrawn.
	/// </summary>
	void f3_1_1_MoveG_ArrowR()
	{
		// The guard stops the page from running past the end. For example, with gTotalPage 3 and
		// gNowPage 1, the test is 2 < 3, so the page moves to 2. A second press tests 3 < 3, which
		// fails, so the page stays at 2. If gTotalPage is 0 or 1, the arrow never does anything.
		if(objLandData.GetComponent<csLandData>().gNowPage+1 < objLandData.GetComponent<csLandData>().gTotalPage)
		{
			// The page is stored back into csLandData before anything else happens. Every read
			// below, including the direct reads of gNowPage for the selection flags, therefore
			// sees the new page. The left-hand side and the guard above both depend on this single
			// shared counter.
			objLandData.GetComponent<csLandData>().gNowPage = objLandData.GetComponent<csLandData>().gNowPage + 1;
			
			// nPage is zero-based, so page 0 covers positions 0 and 1, page 1 covers positions 2
			// and 3, and so on.
			int nPage = objLandData.GetComponent<csLandData>().gNowPage;
			
			// nSelectLand is one-based, which is why every per-land lookup below uses nLand-1.
			int nLand = objData.GetComponent<csData>().nSelectLand;
			
			
			// The label is shown one-based. For example, nPage 1 with gTotalPage 3 is shown as
			// "2/3".
			objWorldScean.transform.FindChild("3-1-1-MoveG").transform.FindChild("LabelPage").GetComponent<UILabel>().text 
				= (nPage+1).ToString() + "/" + objLandData.GetComponent<csLandData>().gTotalPage.ToString();
			
			// Commander numbers in nLandGenerals are one-based. The stat arrays in csData are read
			// at nGeneralsId-1, while FaceName gets the raw number.
			int nGeneralsId = objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nPage*2];
			
			// The slot-1 face is set from the raw commander number that was looked up just above.
			objWorldScean.transform.FindChild("3-1-1-MoveG").transform.FindChild("Sprite (box1)").transform.FindChild("Face")
				.GetComponent<UISprite>().spriteName = 	FaceName(nGeneralsId);
			
			
			// The selection flag is indexed by the position on this land's list (gNowPage*2), not
			// by the commander number that the stat arrays use. Both branches set the caption and
			// the background sprite. This replaces whatever the slot showed for the previous page,
			// so neither assignment can be dropped from either branch.
			if(objData.GetComponent<csData>().bSelectGeneralsNumber[objLandData.GetComponent<csLandData>().gNowPage*2] == true)
			{
				// For a selected commander, the slot shows the sMove caption on a pressed orange
				// background.
				objWorldScean.transform.FindChild("3-1-1-MoveG").transform.FindChild("Sprite (box1)").transform.FindChild("Select").transform.FindChild("Label").GetComponent<UILabel>().text = objLocal.GetComponent<csLocal>().sMove;
				objWorldScean.transform.FindChild("3-1-1-MoveG").transform.FindChild("Sprite (box1)").GetComponent<UISprite>().spriteName = "button orange pressed" ;
			}
			else
			{
				// For an unselected commander, the slot shows the sSelect caption on the plain
				// "box" background.
				objWorldScean.transform.FindChild("3-1-1-MoveG").transform.FindChild("Sprite (box1)").transform.FindChild("Select").transform.FindChild("Label").GetComponent<UILabel>().text = objLocal.GetComponent<csLocal>().sSelect;
				objWorldScean.transform.FindChild("3-1-1-MoveG").transform.FindChild("Sprite (box1)").GetComponent<UISprite>().spriteName = "box" ;
			}
			
			// This line looks up the commander number again instead of using nGeneralsId, but it
			// reads the same position and gets the same number. The minus one turns that number
			// into an index for sName.
			objWorldScean.transform.FindChild("3-1-1-MoveG").transform.FindChild("Sprite (box1)").transform.FindChild("Name").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().sName[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nPage*2]-1];
			
			// sample-data0 repeats the name shown above, and sample-data1 holds the sPos text for
			// the same commander.
			objWorldScean.transform.FindChild("3-1-1-MoveG").transform.FindChild("Sprite (box1)").transform.FindChild("sample-data0").transform.FindChild("Label").GetComponent<UILabel>().text = 
				objData.GetComponent<csData>().sName[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nPage*2]-1];
			
			objWorldScean.transform.FindChild("3-1-1-MoveG").transform.FindChild("Sprite (box1)").transform.FindChild("sample-data1").transform.FindChild("Label").GetComponent<UILabel>().text = 
				objData.GetComponent<csData>().sPos[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nPage*2]-1];
			
			// sample-data2 through sample-data6 show nInt, nStr, nCha, nMen and nWea, in that
			// order, each turned into plain text with ToString.
			objWorldScean.transform.FindChild("3-1-1-MoveG").transform.FindChild("Sprite (box1)").transform.FindChild("sample-data2").transform.FindChild("Label").GetComponent<UILabel>().text = 
				objData.GetComponent<csData>().nInt[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nPage*2]-1].ToString();
			
			objWorldScean.transform.FindChild("3-1-1-MoveG").transform.FindChild("Sprite (box1)").transform.FindChild("sample-data3").transform.FindChild("Label").GetComponent<UILabel>().text = 
				objData.GetComponent<csData>().nStr[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nPage*2]-1].ToString();
			
			objWorldScean.transform.FindChild("3-1-1-MoveG").transform.FindChild("Sprite (box1)").transform.FindChild("sample-data4").transform.FindChild("Label").GetComponent<UILabel>().text = 
				objData.GetComponent<csData>().nCha[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nPage*2]-1].ToString();
			
			objWorldScean.transform.FindChild("3-1-1-MoveG").transform.FindChild("Sprite (box1)").transform.FindChild("sample-data5").transform.FindChild("Label").GetComponent<UILabel>().text = 
				objData.GetComponent<csData>().nMen[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nPage*2]-1].ToString();
			
			objWorldScean.transform.FindChild("3-1-1-MoveG").transform.FindChild("Sprite (box1)").transform.FindChild("sample-data6").transform.FindChild("Label").GetComponent<UILabel>().text = 
				objData.GetComponent<csData>().nWea[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nPage*2]-1].ToString();
			
			// sample-data7 and sample-data8 are the only fields that get a " %" suffix. For
			// example, an nTra value of 40 is shown as "40 %".
			objWorldScean.transform.FindChild("3-1-1-MoveG").transform.FindChild("Sprite (box1)").transform.FindChild("sample-data7").transform.FindChild("Label").GetComponent<UILabel>().text = 
				objData.GetComponent<csData>().nTra[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nPage*2]-1].ToString() + " %";
			
			objWorldScean.transform.FindChild("3-1-1-MoveG").transform.FindChild("Sprite (box1)").transform.FindChild("sample-data8").transform.FindChild("Label").GetComponent<UILabel>().text = 
				objData.GetComponent<csData>().nArm[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nPage*2]-1].ToString() + " %";
			
			// sample-data9 shows nLoy with no suffix. This completes slot 1, which is always
			// filled because the guard left the page inside the list.
			objWorldScean.transform.FindChild("3-1-1-MoveG").transform.FindChild("Sprite (box1)").transform.FindChild("sample-data9").transform.FindChild("Label").GetComponent<UILabel>().text = 
				objData.GetComponent<csData>().nLoy[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nPage*2]-1].ToString();



			// Slot 2 is switched on before the last-page check. Whatever an earlier call left
			// hidden is undone here, and the slot is hidden again only when the branch below finds
			// no partner for slot 1.
			objWorldScean.transform.FindChild("3-1-1-MoveG").transform.FindChild("Sprite (box2)").gameObject.SetActive(true);
			
			// Only the last page can be short. Every earlier page is always full, so the else
			// branch reads nPage*2+1 without a check.
			if(nPage+1 == objLandData.GetComponent<csLandData>().gTotalPage)
			{
				// The parity of the land's commander count decides whether the last page is short.
				// For example, with 5 commanders over three pages, the last page (nPage 2) shows
				// position 4 in slot 1, and position 5 does not exist. Since 5 % 2 is 1, slot 2 is
				// hidden. With 6 commanders, 6 % 2 is 0, and position 5 fills slot 2.
				if(objLandData.GetComponent<csLandData>().nGenerals[nLand-1]%2 == 1)
				{
					// When slot 2 is hidden, its labels and sprites are left as they were. They
					// are not cleared, only hidden from view.
					objWorldScean.transform.FindChild("3-1-1-MoveG").transform.FindChild("Sprite (box2)").gameObject.SetActive(false);
				}
				else
				{
					// The count is even, so the last page is full. The code from here to the end
					// of this branch redraws slot 2 exactly as the non-last-page branch below
					// does. Any change to the slot-2 layout has to be made in both copies.
					nGeneralsId = objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nPage*2+1];
					
					// The slot-2 face is set from the raw commander number, as for slot 1.
					objWorldScean.transform.FindChild("3-1-1-MoveG").transform.FindChild("Sprite (box2)").transform.FindChild("Face")
					.GetComponent<UISprite>().spriteName = 	FaceName(nGeneralsId);

					
					// This flag uses position gNowPage*2+1, the neighbour of slot 1's flag in the
					// same position-indexed array.
					if(objData.GetComponent<csData>().bSelectGeneralsNumber[objLandData.GetComponent<csLandData>().gNowPage*2+1] == true)
					{
						// As in slot 1, both the caption and the background are set in each
						// branch, so nothing from the previous page remains.
						objWorldScean.transform.FindChild("3-1-1-MoveG").transform.FindChild("Sprite (box2)").transform.FindChild("Select").transform.FindChild("Label").GetComponent<UILabel>().text = objLocal.GetComponent<csLocal>().sMove;
						objWorldScean.transform.FindChild("3-1-1-MoveG").transform.FindChild("Sprite (box2)").GetComponent<UISprite>().spriteName = "button orange pressed" ;
					}
					else
					{
						objWorldScean.transform.FindChild("3-1-1-MoveG").transform.FindChild("Sprite (box2)").transform.FindChild("Select").transform.FindChild("Label").GetComponent<UILabel>().text = objLocal.GetComponent<csLocal>().sSelect;
						objWorldScean.transform.FindChild("3-1-1-MoveG").transform.FindChild("Sprite (box2)").GetComponent<UISprite>().spriteName = "box" ;
					}
					
					
					
					// The name is read from sName at the commander number minus one. The position
					// nPage*2+1 is the one nGeneralsId was read from.
					objWorldScean.transform.FindChild("3-1-1-MoveG").transform.FindChild("Sprite (box2)").transform.FindChild("Name").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().sName[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nPage*2+1]-1];
				
					// sample-data0 repeats the name, and sample-data1 shows sPos.
					objWorldScean.transform.FindChild("3-1-1-MoveG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data0").transform.FindChild("Label").GetComponent<UILabel>().text = 
						objData.GetComponent<csData>().sName[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nPage*2+1]-1];
					
					objWorldScean.transform.FindChild("3-1-1-MoveG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data1").transform.FindChild("Label").GetComponent<UILabel>().text = 
						objData.GetComponent<csData>().sPos[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nPage*2+1]-1];
					
					// sample-data2 through sample-data6 show nInt, nStr, nCha, nMen and nWea, in
					// the same order as slot 1.
					objWorldScean.transform.FindChild("3-1-1-MoveG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data2").transform.FindChild("Label").GetComponent<UILabel>().text = 
						objData.GetComponent<csData>().nInt[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nPage*2+1]-1].ToString();
					
					objWorldScean.transform.FindChild("3-1-1-MoveG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data3").transform.FindChild("Label").GetComponent<UILabel>().text = 
						objData.GetComponent<csData>().nStr[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nPage*2+1]-1].ToString();
					
					objWorldScean.transform.FindChild("3-1-1-MoveG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data4").transform.FindChild("Label").GetComponent<UILabel>().text = 
						objData.GetComponent<csData>().nCha[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nPage*2+1]-1].ToString();
					
					objWorldScean.transform.FindChild("3-1-1-MoveG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data5").transform.FindChild("Label").GetComponent<UILabel>().text = 
						objData.GetComponent<csData>().nMen[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nPage*2+1]-1].ToString();
					
					objWorldScean.transform.FindChild("3-1-1-MoveG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data6").transform.FindChild("Label").GetComponent<UILabel>().text = 
						objData.GetComponent<csData>().nWea[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nPage*2+1]-1].ToString();
					
					// Here too, only sample-data7 (nTra) and sample-data8 (nArm) get the " %"
					// suffix.
					objWorldScean.transform.FindChild("3-1-1-MoveG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data7").transform.FindChild("Label").GetComponent<UILabel>().text = 
						objData.GetComponent<csData>().nTra[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nPage*2+1]-1].ToString() + " %";
					
					objWorldScean.transform.FindChild("3-1-1-MoveG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data8").transform.FindChild("Label").GetComponent<UILabel>().text = 
						objData.GetComponent<csData>().nArm[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nPage*2+1]-1].ToString() + " %";
					
					// sample-data9 shows loyalty with no suffix. This completes the full last
					// page.
					objWorldScean.transform.FindChild("3-1-1-MoveG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data9").transform.FindChild("Label").GetComponent<UILabel>().text = 
						objData.GetComponent<csData>().nLoy[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nPage*2+1]-1].ToString();
				}
			}
			else
			{
				// Not the last page, so position nPage*2+1 always exists and slot 2 is always filled.
				nGeneralsId = objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nPage*2+1];
				
				// This branch draws the same slot 2 as the even-count branch above. Both copies
				// must stay in step.
				objWorldScean.transform.FindChild("3-1-1-MoveG").transform.FindChild("Sprite (box2)").transform.FindChild("Face")
					.GetComponent<UISprite>().spriteName = 	FaceName(nGeneralsId);

				
				// The selection flag is again read at position gNowPage*2+1, which is the same as
				// nPage*2+1 after the increment.
				if(objData.GetComponent<csData>().bSelectGeneralsNumber[objLandData.GetComponent<csLandData>().gNowPage*2+1] == true)
				{
					// A selected commander gets the sMove caption and the pressed orange
					// background.
					objWorldScean.transform.FindChild("3-1-1-MoveG").transform.FindChild("Sprite (box2)").transform.FindChild("Select").transform.FindChild("Label").GetComponent<UILabel>().text = objLocal.GetComponent<csLocal>().sMove;
					objWorldScean.transform.FindChild("3-1-1-MoveG").transform.FindChild("Sprite (box2)").GetComponent<UISprite>().spriteName = "button orange pressed" ;
				}
				else
				{
					// An unselected commander gets the sSelect caption and the plain "box"
					// background.
					objWorldScean.transform.FindChild("3-1-1-MoveG").transform.FindChild("Sprite (box2)").transform.FindChild("Select").transform.FindChild("Label").GetComponent<UILabel>().text = objLocal.GetComponent<csLocal>().sSelect;
					objWorldScean.transform.FindChild("3-1-1-MoveG").transform.FindChild("Sprite (box2)").GetComponent<UISprite>().spriteName = "box" ;
				}
				
				// This line uses the same lookup-then-minus-one as every other stat line. The
				// commander number is always one-based, while the csData arrays are indexed from
				// zero.
				objWorldScean.transform.FindChild("3-1-1-MoveG").transform.FindChild("Sprite (box2)").transform.FindChild("Name").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().sName[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nPage*2+1]-1];
			
				// sample-data0 repeats the name shown on the Name label.
				objWorldScean.transform.FindChild("3-1-1-MoveG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data0").transform.FindChild("Label").GetComponent<UILabel>().text = 
					objData.GetComponent<csData>().sName[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nPage*2+1]-1];
				
				// sample-data1 shows the commander's sPos text.
				objWorldScean.transform.FindChild("3-1-1-MoveG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data1").transform.FindChild("Label").GetComponent<UILabel>().text = 
					objData.GetComponent<csData>().sPos[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nPage*2+1]-1];
				
				// sample-data2 through sample-data6 show the five numeric stats with no suffix.
				objWorldScean.transform.FindChild("3-1-1-MoveG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data2").transform.FindChild("Label").GetComponent<UILabel>().text = 
					objData.GetComponent<csData>().nInt[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nPage*2+1]-1].ToString();
				
				objWorldScean.transform.FindChild("3-1-1-MoveG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data3").transform.FindChild("Label").GetComponent<UILabel>().text = 
					objData.GetComponent<csData>().nStr[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nPage*2+1]-1].ToString();
				
				objWorldScean.transform.FindChild("3-1-1-MoveG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data4").transform.FindChild("Label").GetComponent<UILabel>().text = 
					objData.GetComponent<csData>().nCha[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nPage*2+1]-1].ToString();
				
				objWorldScean.transform.FindChild("3-1-1-MoveG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data5").transform.FindChild("Label").GetComponent<UILabel>().text = 
					objData.GetComponent<csData>().nMen[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nPage*2+1]-1].ToString();
				
				objWorldScean.transform.FindChild("3-1-1-MoveG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data6").transform.FindChild("Label").GetComponent<UILabel>().text = 
					objData.GetComponent<csData>().nWea[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nPage*2+1]-1].ToString();
				
				// sample-data7 and sample-data8 show nTra and nArm with " %" appended.
				objWorldScean.transform.FindChild("3-1-1-MoveG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data7").transform.FindChild("Label").GetComponent<UILabel>().text = 
					objData.GetComponent<csData>().nTra[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nPage*2+1]-1].ToString() + " %";
				
				objWorldScean.transform.FindChild("3-1-1-MoveG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data8").transform.FindChild("Label").GetComponent<UILabel>().text = 
					objData.GetComponent<csData>().nArm[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nPage*2+1]-1].ToString() + " %";
				
				// sample-data9 shows nLoy. After this, both slots show the new page and the
				// counter has already been stored.
				objWorldScean.transform.FindChild("3-1-1-MoveG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data9").transform.FindChild("Label").GetComponent<UILabel>().text = 
					objData.GetComponent<csData>().nLoy[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nPage*2+1]-1].ToString();
			}
		}
	}
}
