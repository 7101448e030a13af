/*
 * Runs a commander-selection screen and the five-slot order list that follows it. One handler
 * moves back a page and redraws two boxes, each showing one commander. Two toggle handlers flip a
 * selection flag for those boxes and keep no more than five flags set. Swap handlers reorder
 * nNGUIGeneralsIndex and redraw the list. A final handler copies that list into the battle data
 * and changes the scene state. The handlers share gNowPage on csLandData, which the toggles must
 * read for the page currently on screen, and bSelectGeneralsNumber on csData, indexed by list
 * position rather than by commander number.
 */
using UnityEngine;

public partial class csNgui : MonoBehaviour
{

	
	/// <summary>
	/// Moves back one page and redraws every field of both boxes from the new page's two slots. The
	/// whole body sits inside the page guard, so a press on page 0 changes nothing, including the
	/// page label.
	/// </summary>
	void f3_3_1_DefenseG_ArrowL()
	{
		if(objLandData.GetComponent<csLandData>().gNowPage > 0)
		{
			// The page is decremented first, so every index below refers to the new page. For
			// example, going from page 3 (slots 6 and 7) to page 2 reads slots 4 and 5.
			objLandData.GetComponent<csLandData>().gNowPage --;
			
			// Each page shows two commanders: box1 holds slot nPage*2 and box2 holds slot nPage*2+1 of the
			// territory's commander list. For example, page 2 shows slots 4 and 5.
			int nPage = objLandData.GetComponent<csLandData>().gNowPage;//現在頁數
			// nLand is used as nLand-1 to index cLandGenerialIndex, so the selected land number is treated
			// as 1-based here.
			int nLand = objData.GetComponent<csData>().nSelectLand; //現在陸地編號
			// nLandCountry is also used as nLandCountry-1 to index nLandGovernorNumber, so it is 1-based too.
			int nLandCountry = objLandData.GetComponent<csLandData>().nLandNumber[nLand];
			
			//換頁文字
			objWorldScean.transform.FindChild("3-3-1-DefenseG").
				FindChild("LabelPage").GetComponent<UILabel>().text 
					= (nPage + 1).ToString() + "/" + objLandData.GetComponent<csLandData>().gTotalPage.ToString();

			//頭像
			int nGeneralsId = objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nPage*2];
			// Commander numbers stored in nLandGenerals are 1-based: FaceName takes the number
			// directly, while the stat arrays below are read at nGeneralsId-1.
			objWorldScean.transform.FindChild("3-3-1-DefenseG").
				FindChild("Sprite (box1)").FindChild("Face").GetComponent<UISprite>().spriteName= FaceName(nGeneralsId);
			
			// A selected box gets the sf3_2_1Label text and the "button red pressed" sprite, and
			// an unselected one gets sSelect and "box". The toggle handlers use the same pair of
			// looks, so a box looks the same whether it was drawn by paging or by a toggle.
			if(objData.GetComponent<csData>().bSelectGeneralsNumber[objLandData.GetComponent<csLandData>().gNowPage*2])
			{ objWorldScean.transform.FindChild("3-3-1-DefenseG").
					FindChild("Sprite (box1)").FindChild("Select").FindChild("Label").GetComponent<UILabel>().text 
						= objLocal.GetComponent<csLocal>().sf3_2_1Label;
			  objWorldScean.transform.FindChild("3-3-1-DefenseG").
					FindChild("Sprite (box1)").GetComponent<UISprite>().spriteName = "button red pressed";}
			else{ objWorldScean.transform.FindChild("3-3-1-DefenseG").
					FindChild("Sprite (box1)").FindChild("Select").FindChild("Label").GetComponent<UILabel>().text 
							= objLocal.GetComponent<csLocal>().sSelect;
			  objWorldScean.transform.FindChild("3-3-1-DefenseG").
					FindChild("Sprite (box1)").GetComponent<UISprite>().spriteName = "box";}
				
			//名字
			objWorldScean.transform.FindChild("3-3-1-DefenseG").
				FindChild("Sprite (box1)").FindChild("Name").FindChild("Label").GetComponent<UILabel>().text 
					= objData.GetComponent<csData>().sName[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nPage*2]-1];
			//01角色名稱
			objWorldScean.transform.FindChild("3-3-1-DefenseG").
				FindChild("Sprite (box1)").FindChild("sample-data0").FindChild("Label").GetComponent<UILabel>().text 
					= objData.GetComponent<csData>().sName[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nPage*2]-1];
			//介紹
			objWorldScean.transform.FindChild("3-3-1-DefenseG").
				FindChild("Sprite (box1)").FindChild("sample-data1").FindChild("Label").GetComponent<UILabel>().text 
					= objData.GetComponent<csData>().sPos[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nPage*2]-1];
			// Only box1 on the first page gets a rank label, which replaces the sPos text written
			// just above. Box2 always keeps its sPos text.
			if(nPage == 0)
			{
				// Slot 0 is compared with the governor value of the land's country plus one. A
				// stored governor value of 7 therefore matches commander number 8 and shows sKing;
				// any other commander in slot 0 shows sGav.
				if(objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[0] == objLandData.GetComponent<csLandData>().nLandGovernorNumber[nLandCountry-1]+1)
				{//君主
					objWorldScean.transform.FindChild("3-3-1-DefenseG").
						FindChild("Sprite (box1)").FindChild("sample-data1").FindChild("Label").GetComponent<UILabel>().text 
							= objLocal.GetComponent<csLocal>().sKing;
				}else{
					objWorldScean.transform.FindChild("3-3-1-DefenseG").
						FindChild("Sprite (box1)").FindChild("sample-data1").FindChild("Label").GetComponent<UILabel>().text 
							= objLocal.GetComponent<csLocal>().sGav;
				}
			}
			//智力
			objWorldScean.transform.FindChild("3-3-1-DefenseG").
				FindChild("Sprite (box1)").FindChild("sample-data2").FindChild("Label").GetComponent<UILabel>().text 
					=  objData.GetComponent<csData>().nInt[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nPage*2]-1].ToString();
			//武力
			objWorldScean.transform.FindChild("3-3-1-DefenseG").
				FindChild("Sprite (box1)").FindChild("sample-data3").FindChild("Label").GetComponent<UILabel>().text 
					=  objData.GetComponent<csData>().nStr[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nPage*2]-1].ToString();
			//精神
			objWorldScean.transform.FindChild("3-3-1-DefenseG").
				FindChild("Sprite (box1)").FindChild("sample-data4").FindChild("Label").GetComponent<UILabel>().text 
					=  objData.GetComponent<csData>().nCha[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nPage*2]-1].ToString();
			//兵數
			objWorldScean.transform.FindChild("3-3-1-DefenseG").
				FindChild("Sprite (box1)").FindChild("sample-data5").FindChild("Label").GetComponent<UILabel>().text 
					=  objData.GetComponent<csData>().nMen[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nPage*2]-1].ToString();
			//武器
			objWorldScean.transform.FindChild("3-3-1-DefenseG").
				FindChild("Sprite (box1)").FindChild("sample-data6").FindChild("Label").GetComponent<UILabel>().text 
					=  objData.GetComponent<csData>().nWea[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nPage*2]-1].ToString();
			//訓練
			objWorldScean.transform.FindChild("3-3-1-DefenseG").
				FindChild("Sprite (box1)").FindChild("sample-data7").FindChild("Label").GetComponent<UILabel>().text 
					=  objData.GetComponent<csData>().nTra[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nPage*2]-1].ToString() + " %";
			//士氣
			objWorldScean.transform.FindChild("3-3-1-DefenseG").
				FindChild("Sprite (box1)").FindChild("sample-data8").FindChild("Label").GetComponent<UILabel>().text 
					=  objData.GetComponent<csData>().nArm[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nPage*2]-1].ToString() + " %";
			//忠性
			objWorldScean.transform.FindChild("3-3-1-DefenseG").
				FindChild("Sprite (box1)").FindChild("sample-data9").FindChild("Label").GetComponent<UILabel>().text 
					=  objData.GetComponent<csData>().nLoy[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nPage*2]-1].ToString();
					
					
			//顯示后一格面板
			objWorldScean.transform.FindChild("3-3-1-DefenseG").
				FindChild("Sprite (box2)").gameObject.SetActive(true);
			
			// Paging backward always lands on a full page, so box2 is shown unconditionally and
			// slot nPage*2+1 is read without a bounds check.
			nGeneralsId = objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nPage*2+1];
			// nGeneralsId is reloaded for slot nPage*2+1 only to pick the face. The name and stat
			// lines below index the same slot directly again.
			objWorldScean.transform.FindChild("3-3-1-DefenseG").
				FindChild("Sprite (box2)").FindChild("Face").GetComponent<UISprite>().spriteName= FaceName(nGeneralsId);


			// Box2's flag sits at nPage*2+1, next to box1's flag, so each page owns two adjacent
			// entries of bSelectGeneralsNumber.
			if(objData.GetComponent<csData>().bSelectGeneralsNumber[objLandData.GetComponent<csLandData>().gNowPage*2+1])
			{ objWorldScean.transform.FindChild("3-3-1-DefenseG").
					FindChild("Sprite (box2)").FindChild("Select").FindChild("Label").GetComponent<UILabel>().text 
						= objLocal.GetComponent<csLocal>().sf3_2_1Label;
			  objWorldScean.transform.FindChild("3-3-1-DefenseG").
					FindChild("Sprite (box2)").GetComponent<UISprite>().spriteName = "button red pressed";}
			else{ objWorldScean.transform.FindChild("3-3-1-DefenseG").
					FindChild("Sprite (box2)").FindChild("Select").FindChild("Label").GetComponent<UILabel>().text 
							= objLocal.GetComponent<csLocal>().sSelect;
			  objWorldScean.transform.FindChild("3-3-1-DefenseG").
					FindChild("Sprite (box2)").GetComponent<UISprite>().spriteName = "box";}
					
			// Box2 fills the same fields in the same order as box1, from name through loyalty. It
			// has no rank override, even on page 0.
			objWorldScean.transform.FindChild("3-3-1-DefenseG").
				FindChild("Sprite (box2)").FindChild("Name").FindChild("Label").GetComponent<UILabel>().text 
					= objData.GetComponent<csData>().sName[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nPage*2+1]-1];
			objWorldScean.transform.FindChild("3-3-1-DefenseG").
				FindChild("Sprite (box2)").FindChild("sample-data0").FindChild("Label").GetComponent<UILabel>().text 
					= objData.GetComponent<csData>().sName[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nPage*2+1]-1];
			//介紹
			objWorldScean.transform.FindChild("3-3-1-DefenseG").
				FindChild("Sprite (box2)").FindChild("sample-data1").FindChild("Label").GetComponent<UILabel>().text 
					= objData.GetComponent<csData>().sPos[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nPage*2+1]-1];
			objWorldScean.transform.FindChild("3-3-1-DefenseG").
				FindChild("Sprite (box2)").FindChild("sample-data2").FindChild("Label").GetComponent<UILabel>().text 
					=  objData.GetComponent<csData>().nInt[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nPage*2+1]-1].ToString();
			objWorldScean.transform.FindChild("3-3-1-DefenseG").
				FindChild("Sprite (box2)").FindChild("sample-data3").FindChild("Label").GetComponent<UILabel>().text 
					=  objData.GetComponent<csData>().nStr[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nPage*2+1]-1].ToString();
			objWorldScean.transform.FindChild("3-3-1-DefenseG").
				FindChild("Sprite (box2)").FindChild("sample-data4").FindChild("Label").GetComponent<UILabel>().text 
					=  objData.GetComponent<csData>().nCha[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nPage*2+1]-1].ToString();
			objWorldScean.transform.FindChild("3-3-1-DefenseG").
				FindChild("Sprite (box2)").FindChild("sample-data5").FindChild("Label").GetComponent<UILabel>().text 
					=  objData.GetComponent<csData>().nMen[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nPage*2+1]-1].ToString();
			objWorldScean.transform.FindChild("3-3-1-DefenseG").
				FindChild("Sprite (box2)").FindChild("sample-data6").FindChild("Label").GetComponent<UILabel>().text 
					=  objData.GetComponent<csData>().nWea[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nPage*2+1]-1].ToString();
			// As in box1, the sample-data7 and sample-data8 values get a " %" suffix and the other
			// stats are plain numbers.
			objWorldScean.transform.FindChild("3-3-1-DefenseG").
				FindChild("Sprite (box2)").FindChild("sample-data7").FindChild("Label").GetComponent<UILabel>().text 
					=  objData.GetComponent<csData>().nTra[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nPage*2+1]-1].ToString() + " %";
			objWorldScean.transform.FindChild("3-3-1-DefenseG").
				FindChild("Sprite (box2)").FindChild("sample-data8").FindChild("Label").GetComponent<UILabel>().text 
					=  objData.GetComponent<csData>().nArm[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nPage*2+1]-1].ToString() + " %";
			objWorldScean.transform.FindChild("3-3-1-DefenseG").
				FindChild("Sprite (box2)").FindChild("sample-data9").FindChild("Label").GetComponent<UILabel>().text 
					=  objData.GetComponent<csData>().nLoy[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nPage*2+1]-1].ToString();

		}

			
	}

	/// <summary>
	/// Flips box1's flag for the current page, redraws the box, then counts every set flag. If that
	/// makes six, the flip is reverted and a message is shown. For example, with five commanders
	/// already selected on any pages, selecting a sixth gives nSelect 6. The flag is flipped back,
	/// the box is redrawn unselected, nSelect drops to 5, and sMSG06 appears.
	/// </summary>
	void f3_3_1_DefenseG_Toggle1()
	{
		// bToggle receives the current flag and its return value is stored back into the same
		// slot, gNowPage*2.
		objData.GetComponent<csData>().bSelectGeneralsNumber[objLandData.GetComponent<csLandData>().gNowPage*2] 
			= bToggle
				(objData.GetComponent<csData>().bSelectGeneralsNumber[objLandData.GetComponent<csLandData>().gNowPage*2]);
	
		if(objData.GetComponent<csData>().bSelectGeneralsNumber[objLandData.GetComponent<csLandData>().gNowPage*2])
		{ objWorldScean.transform.FindChild("3-3-1-DefenseG").
				FindChild("Sprite (box1)").FindChild("Select").FindChild("Label").GetComponent<UILabel>().text 
					= objLocal.GetComponent<csLocal>().sf3_2_1Label;
		  objWorldScean.transform.FindChild("3-3-1-DefenseG").
				FindChild("Sprite (box1)").GetComponent<UISprite>().spriteName = "button red pressed";}
		else{ objWorldScean.transform.FindChild("3-3-1-DefenseG").
				FindChild("Sprite (box1)").FindChild("Select").FindChild("Label").GetComponent<UILabel>().text 
						= objLocal.GetComponent<csLocal>().sSelect;
		  objWorldScean.transform.FindChild("3-3-1-DefenseG").
				FindChild("Sprite (box1)").GetComponent<UISprite>().spriteName = "box";}
				
		//先加總數量
		int nSelect = 0;
		// The count covers the first 300 flags, so selections kept on other pages still count
		// toward the limit. bSelectGeneralsNumber must therefore hold at least 300 entries.
		for(int i=0;i<300;i++)
		{
			if(objData.GetComponent<csData>().bSelectGeneralsNumber[i]){ nSelect++;}
		}	
				
		// Only a toggle from off to on can push the count past five, so nSelect is at most 6 here.
		if(nSelect>5)
		{//重新切換
			// bToggle is applied again to the same slot, and the box is then redrawn from whatever
			// value results.
			objData.GetComponent<csData>().bSelectGeneralsNumber[objLandData.GetComponent<csLandData>().gNowPage*2] 
				= bToggle
					(objData.GetComponent<csData>().bSelectGeneralsNumber[objLandData.GetComponent<csLandData>().gNowPage*2]);
		
			if(objData.GetComponent<csData>().bSelectGeneralsNumber[objLandData.GetComponent<csLandData>().gNowPage*2])
			{ objWorldScean.transform.FindChild("3-3-1-DefenseG").
					FindChild("Sprite (box1)").FindChild("Select").FindChild("Label").GetComponent<UILabel>().text 
						= objLocal.GetComponent<csLocal>().sf3_2_1Label;
			  objWorldScean.transform.FindChild("3-3-1-DefenseG").
					FindChild("Sprite (box1)").GetComponent<UISprite>().spriteName = "button red pressed";}
			else{ objWorldScean.transform.FindChild("3-3-1-DefenseG").
					FindChild("Sprite (box1)").FindChild("Select").FindChild("Label").GetComponent<UILabel>().text 
							= objLocal.GetComponent<csLocal>().sSelect;
			  objWorldScean.transform.FindChild("3-3-1-DefenseG").
					FindChild("Sprite (box1)").GetComponent<UISprite>().spriteName = "box";}
			// Lowers the count by one for the reverted flag instead of counting all 300 flags
			// again, so the label below agrees with the flags.
			nSelect--;
			// The message box opens only after the flag and box have been put back.
			f0_MSGBOX_On(objLocal.GetComponent<csLocal>().sMSG06);				
		}	
			
		// The "n / 5" label is rewritten on every toggle, whether accepted or rejected.
		objWorldScean.transform.FindChild("3-3-1-DefenseG").
			FindChild("LabelPage2").GetComponent<UILabel>().text 
				= nSelect.ToString() + " / 5 " + objLocal.GetComponent<csLocal>().sSelect;	
				
	}
	
	/// <summary>
	/// Mirrors the box1 toggle for box2, using slot gNowPage*2+1 for both the flip and the possible
	/// revert.
	/// </summary>
	void f3_3_1_DefenseG_Toggle2()
	{
		objData.GetComponent<csData>().bSelectGeneralsNumber[objLandData.GetComponent<csLandData>().gNowPage*2+1] 
			= bToggle
				(objData.GetComponent<csData>().bSelectGeneralsNumber[objLandData.GetComponent<csLandData>().gNowPage*2+1]);
	
		if(objData.GetComponent<csData>().bSelectGeneralsNumber[objLandData.GetComponent<csLandData>().gNowPage*2+1])
		{ objWorldScean.transform.FindChild("3-3-1-DefenseG").
				FindChild("Sprite (box2)").FindChild("Select").FindChild("Label").GetComponent<UILabel>().text 
					= objLocal.GetComponent<csLocal>().sf3_2_1Label;
		  objWorldScean.transform.FindChild("3-3-1-DefenseG").
				FindChild("Sprite (box2)").GetComponent<UISprite>().spriteName = "button red pressed";}
		else{ objWorldScean.transform.FindChild("3-3-1-DefenseG").
				FindChild("Sprite (box2)").FindChild("Select").FindChild("Label").GetComponent<UILabel>().text 
						= objLocal.GetComponent<csLocal>().sSelect;
		  objWorldScean.transform.FindChild("3-3-1-DefenseG").
				FindChild("Sprite (box2)").GetComponent<UISprite>().spriteName = "box";}
				
		//先加總數量
		int nSelect = 0;
		// Like the box1 handler, this counts across all 300 flags and not only those on the shown
		// page.
		for(int i=0;i<300;i++)
		{
			if(objData.GetComponent<csData>().bSelectGeneralsNumber[i]){ nSelect++;}
		}
		// The same five-flag cap applies. Only a flip to on can push the count to six, and that
		// flip is the one reverted.
		if(nSelect>5)
		{//重新切換
			objData.GetComponent<csData>().bSelectGeneralsNumber[objLandData.GetComponent<csLandData>().gNowPage*2+1] 
				= bToggle
					(objData.GetComponent<csData>().bSelectGeneralsNumber[objLandData.GetComponent<csLandData>().gNowPage*2+1]);
		
			if(objData.GetComponent<csData>().bSelectGeneralsNumber[objLandData.GetComponent<csLandData>().gNowPage*2+1])
			{ objWorldScean.transform.FindChild("3-3-1-DefenseG").
					FindChild("Sprite (box2)").FindChild("Select").FindChild("Label").GetComponent<UILabel>().text 
						= objLocal.GetComponent<csLocal>().sf3_2_1Label;
			  objWorldScean.transform.FindChild("3-3-1-DefenseG").
					FindChild("Sprite (box2)").GetComponent<UISprite>().spriteName = "button red pressed";}
			else{ objWorldScean.transform.FindChild("3-3-1-DefenseG").
					FindChild("Sprite (box2)").FindChild("Select").FindChild("Label").GetComponent<UILabel>().text 
							= objLocal.GetComponent<csLocal>().sSelect;
			  objWorldScean.transform.FindChild("3-3-1-DefenseG").
					FindChild("Sprite (box2)").GetComponent<UISprite>().spriteName = "box";}
			// Keeps the label count matched to the reverted flag without recounting.
			nSelect--;
			f0_MSGBOX_On(objLocal.GetComponent<csLocal>().sMSG06);
			}		
		
		objWorldScean.transform.FindChild("3-3-1-DefenseG").
				FindChild("LabelPage2").GetComponent<UILabel>().text 
					= nSelect.ToString() + " / 5 " + objLocal.GetComponent<csLocal>().sSelect;	
	}
	
	
	
	/// <summary>
	/// Redraws the order list from the five entries of nNGUIGeneralsIndex, where 0 marks an empty
	/// entry. Nonzero entries are packed into rows 01G, 02G and so on in slot order. For example,
	/// slots [3,0,9,0,0] put commander 3 in row 01G and commander 9 in row 02G. Rows past the
	/// number of nonzero slots are not written, so they keep what they showed before.
	/// </summary>
	void f3_3_1_DefenseGenListUpdate()
	{
		// nGeneralsId keeps the last nonzero commander number; it is only read inside the branch.
		int nGeneralsId = -1;
		// nRow counts the nonzero slots seen so far and names the target row. With at most five
		// slots, "0"+nRow+"G" always gives a two-digit row name from 01G to 05G.
		int nRow = 0;
		for(int nSlot=0;nSlot<5;nSlot++)
		{
			if(nNGUIGeneralsIndex[nSlot]!=0)
			{
				nGeneralsId = nNGUIGeneralsIndex[nSlot];
				nRow ++;
				objWorldScean.transform.FindChild("3-3-3-DefenseGenList").
					FindChild("0"+nRow.ToString()+"G").FindChild("Face").GetComponent<UISprite>().spriteName = FaceName(nGeneralsId);
				// The stat column shows strength (nStr). Like the name, it is read at nGeneralsId-1 because
				// commander numbers are 1-based.
				objWorldScean.transform.FindChild("3-3-3-DefenseGenList").
					FindChild("0"+nRow.ToString()+"G").FindChild("Name").FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().sName[nGeneralsId-1];
				objWorldScean.transform.FindChild("3-3-3-DefenseGenList").
					FindChild("0"+nRow.ToString()+"G").FindChild("sample-data").FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().nStr[nGeneralsId-1].ToString();

			}
				
		}
		
	}
	
	/// <summary>
	/// Swaps list positions 0 and 1, then redraws. The other Change handlers swap positions 1 and
	/// 2, 2 and 3, and 3 and 4. Because empty slots are skipped when drawing, swapping with an
	/// empty entry may leave the rows looking the same. For example, [3,0,...] becomes [0,3,...],
	/// and 3 still appears in row 01G.
	/// </summary>
	void f3_3_1_DefenseGenListChange2()
	{
		int n = nNGUIGeneralsIndex[0];
		nNGUIGeneralsIndex[0] = nNGUIGeneralsIndex[1];
		nNGUIGeneralsIndex[1] = n;
		f3_3_1_DefenseGenListUpdate();
	}
	
	/// <summary>
	/// Swaps positions 1 and 2 and redraws the list.
	/// </summary>
	void f3_3_1_DefenseGenListChange3()
	{
		int n = nNGUIGeneralsIndex[1];
		nNGUIGeneralsIndex[1] = nNGUIGeneralsIndex[2];
		nNGUIGeneralsIndex[2] = n;
		f3_3_1_DefenseGenListUpdate();
	}
	
	/// <summary>
	/// Swaps positions 2 and 3 and redraws the list.
	/// </summary>
	void f3_3_1_DefenseGenListChange4()
	{
		int n = nNGUIGeneralsIndex[2];
		nNGUIGeneralsIndex[2] = nNGUIGeneralsIndex[3];
		nNGUIGeneralsIndex[3] = n;
		f3_3_1_DefenseGenListUpdate();
	}
	
	/// <summary>
	/// Swaps positions 3 and 4 and redraws the list.
	/// </summary>
	void f3_3_1_DefenseGenListChange5()
	{
		int n = nNGUIGeneralsIndex[3];
		nNGUIGeneralsIndex[3] = nNGUIGeneralsIndex[4];
		nNGUIGeneralsIndex[4] = n;
		f3_3_1_DefenseGenListUpdate();
	}
	
	
	/// <summary>
	/// Commits the ordered list to the battle data, then leaves this screen. Each list value is
	/// stored one lower, which turns a 1-based commander number into an index and an empty 0 into
	/// -1. For example, commander 12 becomes index 11, and that slot's nGeneralsTileMen is set from
	/// nMen[11]. After that, the list panel and the world scene are hidden, the scene state is set,
	/// and the tank, war message and animation counters are set back.
	/// </summary>
	void f3_3_1_DefenseGYNOK()
	{
		// Battle slots 5 to 9 take list positions 0 to 4 in order through i-5, so the order chosen
		// in the list becomes the slot order.
		for(int i=5;i<10;i++)
		{
			// The -1 here must happen before the test below, which uses -1 to mean an empty entry.
			objData.GetComponent<csData>().nGeneralsIndex[i] = nNGUIGeneralsIndex[i-5]-1;
			// The unit takes the chosen general's men; an empty slot stays off the field.
			if(objData.GetComponent<csData>().nGeneralsIndex[i] > -1) objData.GetComponent<csData>().nGeneralsTileMen[i] = objData.GetComponent<csData>().nMen[objData.GetComponent<csData>().nGeneralsIndex[i]];
			else objData.GetComponent<csData>().nAlive[i] = 0;
		}
		
		// The list panel is deactivated on its own before its parent scene object is turned off.
		objWorldScean.transform.FindChild("3-3-3-DefenseGenList").
					gameObject.SetActive(false);
					
		objWorldScean.SetActive(false);
		// The scene state string is set only after the world scene has been hidden.
		objData.GetComponent<csData>().sSceanState = "sBattleVStalk";
	
		ViewSelectLandNumber(true);
		
		// csPlay is looked up by name on each call. Its rotXYZ is given the 0-Tank transform and
		// zero angles before that object is deactivated.
		GameObject.Find("csPlay").GetComponent<csPlay>().rotXYZ(objWorldScean.transform.FindChild("0-Tank").transform,0,0,0);
		objWorldScean.transform.FindChild("0-Tank").gameObject.SetActive(false);
		f0_MSG_War_Close();
		// nScean and nTankAni are both set to 0 as the last steps of the commit.
		nScean = 0;
		nTankAni = 0;
		
	}

}
