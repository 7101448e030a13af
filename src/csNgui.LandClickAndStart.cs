/*
 * Handles clicks on the world map's 42 province sprites and on the new-game and continue-game
 * buttons. The csData scene-state string drives all of it. The two start handlers set that state,
 * colour every province by its owning lord and set each sprite's TweenColor start colour.
 * ClickWorldLand then reads the state to decide whether a click picks a starting lord, shows a
 * province's figures, or picks a target for moving or attacking gold and food. The move and attack
 * branches advance the state, so the next click is no longer handled by those branches. Sprites
 * are looked up by a two-digit province number, and every value shown comes from csData and
 * csLandData.
 */
using UnityEngine;

public partial class csNgui : MonoBehaviour
{
	/// <summary>
	/// Dispatches one map click on the current scene state. The selected province's name and number
	/// must already be stored in csData. A state that matches none of the five branches makes the
	/// click do nothing.
	/// </summary>
	void ClickWorldLand()
	{
		// Used directly inside the sprite name "Sprite (g..)", so it must already be the two-digit
		// form such as "07" that the loops below build from numbers.
		string sTempName=objData.GetComponent<csData>().sSelectLand;
		// The previously highlighted province, read only by the temporary-info branch to stop its
		// old highlight.
		string sTempNameBefore=objData.GetComponent<csData>().sSelectLandBefore;
		// The selected province number, 1-based. It indexes nLandNumber as is, and the
		// per-province arrays after subtracting 1.
		int nLand=objData.GetComponent<csData>().nSelectLand;
		//	신규시작중에 주 선택
		if(objData.GetComponent<csData>().sSceanState=="sSelectNewLand")
		{
			// Setting style Once and playing in reverse returns every province from its highlight
			// to its start colour before the new selection is marked.
			int i=0;
			for(i=1;i<43;i++)
			{
				// Provinces 1 to 9 use a leading zero in the sprite name (g01..g09) and 10 to 42
				// do not, which gives two-digit names throughout.
				if(i<10)
				{
					objWorldScean.transform.FindChild("5_Land").transform.FindChild("Sprite (g0"+i+")").GetComponent<TweenColor>().style=UITweener.Style.Once;
					objWorldScean.transform.FindChild("5_Land").transform.FindChild("Sprite (g0"+i+")").GetComponent<TweenColor>().PlayReverse();
				}
				else
				{
					objWorldScean.transform.FindChild("5_Land").transform.FindChild("Sprite (g"+i+")").GetComponent<TweenColor>().style=UITweener.Style.Once;
					objWorldScean.transform.FindChild("5_Land").transform.FindChild("Sprite (g"+i+")").GetComponent<TweenColor>().PlayReverse();
				}
				
			}
			// The owner number of the clicked province. Every province with the same owner is
			// highlighted below, so the player sees the whole realm they would start with.
			int nLandCountry=objLandData.GetComponent<csLandData>().nLandNumber[nLand];
			for(i=1;i<43;i++)
			{
				// For example, if province 5 has owner 3, each i with nLandNumber[i]==3 gets a
				// looping PingPong tween, including province 5 itself.
				if(nLandCountry==objLandData.GetComponent<csLandData>().nLandNumber[i])
				{
					
					if(i<10)
					{
						objWorldScean.transform.FindChild("5_Land").transform.FindChild("Sprite (g0"+i+")").GetComponent<TweenColor>().style=UITweener.Style.PingPong;
						objWorldScean.transform.FindChild("5_Land").transform.FindChild("Sprite (g0"+i+")").GetComponent<TweenColor>().PlayForward();
					}
					else
					{
						objWorldScean.transform.FindChild("5_Land").transform.FindChild("Sprite (g"+i+")").GetComponent<TweenColor>().style=UITweener.Style.PingPong;
						objWorldScean.transform.FindChild("5_Land").transform.FindChild("Sprite (g"+i+")").GetComponent<TweenColor>().PlayForward();
					}
				}
			}
			// Remembered so the temporary-info branch can later un-highlight this province.
			objData.GetComponent<csData>().sSelectLandBefore=sTempName;
			
			// Opens the lord-selection panel. It is filled below from the governor of the clicked
			// owner's realm.
			objWorldScean.transform.FindChild("2-0-3-SelectKing").gameObject.SetActive(true);
			
			//	신규시작의 영주 선택.
			int nKingNumber=objLandData.GetComponent<csLandData>().nLandGovernorNumber[nLandCountry-1]+1;
			// nLandGovernorNumber is a 0-based general index and FaceName takes that index plus
			// one. So governor index 7 shows face 8, while the name and stats below read sName[7],
			// nInt[7], nStr[7] and nCha[7].
			objWorldScean.transform.FindChild("2-0-3-SelectKing").transform.FindChild("Face").GetComponent<UISprite>().spriteName=FaceName(nKingNumber);
			
			// The name, intelligence, strength and charisma labels all read the same governor
			// index as the face.
			objWorldScean.transform.FindChild("2-0-3-SelectKing").transform.FindChild("sample-input").transform.FindChild("Label").GetComponent<UILabel>().text
				=objData.GetComponent<csData>().sName[objLandData.GetComponent<csLandData>().nLandGovernorNumber[nLandCountry-1]];
			
			objWorldScean.transform.FindChild("2-0-3-SelectKing").transform.FindChild("sample-data").transform.FindChild("Label").GetComponent<UILabel>().text
				=objData.GetComponent<csData>().nInt[objLandData.GetComponent<csLandData>().nLandGovernorNumber[nLandCountry-1]].ToString();
			
			objWorldScean.transform.FindChild("2-0-3-SelectKing").transform.FindChild("sample-data2").transform.FindChild("Label").GetComponent<UILabel>().text
				=objData.GetComponent<csData>().nStr[objLandData.GetComponent<csLandData>().nLandGovernorNumber[nLandCountry-1]].ToString();
			
			objWorldScean.transform.FindChild("2-0-3-SelectKing").transform.FindChild("sample-data3").transform.FindChild("Label").GetComponent<UILabel>().text
				=objData.GetComponent<csData>().nCha[objLandData.GetComponent<csLandData>().nLandGovernorNumber[nLandCountry-1]].ToString();
			
			// Makes the clicked realm's governor the player's lord. The info branch compares
			// owners against this 0-based index to decide whether figures are hidden.
			objData.GetComponent<csData>().nMyKingIndex=objLandData.GetComponent<csLandData>().nLandGovernorNumber[nLandCountry-1];
		}
		//	내주 영지 수치 보기.
		else if(objData.GetComponent<csData>().sSceanState=="sWorldLandInfo")
		{
			// Clears every highlight, as in the new-game branch, so only the clicked province
			// pulses.
			for(int i=1;i<43;i++)
			{
				if(i<10)
				{
					objWorldScean.transform.FindChild("5_Land").transform.FindChild("Sprite (g0"+i+")").GetComponent<TweenColor>().style=UITweener.Style.Once;
					objWorldScean.transform.FindChild("5_Land").transform.FindChild("Sprite (g0"+i+")").GetComponent<TweenColor>().PlayReverse();
				}
				else
				{
					objWorldScean.transform.FindChild("5_Land").transform.FindChild("Sprite (g"+i+")").GetComponent<TweenColor>().style=UITweener.Style.Once;
					objWorldScean.transform.FindChild("5_Land").transform.FindChild("Sprite (g"+i+")").GetComponent<TweenColor>().PlayReverse();
				}
			}
			
			// Only the clicked province is highlighted here, unlike the new-game branch, which
			// marks the whole realm.
			objWorldScean.transform.FindChild("5_Land").transform.FindChild("Sprite (g"+sTempName+")").GetComponent<TweenColor>().style=UITweener.Style.PingPong;
			objWorldScean.transform.FindChild("5_Land").transform.FindChild("Sprite (g"+sTempName+")").GetComponent<TweenColor>().PlayForward();
			objData.GetComponent<csData>().sSelectLandBefore=sTempName;
			// Hides the prompt message while the info panel is open.
			objWorldScean.transform.FindChild("0-MSG").transform.FindChild("0-MSG").gameObject.SetActive(false);
			
			
			objWorldScean.transform.FindChild("3-0-LandInfoMenu").gameObject.SetActive(true);
			// Stores the 1-based province that the later move and attack branches take gold, food
			// and generals from.
			objData.GetComponent<csData>().nSelectMyLandCommand=nLand;
			// In this branch nLand is used both as a 1-based index into nLandNumber and,
			// after subtracting 1, as a 0-based index into the per-province arrays.
			int nLandCountry=objLandData.GetComponent<csLandData>().nLandNumber[nLand];
			
			// Same 0-based index plus one as FaceName expects. The variable is reused just below
			// for the province's own governor.
			int nGeneralsId=objLandData.GetComponent<csLandData>().nLandGovernorNumber[nLandCountry-1]+1;
			objWorldScean.transform.FindChild("3-0-LandInfoMenu").transform.FindChild("Face").GetComponent<UISprite>().spriteName
				=FaceName(nGeneralsId);
			
			
			objWorldScean.transform.FindChild("3-0-LandInfoMenu").transform.FindChild("sample-data-name").transform.FindChild("Label").GetComponent<UILabel>().text=
				objData.GetComponent<csData>().sName[objLandData.GetComponent<csLandData>().nLandGovernorNumber[nLandCountry-1]];
			objWorldScean.transform.FindChild("3-0-LandInfoMenu").transform.FindChild("sample-data-king").transform.FindChild("Label").GetComponent<UILabel>().text=
				objData.GetComponent<csData>().sName[objLandData.GetComponent<csLandData>().nLandGovernorNumber[nLandCountry-1]];
			//	성주 장수 모습.
			nGeneralsId=objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[0];
			// Entry 0 of the province's general list is the one pictured under FaceGav. The list
			// stores ids already offset by one, so FaceName gets it unchanged and sName needs
			// minus one.
			objWorldScean.transform.FindChild("3-0-LandInfoMenu").transform.FindChild("FaceGav").GetComponent<UISprite>().spriteName
				=FaceName(nGeneralsId);
			
			// Minus one turns the stored id back into the 0-based index that sName uses.
			objWorldScean.transform.FindChild("3-0-LandInfoMenu").transform.FindChild("sample-data-gav").transform.FindChild("Label").GetComponent<UILabel>().text=
				objData.GetComponent<csData>().sName[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[0]-1];
			
			
			// Population and total soldiers come straight from the province's 0-based slot.
			objWorldScean.transform.FindChild("3-0-LandInfoMenu").transform.FindChild("sample-data0").transform.FindChild("Label").GetComponent<UILabel>().text=
				objLandData.GetComponent<csLandData>().nPopulation[nLand-1].ToString();
			
			objWorldScean.transform.FindChild("3-0-LandInfoMenu").transform.FindChild("sample-data1").transform.FindChild("Label").GetComponent<UILabel>().text=
				objLandData.GetComponent<csLandData>().nTotalSoldier[nLand-1].ToString();
			
			//	장수 수를 센다.
			int nCurrntGenerals=0;
			// Counts generals up to the first 0 entry, which marks the end of the list. The array
			// therefore needs a 0 after its last general. For example {12,40,0,...} counts 2.
			while(objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand-1].nLandGenerals[nCurrntGenerals]!=0)
			{
				nCurrntGenerals++;
			}
			// The count is written back into csLandData, so opening the panel also refreshes
			// nGenerals for this province.
			objLandData.GetComponent<csLandData>().nGenerals[nLand-1]=nCurrntGenerals;
			// Logs when a province has no generals left.
			if(objLandData.GetComponent<csLandData>().nGenerals[nLand-1]==0)Debug.Log("장수 수가 0되었다!!!");
			objWorldScean.transform.FindChild("3-0-LandInfoMenu").transform.FindChild("sample-data2").transform.FindChild("Label").GetComponent<UILabel>().text=
				nCurrntGenerals.ToString();
			//	포로 장수 수를 센다.
			nCurrntGenerals=0;
			// Prisoners are counted the same way, up to the first 0 in the prison list, and the
			// result is stored in nPrisonGenerals.
			while(objLandData.GetComponent<csLandData>().cLandPrisonIndex[nLand-1].nLandGenerals[nCurrntGenerals]!=0)
			{
				nCurrntGenerals++;
			}
			objLandData.GetComponent<csLandData>().nPrisonGenerals[nLand-1]=nCurrntGenerals;
			objWorldScean.transform.FindChild("3-0-LandInfoMenu").transform.FindChild("sample-data3").transform.FindChild("Label").GetComponent<UILabel>().text=
				nCurrntGenerals.ToString();
			
			// Loyalty, gold and food labels. For another lord's province only loyalty is blanked
			// below, so gold and food stay readable.
			objWorldScean.transform.FindChild("3-0-LandInfoMenu").transform.FindChild("sample-data4").transform.FindChild("Label").GetComponent<UILabel>().text=
				objLandData.GetComponent<csLandData>().nLoy[nLand-1].ToString();
			objWorldScean.transform.FindChild("3-0-LandInfoMenu").transform.FindChild("sample-data5").transform.FindChild("Label").GetComponent<UILabel>().text=
				objLandData.GetComponent<csLandData>().nGold[nLand-1].ToString();
			objWorldScean.transform.FindChild("3-0-LandInfoMenu").transform.FindChild("sample-data6").transform.FindChild("Label").GetComponent<UILabel>().text=
				objLandData.GetComponent<csLandData>().nFood[nLand-1].ToString();
			
			// Default button set for the player's own province: command buttons on, the single
			// alternative button off.
			objWorldScean.transform.FindChild("3-0-LandInfoMenu").transform.FindChild("bn-Image Button").gameObject.SetActive(false);
			
			objWorldScean.transform.FindChild("3-0-LandInfoMenu").transform.FindChild("bn-Image Button0").gameObject.SetActive(true);
			objWorldScean.transform.FindChild("3-0-LandInfoMenu").transform.FindChild("bn-Image Button1").gameObject.SetActive(true);
			objWorldScean.transform.FindChild("3-0-LandInfoMenu").transform.FindChild("bn-Image Button6").gameObject.SetActive(true);
			objWorldScean.transform.FindChild("3-0-LandInfoMenu").transform.FindChild("bn-Image Button8").gameObject.SetActive(true);
			objWorldScean.transform.FindChild("3-0-LandInfoMenu").transform.FindChild("bn-Image Button9").gameObject.SetActive(true);
			objWorldScean.transform.FindChild("3-0-LandInfoMenu").transform.FindChild("bn-Image Button10").gameObject.SetActive(true);
			objWorldScean.transform.FindChild("3-0-LandInfoMenu").transform.FindChild("bn-Image Button11").gameObject.SetActive(true);
			
			//	다른 주군의 영지를 클릭. 
			if(objLandData.GetComponent<csLandData>().nLandGovernorNumber[nLandCountry-1]!=objData.GetComponent<csData>().nMyKingIndex&&!bTestMode)
			{
				// Runs when the province's governor is not the player's lord and test mode is off.
				// It blanks soldiers, generals, prisoners and loyalty with "---" while population,
				// gold and food stay shown.
				objWorldScean.transform.FindChild("3-0-LandInfoMenu").transform.FindChild("sample-data1").transform.FindChild("Label").GetComponent<UILabel>().text="---";
				objWorldScean.transform.FindChild("3-0-LandInfoMenu").transform.FindChild("sample-data2").transform.FindChild("Label").GetComponent<UILabel>().text="---";
				objWorldScean.transform.FindChild("3-0-LandInfoMenu").transform.FindChild("sample-data3").transform.FindChild("Label").GetComponent<UILabel>().text="---";
				objWorldScean.transform.FindChild("3-0-LandInfoMenu").transform.FindChild("sample-data4").transform.FindChild("Label").GetComponent<UILabel>().text="---";
				if(!bTestMode)
				{
					// Swaps the button set: only the single button is shown and every command
					// button is hidden, so no command can be given for another lord's province.
					objWorldScean.transform.FindChild("3-0-LandInfoMenu").transform.FindChild("bn-Image Button").gameObject.SetActive(true);
					objWorldScean.transform.FindChild("3-0-LandInfoMenu").transform.FindChild("bn-Image Button0").gameObject.SetActive(false);
					objWorldScean.transform.FindChild("3-0-LandInfoMenu").transform.FindChild("bn-Image Button1").gameObject.SetActive(false);
					objWorldScean.transform.FindChild("3-0-LandInfoMenu").transform.FindChild("bn-Image Button6").gameObject.SetActive(false);
					objWorldScean.transform.FindChild("3-0-LandInfoMenu").transform.FindChild("bn-Image Button8").gameObject.SetActive(false);
					objWorldScean.transform.FindChild("3-0-LandInfoMenu").transform.FindChild("bn-Image Button9").gameObject.SetActive(false);
					objWorldScean.transform.FindChild("3-0-LandInfoMenu").transform.FindChild("bn-Image Button10").gameObject.SetActive(false);
					objWorldScean.transform.FindChild("3-0-LandInfoMenu").transform.FindChild("bn-Image Button11").gameObject.SetActive(false);
				}
			}
			
		}
		//	임시지역 수치보기
		else if(objData.GetComponent<csData>().sSceanState=="sWorldLandInfoTemp")
		{
			// Stops the previous highlight only when a different province was clicked. Re-clicking
			// the same one keeps its tween running.
			if(sTempName!=sTempNameBefore)
			{
				objWorldScean.transform.FindChild("5_Land").transform.FindChild("Sprite (g"+sTempNameBefore+")").GetComponent<TweenColor>().style=UITweener.Style.Once;
				objWorldScean.transform.FindChild("5_Land").transform.FindChild("Sprite (g"+sTempNameBefore+")").GetComponent<TweenColor>().PlayReverse();
			}
			
			// Changes this sprite's tween start colour to green. It stays green until a new or
			// continued game resets the start colour to the owner colour.
			objWorldScean.transform.FindChild("5_Land").transform.FindChild("Sprite (g"+sTempName+")").GetComponent<TweenColor>().from=Color.green;
			objWorldScean.transform.FindChild("5_Land").transform.FindChild("Sprite (g"+sTempName+")").GetComponent<TweenColor>().to=Color.black;
			objWorldScean.transform.FindChild("5_Land").transform.FindChild("Sprite (g"+sTempName+")").GetComponent<TweenColor>().style=UITweener.Style.PingPong;
			objWorldScean.transform.FindChild("5_Land").transform.FindChild("Sprite (g"+sTempName+")").GetComponent<TweenColor>().PlayForward();
			// The sprite colour is set to yellow directly, apart from the tween's colours.
			objWorldScean.transform.FindChild("5_Land").transform.FindChild("Sprite (g"+sTempName+")").GetComponent<UISprite>().color=Color.yellow;
			
			// Updates the previous selection so the next click here un-highlights this one.
			objData.GetComponent<csData>().sSelectLandBefore=sTempName;
			
			
		}
		//	이동할 지역 선택
		else if(objData.GetComponent<csData>().sSceanState=="sSelectMoveLand")
		{
			// Clears all highlights before marking the destination province.
			for(int i=1;i<43;i++)
			{
				if(i<10)
				{
					objWorldScean.transform.FindChild("5_Land").transform.FindChild("Sprite (g0"+i+")").GetComponent<TweenColor>().style=UITweener.Style.Once;
					objWorldScean.transform.FindChild("5_Land").transform.FindChild("Sprite (g0"+i+")").GetComponent<TweenColor>().PlayReverse();
				}
				else
				{
					objWorldScean.transform.FindChild("5_Land").transform.FindChild("Sprite (g"+i+")").GetComponent<TweenColor>().style=UITweener.Style.Once;
					objWorldScean.transform.FindChild("5_Land").transform.FindChild("Sprite (g"+i+")").GetComponent<TweenColor>().PlayReverse();
				}
			}
			
			// sTempName is the destination. The source province stays in nSelectMyLandCommand from
			// the info branch.
			objWorldScean.transform.FindChild("5_Land").transform.FindChild("Sprite (g"+sTempName+")").GetComponent<TweenColor>().style=UITweener.Style.PingPong;
			objWorldScean.transform.FindChild("5_Land").transform.FindChild("Sprite (g"+sTempName+")").GetComponent<TweenColor>().PlayForward();
			objData.GetComponent<csData>().sSelectLandBefore=sTempName;
			objWorldScean.transform.FindChild("0-MSG").transform.FindChild("0-MSG").gameObject.SetActive(false);
			
			
			// Opens the transfer panel. Its gold and food labels show the source province's stock,
			// not the destination's.
			objWorldScean.transform.FindChild("3-1-2-MoveGoldFood").gameObject.SetActive(true);
			
			// nSelectMyLandCommand is 1-based, hence minus one for the gold and food arrays.
			objWorldScean.transform.FindChild("3-1-2-MoveGoldFood").transform.FindChild("sample-data").transform.FindChild("Label").GetComponent<UILabel>().text=
				objLandData.GetComponent<csLandData>().nGold[objData.GetComponent<csData>().nSelectMyLandCommand-1].ToString();
			objWorldScean.transform.FindChild("3-1-2-MoveGoldFood").transform.FindChild("sample-data2").transform.FindChild("Label").GetComponent<UILabel>().text=
				objLandData.GetComponent<csLandData>().nFood[objData.GetComponent<csData>().nSelectMyLandCommand-1].ToString();
			
			// Both amount sliders start at zero for each new destination.
			objWorldScean.transform.FindChild("3-1-2-MoveGoldFood").transform.FindChild("sample-Progressive").transform.FindChild("Slider").GetComponent<UISlider>().value=0;
			objWorldScean.transform.FindChild("3-1-2-MoveGoldFood").transform.FindChild("sample-Progressive2").transform.FindChild("Slider").GetComponent<UISlider>().value=0;
			
			// Advances the state so further map clicks are not treated as picking a move target
			// again.
			objData.GetComponent<csData>().sSceanState="sSelectMoveLandGoldFood";
		}
		//	침략할 지역 선택
		else if(objData.GetComponent<csData>().sSceanState=="sSelectAttackLand")
		{
			// Clears all highlights before marking the province to attack.
			for(int i=1;i<43;i++)
			{
				if(i<10)
				{
					objWorldScean.transform.FindChild("5_Land").transform.FindChild("Sprite (g0"+i+")").GetComponent<TweenColor>().style=UITweener.Style.Once;
					objWorldScean.transform.FindChild("5_Land").transform.FindChild("Sprite (g0"+i+")").GetComponent<TweenColor>().PlayReverse();
				}
				else
				{
					objWorldScean.transform.FindChild("5_Land").transform.FindChild("Sprite (g"+i+")").GetComponent<TweenColor>().style=UITweener.Style.Once;
					objWorldScean.transform.FindChild("5_Land").transform.FindChild("Sprite (g"+i+")").GetComponent<TweenColor>().PlayReverse();
				}
			}
			

			objWorldScean.transform.FindChild("5_Land").transform.FindChild("Sprite (g"+sTempName+")").GetComponent<TweenColor>().style=UITweener.Style.PingPong;
			objWorldScean.transform.FindChild("5_Land").transform.FindChild("Sprite (g"+sTempName+")").GetComponent<TweenColor>().PlayForward();
			objData.GetComponent<csData>().sSelectLandBefore=sTempName;
			objWorldScean.transform.FindChild("0-MSG").transform.FindChild("0-MSG").gameObject.SetActive(false);
			
			
			// Opens the attack supply panel, filled from the attacking province stored in
			// nSelectMyLandCommand.
			objWorldScean.transform.FindChild("3-2-2-AttackGoldFood").gameObject.SetActive(true);
			
			objWorldScean.transform.FindChild("3-2-2-AttackGoldFood").transform.FindChild("sample-data").transform.FindChild("Label").GetComponent<UILabel>().text=
				objLandData.GetComponent<csLandData>().nGold[objData.GetComponent<csData>().nSelectMyLandCommand-1].ToString();
			objWorldScean.transform.FindChild("3-2-2-AttackGoldFood").transform.FindChild("sample-data2").transform.FindChild("Label").GetComponent<UILabel>().text=
				objLandData.GetComponent<csLandData>().nFood[objData.GetComponent<csData>().nSelectMyLandCommand-1].ToString();
			
			
			
			// Sliders start at zero. They only move below when the stock covers the cost.
			objWorldScean.transform.FindChild("3-2-2-AttackGoldFood").transform.FindChild("sample-Progressive").transform.FindChild("Slider").GetComponent<UISlider>().value=0;
			objWorldScean.transform.FindChild("3-2-2-AttackGoldFood").transform.FindChild("sample-Progressive2").transform.FindChild("Slider").GetComponent<UISlider>().value=0;
			
			// Adds up the men of every general ticked in bSelectGeneralsNumber. The 300 flags line
			// up slot by slot with the attacking province's general list.
			int nTempTotalMen=0;
			for(int i=0;i<300;i++)
			{
				// Each flag at slot i refers to the general stored at nLandGenerals[i] of the
				// attacking province.
				if(objData.GetComponent<csData>().bSelectGeneralsNumber[i])
				{
					// Stored ids are offset by one, so minus one gives the nMen index. For
					// example, ticked generals with 120, 80 and 50 men total 250.
					nTempTotalMen=nTempTotalMen+objData.GetComponent<csData>().nMen[objLandData.GetComponent<csLandData>().cLandGenerialIndex[objData.GetComponent<csData>().nSelectMyLandCommand-1].nLandGenerals[i]-1];
				}
			}
			// Gold cost is total men divided by 10 in integer division, so 95 men need 9 gold and
			// 9 men need none. The slider shows that cost as a fraction of the province's gold,
			// and it only moves when gold covers the cost. With no gold the bar stays empty.
			if(objLandData.GetComponent<csLandData>().nGold[objData.GetComponent<csData>().nSelectMyLandCommand-1]>=(nTempTotalMen/10) && objLandData.GetComponent<csLandData>().nGold[objData.GetComponent<csData>().nSelectMyLandCommand-1]>0)
			{
				objWorldScean.transform.FindChild("3-2-2-AttackGoldFood").transform.FindChild("sample-Progressive").transform.FindChild("Slider").GetComponent<UISlider>().value=
					((float)(nTempTotalMen/10))/((float)objLandData.GetComponent<csLandData>().nGold[objData.GetComponent<csData>().nSelectMyLandCommand-1]);
			}
			// Food cost is one per man, so 250 men need 250 food. The slider stays at the 0 set
			// above unless food covers the cost, and with no food.
			if(objLandData.GetComponent<csLandData>().nFood[objData.GetComponent<csData>().nSelectMyLandCommand-1]>=(nTempTotalMen) && objLandData.GetComponent<csLandData>().nFood[objData.GetComponent<csData>().nSelectMyLandCommand-1]>0)
			{
				objWorldScean.transform.FindChild("3-2-2-AttackGoldFood").transform.FindChild("sample-Progressive2").transform.FindChild("Slider").GetComponent<UISlider>().value=
					((float)(nTempTotalMen))/((float)objLandData.GetComponent<csLandData>().nFood[objData.GetComponent<csData>().nSelectMyLandCommand-1]);
			}
			// Checks gold and food again, without the zero-stock guard. With 250 men, gold below
			// 25 or food below 250 shows the shortage message.
			if(objLandData.GetComponent<csLandData>().nGold[objData.GetComponent<csData>().nSelectMyLandCommand-1]<(nTempTotalMen/10)
			   ||objLandData.GetComponent<csLandData>().nFood[objData.GetComponent<csData>().nSelectMyLandCommand-1]<(nTempTotalMen))
			{//	금액이 모자랄경우 경고메시지 박스.
				f0_MSGBOX_On(objLocal.GetComponent<csLocal>().sMSG35);
			}

			
			// Advances the state so the next click is handled as the gold and food step, not
			// another target pick.
			objData.GetComponent<csData>().sSceanState="sSelectAttackLandGoldFood";
		}
		
	}//	지역클릭상태 End
	
	
	
	
	
	
	
	/// <summary>
	/// Starts a new game. It sets the state for picking a starting realm and colours each province
	/// by the owner stored in nLandNumber.
	/// </summary>
	void ClickNewGame()
	{
		
		// Shows the prompt asking the player to choose a province.
		objWorldScean.transform.FindChild("0-MSG").transform.FindChild("0-MSG").gameObject.SetActive(true);
		objWorldScean.transform.FindChild("0-MSG").transform.FindChild("0-MSG").GetComponent<UILabel>().text=
		    objLocal.GetComponent<csLocal>().sMSG34;
		
		// ClickWorldLand uses this state to treat the next map click as choosing a starting lord.
		objData.GetComponent<csData>().sSceanState="sSelectNewLand";//	시작후 주영역 선택가능.
		int i=0;
		int nLandCountry=0;
		// Provinces 1 to 42 use the same two-digit sprite naming as ClickWorldLand.
		for(i=1;i<43;i++)//	지역 landnumber초기화.
		{
			nLandCountry=objLandData.GetComponent<csLandData>().nLandNumber[i];
			
			Color cTemp;
			// LandColor maps an owner number to a colour, so every province of one lord shares a
			// colour.
			cTemp=LandColor(nLandCountry);
			if(i<10)
			{
				objWorldScean.transform.FindChild("5_Land").transform.FindChild("Sprite (g0"+i+")").GetComponent<UISprite>().color=cTemp;
				// The tween runs from the owner colour to black. PlayReverse in ClickWorldLand
				// therefore returns a province to its owner colour, and PlayForward pulses it
				// toward black.
				objWorldScean.transform.FindChild("5_Land").transform.FindChild("Sprite (g0"+i+")").GetComponent<TweenColor>().from=cTemp;
				objWorldScean.transform.FindChild("5_Land").transform.FindChild("Sprite (g0"+i+")").GetComponent<TweenColor>().to=Color.black;
			}
			else
			{
				objWorldScean.transform.FindChild("5_Land").transform.FindChild("Sprite (g"+i+")").GetComponent<UISprite>().color=cTemp;
				objWorldScean.transform.FindChild("5_Land").transform.FindChild("Sprite (g"+i+")").GetComponent<TweenColor>().from=cTemp;
				objWorldScean.transform.FindChild("5_Land").transform.FindChild("Sprite (g"+i+")").GetComponent<TweenColor>().to=Color.black;
			}
		}//	지역 landnumber초기화. End
		
		
		objWorldScean.transform.FindChild("0-MSG").transform.FindChild("0-MSG").gameObject.SetActive(true);
		
		//	보유금 초기화.
		objData.GetComponent<csData>().nGem=1000;
		// A new game sets the player's gem count to 1000 and shows it in the top-right label.
		objWorldScean.transform.FindChild("0-GEM").transform.FindChild("Label").GetComponent<UILabel>().text=
			objData.GetComponent<csData>().nGem.ToString();
		
		
		
		//	스토리를 새 게임의 대사에 보여준다.
		int nPlayLanguage=GameObject.Find("csSaveData").GetComponent<csSaveData>().LoadCheckLanguage();
		// The story message box is shown only when the saved language setting returns 1.
		if(nPlayLanguage==1)
		{
			f0_MSGBOX_GameStory();
		}

		
	}
	
	
	/// <summary>
	/// Resumes a saved game straight into the province-info state, so the first map click opens a
	/// province's figures.
	/// </summary>
	void ClickContinueGame()
	{

		objData.GetComponent<csData>().sSceanState="sWorldLandInfo";
		objWorldScean.transform.FindChild("0-MSG").transform.FindChild("0-MSG").gameObject.SetActive(true);
		objWorldScean.transform.FindChild("0-MSG").transform.FindChild("0-MSG").GetComponent<UILabel>().text=
			objLocal.GetComponent<csLocal>().sf2_0_MSG;
		// Must run before the colouring loop, which reads nLandNumber and so needs the saved
		// owners to be loaded first.
		LoadData();
		
		//	영역수치를 저장한 정보에서 불러온다.
		int i=0;
		int nLandCountry=0;
		// Same colouring and tween start colours as a new game, but from loaded ownership.
		for(i=1;i<43;i++)//	지역 landnumber초기화.
		{
			nLandCountry=objLandData.GetComponent<csLandData>().nLandNumber[i];
			
			Color cTemp;
			cTemp=LandColor(nLandCountry);
			if(i<10)
			{
				objWorldScean.transform.FindChild("5_Land").transform.FindChild("Sprite (g0"+i+")").GetComponent<UISprite>().color=cTemp;
				objWorldScean.transform.FindChild("5_Land").transform.FindChild("Sprite (g0"+i+")").GetComponent<TweenColor>().from=cTemp;
				objWorldScean.transform.FindChild("5_Land").transform.FindChild("Sprite (g0"+i+")").GetComponent<TweenColor>().to=Color.black;
			}
			else
			{
				objWorldScean.transform.FindChild("5_Land").transform.FindChild("Sprite (g"+i+")").GetComponent<UISprite>().color=cTemp;
				objWorldScean.transform.FindChild("5_Land").transform.FindChild("Sprite (g"+i+")").GetComponent<TweenColor>().from=cTemp;
				objWorldScean.transform.FindChild("5_Land").transform.FindChild("Sprite (g"+i+")").GetComponent<TweenColor>().to=Color.black;
			}
		}//	지역 landnumber초기화. End
		
		//	오른쪽위 보유금.
		objWorldScean.transform.FindChild("0-GEM").transform.FindChild("Label").GetComponent<UILabel>().text=
			objData.GetComponent<csData>().nGem.ToString();
		
		//	 영지 정보에 나오는 주정보 업데이트.
		MainKingDataUpdate();
	}
	
	
	/// <summary>
	/// Shows the select scene's message box with the given text.
	/// </summary>
	void f1_0_MSGBOX(string sMsg)
	{
		objSelectScean.transform.FindChild("1-0-MSGBOX").gameObject.SetActive(true);
		objSelectScean.transform.FindChild("1-0-MSGBOX").transform.FindChild("Label").GetComponent<UILabel>().text=sMsg;
	}
	
	/// <summary>
	/// Closes the select scene's message box and brings back its main menu.
	/// </summary>
	void f1_0_MSGBOX_OK()
	{
		objSelectScean.transform.FindChild("1-0-MSGBOX").gameObject.SetActive(false);
		objSelectScean.transform.FindChild("1-0-0MainMenu").gameObject.SetActive(true);
	}
}//	class End
