/*
 * Handles button clicks for two NGUI panels about the currently selected land. One is a paged list
 * of the land's generals, where a name can be changed for gems. The other is a paged list of its
 * imprisoned generals. Each page shows two generals, drawn from entries page*2 and page*2+1 of a
 * per-land array. Those entries are 1-based general ids, so each is reduced by one before it
 * indexes the stat arrays in csData. The panels share the page state gNowPage/gTotalPage, and a
 * chosen general's 0-based index is saved in csData so a later confirm click can act on it. The
 * rename flow runs: open dialog, confirmation text, then the gem check and write.
 */
using UnityEngine;

/// <summary>
/// NGUI 화면 이벤트 처리 클래스
/// </summary>
public partial class csNgui : MonoBehaviour
{
	/// <summary>
	/// ○장수 이름변경 목록
	/// <para>[이전] 버튼 클릭시 수행</para>
	/// <para>-(page > 0) 페이지-1, UI 표시 업데이트</para>
	/// </summary>
	private void f3_2_9_1_EditG_ArrowL()
	{
		// Going back works only from page 1 or later; on page 0 the click changes nothing.
		// Example: gNowPage 2 becomes 1, and the two generals at entries 2 and 3 are shown.
		if (objLandData.GetComponent<csLandData>().gNowPage > 0) {
			objLandData.GetComponent<csLandData>().gNowPage -= 1;
			int nPage = objLandData.GetComponent<csLandData>().gNowPage;
			// nSelectLand is 1-based, so per-land arrays below are read at nSelectLand - 1, except
			// nLandNumber, which is read at nSelectLand itself.
			int nSelectLand = objData.GetComponent<csData>().nSelectLand;
			// nLandCountry is only used on page 0 to look up the governor number at nLandCountry -
			// 1.
			int nLandCountry = objLandData.GetComponent<csLandData>().nLandNumber[nSelectLand];
			// The label shows the page 1-based. Example: gNowPage 1 with gTotalPage 4 shows "2/4".
			objWorldScean.transform.FindChild("3-2-9-1-EditG").FindChild("LabelPage").GetComponent<UILabel>().text = (nPage + 1).ToString() + "/" + objLandData.GetComponent<csLandData>().gTotalPage;
			// The first slot of the page is entry nPage * 2. FaceName receives the id as stored,
			// while every stat array below is indexed with id - 1.
			int nGeneralsId = objLandData.GetComponent<csLandData>().cLandGenerialIndex[nSelectLand - 1].nLandGenerals[nPage * 2];
			objWorldScean.transform.FindChild("3-2-9-1-EditG").FindChild("Sprite (box1)").FindChild("Face").GetComponent<UISprite>().spriteName = FaceName(nGeneralsId);
			// The general's name goes into both the Name label and sample-data0.
			objWorldScean.transform.FindChild("3-2-9-1-EditG").FindChild("Sprite (box1)").FindChild("Name")
				.FindChild("Label")
				.GetComponent<UILabel>()
				.text = objData.GetComponent<csData>().sName[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nSelectLand - 1].nLandGenerals[nPage * 2] - 1];
			objWorldScean.transform.FindChild("3-2-9-1-EditG").FindChild("Sprite (box1)").FindChild("sample-data0")
				.FindChild("Label")
				.GetComponent<UILabel>()
				.text = objData.GetComponent<csData>().sName[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nSelectLand - 1].nLandGenerals[nPage * 2] - 1];
			// sample-data1 holds the position text; on page 0 the first slot's value is replaced
			// just below.
			objWorldScean.transform.FindChild("3-2-9-1-EditG").FindChild("Sprite (box1)").FindChild("sample-data1")
				.FindChild("Label")
				.GetComponent<UILabel>()
				.text = objData.GetComponent<csData>().sPos[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nSelectLand - 1].nLandGenerals[nPage * 2] - 1];
			// Only the first slot of page 0 gets this override; box2 always keeps its sPos text.
			if (nPage == 0) {
				// The first general's id is compared with the land's governor number plus one. On
				// a match the slot shows sKing, otherwise sGav. Example: governor number 4 matches
				// id 5.
				if (objLandData.GetComponent<csLandData>().cLandGenerialIndex[nSelectLand - 1].nLandGenerals[0] == objLandData.GetComponent<csLandData>().nLandGovernorNumber[nLandCountry - 1] + 1) {
					objWorldScean.transform.FindChild("3-2-9-1-EditG").FindChild("Sprite (box1)").FindChild("sample-data1")
						.FindChild("Label")
						.GetComponent<UILabel>()
						.text = objLocal.GetComponent<csLocal>().sKing;
				}
				else {
					objWorldScean.transform.FindChild("3-2-9-1-EditG").FindChild("Sprite (box1)").FindChild("sample-data1")
						.FindChild("Label")
						.GetComponent<UILabel>()
						.text = objLocal.GetComponent<csLocal>().sGav;
				}
			}
			objWorldScean.transform.FindChild("3-2-9-1-EditG").FindChild("Sprite (box1)").FindChild("sample-data2")
				.FindChild("Label")
				.GetComponent<UILabel>()
				.text = objData.GetComponent<csData>().nInt[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nSelectLand - 1].nLandGenerals[nPage * 2] - 1].ToString();
			objWorldScean.transform.FindChild("3-2-9-1-EditG").FindChild("Sprite (box1)").FindChild("sample-data3")
				.FindChild("Label")
				.GetComponent<UILabel>()
				.text = objData.GetComponent<csData>().nStr[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nSelectLand - 1].nLandGenerals[nPage * 2] - 1].ToString();
			objWorldScean.transform.FindChild("3-2-9-1-EditG").FindChild("Sprite (box1)").FindChild("sample-data4")
				.FindChild("Label")
				.GetComponent<UILabel>()
				.text = objData.GetComponent<csData>().nCha[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nSelectLand - 1].nLandGenerals[nPage * 2] - 1].ToString();
			objWorldScean.transform.FindChild("3-2-9-1-EditG").FindChild("Sprite (box1)").FindChild("sample-data5")
				.FindChild("Label")
				.GetComponent<UILabel>()
				.text = objData.GetComponent<csData>().nMen[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nSelectLand - 1].nLandGenerals[nPage * 2] - 1].ToString();
			objWorldScean.transform.FindChild("3-2-9-1-EditG").FindChild("Sprite (box1)").FindChild("sample-data6")
				.FindChild("Label")
				.GetComponent<UILabel>()
				.text = objData.GetComponent<csData>().nWea[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nSelectLand - 1].nLandGenerals[nPage * 2] - 1].ToString();
			// sample-data7 and sample-data8 get " %" appended; the other numeric fields are plain
			// numbers.
			objWorldScean.transform.FindChild("3-2-9-1-EditG").FindChild("Sprite (box1)").FindChild("sample-data7")
				.FindChild("Label")
				.GetComponent<UILabel>()
				.text = objData.GetComponent<csData>().nTra[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nSelectLand - 1].nLandGenerals[nPage * 2] - 1].ToString() + " %";
			objWorldScean.transform.FindChild("3-2-9-1-EditG").FindChild("Sprite (box1)").FindChild("sample-data8")
				.FindChild("Label")
				.GetComponent<UILabel>()
				.text = objData.GetComponent<csData>().nArm[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nSelectLand - 1].nLandGenerals[nPage * 2] - 1].ToString() + " %";
			objWorldScean.transform.FindChild("3-2-9-1-EditG").FindChild("Sprite (box1)").FindChild("sample-data9")
				.FindChild("Label")
				.GetComponent<UILabel>()
				.text = objData.GetComponent<csData>().nLoy[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nSelectLand - 1].nLandGenerals[nPage * 2] - 1].ToString();
			// Box2 is shown without checking that entry nPage * 2 + 1 holds a general, so every
			// page reached by going back is read as holding two.
			objWorldScean.transform.FindChild("3-2-9-1-EditG").FindChild("Sprite (box2)").gameObject.SetActive(true);
			// nGeneralsId is reused for the second slot, page*2+1.
			nGeneralsId = objLandData.GetComponent<csLandData>().cLandGenerialIndex[nSelectLand - 1].nLandGenerals[nPage * 2 + 1];
			objWorldScean.transform.FindChild("3-2-9-1-EditG").FindChild("Sprite (box2)").FindChild("Face").GetComponent<UISprite>().spriteName = FaceName(nGeneralsId);
			objWorldScean.transform.FindChild("3-2-9-1-EditG").FindChild("Sprite (box2)").FindChild("Name")
				.FindChild("Label")
				.GetComponent<UILabel>()
				.text = objData.GetComponent<csData>().sName[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nSelectLand - 1].nLandGenerals[nPage * 2 + 1] - 1];
			objWorldScean.transform.FindChild("3-2-9-1-EditG").FindChild("Sprite (box2)").FindChild("sample-data0")
				.FindChild("Label")
				.GetComponent<UILabel>()
				.text = objData.GetComponent<csData>().sName[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nSelectLand - 1].nLandGenerals[nPage * 2 + 1] - 1];
			objWorldScean.transform.FindChild("3-2-9-1-EditG").FindChild("Sprite (box2)").FindChild("sample-data1")
				.FindChild("Label")
				.GetComponent<UILabel>()
				.text = objData.GetComponent<csData>().sPos[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nSelectLand - 1].nLandGenerals[nPage * 2 + 1] - 1];
			objWorldScean.transform.FindChild("3-2-9-1-EditG").FindChild("Sprite (box2)").FindChild("sample-data2")
				.FindChild("Label")
				.GetComponent<UILabel>()
				.text = objData.GetComponent<csData>().nInt[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nSelectLand - 1].nLandGenerals[nPage * 2 + 1] - 1].ToString();
			objWorldScean.transform.FindChild("3-2-9-1-EditG").FindChild("Sprite (box2)").FindChild("sample-data3")
				.FindChild("Label")
				.GetComponent<UILabel>()
				.text = objData.GetComponent<csData>().nStr[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nSelectLand - 1].nLandGenerals[nPage * 2 + 1] - 1].ToString();
			objWorldScean.transform.FindChild("3-2-9-1-EditG").FindChild("Sprite (box2)").FindChild("sample-data4")
				.FindChild("Label")
				.GetComponent<UILabel>()
				.text = objData.GetComponent<csData>().nCha[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nSelectLand - 1].nLandGenerals[nPage * 2 + 1] - 1].ToString();
			objWorldScean.transform.FindChild("3-2-9-1-EditG").FindChild("Sprite (box2)").FindChild("sample-data5")
				.FindChild("Label")
				.GetComponent<UILabel>()
				.text = objData.GetComponent<csData>().nMen[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nSelectLand - 1].nLandGenerals[nPage * 2 + 1] - 1].ToString();
			objWorldScean.transform.FindChild("3-2-9-1-EditG").FindChild("Sprite (box2)").FindChild("sample-data6")
				.FindChild("Label")
				.GetComponent<UILabel>()
				.text = objData.GetComponent<csData>().nWea[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nSelectLand - 1].nLandGenerals[nPage * 2 + 1] - 1].ToString();
			objWorldScean.transform.FindChild("3-2-9-1-EditG").FindChild("Sprite (box2)").FindChild("sample-data7")
				.FindChild("Label")
				.GetComponent<UILabel>()
				.text = objData.GetComponent<csData>().nTra[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nSelectLand - 1].nLandGenerals[nPage * 2 + 1] - 1].ToString() + " %";
			objWorldScean.transform.FindChild("3-2-9-1-EditG").FindChild("Sprite (box2)").FindChild("sample-data8")
				.FindChild("Label")
				.GetComponent<UILabel>()
				.text = objData.GetComponent<csData>().nArm[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nSelectLand - 1].nLandGenerals[nPage * 2 + 1] - 1].ToString() + " %";
			objWorldScean.transform.FindChild("3-2-9-1-EditG").FindChild("Sprite (box2)").FindChild("sample-data9")
				.FindChild("Label")
				.GetComponent<UILabel>()
				.text = objData.GetComponent<csData>().nLoy[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nSelectLand - 1].nLandGenerals[nPage * 2 + 1] - 1].ToString();
		}
	}

	/// <summary>
	/// ○장수 이름변경 목록
	/// <para>[이름변경] 버튼 클릭시 수행</para>
	/// <para>-이름 변경창을 띄움</para>
	/// <para>-현재 페이지의 [0]번호에 해당하는 장수정보 표시</para>
	/// </summary>
	private void f3_2_9_1_EditGEdit01()
	{
		// Page and land are read fresh from the shared state, so this shows whichever page the
		// list panel last displayed.
		int gNowPage = objLandData.GetComponent<csLandData>().gNowPage;
		int nSelectLand = objData.GetComponent<csData>().nSelectLand;
		// The dialog is activated first and then filled, so its Face, Name and Name-edit children
		// are set while it is visible.
		objWorldScean.transform.FindChild("3-2-9-2-EditGYN").gameObject.SetActive(true);
		int nGeneralsId = objLandData.GetComponent<csLandData>().cLandGenerialIndex[nSelectLand - 1].nLandGenerals[gNowPage * 2];
		objWorldScean.transform.FindChild("3-2-9-2-EditGYN").FindChild("Face").GetComponent<UISprite>().spriteName = FaceName(nGeneralsId);
		// Face and Face2 get the same sprite for the chosen general.
		objWorldScean.transform.FindChild("3-2-9-2-EditGYN").FindChild("Face2").GetComponent<UISprite>().spriteName = FaceName(nGeneralsId);
		objWorldScean.transform.FindChild("3-2-9-2-EditGYN").FindChild("Name").FindChild("Label")
			.GetComponent<UILabel>()
			.text = objData.GetComponent<csData>().sName[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nSelectLand - 1].nLandGenerals[gNowPage * 2] - 1];
		// The 0-based index saved here is what the rename confirm methods use later. It must be
		// set before those methods run, or they act on a previously chosen general.
		objData.GetComponent<csData>().nEditSelectGeneralIndex = objLandData.GetComponent<csLandData>().cLandGenerialIndex[nSelectLand - 1].nLandGenerals[gNowPage * 2] - 1;
		// The input label is reset to "New Names". The confirm steps read this label's text as the
		// new name, so that text is used unless the user changes it.
		objWorldScean.transform.FindChild("3-2-9-2-EditGYN").FindChild("Name-edit").FindChild("Label")
			.GetComponent<UILabel>()
			.text = "New Names";
	}

	/// <summary>
	/// ○장수 이름변경 목록
	/// <para>[이름변경] 버튼 클릭시 수행</para>
	/// <para>-이름 변경창을 띄움</para>
	/// <para>-현재 페이지의 [1]번호에 해당하는 장수정보 표시</para>
	/// </summary>
	private void f3_2_9_1_EditGEdit02()
	{
		// Same as the first-slot handler, but for the page's second entry, gNowPage * 2 + 1.
		// Example: page 2 selects entry 5.
		int gNowPage = objLandData.GetComponent<csLandData>().gNowPage;
		int nSelectLand = objData.GetComponent<csData>().nSelectLand;
		objWorldScean.transform.FindChild("3-2-9-2-EditGYN").gameObject.SetActive(true);
		int nGeneralsId = objLandData.GetComponent<csLandData>().cLandGenerialIndex[nSelectLand - 1].nLandGenerals[gNowPage * 2 + 1];
		objWorldScean.transform.FindChild("3-2-9-2-EditGYN").FindChild("Face").GetComponent<UISprite>().spriteName = FaceName(nGeneralsId);
		objWorldScean.transform.FindChild("3-2-9-2-EditGYN").FindChild("Face2").GetComponent<UISprite>().spriteName = FaceName(nGeneralsId);
		objWorldScean.transform.FindChild("3-2-9-2-EditGYN").FindChild("Name").FindChild("Label")
			.GetComponent<UILabel>()
			.text = objData.GetComponent<csData>().sName[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nSelectLand - 1].nLandGenerals[gNowPage * 2 + 1] - 1];
		// This overwrites any index saved by the first-slot handler, so only the most recent
		// choice is renamed.
		objData.GetComponent<csData>().nEditSelectGeneralIndex = objLandData.GetComponent<csLandData>().cLandGenerialIndex[nSelectLand - 1].nLandGenerals[gNowPage * 2 + 1] - 1;
		objWorldScean.transform.FindChild("3-2-9-2-EditGYN").FindChild("Name-edit").FindChild("Label")
			.GetComponent<UILabel>()
			.text = "New Names";
	}

	/// <summary>
	/// ○장수 이름변경 목록
	/// <para>[닫기] 버튼 클릭시 수행</para>
	/// <para>-UI 비활성화</para>
	/// <para>-LandInfoMenu UI 활성화</para>
	/// </summary>
	private void f3_2_9_1_EditGClose()
	{
		// Closing the list hands control back to the land info menu. The page state in csLandData
		// is left as it was.
		objWorldScean.transform.FindChild("3-2-9-1-EditG").gameObject.SetActive(false);
		objWorldScean.transform.FindChild("3-0-LandInfoMenu").gameObject.SetActive(true);
	}

	/// <summary>
	/// ○장수이름 변경
	/// <para>[닫기] 버튼 클릭시 수행</para>
	/// <para>-닫기</para>
	/// </summary>
	private void f3_2_9_2_EditGYN_Cancel()
	{
		// Only the rename dialog closes; the general list behind it stays open and no data
		// changes.
		objWorldScean.transform.FindChild("3-2-9-2-EditGYN").gameObject.SetActive(false);
	}

	/// <summary>
	/// ○장수이름 변경
	/// <para>[닫기] 버튼 클릭시 수행</para>
	/// <para>-닫기</para>
	/// </summary>
	private void f3_2_9_2_EditGYN_OK_final_Cancel()
	{
		// At this point the rename dialog was already hidden when the confirmation opened.
		// Cancelling here closes the flow without spending gems or changing the name.
		objWorldScean.transform.FindChild("3-2-9-2-EditGYN-Final").gameObject.SetActive(false);
	}

	/// <summary>
	/// ○장수이름 변경
	/// <para>[확인] 버튼 클릭시 수행</para>
	/// <para>-구문 표기</para>
	/// </summary>
	private void f3_2_9_2_EditGYN_OK_final()
	{
		// The input dialog is hidden before its label is read below. The label is still reached
		// through the transform hierarchy while its panel is inactive.
		objWorldScean.transform.FindChild("3-2-9-2-EditGYN").gameObject.SetActive(false);
		objWorldScean.transform.FindChild("3-2-9-2-EditGYN-Final").gameObject.SetActive(true);
		// The old name comes from the index saved when the dialog opened. The new name is the raw
		// label text, with no length or empty check.
		string sOldName = objData.GetComponent<csData>().sName[objData.GetComponent<csData>().nEditSelectGeneralIndex];
		string sNewName = objWorldScean.transform.FindChild("3-2-9-2-EditGYN").FindChild("Name-edit").FindChild("Label")
			.GetComponent<UILabel>()
			.text;
		// The message is built as old name + localized text + new name + localized text. Nothing
		// is changed yet; the change is made in the OK handler.
		objWorldScean.transform.FindChild("3-2-9-2-EditGYN-Final").FindChild("Label").GetComponent<UILabel>()
			.text = sOldName + objLocal.GetComponent<csLocal>().sf3_2_9_2EditGYN1 + sNewName + objLocal.GetComponent<csLocal>().sf3_2_9_2EditGYN2;
	}

	/// <summary>
	/// ○장수이름 변경
	/// <para>[확인] 버튼 클릭시 수행</para>
	/// <para>-젬확인, 젬차감후 업데이트, .MSG표시</para>
	/// <para>-LandInfo Menu표시</para>
	/// </summary>
	private void f3_2_9_2_EditGYN_OK()
	{
		// The confirmation closes first, whichever branch follows.
		objWorldScean.transform.FindChild("3-2-9-2-EditGYN-Final").gameObject.SetActive(false);
		// A rename costs 300 gems, and a balance of exactly 300 is enough. Example: 450 gems
		// become 150, and 300 gems become 0.
		if (objData.GetComponent<csData>().nGem >= 300) {
			// The old name is captured before it is overwritten so the result message can show
			// both names.
			string text = objData.GetComponent<csData>().sName[objData.GetComponent<csData>().nEditSelectGeneralIndex];
			objData.GetComponent<csData>().nGem -= 300;
			// The on-screen gem counter is refreshed right after the deduction so it matches nGem.
			objWorldScean.transform.FindChild("0-GEM").FindChild("Label").GetComponent<UILabel>()
				.text = objData.GetComponent<csData>().nGem.ToString();
			// The new name is read again from the hidden dialog's input label, so it is whatever
			// that label held when OK was clicked.
			objData.GetComponent<csData>().sName[objData.GetComponent<csData>().nEditSelectGeneralIndex] = objWorldScean.transform.FindChild("3-2-9-2-EditGYN").FindChild("Name-edit").FindChild("Label")
				.GetComponent<UILabel>()
				.text;
			f0_MSGBOX_On(text + objLocal.GetComponent<csLocal>().sf3_2_9_2EditGYN_OK1 + objData.GetComponent<csData>().sName[objData.GetComponent<csData>().nEditSelectGeneralIndex] + objLocal.GetComponent<csLocal>().sf3_2_9_2EditGYN_OK2);
			// The extra update runs only when the renamed general is the player's own king,
			// compared by the same 0-based index.
			if (objData.GetComponent<csData>().nMyKingIndex == objData.GetComponent<csData>().nEditSelectGeneralIndex) {
				MainKingDataUpdate();
			}
			// After the write, ClickWorldLand and the land info menu refresh run, and SaveData
			// runs last. That order means the saved state includes both the deducted gems and the
			// new name.
			ClickWorldLand();
			f3_0_LandInfoMenuEdit();
			SaveData();
		}
		else {
			// With fewer than 300 gems nothing is deducted or renamed; the gem-charge prompt is
			// opened instead.
			f3_9_3_GemChargeMoveYN();
		}
	}

	/// <summary>
	/// ○감옥 장수
	/// <para>감옥 장수 보기 요청시 수행</para>
	/// <para>-감금장수 없을 경우 .MSG 출력</para>
	/// <para>-UI정리, 감옥장수창(3-2-10-1) UI 활성화</para>
	/// <para>-페이지 계산(감금장수/2)</para>
	/// <para>-[0] 번호에 해당하는 장수 정보 표시</para>
	/// <para>-[1] 번호에 해당하는 장수 있을 경우 표시, 없는 경우 표시안함(버튼처리)</para>
	/// </summary>
	private void f3_0_LandInfoMenuPrison()
	{
		int nSelectLand = objData.GetComponent<csData>().nSelectLand;
		// The page count is the prisoner count divided by two, rounded up by the odd check below.
		// Example: 5 prisoners give 5/2 = 2, plus 1 = 3 pages.
		int nTotalPage = objLandData.GetComponent<csLandData>().nPrisonGenerals[nSelectLand - 1] / 2;
		// With no prisoners only a message appears; the land info menu stays open and the shared
		// page state is left untouched.
		if (objLandData.GetComponent<csLandData>().nPrisonGenerals[nSelectLand - 1] == 0) {
			f0_MSGBOX_On(objLocal.GetComponent<csLocal>().sMSG13);
		}
		else {
			objWorldScean.transform.FindChild("3-0-LandInfoMenu").gameObject.SetActive(false);
			objWorldScean.transform.FindChild("3-2-10-1-PrisonG").gameObject.SetActive(true);
			if (objLandData.GetComponent<csLandData>().nPrisonGenerals[nSelectLand - 1] % 2 == 1) {
				nTotalPage++;
			}
			// These are the same gTotalPage/gNowPage fields the general list uses, so opening this
			// panel resets that shared state to page 0.
			objLandData.GetComponent<csLandData>().gTotalPage = nTotalPage;
			objLandData.GetComponent<csLandData>().gNowPage = 0;
			objWorldScean.transform.FindChild("3-2-10-1-PrisonG").FindChild("LabelPage").GetComponent<UILabel>()
				.text = "1/" + nTotalPage;
			// The first page always shows entries 0 and 1. The count is at least 1 here, so entry
			// 0 exists.
			int nGeneralsId = objLandData.GetComponent<csLandData>().cLandPrisonIndex[nSelectLand - 1].nLandGenerals[0];
			objWorldScean.transform.FindChild("3-2-10-1-PrisonG").FindChild("Sprite (box1)").FindChild("Face")
				.GetComponent<UISprite>()
				.spriteName = FaceName(nGeneralsId);
			objWorldScean.transform.FindChild("3-2-10-1-PrisonG").FindChild("Sprite (box1)").FindChild("Name")
				.FindChild("Label")
				.GetComponent<UILabel>()
				.text = objData.GetComponent<csData>().sName[objLandData.GetComponent<csLandData>().cLandPrisonIndex[nSelectLand - 1].nLandGenerals[0] - 1];
			// The prison panel fills only the name and sample-data0, 2, 3 and 4. Position and the
			// other stats are not written here.
			objWorldScean.transform.FindChild("3-2-10-1-PrisonG").FindChild("Sprite (box1)").FindChild("sample-data0")
				.FindChild("Label")
				.GetComponent<UILabel>()
				.text = objData.GetComponent<csData>().sName[objLandData.GetComponent<csLandData>().cLandPrisonIndex[nSelectLand - 1].nLandGenerals[0] - 1];
			objWorldScean.transform.FindChild("3-2-10-1-PrisonG").FindChild("Sprite (box1)").FindChild("sample-data2")
				.FindChild("Label")
				.GetComponent<UILabel>()
				.text = objData.GetComponent<csData>().nInt[objLandData.GetComponent<csLandData>().cLandPrisonIndex[nSelectLand - 1].nLandGenerals[0] - 1].ToString();
			objWorldScean.transform.FindChild("3-2-10-1-PrisonG").FindChild("Sprite (box1)").FindChild("sample-data3")
				.FindChild("Label")
				.GetComponent<UILabel>()
				.text = objData.GetComponent<csData>().nStr[objLandData.GetComponent<csLandData>().cLandPrisonIndex[nSelectLand - 1].nLandGenerals[0] - 1].ToString();
			objWorldScean.transform.FindChild("3-2-10-1-PrisonG").FindChild("Sprite (box1)").FindChild("sample-data4")
				.FindChild("Label")
				.GetComponent<UILabel>()
				.text = objData.GetComponent<csData>().nCha[objLandData.GetComponent<csLandData>().cLandPrisonIndex[nSelectLand - 1].nLandGenerals[0] - 1].ToString();
			// Box2 is enabled first and then disabled when exactly one general is imprisoned, so a
			// single prisoner leaves the second slot hidden.
			objWorldScean.transform.FindChild("3-2-10-1-PrisonG").FindChild("Sprite (box2)").gameObject.SetActive(true);
			if (objLandData.GetComponent<csLandData>().nPrisonGenerals[nSelectLand - 1] == 1) {
				objWorldScean.transform.FindChild("3-2-10-1-PrisonG").FindChild("Sprite (box2)").gameObject.SetActive(false);
			}
			else {
				// With two or more prisoners, entry 1 fills the second slot the same way entry 0
				// filled the first.
				nGeneralsId = objLandData.GetComponent<csLandData>().cLandPrisonIndex[nSelectLand - 1].nLandGenerals[1];
				objWorldScean.transform.FindChild("3-2-10-1-PrisonG").FindChild("Sprite (box2)").FindChild("Face")
					.GetComponent<UISprite>()
					.spriteName = FaceName(nGeneralsId);
				objWorldScean.transform.FindChild("3-2-10-1-PrisonG").FindChild("Sprite (box2)").FindChild("Name")
					.FindChild("Label")
					.GetComponent<UILabel>()
					.text = objData.GetComponent<csData>().sName[objLandData.GetComponent<csLandData>().cLandPrisonIndex[nSelectLand - 1].nLandGenerals[1] - 1];
				objWorldScean.transform.FindChild("3-2-10-1-PrisonG").FindChild("Sprite (box2)").FindChild("sample-data0")
					.FindChild("Label")
					.GetComponent<UILabel>()
					.text = objData.GetComponent<csData>().sName[objLandData.GetComponent<csLandData>().cLandPrisonIndex[nSelectLand - 1].nLandGenerals[1] - 1];
				objWorldScean.transform.FindChild("3-2-10-1-PrisonG").FindChild("Sprite (box2)").FindChild("sample-data2")
					.FindChild("Label")
					.GetComponent<UILabel>()
					.text = objData.GetComponent<csData>().nInt[objLandData.GetComponent<csLandData>().cLandPrisonIndex[nSelectLand - 1].nLandGenerals[1] - 1].ToString();
				objWorldScean.transform.FindChild("3-2-10-1-PrisonG").FindChild("Sprite (box2)").FindChild("sample-data3")
					.FindChild("Label")
					.GetComponent<UILabel>()
					.text = objData.GetComponent<csData>().nStr[objLandData.GetComponent<csLandData>().cLandPrisonIndex[nSelectLand - 1].nLandGenerals[1] - 1].ToString();
				objWorldScean.transform.FindChild("3-2-10-1-PrisonG").FindChild("Sprite (box2)").FindChild("sample-data4")
					.FindChild("Label")
					.GetComponent<UILabel>()
					.text = objData.GetComponent<csData>().nCha[objLandData.GetComponent<csLandData>().cLandPrisonIndex[nSelectLand - 1].nLandGenerals[1] - 1].ToString();
			}
			// This second page label shows the total prisoner count followed by a localized
			// suffix.
			objWorldScean.transform.FindChild("3-2-10-1-PrisonG").FindChild("LabelPage2").GetComponent<UILabel>()
				.text = objLandData.GetComponent<csLandData>().nPrisonGenerals[nSelectLand - 1].ToString() + " " + objLocal.GetComponent<csLocal>().sf3_2_8_1Label2;
		}
	}

	/// <summary>
	/// ○감옥장수 선택창(3-8-1)
	/// <para>[닫기] 버튼 클릭시 수행</para>
	/// <para>-UI비활성화(닫기)</para>
	/// </summary>
	private void f3_8_1_PrisonerSelect_Close()
	{
		// Only the selection popup closes; the prison list stays open and
		// nRulingSelectGeneralIndex keeps its last value.
		objWorldScean.transform.FindChild("3-8-1-PrisonerSelect").gameObject.SetActive(false);
	}

	/// <summary>
	/// ○감옥장수창
	/// <para>현재 페이지에서 [0] 버튼 클릭시 수행</para>
	/// <para>-감옥장수 선택창(3-8-1) 활성화</para>
	/// <para>-현재 페이지의 [0]번호에 해당하는 장수정보 붙이기</para>
	/// <para>-선택한 영지의 감금장수 [0] 번호를 선택한 장수 번호로 붙이기</para>
	/// </summary>
	private void f3_2_10_1_PrisonG_Ruling01()
	{
		// The slot is taken from gNowPage, which the prison panel reset to 0 when it opened.
		// Example: page 1 selects entry 2.
		int gNowPage = objLandData.GetComponent<csLandData>().gNowPage;
		int nSelectLand = objData.GetComponent<csData>().nSelectLand;
		// The popup is activated before its Face and Name children are filled.
		objWorldScean.transform.FindChild("3-8-1-PrisonerSelect").gameObject.SetActive(true);
		int nGeneralsId = objLandData.GetComponent<csLandData>().cLandPrisonIndex[nSelectLand - 1].nLandGenerals[gNowPage * 2];
		objWorldScean.transform.FindChild("3-8-1-PrisonerSelect").FindChild("Face").GetComponent<UISprite>().spriteName = FaceName(nGeneralsId);
		objWorldScean.transform.FindChild("3-8-1-PrisonerSelect").FindChild("Name").FindChild("Label")
			.GetComponent<UILabel>()
			.text = objData.GetComponent<csData>().sName[objLandData.GetComponent<csLandData>().cLandPrisonIndex[nSelectLand - 1].nLandGenerals[gNowPage * 2] - 1];
		// The chosen prisoner's 0-based index is saved for whatever action the selection popup
		// performs next.
		objData.GetComponent<csData>().nRulingSelectGeneralIndex = objLandData.GetComponent<csLandData>().cLandPrisonIndex[nSelectLand - 1].nLandGenerals[gNowPage * 2] - 1;
	}

	/// <summary>
	/// ○감옥장수창
	/// <para>현재 페이지에서 [1] 버튼 클릭시 수행</para>
	/// <para>-감옥장수 선택창(3-8-1) 활성화</para>
	/// <para>-현재 페이지의 [1]번호에 해당하는 장수정보 붙이기</para>
	/// <para>-선택한 영지의 감금장수 [1] 번호를 선택한 장수 번호로 붙이기</para>
	/// </summary>
	private void f3_2_10_1_PrisonG_Ruling02()
	{
		// Same as the first-slot handler for the page's second entry, gNowPage * 2 + 1.
		int gNowPage = objLandData.GetComponent<csLandData>().gNowPage;
		int nSelectLand = objData.GetComponent<csData>().nSelectLand;
		objWorldScean.transform.FindChild("3-8-1-PrisonerSelect").gameObject.SetActive(true);
		int nGeneralsId = objLandData.GetComponent<csLandData>().cLandPrisonIndex[nSelectLand - 1].nLandGenerals[gNowPage * 2 + 1];
		objWorldScean.transform.FindChild("3-8-1-PrisonerSelect").FindChild("Face").GetComponent<UISprite>().spriteName = FaceName(nGeneralsId);
		objWorldScean.transform.FindChild("3-8-1-PrisonerSelect").FindChild("Name").FindChild("Label")
			.GetComponent<UILabel>()
			.text = objData.GetComponent<csData>().sName[objLandData.GetComponent<csLandData>().cLandPrisonIndex[nSelectLand - 1].nLandGenerals[gNowPage * 2 + 1] - 1];
		// This replaces any index saved by the first-slot handler, so only the latest chosen
		// prisoner is acted on.
		objData.GetComponent<csData>().nRulingSelectGeneralIndex = objLandData.GetComponent<csLandData>().cLandPrisonIndex[nSelectLand - 1].nLandGenerals[gNowPage * 2 + 1] - 1;
	}
}
