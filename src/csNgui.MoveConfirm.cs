/*
 * Handles the confirm and cancel buttons of the world-map move flow, and opens the attack
 * general-selection panel, as part of the csNgui UI class. Land state is kept in a csLandData
 * component: per-land general lists, gold, food and general counts. The player's current choices
 * are kept in a csData component: the selected land, the commanding land, the selection flags and
 * the chosen amounts. Both components are fetched with GetComponent at each use. The move confirm
 * handler and the two full cancel handlers end the same way: the scene state returns to
 * "sWorldLandInfo", the selection is reset to the commanding land with a two-digit string form,
 * and ClickWorldLandPingPong then ClickWorldLand run with that land. General numbers start at 1,
 * with 0 marking an empty slot, so stat arrays are read at the number minus one.
 */
using UnityEngine;

public partial class csNgui : MonoBehaviour
{

	/// <summary>
	/// Backs out of the move or attack selection entirely. It restores the next-month button, hides
	/// the cancel button and all four move/attack panels, and puts the default world message back
	/// in the message label.
	/// </summary>
	void f3_1_1_MoveGAttackGCancel()
	{
		objWorldScean.transform.FindChild("bn-NextMonth").gameObject.SetActive(true);
		objWorldScean.transform.FindChild("bn-cancel").gameObject.SetActive(false);
		
		objWorldScean.transform.FindChild("3-1-1-MoveG").gameObject.SetActive(false);
		objWorldScean.transform.FindChild("3-1-2-MoveGoldFood").gameObject.SetActive(false);
		objWorldScean.transform.FindChild("3-1-3-MoveYN").gameObject.SetActive(false);
		objWorldScean.transform.FindChild("3-2-4-AttackYN").gameObject.SetActive(false);
		objWorldScean.transform.FindChild("0-MSG").transform.FindChild("0-MSG").gameObject.SetActive(true);
		objWorldScean.transform.FindChild("0-MSG").transform.FindChild("0-MSG").GetComponent<UILabel>().text = objLocal.GetComponent<csLocal>().sf2_0_MSG;
		// Setting the state back to "sWorldLandInfo" and reselecting the commanding land returns
		// the map to where it was before the command began.
		objData.GetComponent<csData>().sSceanState = "sWorldLandInfo";
		ViewSelectLandNumber(true);
		objData.GetComponent<csData>().nSelectLand = objData.GetComponent<csData>().nSelectMyLandCommand;
		// sSelectLand holds the land number padded to two digits, e.g. land 7 gives "07" and land
		// 12 stays "12".
		if(objData.GetComponent<csData>().nSelectLand<10)
		{
			objData.GetComponent<csData>().sSelectLand = "0"+ objData.GetComponent<csData>().nSelectLand.ToString();
		}
		else
		{
			objData.GetComponent<csData>().sSelectLand = objData.GetComponent<csData>().nSelectLand.ToString();
		}
		// ClickWorldLandPingPong runs before ClickWorldLand, both with the restored selection. The
		// move confirm and move cancel handlers close with the same pair in the same order.
		ClickWorldLandPingPong(objData.GetComponent<csData>().nSelectLand,0);
		ClickWorldLand();
	}
	/// <summary>
	/// Closes only the general-selection panel and reruns ClickWorldLand. The scene state, the
	/// selection and the next-month and cancel buttons are left as they are.
	/// </summary>
	void f3_1_1_MoveGCancel()
	{
		objWorldScean.transform.FindChild("3-1-1-MoveG").gameObject.SetActive(false);
		ClickWorldLand();
	}
	
	/// <summary>
	/// Carries out a confirmed move from the commanding land (nSelectMyLandCommand) to the chosen
	/// land (nSelectLand). The generals flagged in bSelectGeneralsNumber move, along with
	/// nSelectMyGold gold and nSelectMyFood food. Afterwards the land sprites and the selection are
	/// reset.
	/// </summary>
	void f3_1_3_MoveYNOK()
	{
		// 이름공백정렬
		int nCount=0;
		// A land's general list is packed from the front and ends at the first 0. nCount therefore
		// becomes the number of generals already at the destination, and that is also the slot
		// where moved generals are appended.
		for(int i=0;i<300;i++)
		{
			if(objLandData.GetComponent<csLandData>().cLandGenerialIndex[objData.GetComponent<csData>().nSelectLand-1].nLandGenerals[i]==0)
				break;
			nCount++;
		}
		
		// The selection flags index positions in the source land's list, not general numbers: flag
		// i moves the general in source slot i. Example: the destination holds [4,0,...], so
		// nCount is 1. With flags 0 and 2 set on source [5,8,3,0], the destination becomes
		// [4,5,3,0] and the source becomes [0,8,0,0].
		for(int i=0;i<300;i++)
		{
			if(objData.GetComponent<csData>().bSelectGeneralsNumber[i])			
			{
				objLandData.GetComponent<csLandData>().cLandGenerialIndex[objData.GetComponent<csData>().nSelectLand-1].nLandGenerals[nCount] = objLandData.GetComponent<csLandData>().cLandGenerialIndex[objData.GetComponent<csData>().nSelectMyLandCommand-1].nLandGenerals[i];
				// Zeroing each moved slot leaves holes in the source list, and the next two loops
				// close them.
				objLandData.GetComponent<csLandData>().cLandGenerialIndex[objData.GetComponent<csData>().nSelectMyLandCommand-1].nLandGenerals[i]=0;
				nCount++;
			}	
		}
		// The source list is copied out and cleared before the nonzero entries are written back.
		// This packs the remaining generals to the front in their old order, so in the example
		// [0,8,0,0] becomes [8,0,0,0]. The 0-terminated counting used at the top of this method
		// relies on that packing.
		int[] nTemp = new int[300]; 
		for(int i=0;i<300;i++)
		{
			nTemp[i] = objLandData.GetComponent<csLandData>().cLandGenerialIndex[objData.GetComponent<csData>().nSelectMyLandCommand-1].nLandGenerals[i];
			objLandData.GetComponent<csLandData>().cLandGenerialIndex[objData.GetComponent<csData>().nSelectMyLandCommand-1].nLandGenerals[i]=0;
		}
		nCount=0;
		for(int i=0;i<300;i++)
		{
			if(nTemp[i]!=0)
			{
				objLandData.GetComponent<csLandData>().cLandGenerialIndex[objData.GetComponent<csData>().nSelectMyLandCommand-1].nLandGenerals[nCount]=nTemp[i];
				nCount++;
			}	
		}
		// Runs only after both general lists are packed again.
		GeneralsInfoSorting(0);
		
		// 돈 식량
		objLandData.GetComponent<csLandData>().nGold[objData.GetComponent<csData>().nSelectLand-1]+=objData.GetComponent<csData>().nSelectMyGold;
		objLandData.GetComponent<csLandData>().nGold[objData.GetComponent<csData>().nSelectMyLandCommand-1]-=objData.GetComponent<csData>().nSelectMyGold;		
		objLandData.GetComponent<csLandData>().nFood[objData.GetComponent<csData>().nSelectLand-1]+=objData.GetComponent<csData>().nSelectMyFood;		
		objLandData.GetComponent<csLandData>().nFood[objData.GetComponent<csData>().nSelectMyLandCommand-1]-=objData.GetComponent<csData>().nSelectMyFood;
		objWorldScean.transform.FindChild("3-1-3-MoveYN").gameObject.SetActive(false);		
		// landtypemark		
		for(int nLand=1; nLand<43; nLand++)
		{
			if(nLand<10)
			{
				objWorldScean.transform.FindChild("5_Land").transform.FindChild("Sprite (g0"+nLand+")").GetComponent<TweenColor>().style = UITweener.Style.Once;
				objWorldScean.transform.FindChild("5_Land").transform.FindChild("Sprite (g0"+nLand+")").GetComponent<TweenColor>().PlayReverse();
			}
			else
			{
				objWorldScean.transform.FindChild("5_Land").transform.FindChild("Sprite (g"+nLand+")").GetComponent<TweenColor>().style = UITweener.Style.Once;
				objWorldScean.transform.FindChild("5_Land").transform.FindChild("Sprite (g"+nLand+")").GetComponent<TweenColor>().PlayReverse();
			}
		}
		// After all sprites are reversed, only the commanding land's sprite is set to ping-pong
		// and played forward. The order matters: this sprite would otherwise be reversed by the
		// loop above.
		if(objData.GetComponent<csData>().nSelectMyLandCommand<10)
		{
			objWorldScean.transform.FindChild("5_Land").transform.FindChild("Sprite (g0"+objData.GetComponent<csData>().nSelectMyLandCommand.ToString()+")").GetComponent<TweenColor>().style = UITweener.Style.PingPong;
			objWorldScean.transform.FindChild("5_Land").transform.FindChild("Sprite (g0"+objData.GetComponent<csData>().nSelectMyLandCommand.ToString()+")").GetComponent<TweenColor>().PlayForward();
		}
		else
		{
			objWorldScean.transform.FindChild("5_Land").transform.FindChild("Sprite (g"+objData.GetComponent<csData>().nSelectMyLandCommand.ToString()+")").GetComponent<TweenColor>().style = UITweener.Style.PingPong;
			objWorldScean.transform.FindChild("5_Land").transform.FindChild("Sprite (g"+objData.GetComponent<csData>().nSelectMyLandCommand.ToString()+")").GetComponent<TweenColor>().PlayForward();
		}		
		// From here the steps match the cancel handlers: default message, selection back on the
		// commanding land with its padded string, and then the ClickWorldLandPingPong and
		// ClickWorldLand pair.
		objData.GetComponent<csData>().sSceanState = "sWorldLandInfo";
		objWorldScean.transform.FindChild("0-MSG").transform.FindChild("0-MSG").gameObject.SetActive(true);
		objWorldScean.transform.FindChild("0-MSG").transform.FindChild("0-MSG").GetComponent<UILabel>().text = objLocal.GetComponent<csLocal>().sf2_0_MSG;
		ViewSelectLandNumber(true);
		objData.GetComponent<csData>().nSelectLand = objData.GetComponent<csData>().nSelectMyLandCommand;
		if(objData.GetComponent<csData>().nSelectLand<10)
		{
			objData.GetComponent<csData>().sSelectLand = "0"+ objData.GetComponent<csData>().nSelectLand.ToString();
		}
		else
		{
			objData.GetComponent<csData>().sSelectLand = objData.GetComponent<csData>().nSelectLand.ToString();
		}
		ClickWorldLandPingPong(objData.GetComponent<csData>().nSelectLand,0);
		ClickWorldLand();
	}
	/// <summary>
	/// Cancels at the yes/no step. It hides the three move panels and resets the selection the same
	/// way the confirm path does. Generals, gold, food and the land sprite tweens are not touched.
	/// </summary>
	void f3_1_3_MoveYNCancel()
	{
		objWorldScean.transform.FindChild("3-1-1-MoveG").gameObject.SetActive(false);
		objWorldScean.transform.FindChild("3-1-2-MoveGoldFood").gameObject.SetActive(false);
		objWorldScean.transform.FindChild("3-1-3-MoveYN").gameObject.SetActive(false);
		objWorldScean.transform.FindChild("0-MSG").transform.FindChild("0-MSG").gameObject.SetActive(true);
		objWorldScean.transform.FindChild("0-MSG").transform.FindChild("0-MSG").GetComponent<UILabel>().text = objLocal.GetComponent<csLocal>().sf2_0_MSG;		
		objData.GetComponent<csData>().sSceanState = "sWorldLandInfo";
		ViewSelectLandNumber(true);
		objData.GetComponent<csData>().nSelectLand = objData.GetComponent<csData>().nSelectMyLandCommand;
		if(objData.GetComponent<csData>().nSelectLand<10)
		{
			objData.GetComponent<csData>().sSelectLand = "0"+ objData.GetComponent<csData>().nSelectLand.ToString();
		}
		else
		{
			objData.GetComponent<csData>().sSelectLand = objData.GetComponent<csData>().nSelectLand.ToString();
		}
		ClickWorldLandPingPong(objData.GetComponent<csData>().nSelectLand,0);
		ClickWorldLand();
	}


	/// <summary>
	/// Opens the attack general-selection panel for the land in nSelectLand. It shows that land's
	/// first two generals, one per box, and resets the paging, the selection flags and the
	/// selection counter.
	/// </summary>
	void f3_0_LandInfoMenuAttack()
	{
		objWorldScean.transform.FindChild("3-0-LandInfoMenu").gameObject.SetActive(false);		
		objWorldScean.transform.FindChild("3-2-1-AttackG").gameObject.SetActive(true);
		int nLand = objData.GetComponent<csData>().nSelectLand;
		// nLandNumber is indexed with nLand directly. The value it returns is then used minus one
		// as the index into nLandGovernorNumber.
		int nLandCountry = objLandData.GetComponent<csLandData>().nLandNumber[nLand]; // 도시번호
		// Two generals fit on a page, one in each box, so the page count is the general count
		// halved and rounded up. With 5 generals, 5/2 = 2 and the odd remainder adds one, giving 3
		// pages; 4 generals give 2.
		int nTotalPage = objLandData.GetComponent<csLandData>().nGenerals[nLand-1]/2;
		if(objLandData.GetComponent<csLandData>().nGenerals[nLand-1]%2==1)
		{
			nTotalPage++;
		}
		// Paging starts at page index 0, and the label shows it to the player as "1/N".
		objLandData.GetComponent<csLandData>().gTotalPage = nTotalPage;
		objLandData.GetComponent<csLandData>().gNowPage = 0;		
		objWorldScean.transform.FindChild("3-2-1-AttackG").transform.FindChild("LabelPage").GetComponent<UILabel>().text = "1/"+nTotalPage;		
		// All 300 selection flags are cleared, so the attack selection starts empty and no flags
		// are left over from a previous move or attack.
		for(int y=0;y<300;y++)
		{
			objData.GetComponent<csData>().bSelectGeneralsNumber[y]=false;
		}	
		objWorldScean.transform.FindChild("3-2-1-AttackG").transform.FindChild("Sprite (box1)").transform.FindChild("Select").transform.FindChild("Label").GetComponent<UILabel>().text = objLocal.GetComponent<csLocal>().sSelect;
		objWorldScean.transform.FindChild("3-2-1-AttackG").transform.FindChild("Sprite (box1)").GetComponent<UISprite>().spriteName = "box";
		
		// Box1 always shows the land's first general (slot 0). Its number, minus one, indexes
		// sName and each stat array below.
		int nGeneral=objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[0];
		objWorldScean.transform.FindChild("3-2-1-AttackG").transform.FindChild("Sprite (box1)").transform.FindChild("Face").GetComponent<UISprite>().spriteName = FaceName(nGeneral);
		objWorldScean.transform.FindChild("3-2-1-AttackG").transform.FindChild("Sprite (box1)").transform.FindChild("Name").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().sName[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[0]-1];
		objWorldScean.transform.FindChild("3-2-1-AttackG").transform.FindChild("Sprite (box1)").transform.FindChild("sample-data0").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().sName[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[0]-1];
		// The role line reads sKing when the first general's number equals the governor value for
		// nLandCountry plus one, and sGav otherwise. Box2 shows that general's sPos entry in this
		// line instead.
		if(objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[0]==objLandData.GetComponent<csLandData>().nLandGovernorNumber[nLandCountry-1]+1)
		{
			objWorldScean.transform.FindChild("3-2-1-AttackG").transform.FindChild("Sprite (box1)").transform.FindChild("sample-data1").transform.FindChild("Label").GetComponent<UILabel>().text = objLocal.GetComponent<csLocal>().sKing;
		}
		else
		{
			objWorldScean.transform.FindChild("3-2-1-AttackG").transform.FindChild("Sprite (box1)").transform.FindChild("sample-data1").transform.FindChild("Label").GetComponent<UILabel>().text = objLocal.GetComponent<csLocal>().sGav;
		}
		objWorldScean.transform.FindChild("3-2-1-AttackG").transform.FindChild("Sprite (box1)").transform.FindChild("sample-data2").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().nInt[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[0]-1].ToString();
		objWorldScean.transform.FindChild("3-2-1-AttackG").transform.FindChild("Sprite (box1)").transform.FindChild("sample-data3").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().nStr[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[0]-1].ToString();
		objWorldScean.transform.FindChild("3-2-1-AttackG").transform.FindChild("Sprite (box1)").transform.FindChild("sample-data4").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().nCha[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[0]-1].ToString();
		objWorldScean.transform.FindChild("3-2-1-AttackG").transform.FindChild("Sprite (box1)").transform.FindChild("sample-data5").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().nMen[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[0]-1].ToString();
		objWorldScean.transform.FindChild("3-2-1-AttackG").transform.FindChild("Sprite (box1)").transform.FindChild("sample-data6").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().nWea[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[0]-1].ToString();
		// sample-data7 and sample-data8 get a " %" suffix; the other stats are shown as plain
		// numbers.
		objWorldScean.transform.FindChild("3-2-1-AttackG").transform.FindChild("Sprite (box1)").transform.FindChild("sample-data7").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().nTra[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[0]-1].ToString()+ " %";
		objWorldScean.transform.FindChild("3-2-1-AttackG").transform.FindChild("Sprite (box1)").transform.FindChild("sample-data8").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().nArm[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[0]-1].ToString()+ " %";
		objWorldScean.transform.FindChild("3-2-1-AttackG").transform.FindChild("Sprite (box1)").transform.FindChild("sample-data9").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().nLoy[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[0]-1].ToString();
		// Box2 is shown by default and hidden only when the land has exactly one general. With two
		// or more generals it is filled from slot 1, the same way box1 is filled from slot 0.
		objWorldScean.transform.FindChild("3-2-1-AttackG").transform.FindChild("Sprite (box2)").gameObject.SetActive(true);
		if(objLandData.GetComponent<csLandData>().nGenerals[nLand-1]==1)
		{
			objWorldScean.transform.FindChild("3-2-1-AttackG").transform.FindChild("Sprite (box2)").gameObject.SetActive(false);
		}
		else
		{
			nGeneral=objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[1];
			objWorldScean.transform.FindChild("3-2-1-AttackG").transform.FindChild("Sprite (box2)").transform.FindChild("Face").GetComponent<UISprite>().spriteName = FaceName(nGeneral);
			objWorldScean.transform.FindChild("3-2-1-AttackG").transform.FindChild("Sprite (box2)").transform.FindChild("Select").transform.FindChild("Label").GetComponent<UILabel>().text = objLocal.GetComponent<csLocal>().sSelect;
			objWorldScean.transform.FindChild("3-2-1-AttackG").transform.FindChild("Sprite (box2)").GetComponent<UISprite>().spriteName = "box";
			objWorldScean.transform.FindChild("3-2-1-AttackG").transform.FindChild("Sprite (box2)").transform.FindChild("Name").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().sName[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[1]-1];
			objWorldScean.transform.FindChild("3-2-1-AttackG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data0").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().sName[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[1]-1];
			objWorldScean.transform.FindChild("3-2-1-AttackG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data1").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().sPos[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[1]-1];
			objWorldScean.transform.FindChild("3-2-1-AttackG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data2").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().nInt[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[1]-1].ToString();
			objWorldScean.transform.FindChild("3-2-1-AttackG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data3").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().nStr[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[1]-1].ToString();
			objWorldScean.transform.FindChild("3-2-1-AttackG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data4").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().nCha[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[1]-1].ToString();
			objWorldScean.transform.FindChild("3-2-1-AttackG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data5").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().nMen[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[1]-1].ToString();
			objWorldScean.transform.FindChild("3-2-1-AttackG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data6").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().nWea[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[1]-1].ToString();
			objWorldScean.transform.FindChild("3-2-1-AttackG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data7").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().nTra[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[1]-1].ToString()+ " %";
			objWorldScean.transform.FindChild("3-2-1-AttackG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data8").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().nArm[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[1]-1].ToString()+ " %";
			objWorldScean.transform.FindChild("3-2-1-AttackG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data9").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().nLoy[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[1]-1].ToString();
		}
		
		// Counts the set flags. Because every flag was cleared above, the count is 0 here, so the
		// label reads "0 / 5 " followed by sSelect.
		int nSelectCount=0;
		for(int w=0;w<300;w++)
		{
			if(objData.GetComponent<csData>().bSelectGeneralsNumber[w])
			{
				nSelectCount++;
			}
		}	
		objWorldScean.transform.FindChild("3-2-1-AttackG").transform.FindChild("LabelPage2").GetComponent<UILabel>().text = nSelectCount+" / 5 "+objLocal.GetComponent<csLocal>().sSelect;		
	}	
}
