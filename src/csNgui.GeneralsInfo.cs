/*
 * Pages through the generals stationed on the selected land in two seven-slot panels, and handles
 * the sort buttons of that panel and of the next-king selection window. Each arrow handler moves
 * gNowPage in csLandData within 0 to gTotalPage-1, rewrites the page label, reactivates all seven
 * slots, then fills them from the land's general list starting at index 7*page and hides any slot
 * past the general count. f3_0_LandInfoMenuInfo2 opens the second panel, sets gTotalPage, resets
 * gNowPage to 0 and fills the first page, which the later arrow presses build on. Both panels read
 * and write the same gNowPage and gTotalPage fields, and use csData.nSelectLand to pick the land.
 */
using UnityEngine;

///////////////////////////////////////////
public partial class csNgui : MonoBehaviour
{
    /// <summary>
    /// Steps the first panel back one page and redraws its slots with name and four stat columns;
    /// it does nothing on the first page, so gNowPage never goes below 0.
    /// </summary>
    private void f3_2_8_1_InfoG_ArrowL()
	{
        //在第一頁不要再逆按
        if (objLandData.GetComponent<csLandData>().gNowPage>0)
        {
            // The page is decremented before it is read, so the label and the list offset below
            // both use the new page.
            objLandData.GetComponent<csLandData>().gNowPage--;
            int nPage=objLandData.GetComponent<csLandData>().gNowPage;
            // nSelectLand is read fresh on every press, so the panel always shows the currently
            // selected land.
            int nLand=objData.GetComponent<csData>().nSelectLand;

            //將新的頁碼存回textbox
            objWorldScean.transform.FindChild("3-2-8-1-InfoG").transform.FindChild("LabelPage").GetComponent<UILabel>().text = (nPage + 1).ToString() + "/" + objLandData.GetComponent<csLandData>().gTotalPage.ToString();

            //先開啟土地內武將格子
            for(int j=0;j<7;j++){
                // All seven slots are reactivated first because an earlier visit to a shorter last
                // page may have hidden some, and the fill loop below only hides and never
                // re-shows.
                objWorldScean.transform.FindChild("3-2-8-1-InfoG").transform.FindChild("Sprite (box1)").transform.FindChild(j.ToString()).gameObject.SetActive(true);
            }

            //把武將拿出來
		    int nListIndex=(7*nPage)+0;
            for(int j=0;j<7;j++){
                // nListIndex runs over the land's general list from 7*page; slots past the general count
                // are hidden so the last page shows only the generals left, e.g. page 2 of 15
                // generals shows one slot.
                if(nListIndex<objLandData.GetComponent<csLandData>().nGenerals[nLand-1]){
                    // Land general lists hold 1-based general numbers, so one is subtracted to
                    // index the per-general arrays in csData; nSelectLand is likewise 1-based and
                    // read as nLand-1.
                    objWorldScean.transform.FindChild("3-2-8-1-InfoG").transform.FindChild("Sprite (box1)").transform.FindChild(j.ToString()).transform.FindChild("0name").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().sName[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nListIndex]-1];
                    objWorldScean.transform.FindChild("3-2-8-1-InfoG").transform.FindChild("Sprite (box1)").transform.FindChild(j.ToString()).transform.FindChild("1int").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().nInt[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nListIndex]-1].ToString();
                    objWorldScean.transform.FindChild("3-2-8-1-InfoG").transform.FindChild("Sprite (box1)").transform.FindChild(j.ToString()).transform.FindChild("2str").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().nStr[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nListIndex]-1].ToString();
                    objWorldScean.transform.FindChild("3-2-8-1-InfoG").transform.FindChild("Sprite (box1)").transform.FindChild(j.ToString()).transform.FindChild("3cha").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().nCha[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nListIndex]-1].ToString();
                    objWorldScean.transform.FindChild("3-2-8-1-InfoG").transform.FindChild("Sprite (box1)").transform.FindChild(j.ToString()).transform.FindChild("4loy").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().nLoy[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nListIndex]-1].ToString();
                }else{
                    objWorldScean.transform.FindChild("3-2-8-1-InfoG").transform.FindChild("Sprite (box1)").transform.FindChild(j.ToString()).gameObject.SetActive(false);
                }
                // nListIndex advances even for hidden slots, which is harmless because once past the count
                // every later slot is hidden too.
                nListIndex++;
            }
        }
    }
    /// <summary>
    /// Steps the first panel forward one page; the guard gNowPage+1&lt;gTotalPage blocks the move
    /// on the last page, e.g. with 3 pages index 2 gives 3&lt;3, which is false, so nothing
    /// changes.
    /// </summary>
    private void f3_2_8_1_InfoG_ArrowR()
	{
        //在最後一頁不要再順按
        if (objLandData.GetComponent<csLandData>().gNowPage+1<objLandData.GetComponent<csLandData>().gTotalPage)
        {
            // Incremented before use, so the page label and the 7*page offset reflect the page
            // being moved to.
            objLandData.GetComponent<csLandData>().gNowPage++;
            int nPage=objLandData.GetComponent<csLandData>().gNowPage;
            int nLand=objData.GetComponent<csData>().nSelectLand;

            //將新的頁碼存回textbox
            objWorldScean.transform.FindChild("3-2-8-1-InfoG").transform.FindChild("LabelPage").GetComponent<UILabel>().text = (nPage + 1).ToString() + "/" + objLandData.GetComponent<csLandData>().gTotalPage.ToString();


            //先開啟土地內武將格子
            for(int j=0;j<7;j++){
                // Slots hidden on an earlier short page are turned back on before refilling, as in
                // the left arrow.
                objWorldScean.transform.FindChild("3-2-8-1-InfoG").transform.FindChild("Sprite (box1)").transform.FindChild(j.ToString()).gameObject.SetActive(true);
            }

            //把武將拿出來
		    int nListIndex=(7*nPage)+0;
            for(int j=0;j<7;j++){
                // With 15 generals and page 1, nListIndex runs 7 to 13, all below 15, so every
                // slot is filled; on page 2 only index 14 passes.
                if(nListIndex<objLandData.GetComponent<csLandData>().nGenerals[nLand-1]){
                    // The stored general number is 1-based, hence the -1 when indexing sName and
                    // the stat arrays in csData.
                    objWorldScean.transform.FindChild("3-2-8-1-InfoG").transform.FindChild("Sprite (box1)").transform.FindChild(j.ToString()).transform.FindChild("0name").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().sName[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nListIndex]-1];
                    objWorldScean.transform.FindChild("3-2-8-1-InfoG").transform.FindChild("Sprite (box1)").transform.FindChild(j.ToString()).transform.FindChild("1int").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().nInt[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nListIndex]-1].ToString();
                    objWorldScean.transform.FindChild("3-2-8-1-InfoG").transform.FindChild("Sprite (box1)").transform.FindChild(j.ToString()).transform.FindChild("2str").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().nStr[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nListIndex]-1].ToString();
                    objWorldScean.transform.FindChild("3-2-8-1-InfoG").transform.FindChild("Sprite (box1)").transform.FindChild(j.ToString()).transform.FindChild("3cha").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().nCha[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nListIndex]-1].ToString();
                    objWorldScean.transform.FindChild("3-2-8-1-InfoG").transform.FindChild("Sprite (box1)").transform.FindChild(j.ToString()).transform.FindChild("4loy").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().nLoy[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nListIndex]-1].ToString();
                }else{
                    objWorldScean.transform.FindChild("3-2-8-1-InfoG").transform.FindChild("Sprite (box1)").transform.FindChild(j.ToString()).gameObject.SetActive(false);
                }
                // Advancing on hidden slots keeps the index aligned with the slot position j.
                nListIndex++;
            }
        }
    }

    /// <summary>
    /// Each of the four next-king sort handlers passes a different key from 1 to 4 to
    /// NextKingGSorting and otherwise runs the same three steps.
    /// </summary>
    private void f3_8_1_NextKingSelectG_Sort_0INT()
    {
        NextKingGSorting(1);

        // The window is deactivated before f3_8_1_NextKingSelectUpdate runs, so that update is
        // what redraws the list in its new order.
        objWorldScean.transform.FindChild("3-8-1-NextKingSelectG").gameObject.SetActive(false);

        f3_8_1_NextKingSelectUpdate();
    }

    private void f3_8_1_NextKingSelectG_Sort_1STR()
    {
        NextKingGSorting(2);

        objWorldScean.transform.FindChild("3-8-1-NextKingSelectG").gameObject.SetActive(false);

        f3_8_1_NextKingSelectUpdate();
    }

    private void f3_8_1_NextKingSelectG_Sort_2CHA()
    {
        NextKingGSorting(3);

        objWorldScean.transform.FindChild("3-8-1-NextKingSelectG").gameObject.SetActive(false);

        f3_8_1_NextKingSelectUpdate();
    }

    private void f3_8_1_NextKingSelectG_Sort_3LOY()
    {
        NextKingGSorting(4);

        objWorldScean.transform.FindChild("3-8-1-NextKingSelectG").gameObject.SetActive(false);

        f3_8_1_NextKingSelectUpdate();
    }

    /// <summary>
    /// Each of these four handlers passes a different key from 1 to 4 to GeneralsInfoSorting; the
    /// page is not redrawn in place.
    /// </summary>
    private void f3_2_8_1_InfoG_Sort_0INT()
    {
        GeneralsInfoSorting(1);
        
        // After sorting, the panel is closed and the land-selection path is rerun through
        // ClickWorldLand and f3_0_LandInfoMenuInfo, so the list is rebuilt from the sorted data
        // rather than patched.
        objWorldScean.transform.FindChild("3-2-8-1-InfoG").gameObject.SetActive(false);
        ClickWorldLand();
        f3_0_LandInfoMenuInfo();
    }

    private void f3_2_8_1_InfoG_Sort_1STR()
    {
        GeneralsInfoSorting(2);

        objWorldScean.transform.FindChild("3-2-8-1-InfoG").gameObject.SetActive(false);
        ClickWorldLand();
        f3_0_LandInfoMenuInfo();
    }

    private void f3_2_8_1_InfoG_Sort_2CHA()
    {
        GeneralsInfoSorting(3);

        objWorldScean.transform.FindChild("3-2-8-1-InfoG").gameObject.SetActive(false);
        ClickWorldLand();
        f3_0_LandInfoMenuInfo();
    }

    private void f3_2_8_1_InfoG_Sort_3LOY()
    {
        GeneralsInfoSorting(4);

        objWorldScean.transform.FindChild("3-2-8-1-InfoG").gameObject.SetActive(false);
        ClickWorldLand();
        f3_0_LandInfoMenuInfo();
    }	

    /// <summary>
    /// Closing the first panel returns to the land info menu; the shared page fields are left as
    /// they are until a panel is opened again.
    /// </summary>
    private void f3_2_8_1_InfoGClose()
    {
        objWorldScean.transform.FindChild("3-2-8-1-InfoG").gameObject.SetActive(false);
        objWorldScean.transform.FindChild("3-0-LandInfoMenu").gameObject.SetActive(true);
    }
		
	
		
	//第一頁有名稱、統帥、武略、政治、忠誠
    //第二頁有名稱、兵種、訓練度、武器、裝甲
	    private void f3_0_LandInfoMenuInfo2()
		//第二頁有名稱、兵種、訓練度、武器、裝甲
	    {
			//關閉目前視窗
			objWorldScean.transform.FindChild("3-0-LandInfoMenu").gameObject.SetActive(false);
			// Opening the second panel replaces the land info menu, so only one of the two is
			// active at a time.
			objWorldScean.transform.FindChild("3-2-8-2-InfoG").gameObject.SetActive(true);		
				
			
			// nSelectLand is 1-based, so every lookup below uses nLand-1.
			int nLand=objData.GetComponent<csData>().nSelectLand;	
			
			//先計算將領數，1頁面最多有七將領
			int nTotalPage=objLandData.GetComponent<csLandData>().nGenerals[nLand-1]/7+1;
			// Together with the line above this computes a ceiling division: 15 generals give
			// 15/7+1=3 with remainder 1, so 3 pages; 14 give 3 but remainder 0 drops it to 2. With
			// zero generals the count is 0.
			if(objLandData.GetComponent<csLandData>().nGenerals[nLand-1]%7==0){
				nTotalPage--;
			}
			
			// These shared fields drive the arrow handlers; resetting gNowPage to 0 makes the
			// first press of the right arrow go to page index 1.
			objLandData.GetComponent<csLandData>().gTotalPage=nTotalPage;
			objLandData.GetComponent<csLandData>().gNowPage=0;			
			//設置為/最大頁碼
			objWorldScean.transform.FindChild("3-2-8-2-InfoG").transform.FindChild("LabelPage").GetComponent<UILabel>().text = "1/"+nTotalPage.ToString();			
			
			
			// The general count is shown next to a localized label taken from csLocal.
			objWorldScean.transform.FindChild("3-2-8-2-InfoG").transform.FindChild("LabelPage2").GetComponent<UILabel>().text = objLandData.GetComponent<csLandData>().nGenerals[nLand-1].ToString()+" "+objLocal.GetComponent<csLocal>().sf3_2_8_1Label2;
			
			//先開啟土地內武將格子
			for(int j=0;j<7;j++){
				// Slots hidden by a previous land with fewer generals are re-enabled before
				// filling.
				objWorldScean.transform.FindChild("3-2-8-2-InfoG").transform.FindChild("Sprite (box1)").transform.FindChild(j.ToString()).gameObject.SetActive(true);
			}
			
			//把武將拿出來
		    for(int i=0;i<7;i++){
				// On the first page the slot index i equals the list index, so no page offset is
				// needed.
				if(i<objLandData.GetComponent<csLandData>().nGenerals[nLand-1]){
					objWorldScean.transform.FindChild("3-2-8-2-InfoG").transform.FindChild("Sprite (box1)").transform.FindChild(i.ToString()).transform.FindChild("0name").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().sName[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[i]-1];
					objWorldScean.transform.FindChild("3-2-8-2-InfoG").transform.FindChild("Sprite (box1)").transform.FindChild(i.ToString()).transform.FindChild("1men").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().nMen[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[i]-1].ToString();
					// Training and armor values get a " %" suffix, while troops and weapons are
					// shown as plain numbers.
					objWorldScean.transform.FindChild("3-2-8-2-InfoG").transform.FindChild("Sprite (box1)").transform.FindChild(i.ToString()).transform.FindChild("2traing").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().nTra[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[i]-1].ToString()+" %";
					objWorldScean.transform.FindChild("3-2-8-2-InfoG").transform.FindChild("Sprite (box1)").transform.FindChild(i.ToString()).transform.FindChild("3weapon").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().nWea[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[i]-1].ToString();
					objWorldScean.transform.FindChild("3-2-8-2-InfoG").transform.FindChild("Sprite (box1)").transform.FindChild(i.ToString()).transform.FindChild("4arm").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().nArm[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[i]-1].ToString()+ " %";										
				}else{
					// Slots beyond the general count are hidden, e.g. a land with 3 generals shows
					// slots 0 to 2 only.
					objWorldScean.transform.FindChild("3-2-8-2-InfoG").transform.FindChild("Sprite (box1)").transform.FindChild(i.ToString()).gameObject.SetActive(false);
				}
		    }
	    }
		
		/// <summary>
		/// Steps the second panel back one page and redraws the troops, training, weapon and armor
		/// columns; the gNowPage&gt;0 guard stops it at the first page.
		/// </summary>
		private void f3_2_8_2_InfoG_ArrowL()
		{
			//在第一頁不要再逆按
			if (objLandData.GetComponent<csLandData>().gNowPage>0)
			{
				// Decremented before reading so the label and the list offset use the new page.
				objLandData.GetComponent<csLandData>().gNowPage--;
				int nPage=objLandData.GetComponent<csLandData>().gNowPage;
				int nLand=objData.GetComponent<csData>().nSelectLand;
				
				//將新的頁碼存回textbox
				objWorldScean.transform.FindChild("3-2-8-2-InfoG").transform.FindChild("LabelPage").GetComponent<UILabel>().text = (nPage + 1).ToString() + "/" + objLandData.GetComponent<csLandData>().gTotalPage.ToString();
				
				//先開啟土地內武將格子
				for(int j=0;j<7;j++){
					objWorldScean.transform.FindChild("3-2-8-2-InfoG").transform.FindChild("Sprite (box1)").transform.FindChild(j.ToString()).gameObject.SetActive(true);
				}
				
				//把武將拿出來
				int nListIndex=(7*nPage)+0;
				// Slots are filled from index 7*nPage, e.g. page 1 starts at list index 7.
				for(int j=0;j<7;j++){
					// Slots whose list index is at or past the general count are hidden, which
					// happens only on the last page.
					if(nListIndex<objLandData.GetComponent<csLandData>().nGenerals[nLand-1]){
						objWorldScean.transform.FindChild("3-2-8-2-InfoG").transform.FindChild("Sprite (box1)").transform.FindChild(j.ToString()).transform.FindChild("0name").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().sName[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nListIndex]-1];
						objWorldScean.transform.FindChild("3-2-8-2-InfoG").transform.FindChild("Sprite (box1)").transform.FindChild(j.ToString()).transform.FindChild("1men").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().nMen[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nListIndex]-1].ToString();
						objWorldScean.transform.FindChild("3-2-8-2-InfoG").transform.FindChild("Sprite (box1)").transform.FindChild(j.ToString()).transform.FindChild("2traing").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().nTra[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nListIndex]-1].ToString()+" %";
						objWorldScean.transform.FindChild("3-2-8-2-InfoG").transform.FindChild("Sprite (box1)").transform.FindChild(j.ToString()).transform.FindChild("3weapon").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().nWea[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nListIndex]-1].ToString();
						objWorldScean.transform.FindChild("3-2-8-2-InfoG").transform.FindChild("Sprite (box1)").transform.FindChild(j.ToString()).transform.FindChild("4arm").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().nArm[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nListIndex]-1].ToString()+ " %";
						
					}else{
						objWorldScean.transform.FindChild("3-2-8-2-InfoG").transform.FindChild("Sprite (box1)").transform.FindChild(j.ToString()).gameObject.SetActive(false);
					}
					// The index advances with each slot so it stays equal to 7*nPage+j.
					nListIndex++;
				}
			}
		}

}
