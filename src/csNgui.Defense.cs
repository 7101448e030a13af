/*
 * Runs the defence general-picking screens on the NGUI world scene. f3_3_1_DefenseG opens the pick
 * panel for the selected land, clears every selection flag and fills the first two general cards.
 * f3_3_1_DefenseGOK checks the flags in csData.bSelectGeneralsNumber and, if they pass, builds the
 * general list panel. f3_3_1_DefenseGenListCancel returns from that list to the pick panel. The
 * flags are indexes into the land's nLandGenerals array, not general ids. General ids are 1-based,
 * so the csData stat arrays are read at id - 1.
 */
using UnityEngine;

public partial class csNgui : MonoBehaviour {
	
	/// <summary>
	/// Opens the pick panel for csData.nSelectLand, resets paging and selection, and fills box1 and
	/// box2 with the land's first two generals.
	/// </summary>
	private void f3_3_1_DefenseG()
	{
		objWorldScean.transform.FindChild("0-MSG").transform.FindChild("0-MSG").gameObject.SetActive(false);
		objWorldScean.transform.FindChild("3-3-1-DefenseG").gameObject.SetActive(true);
		
		// nLand is read at nLand - 1 for nGenerals and cLandGenerialIndex but directly for
		// nLandNumber; the resulting nLandCountry is then used as a 1-based index into
		// nLandGovernorNumber.
		int nLand = objData.GetComponent<csData>().nSelectLand;
		int nLandCountry = objLandData.GetComponent<csLandData>().nLandNumber[nLand];
		// Two generals per page, rounded up. 5 generals give 5 / 2 = 2, plus 1 for the odd
		// remainder, so 3 pages and the label reads 1/3. 4 generals give exactly 2, and 0 generals
		// would give 0 pages.
		int nTotalPage = objLandData.GetComponent<csLandData>().nGenerals[(nLand-1)] / 2;
		if(objLandData.GetComponent<csLandData>().nGenerals[(nLand-1)]%2 == 1)
		{
			nTotalPage++;
		}
		// gNowPage is 0-based, which is why the label shows the first page as 1.
		objLandData.GetComponent<csLandData>().gTotalPage = nTotalPage;
		objLandData.GetComponent<csLandData>().gNowPage = 0;
		objWorldScean.transform.FindChild("3-3-1-DefenseG").transform.FindChild("LabelPage").GetComponent<UILabel>().text = "1/" + nTotalPage.ToString();
				
				
		
		// Clears all 300 selection flags so a new pick starts empty; OK counts these same flags,
		// so picks left from an earlier visit would otherwise still count.
		for( int i = 0; i < 300; i++ )
		{
			objData.GetComponent<csData>().bSelectGeneralsNumber[i] = false;
		}
		// Resets box1's Select label text and sets its sprite name back to "box", so the card
		// starts from the same look each time the panel opens.
		objWorldScean.transform.FindChild("3-3-1-DefenseG").transform.FindChild("Sprite (box1)").transform.FindChild("Select").transform.FindChild("Label").GetComponent<UILabel>().text = objLocal.GetComponent<csLocal>().sSelect;
		objWorldScean.transform.FindChild("3-3-1-DefenseG").transform.FindChild("Sprite (box1)").GetComponent<UISprite>().spriteName = "box";
		
		
		// Box1 always shows nLandGenerals[0]. The id is 1-based, so its stats are read at id - 1:
		// id 7 reads sName[6], nInt[6] and so on.
		int nGeneralsId = objLandData.GetComponent<csLandData>().cLandGenerialIndex[(nLand-1)].nLandGenerals[0];
		objWorldScean.transform.FindChild("3-3-1-DefenseG").transform.FindChild("Sprite (box1)").transform.FindChild("Face").GetComponent<UISprite>().spriteName = FaceName(nGeneralsId);
		objWorldScean.transform.FindChild("3-3-1-DefenseG").transform.FindChild("Sprite (box1)").transform.FindChild("Name").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().sName[(objLandData.GetComponent<csLandData>().cLandGenerialIndex[(nLand-1)].nLandGenerals[0]-1)];
		objWorldScean.transform.FindChild("3-3-1-DefenseG").transform.FindChild("Sprite (box1)").transform.FindChild("sample-data0").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().sName[(objLandData.GetComponent<csLandData>().cLandGenerialIndex[(nLand-1)].nLandGenerals[0]-1)];
		// nLandGovernorNumber holds a 0-based value, so + 1 turns it into an id for this
		// comparison. A match shows sKing and any other general shows sGav; box2 below shows the
		// general's sPos instead.
		if(objLandData.GetComponent<csLandData>().cLandGenerialIndex[(nLand-1)].nLandGenerals[0] == objLandData.GetComponent<csLandData>().nLandGovernorNumber[(nLandCountry-1)] + 1)
		{
			objWorldScean.transform.FindChild("3-3-1-DefenseG").transform.FindChild("Sprite (box1)").transform.FindChild("sample-data1").transform.FindChild("Label").GetComponent<UILabel>().text = objLocal.GetComponent<csLocal>().sKing;
		}
		else
		{
			objWorldScean.transform.FindChild("3-3-1-DefenseG").transform.FindChild("Sprite (box1)").transform.FindChild("sample-data1").transform.FindChild("Label").GetComponent<UILabel>().text = objLocal.GetComponent<csLocal>().sGav;
		}
		objWorldScean.transform.FindChild("3-3-1-DefenseG").transform.FindChild("Sprite (box1)").transform.FindChild("sample-data2").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().nInt[(objLandData.GetComponent<csLandData>().cLandGenerialIndex[(nLand-1)].nLandGenerals[0]-1)].ToString();
		objWorldScean.transform.FindChild("3-3-1-DefenseG").transform.FindChild("Sprite (box1)").transform.FindChild("sample-data3").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().nStr[(objLandData.GetComponent<csLandData>().cLandGenerialIndex[(nLand-1)].nLandGenerals[0]-1)].ToString();
		objWorldScean.transform.FindChild("3-3-1-DefenseG").transform.FindChild("Sprite (box1)").transform.FindChild("sample-data4").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().nCha[(objLandData.GetComponent<csLandData>().cLandGenerialIndex[(nLand-1)].nLandGenerals[0]-1)].ToString();
		objWorldScean.transform.FindChild("3-3-1-DefenseG").transform.FindChild("Sprite (box1)").transform.FindChild("sample-data5").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().nMen[(objLandData.GetComponent<csLandData>().cLandGenerialIndex[(nLand-1)].nLandGenerals[0]-1)].ToString();
		objWorldScean.transform.FindChild("3-3-1-DefenseG").transform.FindChild("Sprite (box1)").transform.FindChild("sample-data6").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().nWea[(objLandData.GetComponent<csLandData>().cLandGenerialIndex[(nLand-1)].nLandGenerals[0]-1)].ToString();
		objWorldScean.transform.FindChild("3-3-1-DefenseG").transform.FindChild("Sprite (box1)").transform.FindChild("sample-data7").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().nTra[(objLandData.GetComponent<csLandData>().cLandGenerialIndex[(nLand-1)].nLandGenerals[0]-1)].ToString() + " %";
		objWorldScean.transform.FindChild("3-3-1-DefenseG").transform.FindChild("Sprite (box1)").transform.FindChild("sample-data8").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().nArm[(objLandData.GetComponent<csLandData>().cLandGenerialIndex[(nLand-1)].nLandGenerals[0]-1)].ToString() + " %";
		objWorldScean.transform.FindChild("3-3-1-DefenseG").transform.FindChild("Sprite (box1)").transform.FindChild("sample-data9").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().nLoy[(objLandData.GetComponent<csLandData>().cLandGenerialIndex[(nLand-1)].nLandGenerals[0]-1)].ToString();
		
		
		// Box2 is re-shown first so that a land with one general hides it and any other count
		// fills it; without this, a box hidden on an earlier visit would stay hidden.
		objWorldScean.transform.FindChild("3-3-1-DefenseG").transform.FindChild("Sprite (box2)").gameObject.SetActive(true);
		if(objLandData.GetComponent<csLandData>().nGenerals[(nLand-1)] == 1)
		{
			objWorldScean.transform.FindChild("3-3-1-DefenseG").transform.FindChild("Sprite (box2)").gameObject.SetActive(false);
		}
		else
		{
			// Box2 shows nLandGenerals[1] with the same id - 1 lookups as box1, and gets the same
			// Select label and sprite reset.
			nGeneralsId = objLandData.GetComponent<csLandData>().cLandGenerialIndex[(nLand-1)].nLandGenerals[1];
			objWorldScean.transform.FindChild("3-3-1-DefenseG").transform.FindChild("Sprite (box2)").transform.FindChild("Face").GetComponent<UISprite>().spriteName = FaceName(nGeneralsId);
			
			objWorldScean.transform.FindChild("3-3-1-DefenseG").transform.FindChild("Sprite (box2)").transform.FindChild("Select").transform.FindChild("Label").GetComponent<UILabel>().text = objLocal.GetComponent<csLocal>().sSelect;
			objWorldScean.transform.FindChild("3-3-1-DefenseG").transform.FindChild("Sprite (box2)").GetComponent<UISprite>().spriteName = "box";
			objWorldScean.transform.FindChild("3-3-1-DefenseG").transform.FindChild("Sprite (box2)").transform.FindChild("Name").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().sName[(objLandData.GetComponent<csLandData>().cLandGenerialIndex[(nLand-1)].nLandGenerals[1]-1)];
			objWorldScean.transform.FindChild("3-3-1-DefenseG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data0").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().sName[(objLandData.GetComponent<csLandData>().cLandGenerialIndex[(nLand-1)].nLandGenerals[1]-1)];
			objWorldScean.transform.FindChild("3-3-1-DefenseG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data1").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().sPos[(objLandData.GetComponent<csLandData>().cLandGenerialIndex[(nLand-1)].nLandGenerals[1]-1)];
			objWorldScean.transform.FindChild("3-3-1-DefenseG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data2").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().nInt[(objLandData.GetComponent<csLandData>().cLandGenerialIndex[(nLand-1)].nLandGenerals[1]-1)].ToString();
			objWorldScean.transform.FindChild("3-3-1-DefenseG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data3").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().nStr[(objLandData.GetComponent<csLandData>().cLandGenerialIndex[(nLand-1)].nLandGenerals[1]-1)].ToString();
			objWorldScean.transform.FindChild("3-3-1-DefenseG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data4").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().nCha[(objLandData.GetComponent<csLandData>().cLandGenerialIndex[(nLand-1)].nLandGenerals[1]-1)].ToString();
			objWorldScean.transform.FindChild("3-3-1-DefenseG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data5").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().nMen[(objLandData.GetComponent<csLandData>().cLandGenerialIndex[(nLand-1)].nLandGenerals[1]-1)].ToString();
			objWorldScean.transform.FindChild("3-3-1-DefenseG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data6").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().nWea[(objLandData.GetComponent<csLandData>().cLandGenerialIndex[(nLand-1)].nLandGenerals[1]-1)].ToString();
			objWorldScean.transform.FindChild("3-3-1-DefenseG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data7").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().nTra[(objLandData.GetComponent<csLandData>().cLandGenerialIndex[(nLand-1)].nLandGenerals[1]-1)].ToString() + " %";
			objWorldScean.transform.FindChild("3-3-1-DefenseG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data8").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().nArm[(objLandData.GetComponent<csLandData>().cLandGenerialIndex[(nLand-1)].nLandGenerals[1]-1)].ToString() + " %";
			objWorldScean.transform.FindChild("3-3-1-DefenseG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data9").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().nLoy[(objLandData.GetComponent<csLandData>().cLandGenerialIndex[(nLand-1)].nLandGenerals[1]-1)].ToString();
		}
		
		
		
		// Recounts the flags just cleared, so the label shows how many of the maximum 5 are
		// picked, normally 0 / 5 at this point.
		int nSelect = 0;
		for( int i = 0; i < 300; i++ )
		{
			if(objData.GetComponent<csData>().bSelectGeneralsNumber[i])
			{
				nSelect++;
			}
		}
		objWorldScean.transform.FindChild("3-3-1-DefenseG").transform.FindChild("LabelPage2").GetComponent<UILabel>().text = nSelect + " / 5 " + objLocal.GetComponent<csLocal>().sSelect;
			
	}
	
	/// <summary>
	/// Confirms the defence pick. Each check below overwrites sErr, so when several fail, only the
	/// last failing one is reported, in the order 0, 3, 1, 2.
	/// </summary>
	private void f3_3_1_DefenseGOK()
	{
		
		string sErr = string.Empty;
		
		// Counts set flags across all 300 slots; only the count, not which slots are set, drives
		// the first three checks.
		int nSelect = 0;
		for( int i = 0; i < 300; i++ )
		{
			if(objData.GetComponent<csData>().bSelectGeneralsNumber[i])
			{
				nSelect++;
			}
		}
		// Valid pick counts run from 2 to 5 inclusive.
		if(nSelect < 2)
		{
			sErr = "error 0";
		}
		if(nSelect > 5)
		{
			sErr = "error 3";
		}
		// The land in nSelectMyLandCommand must keep at least two generals unpicked. With 6
		// generals the limit is 6 - 1 = 5, so 5 picks fail and 4 pass.
		if(nSelect >= objLandData.GetComponent<csLandData>().nGenerals[(objData.GetComponent<csData>().nSelectMyLandCommand-1)] - 1)
		{
			sErr = "error 1";
		}
		// nCheck counts links from the command land to lands whose nLandNumber differs from its
		// own. Zero such links raises error 2, so the land needs at least one linked land with a
		// different number.
		int nCheck = 0;
		for( int i = 0; i < objLandData.GetComponent<csLandData>().cLandLinkIndex[(objData.GetComponent<csData>().nSelectMyLandCommand-1)].nLandLinks.Length; i++ )
		{
			
			int nLinkLnad = objLandData.GetComponent<csLandData>().cLandLinkIndex[(objData.GetComponent<csData>().nSelectMyLandCommand-1)].nLandLinks[i];
			
			if(objLandData.GetComponent<csLandData>().nLandNumber[objData.GetComponent<csData>().nSelectMyLandCommand] != objLandData.GetComponent<csLandData>().nLandNumber[nLinkLnad])
			{
				nCheck++;
			}
		}
		if(nCheck == 0)
		{
			sErr = "error 2";
		}
		// Each error maps to one localized message: 0 to sMSG04, 1 to sMSG00, 2 to sMSG05 and 3 to
		// sMSG06. Nothing else changes, so the pick panel stays open with its flags intact.
		if(sErr != string.Empty)
		{
			if(sErr == "error 0")
			{
				f0_MSGBOX_On(objLocal.GetComponent<csLocal>().sMSG04);
			}
			else if(sErr == "error 1")
			{
				f0_MSGBOX_On(objLocal.GetComponent<csLocal>().sMSG00);
			}
			else if(sErr == "error 2")
			{
				f0_MSGBOX_On(objLocal.GetComponent<csLocal>().sMSG05);
			}
			else if(sErr == "error 3")
			{
				f0_MSGBOX_On(objLocal.GetComponent<csLocal>().sMSG06);
			}
		}
		else
		{
			
			// On success the pick panel closes, the list panel opens and sSceanState records the
			// list state.
			objWorldScean.transform.FindChild("3-3-1-DefenseG").gameObject.SetActive(false);
			objWorldScean.transform.FindChild("3-3-3-DefenseGenList").gameObject.SetActive(true);
			objData.GetComponent<csData>().sSceanState = "sSelectGenList";
			

			// Slots 03G to 05G and buttons 2 to 5 are hidden, then re-shown one per pick below.
			// 01G and 02G are left as they are because at least two picks got past the checks.
			objWorldScean.transform.FindChild("3-3-3-DefenseGenList").transform.FindChild("03G").gameObject.SetActive(false);
			objWorldScean.transform.FindChild("3-3-3-DefenseGenList").transform.FindChild("04G").gameObject.SetActive(false);
			objWorldScean.transform.FindChild("3-3-3-DefenseGenList").transform.FindChild("05G").gameObject.SetActive(false);
			objWorldScean.transform.FindChild("3-3-3-DefenseGenList").transform.FindChild("bn-Image Button(2)").gameObject.SetActive(false);
			objWorldScean.transform.FindChild("3-3-3-DefenseGenList").transform.FindChild("bn-Image Button(3)").gameObject.SetActive(false);
			objWorldScean.transform.FindChild("3-3-3-DefenseGenList").transform.FindChild("bn-Image Button(4)").gameObject.SetActive(false);
			objWorldScean.transform.FindChild("3-3-3-DefenseGenList").transform.FindChild("bn-Image Button(5)").gameObject.SetActive(false);
			
			
			// Resets the first five list entries to 0 so entries beyond the pick count hold no id
			// from an earlier list.
			for( int i = 0; i < 5; i++ )
			{
				nNGUIGeneralsIndex[i] = 0;
			}
						
			int nGeneralsId = -1;
			int nIndex = 0;
			// Walks the flags in index order, so the list follows nLandGenerals order, not the
			// order of picking. Flag i maps to nLandGenerals[i] of nSelectLand. With flags 0, 3
			// and 4 set, entries 0 to 2 get those three ids, slots 01G to 03G show, and buttons 2
			// and 3 show.
			for( int i = 0; i < 300; i++ )
			{
				if(objData.GetComponent<csData>().bSelectGeneralsNumber[i])
				{
					nGeneralsId = objLandData.GetComponent<csLandData>().cLandGenerialIndex[(objData.GetComponent<csData>().nSelectLand-1)].nLandGenerals[i];
					nNGUIGeneralsIndex[nIndex] = nGeneralsId;
					nIndex++;
					// nIndex has already been incremented, so slot names are 1-based. The checks
					// cap the pick count at 5, which keeps the names within 01G to 05G.
					objWorldScean.transform.FindChild("3-3-3-DefenseGenList").transform.FindChild("0" + nIndex.ToString() + "G").gameObject.SetActive(true);
					// The first entry gets no button; each entry n from 2 on gets button n.
					if(nIndex > 1)
					{
						objWorldScean.transform.FindChild("3-3-3-DefenseGenList").transform.FindChild("bn-Image Button(" + nIndex.ToString() + ")").gameObject.SetActive(true);
					}
					
					objWorldScean.transform.FindChild("3-3-3-DefenseGenList").transform.FindChild("0" + nIndex.ToString() + "G").transform.FindChild("Face").GetComponent<UISprite>().spriteName = FaceName(nGeneralsId);
					objWorldScean.transform.FindChild("3-3-3-DefenseGenList").transform.FindChild("0" + nIndex.ToString() + "G").transform.FindChild("Name").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().sName[(nGeneralsId-1)];
					objWorldScean.transform.FindChild("3-3-3-DefenseGenList").transform.FindChild("0" + nIndex.ToString() + "G").transform.FindChild("sample-data").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().nStr[(nGeneralsId-1)].ToString();
				}
			}
			// When the first entry is the general with id nMyKingIndex + 1, button 2 is hidden
			// again after the loop showed it.
			if(nNGUIGeneralsIndex[0] == objData.GetComponent<csData>().nMyKingIndex + 1)
			{
				objWorldScean.transform.FindChild("3-3-3-DefenseGenList").transform.FindChild("bn-Image Button(2)").gameObject.SetActive(false);
			}
			
		}		
	}
	/// <summary>
	/// Returns to the pick panel by swapping panel visibility only. Selection flags and page state
	/// are not reset, so the panel and OK see the same picks as before.
	/// </summary>
	private void f3_3_1_DefenseGenListCancel()
	{
		objWorldScean.transform.FindChild("3-3-3-DefenseGenList").gameObject.SetActive(false);
		objWorldScean.transform.FindChild("3-3-1-DefenseG").gameObject.SetActive(true);
	}
	

}
