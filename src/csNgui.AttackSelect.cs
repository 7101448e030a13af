/*
 * Drives the attack-general panel "3-2-1-AttackG": paging back through the selected land's
 * generals two per page, toggling their selection with a cap of five, validating the choice on OK
 * and then opening target-land selection, or cancelling. The current page lives in
 * csLandData.gNowPage, and the selection flags live in csData.bSelectGeneralsNumber, indexed by
 * position in the land's general list rather than by general code. The toggle handlers and the OK
 * handler all recount those flags over the first 300 entries, so selections made on other pages
 * still count. The OK handler reads nSelectMyLandCommand, while the page display reads
 * nSelectLand, so both must be set before the panel is used.
 */
using UnityEngine;

public partial class csNgui : MonoBehaviour {

	//************Screen***********
	//화면버튼눌렀을때
	//현재위치의 무장을 보여줄수있는 장수의 초상화를 눌렀을때 우선명령을 세팅한다.
	private void f3_2_1_AttackG_ArrowL()
	{
		// On page 0 nothing happens, so gNowPage never drops below zero. Moving from page 2 (label
		// "3/N") lands on page 1 (label "2/N").
		if(objLandData.GetComponent<csLandData>().gNowPage>0)
		{
			//총 Page 보다 작을때
			objLandData.GetComponent<csLandData>().gNowPage--;
			//****Page Number***
			int nNowPage = objLandData.GetComponent<csLandData>().gNowPage;
			// nLand is used directly for nLandNumber but as nLand-1 for
			// cLandGenerialIndex, so those two arrays are offset by one. Keep that offset when
			// editing either lookup.
			int nLand = objData.GetComponent<csData>().nSelectLand;
			//Land Number API Index번호
			int nLandCountry = objLandData.GetComponent<csLandData>().nLandNumber[nLand];
			// The label shows the page 1-based against gTotalPage, so internal page 0 appears as
			// "1/N".
			objWorldScean.transform.FindChild("3-2-1-AttackG").FindChild("LabelPage").GetComponent<UILabel>().text = 
				(nNowPage+1).ToString()+"/"+objLandData.GetComponent<csLandData>().gTotalPage.ToString();
			// Each page shows two list slots, nNowPage*2 and nNowPage*2+1, so page 1 shows slots 2
			// and 3. The values stored there are general codes starting at 1, which is why every
			// stat array below is indexed with code-1.
			int nGeneralCode = objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nNowPage*2];
			//API세팅이 0 부터 시작해서...	
			
			//*****General1****
			objWorldScean.transform.FindChild("3-2-1-AttackG").FindChild("Sprite (box1)").FindChild("Face").GetComponent<UISprite>()
				.spriteName = FaceName(nGeneralCode);
			
			// The flag is looked up by list slot, the same nNowPage*2 used for the general, not by
			// general code. A selected box gets the red pressed sprite and sf3_2_1Label, and an
			// unselected one gets "box" and sSelect, matching what the toggle handlers draw.
			if(objData.GetComponent<csData>().bSelectGeneralsNumber[objLandData.GetComponent<csLandData>().gNowPage*2])
			{
				objWorldScean.transform.FindChild("3-2-1-AttackG").FindChild("Sprite (box1)").FindChild("Select").FindChild("Label").GetComponent<UILabel>().text = 
					objLocal.GetComponent<csLocal>().sf3_2_1Label;		
				objWorldScean.transform.FindChild("3-2-1-AttackG").FindChild("Sprite (box1)").GetComponent<UISprite>().spriteName = "button red pressed";
			}
			else
			{
				objWorldScean.transform.FindChild("3-2-1-AttackG").FindChild("Sprite (box1)").FindChild("Select").FindChild("Label").GetComponent<UILabel>().text = 
					objLocal.GetComponent<csLocal>().sSelect;		
				objWorldScean.transform.FindChild("3-2-1-AttackG").FindChild("Sprite (box1)").GetComponent<UISprite>().spriteName = "box";						
			}
			// The name goes to both the Name label and sample-data0.
			objWorldScean.transform.FindChild("3-2-1-AttackG").FindChild("Sprite (box1)").FindChild("Name").FindChild("Label").GetComponent<UILabel>().text 
				= objData.GetComponent<csData>().sName[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nNowPage*2]-1];
			objWorldScean.transform.FindChild("3-2-1-AttackG").FindChild("Sprite (box1)").FindChild("sample-data0").FindChild("Label").GetComponent<UILabel>().text 
				= objData.GetComponent<csData>().sName[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nNowPage*2]-1];
			objWorldScean.transform.FindChild("3-2-1-AttackG").FindChild("Sprite (box1)").FindChild("sample-data1").FindChild("Label").GetComponent<UILabel>().text 
				= objData.GetComponent<csData>().sPos[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nNowPage*2]-1];
			// Only on the first page, the position text just written for slot 0 is overwritten. It
			// becomes sKing when that general's code equals the governor number of country
			// nLandCountry plus one, since governor numbers are compared 0-based against 1-based
			// codes, and sGav otherwise. The second box never gets this override.
			if (nNowPage == 0)
			{
				//장수리스트에 맨첫번째 그림을 구현해(보자)
				if(objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[0] == objLandData.GetComponent<csLandData>().nLandGovernorNumber[nLandCountry-1]+1)
				{
					objWorldScean.transform.FindChild("3-2-1-AttackG").FindChild("Sprite (box1)").FindChild("sample-data1").FindChild("Label").GetComponent<UILabel>().text  = objLocal.GetComponent<csLocal>().sKing;
				}
				else
				{	
					objWorldScean.transform.FindChild("3-2-1-AttackG").FindChild("Sprite (box1)").FindChild("sample-data1").FindChild("Label").GetComponent<UILabel>().text  = objLocal.GetComponent<csLocal>().sGav;
				}
			}
			objWorldScean.transform.FindChild("3-2-1-AttackG").FindChild("Sprite (box1)").FindChild("sample-data2").FindChild("Label").GetComponent<UILabel>().text 
				= objData.GetComponent<csData>().nInt[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nNowPage*2]-1].ToString();
			objWorldScean.transform.FindChild("3-2-1-AttackG").FindChild("Sprite (box1)").FindChild("sample-data3").FindChild("Label").GetComponent<UILabel>().text 
				= objData.GetComponent<csData>().nStr[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nNowPage*2]-1].ToString();
			objWorldScean.transform.FindChild("3-2-1-AttackG").FindChild("Sprite (box1)").FindChild("sample-data4").FindChild("Label").GetComponent<UILabel>().text 
				= objData.GetComponent<csData>().nCha[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nNowPage*2]-1].ToString();
			objWorldScean.transform.FindChild("3-2-1-AttackG").FindChild("Sprite (box1)").FindChild("sample-data5").FindChild("Label").GetComponent<UILabel>().text
				= objData.GetComponent<csData>().nMen[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nNowPage*2]-1].ToString();
			objWorldScean.transform.FindChild("3-2-1-AttackG").FindChild("Sprite (box1)").FindChild("sample-data6").FindChild("Label").GetComponent<UILabel>().text 
				= objData.GetComponent<csData>().nWea[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nNowPage*2]-1].ToString();
			// Training (nTra) and armour (nArm) values are shown with a " %" suffix, and the other
			// stats are shown as bare numbers.
			objWorldScean.transform.FindChild("3-2-1-AttackG").FindChild("Sprite (box1)").FindChild("sample-data7").FindChild("Label").GetComponent<UILabel>().text 
				= objData.GetComponent<csData>().nTra[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nNowPage*2]-1].ToString()+" %";
			objWorldScean.transform.FindChild("3-2-1-AttackG").FindChild("Sprite (box1)").FindChild("sample-data8").FindChild("Label").GetComponent<UILabel>().text 
				= objData.GetComponent<csData>().nArm[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nNowPage*2]-1].ToString()+" %";
			objWorldScean.transform.FindChild("3-2-1-AttackG").FindChild("Sprite (box1)").FindChild("sample-data9").FindChild("Label").GetComponent<UILabel>().text 
				= objData.GetComponent<csData>().nLoy[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nNowPage*2]-1].ToString();
			// The second box is switched on and filled on every page this method reaches, reading
			// slot nNowPage*2+1 with no check on the list length.
			objWorldScean.transform.FindChild("3-2-1-AttackG").FindChild("Sprite (box2)")
				.gameObject.SetActive(true);
			// This reuses nGeneralCode for the face sprite of the second general, and the stat
			// lookups below re-read the same slot directly.
			nGeneralCode = objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nNowPage*2+1];
			//********General2******
			objWorldScean.transform.FindChild("3-2-1-AttackG").FindChild("Sprite (box2)").FindChild("Face").GetComponent<UISprite>()
				.spriteName = FaceName(nGeneralCode);
			if(objData.GetComponent<csData>().bSelectGeneralsNumber[objLandData.GetComponent<csLandData>().gNowPage*2+1])
			{
				objWorldScean.transform.FindChild("3-2-1-AttackG").FindChild("Sprite (box2)").FindChild("Select").FindChild("Label").GetComponent<UILabel>().text = 
					objLocal.GetComponent<csLocal>().sf3_2_1Label;		
				objWorldScean.transform.FindChild("3-2-1-AttackG").FindChild("Sprite (box2)").GetComponent<UISprite>().spriteName = "button red pressed";
			}
			else
			{
				objWorldScean.transform.FindChild("3-2-1-AttackG").FindChild("Sprite (box2)").FindChild("Select").FindChild("Label").GetComponent<UILabel>().text = 
					objLocal.GetComponent<csLocal>().sSelect;		
				objWorldScean.transform.FindChild("3-2-1-AttackG").FindChild("Sprite (box2)").GetComponent<UISprite>().spriteName = "box";						
			}
			objWorldScean.transform.FindChild("3-2-1-AttackG").FindChild("Sprite (box2)").FindChild("Name").FindChild("Label").GetComponent<UILabel>().text 
				= objData.GetComponent<csData>().sName[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nNowPage*2+1]-1];
			objWorldScean.transform.FindChild("3-2-1-AttackG").FindChild("Sprite (box2)").FindChild("sample-data0").FindChild("Label").GetComponent<UILabel>().text 
				= objData.GetComponent<csData>().sName[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nNowPage*2+1]-1];
			objWorldScean.transform.FindChild("3-2-1-AttackG").FindChild("Sprite (box2)").FindChild("sample-data1").FindChild("Label").GetComponent<UILabel>().text 
				= objData.GetComponent<csData>().sPos[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nNowPage*2+1]-1];
			objWorldScean.transform.FindChild("3-2-1-AttackG").FindChild("Sprite (box2)").FindChild("sample-data2").FindChild("Label").GetComponent<UILabel>().text 
				= objData.GetComponent<csData>().nInt[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nNowPage*2+1]-1].ToString();
			objWorldScean.transform.FindChild("3-2-1-AttackG").FindChild("Sprite (box2)").FindChild("sample-data3").FindChild("Label").GetComponent<UILabel>().text 
				= objData.GetComponent<csData>().nStr[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nNowPage*2+1]-1].ToString();
			objWorldScean.transform.FindChild("3-2-1-AttackG").FindChild("Sprite (box2)").FindChild("sample-data4").FindChild("Label").GetComponent<UILabel>().text 
				= objData.GetComponent<csData>().nCha[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nNowPage*2+1]-1].ToString();
			objWorldScean.transform.FindChild("3-2-1-AttackG").FindChild("Sprite (box2)").FindChild("sample-data5").FindChild("Label").GetComponent<UILabel>().text
				= objData.GetComponent<csData>().nMen[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nNowPage*2+1]-1].ToString();
			objWorldScean.transform.FindChild("3-2-1-AttackG").FindChild("Sprite (box2)").FindChild("sample-data6").FindChild("Label").GetComponent<UILabel>().text 
				= objData.GetComponent<csData>().nWea[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nNowPage*2+1]-1].ToString();
			objWorldScean.transform.FindChild("3-2-1-AttackG").FindChild("Sprite (box2)").FindChild("sample-data7").FindChild("Label").GetComponent<UILabel>().text 
				= objData.GetComponent<csData>().nTra[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nNowPage*2+1]-1].ToString()+" %";
			objWorldScean.transform.FindChild("3-2-1-AttackG").FindChild("Sprite (box2)").FindChild("sample-data8").FindChild("Label").GetComponent<UILabel>().text 
				= objData.GetComponent<csData>().nArm[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nNowPage*2+1]-1].ToString()+" %";
			objWorldScean.transform.FindChild("3-2-1-AttackG").FindChild("Sprite (box2)").FindChild("sample-data9").FindChild("Label").GetComponent<UILabel>().text 
				= objData.GetComponent<csData>().nLoy[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nNowPage*2+1]-1].ToString();
		}
	}
	/// <summary>
	/// Flips the selection of the first general on the current page, redraws its box, and then
	/// undoes the flip if it would make more than five generals selected in total. The selection
	/// count is then written to LabelPage2.
	/// </summary>
	private void f3_2_1_AttackG_Toggle1()
	{
		objData.GetComponent<csData>().bSelectGeneralsNumber[objLandData.GetComponent<csLandData>().gNowPage*2]
			=bToggle(objData.GetComponent<csData>().bSelectGeneralsNumber[objLandData.GetComponent<csLandData>().gNowPage*2]);
		if(objData.GetComponent<csData>().bSelectGeneralsNumber[objLandData.GetComponent<csLandData>().gNowPage*2])
		{
			objWorldScean.transform.FindChild("3-2-1-AttackG").FindChild("Sprite (box1)").FindChild("Select").FindChild("Label").GetComponent<UILabel>().text = 
				objLocal.GetComponent<csLocal>().sf3_2_1Label;		
			objWorldScean.transform.FindChild("3-2-1-AttackG").FindChild("Sprite (box1)").GetComponent<UISprite>().spriteName = "button red pressed";
		}
		else
		{
			objWorldScean.transform.FindChild("3-2-1-AttackG").FindChild("Sprite (box1)").FindChild("Select").FindChild("Label").GetComponent<UILabel>().text = 
				objLocal.GetComponent<csLocal>().sSelect;		
			objWorldScean.transform.FindChild("3-2-1-AttackG").FindChild("Sprite (box1)").GetComponent<UISprite>().spriteName = "box";						
		}
		//선택할수있는지 체크한다.
		int nSelectCount=0;
		// The count spans the first 300 flags, covering every page, not just the two visible
		// slots.
		for(int i=0;i<300;i++)
		{
			if(objData.GetComponent<csData>().bSelectGeneralsNumber[i])
			{
				nSelectCount++;
			}
		}
		// With five already selected, selecting a sixth gives a count of 6. The flag is toggled
		// back, the box is redrawn to its previous look, and the count is reduced to 5 before
		// sMSG06 is shown. Deselecting never triggers this branch unless more than five were
		// already set.
		if(nSelectCount>5)
		{
			//선택할수 없기 떄문에 원상태로 되돌린다.
			objData.GetComponent<csData>().bSelectGeneralsNumber[objLandData.GetComponent<csLandData>().gNowPage*2]
				=bToggle(objData.GetComponent<csData>().bSelectGeneralsNumber[objLandData.GetComponent<csLandData>().gNowPage*2]);
			if(objData.GetComponent<csData>().bSelectGeneralsNumber[objLandData.GetComponent<csLandData>().gNowPage*2])
			{
				objWorldScean.transform.FindChild("3-2-1-AttackG").FindChild("Sprite (box1)").FindChild("Select").FindChild("Label").GetComponent<UILabel>().text = 
					objLocal.GetComponent<csLocal>().sf3_2_1Label;		
				objWorldScean.transform.FindChild("3-2-1-AttackG").FindChild("Sprite (box1)").GetComponent<UISprite>().spriteName = "button red pressed";
			}
			else
			{
				objWorldScean.transform.FindChild("3-2-1-AttackG").FindChild("Sprite (box1)").FindChild("Select").FindChild("Label").GetComponent<UILabel>().text = 
					objLocal.GetComponent<csLocal>().sSelect;		
				objWorldScean.transform.FindChild("3-2-1-AttackG").FindChild("Sprite (box1)").GetComponent<UISprite>().spriteName = "box";						
			}
			// This brings the count back to the real number of set flags after the revert, so the
			// label below stays accurate.
			nSelectCount--;
			f0_MSGBOX_On(objLocal.GetComponent<csLocal>().sMSG06);
		}
		// The text reads like "3 / 5 " followed by sSelect, and it is refreshed whether or not the
		// toggle was kept.
		objWorldScean.transform.FindChild("3-2-1-AttackG").FindChild("LabelPage2").GetComponent<UILabel>().text = nSelectCount+" / 5 "+objLocal.GetComponent<csLocal>().sSelect;
	}
	/// <summary>
	/// Same as the first toggle, but for the second general on the page, slot gNowPage*2+1, and the
	/// "Sprite (box2)" widgets.
	/// </summary>
	private void f3_2_1_AttackG_Toggle2()
	{
		objData.GetComponent<csData>().bSelectGeneralsNumber[objLandData.GetComponent<csLandData>().gNowPage*2+1]
			=bToggle(objData.GetComponent<csData>().bSelectGeneralsNumber[objLandData.GetComponent<csLandData>().gNowPage*2+1]);
		if(objData.GetComponent<csData>().bSelectGeneralsNumber[objLandData.GetComponent<csLandData>().gNowPage*2+1])
		{
			objWorldScean.transform.FindChild("3-2-1-AttackG").FindChild("Sprite (box2)").FindChild("Select").FindChild("Label").GetComponent<UILabel>().text = 
				objLocal.GetComponent<csLocal>().sf3_2_1Label;		
			objWorldScean.transform.FindChild("3-2-1-AttackG").FindChild("Sprite (box2)").GetComponent<UISprite>().spriteName = "button red pressed";
		}
		else
		{
			objWorldScean.transform.FindChild("3-2-1-AttackG").FindChild("Sprite (box2)").FindChild("Select").FindChild("Label").GetComponent<UILabel>().text = 
				objLocal.GetComponent<csLocal>().sSelect;		
			objWorldScean.transform.FindChild("3-2-1-AttackG").FindChild("Sprite (box2)").GetComponent<UISprite>().spriteName = "box";						
		}
		//선택할수있는지 체크한다.
		int nSelectCount=0;
		for(int i=0;i<300;i++)
		{
			if(objData.GetComponent<csData>().bSelectGeneralsNumber[i])
			{
				nSelectCount++;
			}
		}
		if(nSelectCount>5)
		{
			//선택할수 없기 떄문에 원상태로 되돌린다.
			objData.GetComponent<csData>().bSelectGeneralsNumber[objLandData.GetComponent<csLandData>().gNowPage*2+1]
				=bToggle(objData.GetComponent<csData>().bSelectGeneralsNumber[objLandData.GetComponent<csLandData>().gNowPage*2+1]);
			if(objData.GetComponent<csData>().bSelectGeneralsNumber[objLandData.GetComponent<csLandData>().gNowPage*2+1])
			{
				objWorldScean.transform.FindChild("3-2-1-AttackG").FindChild("Sprite (box2)").FindChild("Select").FindChild("Label").GetComponent<UILabel>().text = 
					objLocal.GetComponent<csLocal>().sf3_2_1Label;		
				objWorldScean.transform.FindChild("3-2-1-AttackG").FindChild("Sprite (box2)").GetComponent<UISprite>().spriteName = "button red pressed";
			}
			else
			{
				objWorldScean.transform.FindChild("3-2-1-AttackG").FindChild("Sprite (box2)").FindChild("Select").FindChild("Label").GetComponent<UILabel>().text = 
					objLocal.GetComponent<csLocal>().sSelect;		
				objWorldScean.transform.FindChild("3-2-1-AttackG").FindChild("Sprite (box2)").GetComponent<UISprite>().spriteName = "box";						
			}
			nSelectCount--;
			f0_MSGBOX_On(objLocal.GetComponent<csLocal>().sMSG06);
		}
		objWorldScean.transform.FindChild("3-2-1-AttackG").FindChild("LabelPage2").GetComponent<UILabel>().text = nSelectCount+" / 5 "+objLocal.GetComponent<csLocal>().sSelect;
	}

	/// <summary>
	/// Validates the chosen generals and the attacking land's neighbours. On failure it shows a
	/// localized message and changes nothing. On success it closes the panel and enables a button
	/// for each neighbouring land with a different owner, so a target can be picked.
	/// </summary>
	private void f3_2_1_AttackGOK()
	{
		string sMsg = string.Empty;
		int nSelectCount = 0;
		// The count covers all pages, not only the one on screen.
		for(int i=0;i<300;i++)
		{
			if(objData.GetComponent<csData>().bSelectGeneralsNumber[i])
			{
				nSelectCount++;
			}
		}
		// The checks run one after another and each overwrites sMsg, so when several fail only the
		// last one is reported. The priority is error 2, then error 1, then error 3, then error 0.
		if(nSelectCount<2)
		{
			sMsg ="error 0";
		}
		if(nSelectCount>5)
		{
			sMsg ="error 3";
		}
		// This requires selected < nGenerals-1, which leaves at least two generals of the
		// commanding land unselected. For example, a land with 4 generals allows 2 selections, but
		// 3 gives 3 >= 3 and error 1. Together with the minimum of two, a land needs at least four
		// generals to pass.
		if(nSelectCount>=objLandData.GetComponent<csLandData>().nGenerals[objData.GetComponent<csData>().nSelectMyLandCommand-1]-1)
		{
			sMsg ="error 1";
		}
		
		//********inputdata Check ********
		int nOtherLinks = 0;
		// The link list is indexed with nSelectMyLandCommand-1, while nLandNumber is indexed with
		// nSelectMyLandCommand itself and with the raw link values. This is the same one-off
		// pairing used for the page display.
		int nLinkCount = objLandData.GetComponent<csLandData>().cLandLinkIndex[objData.GetComponent<csData>().nSelectMyLandCommand-1].nLandLinks.Length;
		
		for(int i=0;i<nLinkCount;i++)
		{
			int nCheckLand = objLandData.GetComponent<csLandData>().cLandLinkIndex[objData.GetComponent<csData>().nSelectMyLandCommand-1].nLandLinks[i];
			if(objLandData.GetComponent<csLandData>().nLandNumber[objData.GetComponent<csData>().nSelectMyLandCommand] != objLandData.GetComponent<csLandData>().nLandNumber[nCheckLand])
			{
				// nOtherLinks counts the neighbours owned by someone else.
				nOtherLinks++;
			}
		}
		
		// If every neighbour shares the commanding land's owner value, there is no target to
		// attack, and error 2 is raised.
		if(nOtherLinks==0)
		{
			sMsg ="error 2"; //국가인데 ai 국가로 되어있는경우 (보드에서는 국가이지만 api에서는 ai일수있음으로 체크함)
		}
		
		//*************inputData Check
		
		if(sMsg !=string.Empty)
		{
			// Each error code maps to one localized message. Error 3 reuses sMSG06, the same text
			// the toggles show when the limit of five is exceeded.
			if(sMsg =="error 0")
			{
				//장수를 선택하지 않었습니다.
				f0_MSGBOX_On(objLocal.GetComponent<csLocal>().sMSG04);
			}
			else if(sMsg =="error 1")
			{
				f0_MSGBOX_On(objLocal.GetComponent<csLocal>().sMSG00);
			}
			else if(sMsg =="error 2")
			{
				f0_MSGBOX_On(objLocal.GetComponent<csLocal>().sMSG05);
			}
			else if(sMsg =="error 3")
			{
				f0_MSGBOX_On(objLocal.GetComponent<csLocal>().sMSG06);
			}
		}
		else
		{
			// Setting sSceanState to "sSelectAttackLand" and closing the panel moves the screen
			// from choosing generals to choosing a target. The selection flags are left set for
			// later steps.
			objData.GetComponent<csData>().sSceanState = "sSelectAttackLand";
			objWorldScean.transform.FindChild("3-2-1-AttackG").gameObject.SetActive(false);
			
			// The prompt label inside "0-MSG" is shown with sMSG07 while a target is chosen.
			objWorldScean.transform.FindChild("0-MSG").FindChild("0-MSG").gameObject.SetActive(true);
			objWorldScean.transform.FindChild("0-MSG").FindChild("0-MSG").GetComponent<UILabel>().text = objLocal.GetComponent<csLocal>().sMSG07;
			// The month-advance button is hidden and cancel is shown, so the only ways out are
			// picking a target or cancelling.
			ViewSelectLandNumber(false);
			objWorldScean.transform.FindChild("bn-NextMonth").gameObject.SetActive(false);
			objWorldScean.transform.FindChild("bn-cancel").gameObject.SetActive(true);

			// The same link list as the validation loop is used, so a button is shown exactly for
			// each neighbour that was counted in nOtherLinks.
			int nLinks = objLandData.GetComponent<csLandData>().cLandLinkIndex[objData.GetComponent<csData>().nSelectMyLandCommand-1].nLandLinks.Length;
			// At least one button is enabled here, since nOtherLinks was above zero.
			for(int i=0;i<nLinks;i++)
			{
				int nCheckLand = objLandData.GetComponent<csLandData>().cLandLinkIndex[objData.GetComponent<csData>().nSelectMyLandCommand-1].nLandLinks[i];
				if(objLandData.GetComponent<csLandData>().nLandNumber[objData.GetComponent<csData>().nSelectMyLandCommand] 
					!= objLandData.GetComponent<csLandData>().nLandNumber[nCheckLand])
				{		
					//자신의 국가들 이외의 국가에 대해서만 해당 (인접한 국가 중 자신의 국가는 제외함)
					if(nCheckLand<10)
					{	
						// Button names use a two-digit land number, so land 7 maps to "4-07bn" and
						// land 12 to "4-12bn".
						objWorldScean.transform.FindChild("4-Bn").FindChild("4-0"+nCheckLand+"bn").gameObject.SetActive(true);	
					}
					else
					{
						objWorldScean.transform.FindChild("4-Bn").FindChild("4-"+nCheckLand+"bn").gameObject.SetActive(true);
					}
				}
			}	
		}
		
	}
	/// <summary>
	/// Closes the panel without clearing any selection flags, then hands control to ClickWorldLand.
	/// </summary>
	private void f3_2_1_AttackGCancel()
	{
		objWorldScean.transform.FindChild("3-2-1-AttackG").gameObject.SetActive(false);
		ClickWorldLand();
	}

}
