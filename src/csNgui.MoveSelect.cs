/*
 * Drives the general-moving panel "3-1-1-MoveG" of the csNgui component and the steps that follow
 * it. The selected land's generals are shown two per page. A per-slot flag in
 * csData.bSelectGeneralsNumber records which slots are picked. The arrow and toggle handlers read
 * and write that flag and csLandData.gNowPage, and the toggles cap how many slots may be picked.
 * The OK handler counts the flags again, checks that the move may go ahead, sets sSceanState to
 * "sSelectMoveLand" and leaves only the neighbouring land buttons of the same owner visible. The
 * gold/food handlers then either go on to the yes/no panel or return to the land info view.
 */
using UnityEngine;

public partial class csNgui : MonoBehaviour
{
		/// <summary>
		/// Steps the panel back one page and redraws both boxes. Page p shows list slot p*2 in box1
		/// and slot p*2+1 in box2. So going from page 2 to page 1 shows slots 2 and 3 and sets the
		/// page label to "2/" followed by gTotalPage. On page 0 the guard fails, so neither the
		/// page nor any widget changes.
		/// </summary>
		void f3_1_1_MoveG_ArrowL ()
		{
				if (objLandData.GetComponent<csLandData> ().gNowPage > 0) {
						objLandData.GetComponent<csLandData> ().gNowPage--;
						// The page is read again after the decrement, so every slot index below
						// refers to the new page.
						int nShowGeneralsPage = objLandData.GetComponent<csLandData> ().gNowPage;
						int nLand = objData.GetComponent<csData> ().nSelectLand;
						int nLandCountry = objLandData.GetComponent<csLandData> ().nLandNumber [nLand];
						// The label is one-based while gNowPage is zero-based, hence the + 1;
						// gTotalPage is shown as stored.
						objWorldScean.transform.FindChild ("3-1-1-MoveG").transform.FindChild ("LabelPage").GetComponent<UILabel> ().text = (nShowGeneralsPage + 1).ToString () + "/" + objLandData.GetComponent<csLandData> ().gTotalPage.ToString ();
	
						// Land indexes are one-based here: nSelectLand picks entry nLand - 1 of
						// cLandGenerialIndex, and the stored general numbers are also one-based,
						// hence the "- 1" when indexing the csData stat arrays below.
						int nFace = objLandData.GetComponent<csLandData> ().cLandGenerialIndex [nLand - 1].nLandGenerals [nShowGeneralsPage * 2];
						objWorldScean.transform.FindChild ("3-1-1-MoveG").transform.FindChild ("Sprite (box1)").transform.FindChild ("Face").	GetComponent<UISprite> ().spriteName = FaceName (nFace);
				
						// Selection flags are kept per slot of this land's list, not per general
						// number, so the slot index p*2 of the list is used here too. A picked
						// slot shows the sMove text on the "button orange pressed" sprite; an
						// unpicked one shows sSelect on the "box" sprite.
						if (objData.GetComponent<csData> ().bSelectGeneralsNumber [objLandData.GetComponent<csLandData> ().gNowPage * 2]) {
								objWorldScean.transform.FindChild ("3-1-1-MoveG").transform.FindChild ("Sprite (box1)").transform.FindChild ("Select").transform.FindChild ("Label").GetComponent<UILabel> ().text = objLocal.GetComponent<csLocal> ().sMove;
								objWorldScean.transform.FindChild ("3-1-1-MoveG").transform.FindChild ("Sprite (box1)").GetComponent<UISprite> ().spriteName = "button orange pressed";
						} else {
								objWorldScean.transform.FindChild ("3-1-1-MoveG").transform.FindChild ("Sprite (box1)").transform.FindChild ("Select").transform.FindChild ("Label").GetComponent<UILabel> ().text = objLocal.GetComponent<csLocal> ().sSelect;	
								objWorldScean.transform.FindChild ("3-1-1-MoveG").transform.FindChild ("Sprite (box1)").GetComponent<UISprite> ().spriteName = "box";
						}
						// The name is written twice, to the Name label and to sample-data0.
						// sample-data1 then gets the position text from sPos, which the page 0
						// branch below may replace.
						objWorldScean.transform.FindChild ("3-1-1-MoveG").transform.FindChild ("Sprite (box1)").transform.FindChild ("Name").transform.FindChild ("Label").GetComponent<UILabel> ().text = objData.GetComponent<csData> ().sName [objLandData.GetComponent<csLandData> ().cLandGenerialIndex [nLand - 1].nLandGenerals [nShowGeneralsPage * 2] - 1];

						objWorldScean.transform.FindChild ("3-1-1-MoveG").transform.FindChild ("Sprite (box1)").transform.FindChild ("sample-data0").transform.FindChild ("Label").GetComponent<UILabel> ().text = objData.GetComponent<csData> ().sName [objLandData.GetComponent<csLandData> ().cLandGenerialIndex [nLand - 1].nLandGenerals [nShowGeneralsPage * 2] - 1];
						objWorldScean.transform.FindChild ("3-1-1-MoveG").transform.FindChild ("Sprite (box1)").transform.FindChild ("sample-data1").transform.FindChild ("Label").GetComponent<UILabel> ().text = objData.GetComponent<csData> ().sPos [objLandData.GetComponent<csLandData> ().cLandGenerialIndex [nLand - 1].nLandGenerals [nShowGeneralsPage * 2] - 1];
						// Only page 0 holds slot 0, the first general in the land's list. That
						// general is compared with the owner's governor: on a match sample-data1
						// reads sKing, otherwise sGav, in place of the sPos text.
						if (nShowGeneralsPage == 0) {
								// nLandGovernorNumber is zero-based while general numbers are
								// one-based, hence the "+ 1" in the comparison. nLandCountry is the owner
								// number of the selected land, used one-based.
								if (objLandData.GetComponent<csLandData> ().cLandGenerialIndex [nLand - 1].nLandGenerals [0] == objLandData.GetComponent<csLandData> ().nLandGovernorNumber [nLandCountry - 1] + 1) {
										objWorldScean.transform.FindChild ("3-1-1-MoveG").transform.FindChild ("Sprite (box1)").transform.FindChild ("sample-data1").transform.FindChild ("Label").GetComponent<UILabel> ().text = objLocal.GetComponent<csLocal> ().sKing;
								} else {
										objWorldScean.transform.FindChild ("3-1-1-MoveG").transform.FindChild ("Sprite (box1)").transform.FindChild ("sample-data1").transform.FindChild ("Label").GetComponent<UILabel> ().text = objLocal.GetComponent<csLocal> ().sGav;							
								}
						}	
			
						// sample-data2 to sample-data9 come from the parallel csData arrays nInt,
						// nStr, nCha, nMen, nWea, nTra, nArm and nLoy. Each is indexed by general
						// number - 1; a general numbered 12 reads entry 11.
						objWorldScean.transform.FindChild ("3-1-1-MoveG").transform.FindChild ("Sprite (box1)").transform.FindChild ("sample-data2").transform.FindChild ("Label").GetComponent<UILabel> ().text = objData.GetComponent<csData> ().nInt [objLandData.GetComponent<csLandData> ().cLandGenerialIndex [nLand - 1].nLandGenerals [nShowGeneralsPage * 2] - 1].ToString ();
						objWorldScean.transform.FindChild ("3-1-1-MoveG").transform.FindChild ("Sprite (box1)").transform.FindChild ("sample-data3").transform.FindChild ("Label").GetComponent<UILabel> ().text = objData.GetComponent<csData> ().nStr [objLandData.GetComponent<csLandData> ().cLandGenerialIndex [nLand - 1].nLandGenerals [nShowGeneralsPage * 2] - 1].ToString ();
						objWorldScean.transform.FindChild ("3-1-1-MoveG").transform.FindChild ("Sprite (box1)").transform.FindChild ("sample-data4").transform.FindChild ("Label").GetComponent<UILabel> ().text = objData.GetComponent<csData> ().nCha [objLandData.GetComponent<csLandData> ().cLandGenerialIndex [nLand - 1].nLandGenerals [nShowGeneralsPage * 2] - 1].ToString ();
						objWorldScean.transform.FindChild ("3-1-1-MoveG").transform.FindChild ("Sprite (box1)").transform.FindChild ("sample-data5").transform.FindChild ("Label").GetComponent<UILabel> ().text = objData.GetComponent<csData> ().nMen [objLandData.GetComponent<csLandData> ().cLandGenerialIndex [nLand - 1].nLandGenerals [nShowGeneralsPage * 2] - 1].ToString ();
						objWorldScean.transform.FindChild ("3-1-1-MoveG").transform.FindChild ("Sprite (box1)").transform.FindChild ("sample-data6").transform.FindChild ("Label").GetComponent<UILabel> ().text = objData.GetComponent<csData> ().nWea [objLandData.GetComponent<csLandData> ().cLandGenerialIndex [nLand - 1].nLandGenerals [nShowGeneralsPage * 2] - 1].ToString ();
						// sample-data7 and sample-data8 get a " %" suffix; the other stats are
						// shown as bare numbers.
						objWorldScean.transform.FindChild ("3-1-1-MoveG").transform.FindChild ("Sprite (box1)").transform.FindChild ("sample-data7").transform.FindChild ("Label").GetComponent<UILabel> ().text = objData.GetComponent<csData> ().nTra [objLandData.GetComponent<csLandData> ().cLandGenerialIndex [nLand - 1].nLandGenerals [nShowGeneralsPage * 2] - 1].ToString () + " %";
						objWorldScean.transform.FindChild ("3-1-1-MoveG").transform.FindChild ("Sprite (box1)").transform.FindChild ("sample-data8").transform.FindChild ("Label").GetComponent<UILabel> ().text = objData.GetComponent<csData> ().nArm [objLandData.GetComponent<csLandData> ().cLandGenerialIndex [nLand - 1].nLandGenerals [nShowGeneralsPage * 2] - 1].ToString () + " %";
						objWorldScean.transform.FindChild ("3-1-1-MoveG").transform.FindChild ("Sprite (box1)").transform.FindChild ("sample-data9").transform.FindChild ("Label").GetComponent<UILabel> ().text = objData.GetComponent<csData> ().nLoy [objLandData.GetComponent<csLandData> ().cLandGenerialIndex [nLand - 1].nLandGenerals [nShowGeneralsPage * 2] - 1].ToString ();
						// Box2 is switched on every time before it is filled, so it is visible
						// again even if something else had hidden it.
						objWorldScean.transform.FindChild ("3-1-1-MoveG").transform.FindChild ("Sprite (box2)").gameObject.SetActive (true);	
						
						// Box2 repeats the box1 steps for the odd slot p*2+1, e.g. slot 3 on page
						// 1. The page 0 sKing/sGav override is not applied to it, so its
						// sample-data1 always shows sPos.
						nFace = objLandData.GetComponent<csLandData> ().cLandGenerialIndex [nLand - 1].nLandGenerals [nShowGeneralsPage * 2 + 1];
						objWorldScean.transform.FindChild ("3-1-1-MoveG").transform.FindChild ("Sprite (box2)").transform.FindChild ("Face").GetComponent<UISprite> ().spriteName = FaceName (nFace);
						
						if (objData.GetComponent<csData> ().bSelectGeneralsNumber [objLandData.GetComponent<csLandData> ().gNowPage * 2 + 1]) {
								objWorldScean.transform.FindChild ("3-1-1-MoveG").transform.FindChild ("Sprite (box2)").transform.FindChild ("Select").transform.FindChild ("Label").GetComponent<UILabel> ().text = objLocal.GetComponent<csLocal> ().sMove;
								objWorldScean.transform.FindChild ("3-1-1-MoveG").transform.FindChild ("Sprite (box2)").GetComponent<UISprite> ().spriteName = "button orange pressed";
						} else {
								objWorldScean.transform.FindChild ("3-1-1-MoveG").transform.FindChild ("Sprite (box2)").transform.FindChild ("Select").transform.FindChild ("Label").GetComponent<UILabel> ().text = objLocal.GetComponent<csLocal> ().sSelect;	
								objWorldScean.transform.FindChild ("3-1-1-MoveG").transform.FindChild ("Sprite (box2)").GetComponent<UISprite> ().spriteName = "box";
						}
						objWorldScean.transform.FindChild ("3-1-1-MoveG").transform.FindChild ("Sprite (box2)").transform.FindChild ("Name").transform.FindChild ("Label").GetComponent<UILabel> ().text = objData.GetComponent<csData> ().sName [objLandData.GetComponent<csLandData> ().cLandGenerialIndex [nLand - 1].nLandGenerals [nShowGeneralsPage * 2 + 1] - 1];
						objWorldScean.transform.FindChild ("3-1-1-MoveG").transform.FindChild ("Sprite (box2)").transform.FindChild ("sample-data0").transform.FindChild ("Label").GetComponent<UILabel> ().text = objData.GetComponent<csData> ().sName [objLandData.GetComponent<csLandData> ().cLandGenerialIndex [nLand - 1].nLandGenerals [nShowGeneralsPage * 2 + 1] - 1];
						objWorldScean.transform.FindChild ("3-1-1-MoveG").transform.FindChild ("Sprite (box2)").transform.FindChild ("sample-data1").transform.FindChild ("Label").GetComponent<UILabel> ().text = objData.GetComponent<csData> ().sPos [objLandData.GetComponent<csLandData> ().cLandGenerialIndex [nLand - 1].nLandGenerals [nShowGeneralsPage * 2 + 1] - 1];
						objWorldScean.transform.FindChild ("3-1-1-MoveG").transform.FindChild ("Sprite (box2)").transform.FindChild ("sample-data2").transform.FindChild ("Label").GetComponent<UILabel> ().text = objData.GetComponent<csData> ().nInt [objLandData.GetComponent<csLandData> ().cLandGenerialIndex [nLand - 1].nLandGenerals [nShowGeneralsPage * 2 + 1] - 1].ToString ();
						objWorldScean.transform.FindChild ("3-1-1-MoveG").transform.FindChild ("Sprite (box2)").transform.FindChild ("sample-data3").transform.FindChild ("Label").GetComponent<UILabel> ().text = objData.GetComponent<csData> ().nStr [objLandData.GetComponent<csLandData> ().cLandGenerialIndex [nLand - 1].nLandGenerals [nShowGeneralsPage * 2 + 1] - 1].ToString ();
						objWorldScean.transform.FindChild ("3-1-1-MoveG").transform.FindChild ("Sprite (box2)").transform.FindChild ("sample-data4").transform.FindChild ("Label").GetComponent<UILabel> ().text = objData.GetComponent<csData> ().nCha [objLandData.GetComponent<csLandData> ().cLandGenerialIndex [nLand - 1].nLandGenerals [nShowGeneralsPage * 2 + 1] - 1].ToString ();
						objWorldScean.transform.FindChild ("3-1-1-MoveG").transform.FindChild ("Sprite (box2)").transform.FindChild ("sample-data5").transform.FindChild ("Label").GetComponent<UILabel> ().text = objData.GetComponent<csData> ().nMen [objLandData.GetComponent<csLandData> ().cLandGenerialIndex [nLand - 1].nLandGenerals [nShowGeneralsPage * 2 + 1] - 1].ToString ();
						objWorldScean.transform.FindChild ("3-1-1-MoveG").transform.FindChild ("Sprite (box2)").transform.FindChild ("sample-data6").transform.FindChild ("Label").GetComponent<UILabel> ().text = objData.GetComponent<csData> ().nWea [objLandData.GetComponent<csLandData> ().cLandGenerialIndex [nLand - 1].nLandGenerals [nShowGeneralsPage * 2 + 1] - 1].ToString ();
						objWorldScean.transform.FindChild ("3-1-1-MoveG").transform.FindChild ("Sprite (box2)").transform.FindChild ("sample-data7").transform.FindChild ("Label").GetComponent<UILabel> ().text = objData.GetComponent<csData> ().nTra [objLandData.GetComponent<csLandData> ().cLandGenerialIndex [nLand - 1].nLandGenerals [nShowGeneralsPage * 2 + 1] - 1].ToString () + " %";
						objWorldScean.transform.FindChild ("3-1-1-MoveG").transform.FindChild ("Sprite (box2)").transform.FindChild ("sample-data8").transform.FindChild ("Label").GetComponent<UILabel> ().text = objData.GetComponent<csData> ().nArm [objLandData.GetComponent<csLandData> ().cLandGenerialIndex [nLand - 1].nLandGenerals [nShowGeneralsPage * 2 + 1] - 1].ToString () + " %";
						objWorldScean.transform.FindChild ("3-1-1-MoveG").transform.FindChild ("Sprite (box2)").transform.FindChild ("sample-data9").transform.FindChild ("Label").GetComponent<UILabel> ().text = objData.GetComponent<csData> ().nLoy [objLandData.GetComponent<csLandData> ().cLandGenerialIndex [nLand - 1].nLandGenerals [nShowGeneralsPage * 2 + 1] - 1].ToString ();	
		
				}
		}
		
		/// <summary>
		/// Returns the negation of bSelect. The bool is passed by value, so callers must store the
		/// result back into the flag, as the toggle handlers do.
		/// </summary>
		bool bToggle (bool bSelect)
		{
				if (bSelect == true) {
						bSelect = false;
						return bSelect;
				} else if (bSelect == false) {
						bSelect = true;
						return bSelect;
				}
				return false;
		}
		
		/// <summary>
		/// Flips the pick on box1's slot (gNowPage * 2), redraws the box, then counts all picked
		/// slots. If the new count equals the land's nGenerals - 1, the flip is undone, the count
		/// is lowered by one and sMSG00 is shown. Example: with nGenerals 5 and three slots picked,
		/// picking a fourth gives 4 == 5 - 1, so it is reverted and the label shows "3 / 5".
		/// Through this handler at most nGenerals - 2 slots stay picked.
		/// </summary>
		void f3_1_1_MoveG_Toggle1 ()
		{	
				objData.GetComponent<csData> ().bSelectGeneralsNumber [objLandData.GetComponent<csLandData> ().gNowPage * 2] = 
						bToggle (objData.GetComponent<csData> ().bSelectGeneralsNumber [objLandData.GetComponent<csLandData> ().gNowPage * 2]); 
				
				if (objData.GetComponent<csData> ().bSelectGeneralsNumber [objLandData.GetComponent<csLandData> ().gNowPage * 2] == true) {
						objWorldScean.transform.FindChild ("3-1-1-MoveG").transform.FindChild ("Sprite (box1)").transform.FindChild ("Select").transform.FindChild ("Label").GetComponent<UILabel> ().text = objLocal.GetComponent<csLocal> ().sMove;
						objWorldScean.transform.FindChild ("3-1-1-MoveG").transform.FindChild ("Sprite (box1)").GetComponent<UISprite> ().spriteName = "button orange pressed";
				} else {
						objWorldScean.transform.FindChild ("3-1-1-MoveG").transform.FindChild ("Sprite (box1)").transform.FindChild ("Select").transform.FindChild ("Label").GetComponent<UILabel> ().text = objLocal.GetComponent<csLocal> ().sSelect;	
						objWorldScean.transform.FindChild ("3-1-1-MoveG").transform.FindChild ("Sprite (box1)").GetComponent<UISprite> ().spriteName = "box";	
				}	
				// The scan covers a fixed 300 entries, so bSelectGeneralsNumber needs at least
				// that length, and picks made on other pages count too.
				int nCount = 0;
				//=========== Count Select ==========//
				for (int i = 0; i < 300; i++) {
						if (objData.GetComponent<csData> ().bSelectGeneralsNumber [i]) {
								nCount++;
						}
				}
				// The cap uses the land in nSelectLand, one-based, hence the - 1 into nGenerals.
				if (nCount == objLandData.GetComponent<csLandData> ().nGenerals [objData.GetComponent<csData> ().nSelectLand - 1] - 1) {
						// Flipping again restores the value the flag had before this click, and
						// the box is redrawn to match it.
						objData.GetComponent<csData> ().bSelectGeneralsNumber [objLandData.GetComponent<csLandData> ().gNowPage * 2] = 
								bToggle (objData.GetComponent<csData> ().bSelectGeneralsNumber [objLandData.GetComponent<csLandData> ().gNowPage * 2]); 
						if (objData.GetComponent<csData> ().bSelectGeneralsNumber [objLandData.GetComponent<csLandData> ().gNowPage * 2] == true) {
								objWorldScean.transform.FindChild ("3-1-1-MoveG").transform.FindChild ("Sprite (box1)").transform.FindChild ("Select").transform.FindChild ("Label").GetComponent<UILabel> ().text = objLocal.GetComponent<csLocal> ().sMove;
								objWorldScean.transform.FindChild ("3-1-1-MoveG").transform.FindChild ("Sprite (box1)").GetComponent<UISprite> ().spriteName = "button orange pressed";
						} else {
								objWorldScean.transform.FindChild ("3-1-1-MoveG").transform.FindChild ("Sprite (box1)").transform.FindChild ("Select").transform.FindChild ("Label").GetComponent<UILabel> ().text = objLocal.GetComponent<csLocal> ().sSelect;	
								objWorldScean.transform.FindChild ("3-1-1-MoveG").transform.FindChild ("Sprite (box1)").GetComponent<UISprite> ().spriteName = "box";	
						}
			
						// nCount is corrected by hand for the flag just turned back, instead of
						// scanning all 300 entries again.
						nCount--;
						f0_MSGBOX_On (objLocal.GetComponent<csLocal> ().sMSG00);					
				}
				// The label reads picked count, " / ", the land's nGenerals, then the sSelect
				// text, e.g. "3 / 5 " followed by sSelect.
				objWorldScean.transform.FindChild ("3-1-1-MoveG").transform.FindChild ("LabelPage2").GetComponent<UILabel> ().text = nCount + " / " + objLandData.GetComponent<csLandData> ().nGenerals [objData.GetComponent<csData> ().nSelectLand - 1] + " " + objLocal.GetComponent<csLocal> ().sSelect;

		}
		
		/// <summary>
		/// Works like f3_1_1_MoveG_Toggle1 but for box2's slot gNowPage * 2 + 1. Here the count is
		/// taken before the box is redrawn. The result is the same, since the count depends only on
		/// the flags.
		/// </summary>
		void f3_1_1_MoveG_Toggle2 ()
		{
				//=========== Count Select ==========//
				int nCount = 0;
				objData.GetComponent<csData> ().bSelectGeneralsNumber [objLandData.GetComponent<csLandData> ().gNowPage * 2 + 1] = 
						bToggle (objData.GetComponent<csData> ().bSelectGeneralsNumber [objLandData.GetComponent<csLandData> ().gNowPage * 2 + 1]); 
				
				for (int i = 0; i < 300; i++) {
						if (objData.GetComponent<csData> ().bSelectGeneralsNumber [i]) {
								nCount++;
						}
				}		
				if (objData.GetComponent<csData> ().bSelectGeneralsNumber [objLandData.GetComponent<csLandData> ().gNowPage * 2 + 1] == true) {
						objWorldScean.transform.FindChild ("3-1-1-MoveG").transform.FindChild ("Sprite (box2)").transform.FindChild ("Select").transform.FindChild ("Label").GetComponent<UILabel> ().text = objLocal.GetComponent<csLocal> ().sMove;
						objWorldScean.transform.FindChild ("3-1-1-MoveG").transform.FindChild ("Sprite (box2)").GetComponent<UISprite> ().spriteName = "button orange pressed";			
				} else {
						objWorldScean.transform.FindChild ("3-1-1-MoveG").transform.FindChild ("Sprite (box2)").transform.FindChild ("Select").transform.FindChild ("Label").GetComponent<UILabel> ().text = objLocal.GetComponent<csLocal> ().sSelect;	
						objWorldScean.transform.FindChild ("3-1-1-MoveG").transform.FindChild ("Sprite (box2)").GetComponent<UISprite> ().spriteName = "box";			
				}
				// Same cap as box1: reaching nGenerals - 1 picked slots undoes this flip, lowers
				// the count and shows sMSG00.
				if (nCount == objLandData.GetComponent<csLandData> ().nGenerals [objData.GetComponent<csData> ().nSelectLand - 1] - 1) {
						objData.GetComponent<csData> ().bSelectGeneralsNumber [objLandData.GetComponent<csLandData> ().gNowPage * 2 + 1] = 
								bToggle (objData.GetComponent<csData> ().bSelectGeneralsNumber [objLandData.GetComponent<csLandData> ().gNowPage * 2 + 1]); 
						if (objData.GetComponent<csData> ().bSelectGeneralsNumber [objLandData.GetComponent<csLandData> ().gNowPage * 2 + 1] == true) {
								objWorldScean.transform.FindChild ("3-1-1-MoveG").transform.FindChild ("Sprite (box2)").transform.FindChild ("Select").transform.FindChild ("Label").GetComponent<UILabel> ().text = objLocal.GetComponent<csLocal> ().sMove;
								objWorldScean.transform.FindChild ("3-1-1-MoveG").transform.FindChild ("Sprite (box2)").GetComponent<UISprite> ().spriteName = "button orange pressed";			
						} else {
								objWorldScean.transform.FindChild ("3-1-1-MoveG").transform.FindChild ("Sprite (box2)").transform.FindChild ("Select").transform.FindChild ("Label").GetComponent<UILabel> ().text = objLocal.GetComponent<csLocal> ().sSelect;	
								objWorldScean.transform.FindChild ("3-1-1-MoveG").transform.FindChild ("Sprite (box2)").GetComponent<UISprite> ().spriteName = "box";			
						}
			
						nCount--;
						f0_MSGBOX_On (objLocal.GetComponent<csLocal> ().sMSG00);					
				}
				// Same label format as box1's handler, so both toggles leave an identical summary.
				objWorldScean.transform.FindChild ("3-1-1-MoveG").transform.FindChild ("LabelPage2").GetComponent<UILabel> ().text = nCount + " / " + objLandData.GetComponent<csLandData> ().nGenerals [objData.GetComponent<csData> ().nSelectLand - 1] + " " + objLocal.GetComponent<csLocal> ().sSelect;
		}
		
		/// <summary>
		/// Shows or hides every land button under "4-Bn" for lands 1 to 42. Child names carry a
		/// two-digit number, so land 7 is "4-07bn" and land 12 is "4-12bn".
		/// </summary>
		void ViewSelectLandNumber (bool bView)
		{
				for (int i = 1; i < 43; i++) {
						if (i < 10) {
								objWorldScean.transform.FindChild ("4-Bn").transform.FindChild ("4-0" + i + "bn").gameObject.SetActive (bView);
						} else {
								objWorldScean.transform.FindChild ("4-Bn").transform.FindChild ("4-" + i + "bn").gameObject.SetActive (bView);
						}		
				}		
		}
	
		/// <summary>
		/// Validates the picked generals and, if the move may go ahead, switches the world view
		/// into choosing a destination. The checks run in order, and each failure overwrites
		/// sError. When several apply, only the last one's message appears: no neighbouring land of
		/// the same owner (sMSG02) wins over too many picked (sMSG00), which wins over none picked
		/// (sMSG01).
		/// </summary>
		void f3_1_1_MoveGOK ()
		{
				string sError = string.Empty;
				int nSelectCount = 0;

				// The count again covers all 300 flags, so picks on every page of the list are
				// included.
				for (int i = 0; i < 300; i++) {				
						if (objData.GetComponent<csData> ().bSelectGeneralsNumber [i] == true) {
								nSelectCount++;
						}					
				}
				if (nSelectCount == 0) {
						sError = "error 0";					
				}
				// This check uses nSelectMyLandCommand for the land, whereas the toggles use
				// nSelectLand. Example: with nGenerals 5, four or more picks give error 1, which
				// matches the toggles' cap of three.
				if (nSelectCount >= objLandData.GetComponent<csLandData> ().nGenerals [objData.GetComponent<csData> ().nSelectMyLandCommand - 1] - 1) {
						sError = "error 1";	
				}
				// A neighbour counts when its nLandNumber entry equals the commanding land's
				// entry. Both are read with the land number itself as index, without the - 1
				// applied to cLandLinkIndex.
				int nOwnLinks = 0;
				for (int i = 0; i < objLandData.GetComponent<csLandData> ().cLandLinkIndex [objData.GetComponent<csData> ().nSelectMyLandCommand - 1].nLandLinks.Length; i++) {
						int nCheckLand = objLandData.GetComponent<csLandData> ().cLandLinkIndex [objData.GetComponent<csData> ().nSelectMyLandCommand - 1].nLandLinks [i];
						if (objLandData.GetComponent<csLandData> ().nLandNumber [objData.GetComponent<csData> ().nSelectMyLandCommand] == objLandData.GetComponent<csLandData> ().nLandNumber [nCheckLand]) {
								nOwnLinks++;
						}
				}
				if (nOwnLinks == 0) {
						sError = "error 2";
				}
				// A failure shows one message box and returns, so the panel, scene state and land
				// buttons stay as they were.
				if (sError != string.Empty) {
						if (sError == "error 0") { 
								f0_MSGBOX_On (objLocal.GetComponent<csLocal> ().sMSG01);									
						} else if (sError == "error 1") { 
								f0_MSGBOX_On (objLocal.GetComponent<csLocal> ().sMSG00);									
						} else if (sError == "error 2") { 
								f0_MSGBOX_On (objLocal.GetComponent<csLocal> ().sMSG02);
						}
						return;
				} else {
						// On success the state becomes "sSelectMoveLand", the panel closes and the
						// message line shows sMSG03.
						objData.GetComponent<csData> ().sSceanState = "sSelectMoveLand";
						objWorldScean.transform.FindChild ("3-1-1-MoveG").gameObject.SetActive (false);	
						objWorldScean.transform.FindChild ("0-MSG").transform.FindChild ("0-MSG").gameObject.SetActive (true);
						objWorldScean.transform.FindChild ("0-MSG").transform.FindChild ("0-MSG").GetComponent<UILabel> ().text = objLocal.GetComponent<csLocal> ().sMSG03;
			
						// All land buttons are hidden first, together with the next-month button,
						// while the cancel button is shown. The loop below then turns back on only
						// the neighbours that pass the same-owner test used for nOwnLinks, so only
						// those stay visible.
						ViewSelectLandNumber (false);
						objWorldScean.transform.FindChild ("bn-NextMonth").gameObject.SetActive (false);	
						objWorldScean.transform.FindChild ("bn-cancel").gameObject.SetActive (true);	
			
						for (int i = 0; i < objLandData.GetComponent<csLandData> ().cLandLinkIndex [objData.GetComponent<csData> ().nSelectMyLandCommand - 1].nLandLinks.Length; i++) {
								int nCheckLand = objLandData.GetComponent<csLandData> ().cLandLinkIndex [objData.GetComponent<csData> ().nSelectMyLandCommand - 1].nLandLinks [i];
								if (objLandData.GetComponent<csLandData> ().nLandNumber [objData.GetComponent<csData> ().nSelectMyLandCommand] == objLandData.GetComponent<csLandData> ().nLandNumber [nCheckLand]) {
										// Same two-digit naming as ViewSelectLandNumber: neighbour
										// 3 is "4-03bn", neighbour 27 is "4-27bn".
										if (nCheckLand < 10) {
												objWorldScean.transform.FindChild ("4-Bn").transform.FindChild ("4-0" + nCheckLand + "bn").gameObject.SetActive (true);
										} else {
												objWorldScean.transform.FindChild ("4-Bn").transform.FindChild ("4-" + nCheckLand + "bn").gameObject.SetActive (true);
										}
								}		
						}
				}
		}
		
		/// <summary>
		/// Moves from the gold/food panel to the yes/no panel and sets the state to
		/// "sSelectMoveLandYN". It fills that panel's labels with sSelectLand, the number of picked
		/// slots, nSelectMyGold and nSelectMyFood, taken as already stored in csData.
		/// </summary>
		void f3_1_2_MoveGoldFoodOK ()
		{
				objWorldScean.transform.FindChild ("3-1-2-MoveGoldFood").gameObject.SetActive (false);
				objWorldScean.transform.FindChild ("3-1-3-MoveYN").gameObject.SetActive (true);
				objData.GetComponent<csData> ().sSceanState = "sSelectMoveLandYN";
				objWorldScean.transform.FindChild ("3-1-3-MoveYN").transform.FindChild ("sample-data").transform.FindChild ("Label").GetComponent<UILabel> ().text = objData.GetComponent<csData> ().sSelectLand;
				// The count is taken again from all 300 flags rather than carried over from the
				// earlier panel.
				int nCount = 0;
		
				for (int i = 0; i < 300; i++) {
						if (objData.GetComponent<csData> ().bSelectGeneralsNumber [i]) {
								nCount++;
						}
				}		
				objWorldScean.transform.FindChild ("3-1-3-MoveYN").transform.FindChild ("sample-data2").transform.FindChild ("Label").GetComponent<UILabel> ().text = nCount.ToString ();
				objWorldScean.transform.FindChild ("3-1-3-MoveYN").transform.FindChild ("sample-data3").transform.FindChild ("Label").GetComponent<UILabel> ().text = objData.GetComponent<csData> ().nSelectMyGold.ToString ();
				objWorldScean.transform.FindChild ("3-1-3-MoveYN").transform.FindChild ("sample-data4").transform.FindChild ("Label").GetComponent<UILabel> ().text = objData.GetComponent<csData> ().nSelectMyFood.ToString ();
		}
		
		/// <summary>
		/// Backs out of the gold/food panel to the land info view. The state becomes
		/// "sWorldLandInfo", the message line shows sf2_0_MSG and all 42 land buttons are shown
		/// again. The picks in bSelectGeneralsNumber are not changed here.
		/// </summary>
		void f3_1_2_MoveGoldFoodCancel ()
		{
				objWorldScean.transform.FindChild ("3-1-2-MoveGoldFood").gameObject.SetActive (false);
				objWorldScean.transform.FindChild ("0-MSG").transform.FindChild ("0-MSG").gameObject.SetActive (true);
				objWorldScean.transform.FindChild ("0-MSG").transform.FindChild ("0-MSG").GetComponent<UILabel> ().text = objLocal.GetComponent<csLocal> ().sf2_0_MSG;	
				objData.GetComponent<csData> ().sSceanState = "sWorldLandInfo";
				ViewSelectLandNumber (true);
				// The selection returns to the commanding land, and sSelectLand is rebuilt as a
				// two-digit string: 5 becomes "05", 23 stays "23".
				objData.GetComponent<csData> ().nSelectLand = objData.GetComponent<csData> ().nSelectMyLandCommand;
				if (objData.GetComponent<csData> ().nSelectLand < 10) {
						objData.GetComponent<csData> ().sSelectLand = "0" + objData.GetComponent<csData> ().nSelectLand.ToString ();
				} else {
						objData.GetComponent<csData> ().sSelectLand = objData.GetComponent<csData> ().nSelectLand.ToString ();
				}
				// With the restored selection, ClickWorldLandPingPong is called with the land
				// number and 0, then ClickWorldLand, in that order.
				ClickWorldLandPingPong (objData.GetComponent<csData> ().nSelectLand, 0);
				ClickWorldLand ();
		}
	
}
