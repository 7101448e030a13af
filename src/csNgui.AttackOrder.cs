/*
 * Drives the attack flow on the world map. After gold and food are confirmed, the chosen generals
 * are packed into a five-slot list the player can reorder. They are then shown on a yes/no panel,
 * and on yes the battle map and both armies are loaded into csData and a tank marker is aimed from
 * the attacking land to the target. The shared array nNGUIGeneralsIndex carries five 1-based
 * general ids between these steps, with 0 marking an empty slot; f3_2_2_AttackGoldFoodOK must fill
 * it before the swap, redraw or confirm methods read it. Each cancel step hides its panel and
 * reselects the commanding land in the land-info view, while a separate AI path builds the same
 * battle straight from the selection flags.
 */
using UnityEngine;

public partial class csNgui : MonoBehaviour {
	
	/// <summary>
	/// Walks the commanding land's general list and copies each general flagged in
	/// bSelectGeneralsNumber into the next free slot, in list order. For example, if entries 4 and
	/// 9 are flagged, slots 0 and 1 are filled and slots 2-4 stay 0.
	/// </summary>
	private void f3_2_2_AttackGoldFoodOK(){
		//設定攻城下野戰軍GUI UI
		objWorldScean.transform.FindChild("3-2-2-AttackGoldFood").gameObject.SetActive(false);
		
		objWorldScean.transform.FindChild("3-2-3-AttackGenList").gameObject.SetActive(true);
		//設定為選擇野戰軍武將UI
		objData.GetComponent<csData>().sSceanState = "sSelectGenList";
		
		//野戰軍武將3-5頭像和2-5按鈕隱藏
		objWorldScean.transform.FindChild("3-2-3-AttackGenList").transform.FindChild("03G").gameObject.SetActive(false);
		objWorldScean.transform.FindChild("3-2-3-AttackGenList").transform.FindChild("04G").gameObject.SetActive(false);
		objWorldScean.transform.FindChild("3-2-3-AttackGenList").transform.FindChild("05G").gameObject.SetActive(false);
		objWorldScean.transform.FindChild("3-2-3-AttackGenList").transform.FindChild("bn-Image Button(2)").gameObject.SetActive(false);
		objWorldScean.transform.FindChild("3-2-3-AttackGenList").transform.FindChild("bn-Image Button(3)").gameObject.SetActive(false);
		objWorldScean.transform.FindChild("3-2-3-AttackGenList").transform.FindChild("bn-Image Button(4)").gameObject.SetActive(false);
		objWorldScean.transform.FindChild("3-2-3-AttackGenList").transform.FindChild("bn-Image Button(5)").gameObject.SetActive(false);
		
		//將野戰軍武將5個0初始化
		for (int j=0;j<5;j++){
			nNGUIGeneralsIndex[j]=0;
		}
		int nGeneralsId = -1;
		int nSlot=0;
		for (int i=0;i<300;i++){
			// i indexes the land's own general list (land number minus one picks the land), and
			// the id read from nLandGenerals is 1-based, hence the -1 when indexing sName and
			// nStr.
			if (objData.GetComponent<csData>().bSelectGeneralsNumber[i]==true){
				nGeneralsId = objLandData.GetComponent<csLandData>().cLandGenerialIndex[(objData.GetComponent<csData>().nSelectMyLandCommand-1)].nLandGenerals[i];
				nNGUIGeneralsIndex[nSlot]=nGeneralsId;			
				
				// nSlot is raised before it is used, so the first chosen general goes to child "01G"
				// and the fifth to "05G".
				nSlot++;
				objWorldScean.transform.FindChild("3-2-3-AttackGenList").transform.FindChild("0"+nSlot.ToString()+"G").gameObject.SetActive(true);
				
				// Button (nSlot) swaps slot nSlot-1 with slot nSlot. There is no button for the first slot,
				// since nothing sits above it.
				if (nSlot>1){//按鈕設定激活(可排列武將順序)
					objWorldScean.transform.FindChild("3-2-3-AttackGenList").transform.FindChild("bn-Image Button("+nSlot.ToString()+")").gameObject.SetActive(true);
				}
				
				objWorldScean.transform.FindChild("3-2-3-AttackGenList").transform.FindChild("0"+nSlot.ToString()+"G").transform.FindChild("Face").GetComponent<UISprite>().spriteName = FaceName(nGeneralsId);//換大頭貼
				objWorldScean.transform.FindChild("3-2-3-AttackGenList").transform.FindChild("0"+nSlot.ToString()+"G").transform.FindChild("Name").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().sName[(nGeneralsId-1)];//換名子
				
				//換數值
				objWorldScean.transform.FindChild("3-2-3-AttackGenList").transform.FindChild("0"+nSlot.ToString()+"G").transform.FindChild("sample-data").transform.FindChild("Label").GetComponent<UILabel>().text
					= objData.GetComponent<csData>().nStr[(nGeneralsId-1)].ToString();
				
			}
		}
		//隐藏第一/首席武将按钮(武将不能交换顺序)
		if(nNGUIGeneralsIndex[0]==(objData.GetComponent<csData>().nMyKingIndex+1)){
			objWorldScean.transform.FindChild("3-2-3-AttackGenList").transform.FindChild("bn-Image Button(2)").gameObject.SetActive(false);
		}
	}
	
	/// <summary>
	/// Redraws face, name and strength for each filled slot from nNGUIGeneralsIndex; it changes no
	/// visibility and no buttons, so which slots and buttons show stays as f3_2_2_AttackGoldFoodOK
	/// left it.
	/// </summary>
	private void f3_2_3_AttackGenListUpdate(){
		int nGeneralsId = -1;
		int nSlot=0;
		for (int i=0;i<5;i++){
			// Filled slots are always packed at the front. Swap buttons are shown only between
			// filled slots, so a swap never moves a 0 in front of a general, and nSlot matches i+1
			// here.
			if (nNGUIGeneralsIndex[i]!=0){
				nGeneralsId=nNGUIGeneralsIndex[i];
				
				nSlot++;
				
				objWorldScean.transform.FindChild("3-2-3-AttackGenList").transform.FindChild("0"+nSlot.ToString()+"G").transform.FindChild("Face").GetComponent<UISprite>().spriteName = FaceName(nGeneralsId);
				objWorldScean.transform.FindChild("3-2-3-AttackGenList").transform.FindChild("0"+nSlot.ToString()+"G").transform.FindChild("Name").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().sName[(nGeneralsId-1)];
				
				//換數值
				objWorldScean.transform.FindChild("3-2-3-AttackGenList").transform.FindChild("0"+nSlot.ToString()+"G").transform.FindChild("sample-data").transform.FindChild("Label").GetComponent<UILabel>().text
					= objData.GetComponent<csData>().nStr[(nGeneralsId-1)].ToString();
			}
		}
	}
	
	/// <summary>
	/// Swaps slots 0 and 1, then redraws, e.g. [7,12,0,0,0] becomes [12,7,0,0,0]; the swap changes
	/// only the array, so the redraw call is what updates the screen.
	/// </summary>
	private void f3_2_3_AttackGenListChange2(){
		int nT=nNGUIGeneralsIndex[0];
		
		nNGUIGeneralsIndex[0]=nNGUIGeneralsIndex[1];
		nNGUIGeneralsIndex[1]=nT;
		
		f3_2_3_AttackGenListUpdate();
	}
	
	/// <summary>
	/// Same swap for slots 1 and 2, followed by the same redraw.
	/// </summary>
	private void f3_2_3_AttackGenListChange3(){
		int nT=nNGUIGeneralsIndex[1];
		
		nNGUIGeneralsIndex[1]=nNGUIGeneralsIndex[2];
		nNGUIGeneralsIndex[2]=nT;
		
		f3_2_3_AttackGenListUpdate();
	}
	
	/// <summary>
	/// Same swap for slots 2 and 3, followed by the same redraw.
	/// </summary>
	private void f3_2_3_AttackGenListChange4(){
		int nT=nNGUIGeneralsIndex[2];
		
		nNGUIGeneralsIndex[2]=nNGUIGeneralsIndex[3];
		nNGUIGeneralsIndex[3]=nT;
		
		f3_2_3_AttackGenListUpdate();
	}
	
	/// <summary>
	/// Same swap for slots 3 and 4, followed by the same redraw.
	/// </summary>
	private void f3_2_3_AttackGenListChange5(){
		int nT=nNGUIGeneralsIndex[3];
		
		nNGUIGeneralsIndex[3]=nNGUIGeneralsIndex[4];
		nNGUIGeneralsIndex[4]=nT;
		
		f3_2_3_AttackGenListUpdate();
	}
	
	/// <summary>
	/// Leaves the general list and returns to the land-info view of the land that gave the order,
	/// discarding the slot order the player set.
	/// </summary>
	private void f3_2_3_AttackGenListCancel(){
		objWorldScean.transform.FindChild("3-2-3-AttackGenList").gameObject.SetActive(false);
		objWorldScean.transform.FindChild("0-MSG").transform.FindChild("0-MSG").gameObject.SetActive(true);
		objWorldScean.transform.FindChild("0-MSG").transform.FindChild("0-MSG").GetComponent<UILabel>().text = objLocal.GetComponent<csLocal>().sf2_0_MSG;
		
		objData.GetComponent<csData>().sSceanState = "sWorldLandInfo";
		
		ViewSelectLandNumber(true);
		
		// Reselects the commanding land and builds its two-digit label: land 7 gives "07", land 12
		// gives "12".
		objData.GetComponent<csData>().nSelectLand = objData.GetComponent<csData>().nSelectMyLandCommand; 
		
		if (objData.GetComponent<csData>().nSelectLand<10){
			objData.GetComponent<csData>().sSelectLand = "0" + objData.GetComponent<csData>().nSelectLand.ToString();
		}else{
			objData.GetComponent<csData>().sSelectLand = "" + objData.GetComponent<csData>().nSelectLand.ToString();
		}
		ClickWorldLandPingPong(objData.GetComponent<csData>().nSelectLand,0);
		ClickWorldLand();
	}
	
	/// <summary>
	/// Fills the yes/no panel from slots 0 and 1 only, so the first two generals of the ordered
	/// list are the ones shown.
	/// </summary>
	private void f3_2_3_AttackGenListOK(){
		objWorldScean.transform.FindChild("3-2-3-AttackGenList").gameObject.SetActive(false);
		objWorldScean.transform.FindChild("3-2-4-AttackYN").gameObject.SetActive(true);
		
		objData.GetComponent<csData>().sSceanState = "sSelectAttackLandYN";
		//野戰軍武將
		int nGeneralsId = -1, nGeneralsId2=-1;
		

		//野戰軍武將名字
		nGeneralsId = nNGUIGeneralsIndex[0];
		nGeneralsId2 = nNGUIGeneralsIndex[1];
		
		// Names are set only for nonzero ids, since id 0 minus one would index sName at -1; with a
		// single general, the Name2 label keeps whatever text it had before.
		if (nGeneralsId!=0){
			objWorldScean.transform.FindChild("3-2-4-AttackYN").transform.FindChild("Name").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().sName[nGeneralsId-1];
		}
		if(nGeneralsId2!=0){
			objWorldScean.transform.FindChild("3-2-4-AttackYN").transform.FindChild("Name2").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().sName[nGeneralsId2-1];
		}
		
		//大頭貼
		nGeneralsId = nNGUIGeneralsIndex[0];
		objWorldScean.transform.FindChild("3-2-4-AttackYN").transform.FindChild("Face").GetComponent<UISprite>().spriteName = FaceName(nGeneralsId);
		nGeneralsId = nNGUIGeneralsIndex[1];
		objWorldScean.transform.FindChild("3-2-4-AttackYN").transform.FindChild("Face2").GetComponent<UISprite>().spriteName = FaceName(nGeneralsId);
		
		//目標城池名字
		objWorldScean.transform.FindChild("3-2-4-AttackYN").transform.FindChild("sample-data").transform.FindChild("Label").GetComponent<UILabel>().text
			= objData.GetComponent<csData>().sSelectLand;
			
		//出征士兵數
		int nCount=0;
		// Counts the flags set in bSelectGeneralsNumber, so sample-data2 shows how many generals
		// are sent.
		for (int i=0;i<300;i++){
			if (objData.GetComponent<csData>().bSelectGeneralsNumber[i]==true){
				nCount=nCount+1;
			}
		}
		objWorldScean.transform.FindChild("3-2-4-AttackYN").transform.FindChild("sample-data2").transform.FindChild("Label").GetComponent<UILabel>().text
			=nCount.ToString();
		objWorldScean.transform.FindChild("3-2-4-AttackYN").transform.FindChild("sample-data3").transform.FindChild("Label").GetComponent<UILabel>().text
			=objData.GetComponent<csData>().nSelectMyGold.ToString();
		objWorldScean.transform.FindChild("3-2-4-AttackYN").transform.FindChild("sample-data4").transform.FindChild("Label").GetComponent<UILabel>().text
			=objData.GetComponent<csData>().nSelectMyFood.ToString();
		
	}
	
	private void f3_2_2_AttackGoldFoodCancel(){
		objWorldScean.transform.FindChild("3-2-2-AttackGoldFood").gameObject.SetActive(false);
		objWorldScean.transform.FindChild("0-MSG").transform.FindChild("0-MSG").gameObject.SetActive(true);
		objWorldScean.transform.FindChild("0-MSG").transform.FindChild("0-MSG").GetComponent<UILabel>().text = objLocal.GetComponent<csLocal>().sf2_0_MSG;
		
		objData.GetComponent<csData>().sSceanState = "sWorldLandInfo";
		
		ViewSelectLandNumber(true);
		
		objData.GetComponent<csData>().nSelectLand = objData.GetComponent<csData>().nSelectMyLandCommand; 
		
		if (objData.GetComponent<csData>().nSelectLand<10){
			objData.GetComponent<csData>().sSelectLand = "0" + objData.GetComponent<csData>().nSelectLand.ToString();
		}else{
			objData.GetComponent<csData>().sSelectLand = "" + objData.GetComponent<csData>().nSelectLand.ToString();
		}
		ClickWorldLandPingPong(objData.GetComponent<csData>().nSelectLand,0);
		ClickWorldLand();
	}
	
	/// <summary>
	/// Sets up the battle on yes: battle slots 0-4 take the attackers in the order the player set,
	/// 5-9 take the target land's first five generals, and 10-14 are emptied.
	/// </summary>
	private void f3_2_4_AttackYNOK(){
		//清除所有tile
		for (int i=0;i<156;i++){
			// Removes the tile objects named prefTile0 to prefTile155 left from the previous map.
			Destroy(GameObject.Find("prefTile"+i));
		}
		//將tile存到TileArr，再執行DKdata
		for (int i=0;i<156;i++){
			// TileArr is fully overwritten with the target land's layout (land number minus one)
			// before DKdata is called.
			GameObject.Find("csPlay").GetComponent<csPlay>().TileArr[i] = GameObject.Find("csLandData").GetComponent<csLandData>().gTileArr[(objData.GetComponent<csData>().nSelectLand-1)].nTileArr[i];
		}
		
		GameObject.Find("csPlay").GetComponent<csPlay>().DKdata();
		
		//加入攻城戰部隊武將index
		for (int i=0;i<5;i++){
			// Slot ids are 1-based, so an empty slot (0) becomes index -1 and a general with id 7
			// becomes index 6, the index nMen and the other stat arrays use.
			objData.GetComponent<csData>().nGeneralsIndex[i]=nNGUIGeneralsIndex[i]-1;
			
			if (nNGUIGeneralsIndex[i]==0){
				// An empty slot is marked not alive and given tile index 5000; slots holding a
				// general are not touched here, so their nAlive keeps its earlier value.
				objData.GetComponent<csData>().nAlive[i]=0;
				objData.GetComponent<csData>().nGeneralsTileIndex[i]=5000;
			}
			//將部隊目前士兵數存到tile數值
			if (objData.GetComponent<csData>().nGeneralsIndex[i]>-1){
				// Seeds each present general's battle troop count from his current nMen.
				objData.GetComponent<csData>().nGeneralsTileMen[i]=objData.GetComponent<csData>().nMen[objData.GetComponent<csData>().nGeneralsIndex[i]];
			}
			
		}
		//加入城池傭兵武將index
		for (int i=5;i<10;i++){
			// Defenders come from the first five entries of the target land's general list; an
			// entry of 0 turns into -1 and is handled like an empty attacker slot.
			objData.GetComponent<csData>().nGeneralsIndex[i]=objLandData.GetComponent<csLandData>().cLandGenerialIndex[(objData.GetComponent<csData>().nSelectLand-1)].nLandGenerals[(i-5)]-1;

			if (objData.GetComponent<csData>().nGeneralsIndex[i]==-1){
				objData.GetComponent<csData>().nAlive[i]=0;
				objData.GetComponent<csData>().nGeneralsTileIndex[i]=5000;
			}
			//將部隊目前士兵數存到tile數值
			if (objData.GetComponent<csData>().nGeneralsIndex[i]>-1){
				objData.GetComponent<csData>().nGeneralsTileMen[i]=objData.GetComponent<csData>().nMen[objData.GetComponent<csData>().nGeneralsIndex[i]];
			}
		}
		//空出部隊武將index
		for (int i=10;i<15;i++){
			// Slots 10-14 are reset on every call so nothing from an earlier battle stays alive
			// there.
			objData.GetComponent<csData>().nGeneralsIndex[i]=-1;
			objData.GetComponent<csData>().nAlive[i]=0;
			objData.GetComponent<csData>().nGeneralsTileIndex[i]=5000;
			
		}
		
		//錢糧給戰鬥(減去城池裡的錢糧)
		objLandData.GetComponent<csLandData>().nGold[objData.GetComponent<csData>().nSelectMyLandCommand-1]-=objData.GetComponent<csData>().nSelectMyGold;
		objLandData.GetComponent<csLandData>().nFood[objData.GetComponent<csData>().nSelectMyLandCommand-1]-=objData.GetComponent<csData>().nSelectMyFood;
		
		objData.GetComponent<csData>().nBattleRedGold=objData.GetComponent<csData>().nSelectMyGold;
		objData.GetComponent<csData>().nBattleRedFood=objData.GetComponent<csData>().nSelectMyFood;
		// The blue side's funds are copied, not deducted: the target land's whole gold and food go
		// into the battle.
		objData.GetComponent<csData>().nBattleBlueGold= objLandData.GetComponent<csLandData>().nGold[(objData.GetComponent<csData>().nSelectLand-1)];
		objData.GetComponent<csData>().nBattleBlueFood=objLandData.GetComponent<csLandData>().nFood[(objData.GetComponent<csData>().nSelectLand-1)];
		
		//轉換公城戰下野戰軍選單狀態
		objData.GetComponent<csData>().sSceanState="sSelectAttackLandMove";
		//開音樂
		GameObject.Find("csSound").GetComponent<csSound>().Tank();
		//訊息區顯示
		f0_MSG_War(objData.GetComponent<csData>().nSelectLand);
		//野戦軍向攻城戰Tank移動
		f3_2_4_AttackMoveTank(objData.GetComponent<csData>().nSelectMyLandCommand,objData.GetComponent<csData>().nSelectLand);
		//開始陣地戰
		objLandData.GetComponent<csLandData>().bBattlefield[objData.GetComponent<csData>().nSelectLand]=true;
	}
	
	//3-2-4-AttackYNOK(城池軍進攻AI用)
	private void f3_2_4_AttackYNOK_AI(){
		//清除所有tile
		for (int i=0;i<156;i++){
			// Same battle setup as f3_2_4_AttackYNOK, but the attacker order comes straight from
			// the selection flags, as no reorder list is involved.
			Destroy(GameObject.Find("prefTile"+i));
		}
		//將tile存到TileArr，再執行DKdata
		for (int i=0;i<156;i++){
			GameObject.Find("csPlay").GetComponent<csPlay>().TileArr[i] = GameObject.Find("csLandData").GetComponent<csLandData>().gTileArr[(objData.GetComponent<csData>().nSelectLand-1)].nTileArr[i];
		}
		
		GameObject.Find("csPlay").GetComponent<csPlay>().DKdata();
		
		//加入攻城戰部隊武將index
		int j=0;
		// The local array starts as all zeros, so when fewer than five flags are set, the unused
		// slots become index -1 below and are marked empty.
		int [] nGeneralsId = new int[5];
		for (int i=0;i<300;i++){
			if (objData.GetComponent<csData>().bSelectGeneralsNumber[i]==true){
				// Flagged entries fill slots in ascending order of the commanding land's general
				// list.
				nGeneralsId[j] = objLandData.GetComponent<csLandData>().cLandGenerialIndex[(objData.GetComponent<csData>().nSelectMyLandCommand-1)].nLandGenerals[i];
				j++;
			}
		}
		for (int i=0;i<5;i++){
			objData.GetComponent<csData>().nGeneralsIndex[i]=nGeneralsId[i]-1;
			
			if (nGeneralsId[i]==0){
				objData.GetComponent<csData>().nAlive[i]=0;
				objData.GetComponent<csData>().nGeneralsTileIndex[i]=5000;
			}
			//將部隊目前士兵數存到tile數值
			if (objData.GetComponent<csData>().nGeneralsIndex[i]>-1){
				objData.GetComponent<csData>().nGeneralsTileMen[i]=objData.GetComponent<csData>().nMen[objData.GetComponent<csData>().nGeneralsIndex[i]];
			}
			
		}
		//加入城池傭兵武將index
		for (int i=5;i<10;i++){
			// Defenders are taken as in f3_2_4_AttackYNOK: the target land's first five list
			// entries, with 0 becoming -1.
			objData.GetComponent<csData>().nGeneralsIndex[i]=objLandData.GetComponent<csLandData>().cLandGenerialIndex[(objData.GetComponent<csData>().nSelectLand-1)].nLandGenerals[(i-5)]-1;

			if (objData.GetComponent<csData>().nGeneralsIndex[i]==-1){
				objData.GetComponent<csData>().nAlive[i]=0;
				objData.GetComponent<csData>().nGeneralsTileIndex[i]=5000;
			}
			//將部隊目前士兵數存到tile數值
			if (objData.GetComponent<csData>().nGeneralsIndex[i]>-1){
				objData.GetComponent<csData>().nGeneralsTileMen[i]=objData.GetComponent<csData>().nMen[objData.GetComponent<csData>().nGeneralsIndex[i]];
			}
		}
		//空出部隊武將index
		for (int i=10;i<15;i++){
			objData.GetComponent<csData>().nGeneralsIndex[i]=-1;
			objData.GetComponent<csData>().nAlive[i]=0;
			objData.GetComponent<csData>().nGeneralsTileIndex[i]=5000;
			
		}
		
		//錢糧給戰鬥(減去城池裡的錢糧)
		objLandData.GetComponent<csLandData>().nGold[objData.GetComponent<csData>().nSelectMyLandCommand-1]-=objData.GetComponent<csData>().nSelectMyGold;
		objLandData.GetComponent<csLandData>().nFood[objData.GetComponent<csData>().nSelectMyLandCommand-1]-=objData.GetComponent<csData>().nSelectMyFood;
		
		objData.GetComponent<csData>().nBattleRedGold=objData.GetComponent<csData>().nSelectMyGold;
		objData.GetComponent<csData>().nBattleRedFood=objData.GetComponent<csData>().nSelectMyFood;
		objData.GetComponent<csData>().nBattleBlueGold= objLandData.GetComponent<csLandData>().nGold[(objData.GetComponent<csData>().nSelectLand-1)];
		objData.GetComponent<csData>().nBattleBlueFood=objLandData.GetComponent<csLandData>().nFood[(objData.GetComponent<csData>().nSelectLand-1)];
		
		//轉換公城戰下野戰軍選單狀態
		objData.GetComponent<csData>().sSceanState="sSelectAttackLandMove";
		//開音樂
		GameObject.Find("csSound").GetComponent<csSound>().Tank();
		//訊息區顯示
		f0_MSG_War(objData.GetComponent<csData>().nSelectLand);
		//野戦軍向攻城戰Tank移動
		f3_2_4_AttackMoveTank(objData.GetComponent<csData>().nSelectMyLandCommand,objData.GetComponent<csData>().nSelectLand);
		//開始陣地戰
		objLandData.GetComponent<csLandData>().bBattlefield[objData.GetComponent<csData>().nSelectLand]=true;
	}
	
	//tank move
	private void f3_2_4_AttackMoveTank(int nStart,int nEnd){
		// Land buttons are named by two-digit land number: land 7 gives "4-07bn", land 12 gives
		// "4-12bn".
		string sStart;
		
	
		if (nStart<10){
			sStart = "4-0"+nStart.ToString()+"bn";
		}else{
			sStart = "4-"+nStart.ToString()+"bn";
		}
		string sEnd;
		if (nEnd<10){
			sEnd = "4-0"+nEnd.ToString()+"bn";
		}else{
			sEnd = "4-"+nEnd.ToString()+"bn";
		}
		//先用UI的座標
		fTankStartX= objWorldScean.transform.FindChild("4-Bn").transform.FindChild(sStart).transform.position.x;
		fTankStartY= objWorldScean.transform.FindChild("4-Bn").transform.FindChild(sStart).transform.position.y;
		fTankEndX= objWorldScean.transform.FindChild("4-Bn").transform.FindChild(sEnd).transform.position.x;
		fTankEndY= objWorldScean.transform.FindChild("4-Bn").transform.FindChild(sEnd).transform.position.y;
		
		fTankMoveX = fTankStartX;
		fTankMoveY = fTankStartY;
		
		GameObject.Find("csPlay").GetComponent<csPlay>().setXY(objWorldScean.transform.FindChild("0-Tank").transform,fTankStartX,fTankStartY);
		
		float slope = 0.0f;
		// A vertical path (equal x) yields an infinite float slope rather than an exception, and
		// Atan of that gives 90 degrees.
		slope= (fTankEndY-fTankStartY)/(fTankEndX-fTankStartX);
		// Atan only returns -90 to 90 degrees and cannot tell left from right, so the extra 180
		// below settles the direction. Example: start (0,0), end (1,1) gives slope 1, 45 degrees,
		// a 135 turn, then 180 more since the end lies to the right.
		double   angle=   System.Math.Atan(slope);
		double   degree=   angle/   System.Math.PI*   180;	
		
		// RotateAround adds this turn to the tank's current orientation about the z axis through
		// its own position; it does not set an absolute angle.
		objWorldScean.transform.FindChild("0-Tank").transform.RotateAround(objWorldScean.transform.FindChild("0-Tank").transform.position,new Vector3(0,0,1),(float)degree+90);
		if (fTankEndX>fTankStartX)
		{
			objWorldScean.transform.FindChild("0-Tank").transform.RotateAround(objWorldScean.transform.FindChild("0-Tank").transform.position,new Vector3(0,0,1),180);
		}
	}
	
	private void f3_2_4_AttackYNCancel(){
		objWorldScean.transform.FindChild("3-2-4-AttackYN").gameObject.SetActive(false);
		objWorldScean.transform.FindChild("0-MSG").transform.FindChild("0-MSG").gameObject.SetActive(true);
		objWorldScean.transform.FindChild("0-MSG").transform.FindChild("0-MSG").GetComponent<UILabel>().text = objLocal.GetComponent<csLocal>().sf2_0_MSG;
		//設定回到檢視城池
		objData.GetComponent<csData>().sSceanState = "sWorldLandInfo";
		
		ViewSelectLandNumber(true);
		
		objData.GetComponent<csData>().nSelectLand = objData.GetComponent<csData>().nSelectMyLandCommand; 
		
		if (objData.GetComponent<csData>().nSelectLand<10){
			objData.GetComponent<csData>().sSelectLand = "0" + objData.GetComponent<csData>().nSelectLand.ToString();
		}else{
			objData.GetComponent<csData>().sSelectLand = "" + objData.GetComponent<csData>().nSelectLand.ToString();
		}
		ClickWorldLandPingPong(objData.GetComponent<csData>().nSelectLand,0);
		ClickWorldLand();
	}
	//3-0-LandInfoMenuInfo 檢視該城池武將
	private void f3_0_LandInfoMenuInfo(){
		// Opens page one of the selected land's general list in the seven-row info panel.
		objWorldScean.transform.FindChild("3-0-LandInfoMenu").gameObject.SetActive(false);
		objWorldScean.transform.FindChild("3-2-8-1-InfoG").gameObject.SetActive(true);
		
		//目前顯示城池
		int nLand = objData.GetComponent<csData>().nSelectLand;
		
		// Page count is generals divided by 7, rounded up: 14 generals give 14/7+1=3, reduced to 2
		// because 14%7 is 0, and 15 give 3; with 0 generals the count ends at 0 and the label
		// reads "1/0".
		int nNewTotalPage = (objLandData.GetComponent<csLandData>().nGenerals[(nLand-1)]/7)+1;
		
		//武将为7的倍数时
		if (objLandData.GetComponent<csLandData>().nGenerals[(nLand-1)]%7==0){
			nNewTotalPage=nNewTotalPage-1;
		}
		
		//设定总页数为武将/7+1,目前页数为0
		objLandData.GetComponent<csLandData>().gTotalPage=nNewTotalPage;
		// Stores the page count and resets the current page to 0 in csLandData, so later paging
		// starts from page one.
		objLandData.GetComponent<csLandData>().gNowPage=0;
		
		//武将选单-UI计算目前页数/全部页数
		objWorldScean.transform.FindChild("3-2-8-1-InfoG").transform.FindChild("LabelPage").GetComponent<UILabel>().text = "1/"+nNewTotalPage.ToString();
		//武将选单-目前武将数目标题
		objWorldScean.transform.FindChild("3-2-8-1-InfoG").transform.FindChild("LabelPage2").GetComponent<UILabel>().text = 
			objLandData.GetComponent<csLandData>().nGenerals[(nLand-1)].ToString()
			+" "+objLocal.GetComponent<csLocal>().sf3_2_8_1Label2
			;
		//显示7格武将名单
		for (int i=0;i<7;i++){
			// All seven rows are switched on first so that rows hidden for an earlier, smaller
			// land show again before the loop below hides the unused ones.
			objWorldScean.transform.FindChild("3-2-8-1-InfoG").transform.FindChild("Sprite (box1)").transform.FindChild(i.ToString()).gameObject.SetActive(true);

		}
		//武将数值刷新(有武将继续刷新，没有显示隐藏)
		for (int i=0;i<7;i++){
			// Rows 0-6 show the first seven entries of the land's general list; each entry is a
			// 1-based id, so -1 turns it into the index for sName and the stat arrays.
			if (i<objLandData.GetComponent<csLandData>().nGenerals[(nLand-1)]){
				//换名字
				objWorldScean.transform.FindChild("3-2-8-1-InfoG").transform.FindChild("Sprite (box1)").transform.FindChild(i.ToString()).transform.FindChild("0name").transform.FindChild("Label").GetComponent<UILabel>().text
					= objData.GetComponent<csData>().sName[objLandData.GetComponent<csLandData>().cLandGenerialIndex[(nLand-1)].nLandGenerals[i]-1];
				//换数值int
				objWorldScean.transform.FindChild("3-2-8-1-InfoG").transform.FindChild("Sprite (box1)").transform.FindChild(i.ToString()).transform.FindChild("1int").transform.FindChild("Label").GetComponent<UILabel>().text
					= objData.GetComponent<csData>().nInt[objLandData.GetComponent<csLandData>().cLandGenerialIndex[(nLand-1)].nLandGenerals[i]-1].ToString();
				//换数值str
				objWorldScean.transform.FindChild("3-2-8-1-InfoG").transform.FindChild("Sprite (box1)").transform.FindChild(i.ToString()).transform.FindChild("2str").transform.FindChild("Label").GetComponent<UILabel>().text
					= objData.GetComponent<csData>().nStr[objLandData.GetComponent<csLandData>().cLandGenerialIndex[(nLand-1)].nLandGenerals[i]-1].ToString();
				//换数值cha
				objWorldScean.transform.FindChild("3-2-8-1-InfoG").transform.FindChild("Sprite (box1)").transform.FindChild(i.ToString()).transform.FindChild("3cha").transform.FindChild("Label").GetComponent<UILabel>().text
					= objData.GetComponent<csData>().nCha[objLandData.GetComponent<csLandData>().cLandGenerialIndex[(nLand-1)].nLandGenerals[i]-1].ToString();
				//换数值loy
				objWorldScean.transform.FindChild("3-2-8-1-InfoG").transform.FindChild("Sprite (box1)").transform.FindChild(i.ToString()).transform.FindChild("4loy").transform.FindChild("Label").GetComponent<UILabel>().text
					= objData.GetComponent<csData>().nLoy[objLandData.GetComponent<csLandData>().cLandGenerialIndex[(nLand-1)].nLandGenerals[i]-1].ToString();
			}else{
				objWorldScean.transform.FindChild("3-2-8-1-InfoG").transform.FindChild("Sprite (box1)").transform.FindChild(i.ToString()).gameObject.SetActive(false);

			}
		}
	}
}
