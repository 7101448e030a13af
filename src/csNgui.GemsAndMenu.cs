/*
 * Runs the world screen's prisoner dialogs, the gem top-up dialogs, the end-of-turn prompt and the
 * options and language menus, mostly by switching named child objects on and off under
 * objWorldScean, objMenuScean and objAnchor. The selected prisoner comes from
 * csData.nRulingSelectGeneralIndex, a 0-based index that is turned into a 1-based general id, and
 * the land comes from the 1-based csData.nSelectLand. Each land's prisoners sit in a 300-slot
 * array in csLandData.cLandPrisonIndex, where 0 marks an empty slot. Beheading and recruiting both
 * clear the chosen id and then pack the remaining ids to the front, which the two-per-page prison
 * viewer depends on. Recruiting costs 300 gems; when the balance is short, control goes to the
 * charge prompt and then to the gem list, which starts an ad or a purchase.
 */
using UnityEngine;
using System.Diagnostics;

public partial class csNgui : MonoBehaviour {

    /// <summary>
    /// Swaps the prisoner select panel for the behead confirmation and fills in its face and name.
    /// The id is the index plus one and names are read at id minus one, so index 0 gives id 1 and
    /// sName[0]. The selected index is not changed here, so the OK handler acts on the same
    /// prisoner.
    /// </summary>
    void f3_8_1_PrisonerBehead_YN() //반란군 처형
    {
        objWorldScean.transform.FindChild("3-8-1-PrisonerSelect").gameObject.SetActive(false);
        objWorldScean.transform.FindChild("3-8-3-PrisonerBeheadYN").gameObject.SetActive(true);
        int nGeneralsId = objData.GetComponent<csData>().nRulingSelectGeneralIndex + 1;
        // FaceName takes the 1-based id, while the name array below is read at id - 1.
        objWorldScean.transform.FindChild("3-8-3-PrisonerBeheadYN").transform.FindChild("Face").GetComponent<UISprite>().spriteName = FaceName(nGeneralsId);
        objWorldScean.transform.FindChild("3-8-3-PrisonerBeheadYN").transform.FindChild("Name").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().sName[nGeneralsId - 1];
    }
    /// <summary>
    /// Cancel path: it only hides the dialog and changes no data. The select panel was hidden on
    /// open and is not shown again here.
    /// </summary>
    void f3_8_1_PrisonerBehead_YN_Close()
    {
        objWorldScean.transform.FindChild("3-8-3-PrisonerBeheadYN").gameObject.SetActive(false);
    }
    /// <summary>
    /// The confirmation is hidden before the removal runs, because the removal ends by rebuilding
    /// the land menu and must not leave this dialog on top.
    /// </summary>
    void f3_8_1_PrisonerBehead_YN_OK()
    {
        objWorldScean.transform.FindChild("3-8-3-PrisonerBeheadYN").gameObject.SetActive(false);

        f3_8_1_PrisonerSelect_Behead();
    }
    /// <summary>
    /// Removes the selected general from the current land's prison list and packs what is left. The
    /// id is not added to any other list, so the general leaves play. Both the message and the menu
    /// refresh use the same selected index that opened the dialog.
    /// </summary>
    void f3_8_1_PrisonerSelect_Behead() //반란군 포로 처형
    {
        int[] nGenIndex = new int[300];

        // nGeneralsId is the 1-based general id. nLand is 1-based as well, so lists are
        // indexed with nLand - 1.
        int nGeneralsId = objData.GetComponent<csData>().nRulingSelectGeneralIndex + 1;
        // nSelectLand must be at least 1, because every list below is read at nLand - 1.
        int nLand = objData.GetComponent<csData>().nSelectLand;

        objWorldScean.transform.FindChild("3-8-1-PrisonerSelect").gameObject.SetActive(false);

        // The message is built from the general's name before the list changes; only the name
        // array is read, so the order does not matter for the text.
        f0_MSGBOX_On(objData.GetComponent<csData>().sName[nGeneralsId - 1] + objLocal.GetComponent<csLocal>().sMSG11);//장군처단

        //데이터에서 제외시킴
        for (int i = 0; i < 300; i++)
        {
            // The break clears only the first matching slot. If the id is not in the list, nothing
            // is cleared, but the packing below still runs and also closes any earlier gaps.
            if (nGeneralsId == objLandData.GetComponent<csLandData>().cLandPrisonIndex[nLand - 1].nLandGenerals[i])
            {
                objLandData.GetComponent<csLandData>().cLandPrisonIndex[nLand - 1].nLandGenerals[i] = 0;
                break;
            }
        }
        //버퍼에 복사하면서 0이 아닌것만 데이터에 기록
        for (int i = 0; i < 300; i++)
        {
            // The list is copied to nGenIndex and zeroed in full first, so the pass below can write it
            // back from slot 0 without overwriting entries it has not read yet.
            nGenIndex[i] = objLandData.GetComponent<csLandData>().cLandPrisonIndex[nLand - 1].nLandGenerals[i];
            objLandData.GetComponent<csLandData>().cLandPrisonIndex[nLand - 1].nLandGenerals[i] = 0;
        }
        // nCount is the next write position and ends as the number of prisoners left. Example: [7,
        // 9, 12, 0, ...] with 9 removed becomes [7, 0, 12, ...] and is packed to [7, 12, 0, ...]
        // with nCount 2.
        int nCount = 0;
        for (int i = 0; i < 300; i++)
        {
            // Zeros are skipped, so the relative order of the remaining prisoners is kept.
            if (nGenIndex[i] != 0)
            {
                objLandData.GetComponent<csLandData>().cLandPrisonIndex[nLand - 1].nLandGenerals[nCount] = nGenIndex[i];
                nCount++;
            }
        }

        //메뉴 
        objWorldScean.transform.FindChild("3-2-10-1-PrisonG").gameObject.SetActive(false);
        // The prison page panel is closed before these two calls, and they run after the list is
        // packed, so they see the updated prisoners.
        ClickWorldLand();
        f3_0_LandInfoMenuPrison();
    }

    /// <summary>
    /// Closes the choose-action panel without changing any selection or data.
    /// </summary>
    void f3_8_2_PrisonerSelectGemClose()
    {
        objWorldScean.transform.FindChild("3-8-2-PrisonerSelectGem").gameObject.SetActive(false);

    }
    /// <summary>
    /// Shows the choice panel for one prisoner, from which the player goes on to the behead or
    /// recruit confirmation. It is filled from the same selected index as those two dialogs.
    /// </summary>
    void f3_8_2_PrisonerSelectGem()
    {
        objWorldScean.transform.FindChild("3-8-2-PrisonerSelectGem").gameObject.SetActive(true);
        int nGeneralsId = objData.GetComponent<csData>().nRulingSelectGeneralIndex + 1;
        objWorldScean.transform.FindChild("3-8-2-PrisonerSelectGem").transform.FindChild("Face").GetComponent<UISprite>().spriteName = FaceName(nGeneralsId);
        objWorldScean.transform.FindChild("3-8-2-PrisonerSelectGem").transform.FindChild("Name").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().sName[nGeneralsId - 1];
    }
    /// <summary>
    /// The behead choice hides this panel and goes through the confirmation first; nothing is
    /// removed until that dialog's OK.
    /// </summary>
    void f3_8_2_PrisonerSelectGem_Behead()
    {
        objWorldScean.transform.FindChild("3-8-2-PrisonerSelectGem").gameObject.SetActive(false);
        f3_8_1_PrisonerBehead_YN();
    }
    /// <summary>
    /// Cancel for the recruit confirmation: it hides the dialog, spends no gems and does not show
    /// the choice panel again.
    /// </summary>
    void f3_8_2_PrisonerSelectGem_RulingClose()
    {
        objWorldScean.transform.FindChild("3-8-2-PrisonerSelectGemYN").gameObject.SetActive(false);
    }
    /// <summary>
    /// Swaps the choice panel for the recruit confirmation, with the same face and name lookup as
    /// the other dialogs.
    /// </summary>
    void f3_8_2_PrisonerSelectGem_Ruling()
    {
        objWorldScean.transform.FindChild("3-8-2-PrisonerSelectGem").gameObject.SetActive(false);
        objWorldScean.transform.FindChild("3-8-2-PrisonerSelectGemYN").gameObject.SetActive(true);
        int nGeneralsId = objData.GetComponent<csData>().nRulingSelectGeneralIndex + 1;
        objWorldScean.transform.FindChild("3-8-2-PrisonerSelectGemYN").transform.FindChild("Face").GetComponent<UISprite>().spriteName = FaceName(nGeneralsId);
        objWorldScean.transform.FindChild("3-8-2-PrisonerSelectGemYN").transform.FindChild("Name").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().sName[nGeneralsId - 1];

    }
    /// <summary>
    /// Spends 300 gems to move the selected prisoner from the land's prison list into its general
    /// list, refreshes the gem label and the land menu, and saves. If the balance is below 300, no
    /// list or balance is touched and the charge prompt opens instead.
    /// </summary>
    void f3_8_2_PrisonerSelectGemYN_OK()
    {
        // Scratch buffer for packing the prison list; it has the same role as nGenIndex in the
        // behead path.
        int[] sbuff = new int[300];

        int iSelectIndex = objData.GetComponent<csData>().nRulingSelectGeneralIndex + 1;
        int iLandNumber = objData.GetComponent<csData>().nSelectLand;

        // The dialog is hidden before the gem check, so both branches leave it closed.
        objWorldScean.transform.FindChild("3-8-2-PrisonerSelectGemYN").gameObject.SetActive(false);

        // With 350 gems the balance drops to 50 and the recruit goes ahead; with 299 the else
        // branch runs and nothing changes. The >= check keeps the balance from going below zero
        // through this path.
        if (objData.GetComponent<csData>().nGem >= 300)
        {
            objData.GetComponent<csData>().nGem -= 300;
            // The on-screen gem count is rewritten right after the deduction, so it matches the
            // stored balance before any message appears.
            objWorldScean.transform.FindChild("0-GEM").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().nGem.ToString();

            //마지막 장군수 찾아서 +1
            int i;
            // Scans for the first 0 slot, so the new general is appended after the existing ones.
            // This relies on the general list being packed, with no 0 before the last filled slot.
            for (i = 0; i < 300; i++)
            {
                if (objLandData.GetComponent<csLandData>().cLandGenerialIndex[objData.GetComponent<csData>().nSelectLand - 1].nLandGenerals[i] == 0)
                {
                    break;
                }
            }
            //장군 수 증가
            objLandData.GetComponent<csLandData>().cLandGenerialIndex[objData.GetComponent<csData>().nSelectLand - 1].nLandGenerals[i] = iSelectIndex;  //장군추가

            UpdateData();

            // The recruit message uses the same 1-based id, read at id - 1 in the name array.
            f0_MSGBOX_On(objData.GetComponent<csData>().sName[iSelectIndex - 1] + objLocal.GetComponent<csLocal>().sMSG12); //포로 등용


            //데이터에서 제외시킴
            for (int i2 = 0; i2 < 300; i2++)
            {
                // Clears the first slot that matches, in the same way as the behead path; a
                // missing id leaves the list as it was apart from packing.
                if (iSelectIndex == objLandData.GetComponent<csLandData>().cLandPrisonIndex[iLandNumber - 1].nLandGenerals[i2])
                {
                    objLandData.GetComponent<csLandData>().cLandPrisonIndex[iLandNumber - 1].nLandGenerals[i2] = 0;
                    break;
                }
            }
            //버퍼에 복사하면서 0이 아닌것만 데이터에 기록
            for (int i2 = 0; i2 < 300; i2++)
            {
                // The whole list is copied and then zeroed, so the write-back from slot 0 cannot
                // overwrite an entry that has not been read yet.
                sbuff[i2] = objLandData.GetComponent<csLandData>().cLandPrisonIndex[iLandNumber - 1].nLandGenerals[i2];
                objLandData.GetComponent<csLandData>().cLandPrisonIndex[iLandNumber - 1].nLandGenerals[i2] = 0;
            }
            // lIndex2 is the write position and ends as the number of prisoners left, which keeps
            // the pagination's slot nPage * 2 math valid.
            int lIndex2 = 0;
            for (int i2 = 0; i2 < 300; i2++)
            {
                if (sbuff[i2] != 0)
                {
                    objLandData.GetComponent<csLandData>().cLandPrisonIndex[iLandNumber - 1].nLandGenerals[lIndex2] = sbuff[i2];
                    lIndex2++;
                }
            }

            // Saving comes after the gem deduction, the general add and the prison packing, so all
            // three are stored together.
            SaveData();

            //메뉴처리

            objWorldScean.transform.FindChild("3-2-10-1-PrisonG").gameObject.SetActive(false);
            ClickWorldLand();
            f3_0_LandInfoMenuPrison();
        }
        else
        {

            // Short balance: the charge prompt opens, and the player must go back to the recruit
            // dialog once the balance is topped up.
            f3_9_3_GemChargeMoveYN();
        }

    }
    /// <summary>
    /// Opened when a gem-priced action finds the balance short; it only shows the prompt.
    /// </summary>
    void f3_9_3_GemChargeMoveYN()//Gem부족시 무브
    {
        objWorldScean.transform.FindChild("3-9-3-GemChargeMoveYN").gameObject.SetActive(true);
    }
    /// <summary>
    /// Accepting the prompt closes it and opens the gem list directly, so the same list is reached
    /// as from f3_9_2_GemList.
    /// </summary>
    void f3_9_3_GemChargeMoveYN_OK()//Gem부족시 무브
    {
        objWorldScean.transform.FindChild("3-9-3-GemChargeMoveYN").gameObject.SetActive(false);
        objWorldScean.transform.FindChild("3-9-2-GemList").gameObject.SetActive(true);

    }
    /// <summary>
    /// Declining closes the prompt; no other panel is reopened.
    /// </summary>
    void f3_9_3_GemChargeMoveYN_Cancel()//Gem부족시 무브
    {
        objWorldScean.transform.FindChild("3-9-3-GemChargeMoveYN").gameObject.SetActive(false);

    }
    /// <summary>
    /// Opens the gem list panel without closing anything else.
    /// </summary>
    void f3_9_2_GemList()
    {
        objWorldScean.transform.FindChild("3-9-2-GemList").gameObject.SetActive(true);
    }
    void f3_9_2_GemListOK()
    {
        objWorldScean.transform.FindChild("3-9-2-GemList").gameObject.SetActive(false);
    }

    /// <summary>
    /// The list is hidden before the ad call, so it is not left open behind or after the ad. The
    /// gem balance is not changed in this method.
    /// </summary>
    void f3_9_2_GemList0_FreeGem()
    {
        objWorldScean.transform.FindChild("3-9-2-GemList").gameObject.SetActive(false);
        UnityAdsHelper.ShowAd(null, true);
    }
    /// <summary>
    /// Passes the product id string as written; the balance and its label are not updated here, so
    /// any credit has to be applied outside this method.
    /// </summary>
    void f3_9_2_GemList1_800Gem()
    {
        objWorldScean.transform.FindChild("3-9-2-GemList").gameObject.SetActive(false);
        GoogleIAB.purchaseProduct("800");
    }
    /// <summary>
    /// Same flow as the other purchase buttons; only the product id string differs.
    /// </summary>
    void f3_9_2_GemList1_2000Gem()
    {
        objWorldScean.transform.FindChild("3-9-2-GemList").gameObject.SetActive(false);
        GoogleIAB.purchaseProduct("2000");
    }
    /// <summary>
    /// Same flow as the other purchase buttons; only the product id string differs.
    /// </summary>
    void f3_9_2_GemList1_4000Gem()
    {
        objWorldScean.transform.FindChild("3-9-2-GemList").gameObject.SetActive(false);
        GoogleIAB.purchaseProduct("4000");
    }

    //옥중메뉴 끄기
    void f3_2_10_1_PrisonGClose() //포로 컬린 메뉴 끄기
    {
        // Closing the prison pages returns to the land info menu by showing it again; the current
        // page index in csLandData is left as it is.
        objWorldScean.transform.FindChild("3-2-10-1-PrisonG").gameObject.SetActive(false);
        objWorldScean.transform.FindChild("3-0-LandInfoMenu").gameObject.SetActive(true);
    }

    /// <summary>
    /// Each page holds two prisoners, in slots nPage * 2 and nPage * 2 + 1. The page index is
    /// 0-based and is shown 1-based. For example, with 5 prisoners gTotalPage is 3, and page index
    /// 2 is shown as "3/3".
    /// </summary>
    void f3_2_10_1_PrisonG_ArrowR() //포로 컬린 다음 페이지
    {
        // Moves forward only while a later page exists. With gTotalPage 3, presses work from page
        // index 0 and 1, and on index 2 nothing happens.
        if (objLandData.GetComponent<csLandData>().gNowPage + 1 < objLandData.GetComponent<csLandData>().gTotalPage)
        {
            objLandData.GetComponent<csLandData>().gNowPage++;
            int nPage = objLandData.GetComponent<csLandData>().gNowPage;
            int nLand = objData.GetComponent<csData>().nSelectLand;

            // The label shows the 0-based page index plus one over the total, for example index 1
            // shows "2/3".
            objWorldScean.transform.FindChild("3-2-10-1-PrisonG").transform.FindChild("LabelPage").GetComponent<UILabel>().text = (nPage + 1).ToString() + "/" + objLandData.GetComponent<csLandData>().gTotalPage.ToString();

            // Box 1 always takes the even slot nPage * 2, which is filled on every page because
            // the list is packed.
            int nGeneralsId = objLandData.GetComponent<csLandData>().cLandPrisonIndex[nLand - 1].nLandGenerals[nPage * 2];

            objWorldScean.transform.FindChild("3-2-10-1-PrisonG").transform.FindChild("Sprite (box1)").transform.FindChild("Face").GetComponent<UISprite>().spriteName = FaceName(nGeneralsId);
            // Each stat array is read at the general id minus one, the same as the name lookup.
            objWorldScean.transform.FindChild("3-2-10-1-PrisonG").transform.FindChild("Sprite (box1)").transform.FindChild("Name").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().sName[objLandData.GetComponent<csLandData>().cLandPrisonIndex[nLand - 1].nLandGenerals[nPage * 2] - 1];

            objWorldScean.transform.FindChild("3-2-10-1-PrisonG").transform.FindChild("Sprite (box1)").transform.FindChild("sample-data0").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().sName[objLandData.GetComponent<csLandData>().cLandPrisonIndex[nLand - 1].nLandGenerals[nPage * 2] - 1];
            objWorldScean.transform.FindChild("3-2-10-1-PrisonG").transform.FindChild("Sprite (box1)").transform.FindChild("sample-data2").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().nInt[objLandData.GetComponent<csLandData>().cLandPrisonIndex[nLand - 1].nLandGenerals[nPage * 2] - 1].ToString();
            objWorldScean.transform.FindChild("3-2-10-1-PrisonG").transform.FindChild("Sprite (box1)").transform.FindChild("sample-data3").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().nStr[objLandData.GetComponent<csLandData>().cLandPrisonIndex[nLand - 1].nLandGenerals[nPage * 2] - 1].ToString();
            objWorldScean.transform.FindChild("3-2-10-1-PrisonG").transform.FindChild("Sprite (box1)").transform.FindChild("sample-data4").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().nCha[objLandData.GetComponent<csLandData>().cLandPrisonIndex[nLand - 1].nLandGenerals[nPage * 2] - 1].ToString();

            // Box 2 is turned on first so a page reached after an odd last page shows it again; it
            // is hidden below only when needed.
            objWorldScean.transform.FindChild("3-2-10-1-PrisonG").transform.FindChild("Sprite (box2)").gameObject.SetActive(true);

            if (nPage + 1 == objLandData.GetComponent<csLandData>().gTotalPage)
            {
                // On the last page an odd prisoner count leaves slot nPage * 2 + 1 empty. With 5
                // prisoners, page index 2 has slot 4 filled and slot 5 empty, so box 2 is hidden.
                // nPrisonGenerals must match the packed list for this test to hold.
                if (objLandData.GetComponent<csLandData>().nPrisonGenerals[nLand - 1] % 2 == 1)
                {
                    objWorldScean.transform.FindChild("3-2-10-1-PrisonG").transform.FindChild("Sprite (box2)").gameObject.SetActive(false);
                }
                else
                {
                    // With an even count the last page is full, so the odd slot holds a real id.
                    nGeneralsId = objLandData.GetComponent<csLandData>().cLandPrisonIndex[nLand - 1].nLandGenerals[nPage * 2 + 1];

                    objWorldScean.transform.FindChild("3-2-10-1-PrisonG").transform.FindChild("Sprite (box2)").transform.FindChild("Face").GetComponent<UISprite>().spriteName = FaceName(nGeneralsId);
                    objWorldScean.transform.FindChild("3-2-10-1-PrisonG").transform.FindChild("Sprite (box2)").transform.FindChild("Name").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().sName[objLandData.GetComponent<csLandData>().cLandPrisonIndex[nLand - 1].nLandGenerals[nPage * 2 + 1] - 1];

                    objWorldScean.transform.FindChild("3-2-10-1-PrisonG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data0").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().sName[objLandData.GetComponent<csLandData>().cLandPrisonIndex[nLand - 1].nLandGenerals[nPage * 2 + 1] - 1];
                    objWorldScean.transform.FindChild("3-2-10-1-PrisonG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data2").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().nInt[objLandData.GetComponent<csLandData>().cLandPrisonIndex[nLand - 1].nLandGenerals[nPage * 2 + 1] - 1].ToString();
                    objWorldScean.transform.FindChild("3-2-10-1-PrisonG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data3").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().nStr[objLandData.GetComponent<csLandData>().cLandPrisonIndex[nLand - 1].nLandGenerals[nPage * 2 + 1] - 1].ToString();
                    objWorldScean.transform.FindChild("3-2-10-1-PrisonG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data4").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().nCha[objLandData.GetComponent<csLandData>().cLandPrisonIndex[nLand - 1].nLandGenerals[nPage * 2 + 1] - 1].ToString();
                }
            }
            else
            {
                // A page that is not the last always has two prisoners, so the odd slot is filled
                // without a count check.
                nGeneralsId = objLandData.GetComponent<csLandData>().cLandPrisonIndex[nLand - 1].nLandGenerals[nPage * 2 + 1];

                objWorldScean.transform.FindChild("3-2-10-1-PrisonG").transform.FindChild("Sprite (box2)").transform.FindChild("Face").GetComponent<UISprite>().spriteName = FaceName(nGeneralsId);
                objWorldScean.transform.FindChild("3-2-10-1-PrisonG").transform.FindChild("Sprite (box2)").transform.FindChild("Name").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().sName[objLandData.GetComponent<csLandData>().cLandPrisonIndex[nLand - 1].nLandGenerals[nPage * 2 + 1] - 1];

                objWorldScean.transform.FindChild("3-2-10-1-PrisonG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data0").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().sName[objLandData.GetComponent<csLandData>().cLandPrisonIndex[nLand - 1].nLandGenerals[nPage * 2 + 1] - 1];
                objWorldScean.transform.FindChild("3-2-10-1-PrisonG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data2").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().nInt[objLandData.GetComponent<csLandData>().cLandPrisonIndex[nLand - 1].nLandGenerals[nPage * 2 + 1] - 1].ToString();
                objWorldScean.transform.FindChild("3-2-10-1-PrisonG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data3").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().nStr[objLandData.GetComponent<csLandData>().cLandPrisonIndex[nLand - 1].nLandGenerals[nPage * 2 + 1] - 1].ToString();
                objWorldScean.transform.FindChild("3-2-10-1-PrisonG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data4").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().nCha[objLandData.GetComponent<csLandData>().cLandPrisonIndex[nLand - 1].nLandGenerals[nPage * 2 + 1] - 1].ToString();
            }
        }
    }
    void f3_2_10_1_PrisonG_ArrowL() //포로 컬린 이전 페이지
    {
        // Stops at page index 0; a press on the first page does nothing.
        if (objLandData.GetComponent<csLandData>().gNowPage > 0)
        {
            objLandData.GetComponent<csLandData>().gNowPage--;
            int nPage = objLandData.GetComponent<csLandData>().gNowPage;
            int nLand = objData.GetComponent<csData>().nSelectLand;

            // The label uses the same 1-based display as the forward arrow.
            objWorldScean.transform.FindChild("3-2-10-1-PrisonG").transform.FindChild("LabelPage").GetComponent<UILabel>().text = (nPage + 1).ToString() + "/" + objLandData.GetComponent<csLandData>().gTotalPage.ToString();

            int nGeneralsId = objLandData.GetComponent<csLandData>().cLandPrisonIndex[nLand - 1].nLandGenerals[nPage * 2];

            objWorldScean.transform.FindChild("3-2-10-1-PrisonG").transform.FindChild("Sprite (box1)").transform.FindChild("Face").GetComponent<UISprite>().spriteName = FaceName(nGeneralsId);
            objWorldScean.transform.FindChild("3-2-10-1-PrisonG").transform.FindChild("Sprite (box1)").transform.FindChild("Name").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().sName[objLandData.GetComponent<csLandData>().cLandPrisonIndex[nLand - 1].nLandGenerals[nPage * 2] - 1];

            objWorldScean.transform.FindChild("3-2-10-1-PrisonG").transform.FindChild("Sprite (box1)").transform.FindChild("sample-data0").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().sName[objLandData.GetComponent<csLandData>().cLandPrisonIndex[nLand - 1].nLandGenerals[nPage * 2] - 1];
            objWorldScean.transform.FindChild("3-2-10-1-PrisonG").transform.FindChild("Sprite (box1)").transform.FindChild("sample-data2").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().nInt[objLandData.GetComponent<csLandData>().cLandPrisonIndex[nLand - 1].nLandGenerals[nPage * 2] - 1].ToString();
            objWorldScean.transform.FindChild("3-2-10-1-PrisonG").transform.FindChild("Sprite (box1)").transform.FindChild("sample-data3").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().nStr[objLandData.GetComponent<csLandData>().cLandPrisonIndex[nLand - 1].nLandGenerals[nPage * 2] - 1].ToString();
            objWorldScean.transform.FindChild("3-2-10-1-PrisonG").transform.FindChild("Sprite (box1)").transform.FindChild("sample-data4").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().nCha[objLandData.GetComponent<csLandData>().cLandPrisonIndex[nLand - 1].nLandGenerals[nPage * 2] - 1].ToString();

            // After going back there is always a later page, so this page is not the last one and
            // holds two prisoners; box 2 is shown without the odd-count check the forward arrow
            // needs.
            objWorldScean.transform.FindChild("3-2-10-1-PrisonG").transform.FindChild("Sprite (box2)").gameObject.SetActive(true);

            // The odd slot is read without a count check, for the reason given above.
            nGeneralsId = objLandData.GetComponent<csLandData>().cLandPrisonIndex[nLand - 1].nLandGenerals[nPage * 2 + 1];

            objWorldScean.transform.FindChild("3-2-10-1-PrisonG").transform.FindChild("Sprite (box2)").transform.FindChild("Face").GetComponent<UISprite>().spriteName = FaceName(nGeneralsId);
            objWorldScean.transform.FindChild("3-2-10-1-PrisonG").transform.FindChild("Sprite (box2)").transform.FindChild("Name").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().sName[objLandData.GetComponent<csLandData>().cLandPrisonIndex[nLand - 1].nLandGenerals[nPage * 2 + 1] - 1];

            objWorldScean.transform.FindChild("3-2-10-1-PrisonG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data0").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().sName[objLandData.GetComponent<csLandData>().cLandPrisonIndex[nLand - 1].nLandGenerals[nPage * 2 + 1] - 1];
            objWorldScean.transform.FindChild("3-2-10-1-PrisonG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data2").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().nInt[objLandData.GetComponent<csLandData>().cLandPrisonIndex[nLand - 1].nLandGenerals[nPage * 2 + 1] - 1].ToString();
            objWorldScean.transform.FindChild("3-2-10-1-PrisonG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data3").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().nStr[objLandData.GetComponent<csLandData>().cLandPrisonIndex[nLand - 1].nLandGenerals[nPage * 2 + 1] - 1].ToString();
            objWorldScean.transform.FindChild("3-2-10-1-PrisonG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data4").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().nCha[objLandData.GetComponent<csLandData>().cLandPrisonIndex[nLand - 1].nLandGenerals[nPage * 2 + 1] - 1].ToString();
        }
    }

    /// <summary>
    /// Only opens the end-turn confirmation; the turn advances in the OK handler.
    /// </summary>
    void f3_0_LandInfoMenu_TurnEnd()
    {
        objWorldScean.transform.FindChild("3-7-0-TrunEndYN").gameObject.SetActive(true);
      

    }
    void f3_7_0_TrunEndYN_Cancel()
    {
        objWorldScean.transform.FindChild("3-7-0-TrunEndYN").gameObject.SetActive(false);
    }
    /// <summary>
    /// Both the confirmation and the land menu are closed before the AI runs. A mass ruling of
    /// prisoners happens only when nMonth is a multiple of 3, for example months 3, 6, 9 and 12,
    /// and not months 1 or 2.
    /// </summary>
    void f3_7_0_TrunEndYN_OK()
    {

        objWorldScean.transform.FindChild("3-7-0-TrunEndYN").gameObject.SetActive(false);
        objWorldScean.transform.FindChild("3-0-LandInfoMenu").gameObject.SetActive(false);

        // The month check uses the value held before the AI steps below run.
        if (objData.GetComponent<csData>().nMonth % 3 == 0)
        {
            f3_8_1_PrisonerAll_Ruling();
            UnityEngine.Debug.Log("특별사면의날..ㅋㅋ " + objData.GetComponent<csData>().nMonth + "월");
        }

        // f0_AI_Block runs to completion first; the coroutine is then started by method name and
        // runs up to its first yield inside this call, with the rest running over later frames.
        f0_AI_Block(); //일꾼 인공지능
        StartCoroutine("AI_AllLand"); //군대 인공지능
    }

    /// <summary>
    /// Closing the land menu puts the default message back into the message label and plays the
    /// button sound. The sound object is looked up by name on every call.
    /// </summary>
    void f3_0_LandInfoMenu_Close()
    {
        objWorldScean.transform.FindChild("3-0-LandInfoMenu").gameObject.SetActive(false);
        objWorldScean.transform.FindChild("0-MSG").transform.FindChild("0-MSG").gameObject.SetActive(true);
        objWorldScean.transform.FindChild("0-MSG").transform.FindChild("0-MSG").GetComponent<UILabel>().text = objLocal.GetComponent<csLocal>().sf2_0_MSG; //FreeMan World에 온것을 환영합니다!
        GameObject.Find("csSound").GetComponent<csSound>().Button();
    }






    //메뉴메뉴---------------------------------메뉴메뉴--------------

    void f4_MenuOpen()
    {
        // Shows the menu and picks which of two button variants appears, based on whether the
        // world screen is active when the menu opens.
        objMenuScean.SetActive(true);

        // When opened over the world screen, the second button variant is shown and the first is
        // hidden; from any other screen it is the other way round.
        if (objWorldScean.gameObject.activeSelf) //메인화면에서 불릴경우
        {
            objMenuScean.transform.FindChild("bn-Image Button05").gameObject.SetActive(false); //메뉴버튼끔
            objMenuScean.transform.FindChild("bn-Image Button05-2").gameObject.SetActive(true);
        }
        else
        {
            objMenuScean.transform.FindChild("bn-Image Button05").gameObject.SetActive(true);
            objMenuScean.transform.FindChild("bn-Image Button05-2").gameObject.SetActive(false); //메뉴버튼끔

        }
    }
    /// <summary>
    /// Only hides the menu root; its button variants keep their state until the next f4_MenuOpen.
    /// </summary>
    void f4_MenuClose()
    {
        objMenuScean.SetActive(false);
    }

    //언어----
    internal void f4_Language() //언어 선택하기
    {
        // The menu is hidden before the language panel opens, so the two are never shown together.
        objMenuScean.SetActive(false);
        objAnchor.transform.FindChild("4-3-Language").gameObject.SetActive(true);
    }
    void f4_Language_Close()//언어선택시 끄기
    {
        objAnchor.transform.FindChild("4-3-Language").gameObject.SetActive(false);

        // The menu comes back only when the selection screen is not active, so a picker opened
        // over the selection screen closes back to it without the menu.
        if (objSelectScean.activeSelf == false)
        {
            objMenuScean.SetActive(true);
        }
    }
    void f4_LanguageG()
    {
        // Opens the second language picker, whose buttons each load a data set and start a new
        // game.
        objAnchor.transform.FindChild("4-3-LanguageG").gameObject.SetActive(true);
    }
    /// <summary>
    /// The four picker handlers differ only in the csRankXml load call; each then hides the picker,
    /// sets sSceanState and starts a new game. csRankXml is looked up on the object named "Main
    /// Camera" each time.
    /// </summary>
    void f4_LanguageG00()
    {
        GameObject.Find("Main Camera").GetComponent<csRankXml>().xmlLoad_Korean();
        objAnchor.transform.FindChild("4-3-LanguageG").gameObject.SetActive(false);

        // The state string is set before ClickNewGame runs, so that call sees the new-land
        // selection state.
        objData.GetComponent<csData>().sSceanState = "sSelectNewLand";
        ClickNewGame();
    }
    void f4_LanguageG01()
    {
        // Same steps as f4_LanguageG00 with a different load call, so the new game starts with
        // this data set.
        GameObject.Find("Main Camera").GetComponent<csRankXml>().xmlLoad_KoreanOri(); 
        objAnchor.transform.FindChild("4-3-LanguageG").gameObject.SetActive(false);

        objData.GetComponent<csData>().sSceanState = "sSelectNewLand";
        ClickNewGame();
    }
    void f4_LanguageG02()
    {
        // Same steps as f4_LanguageG00 with a different load call.
        GameObject.Find("Main Camera").GetComponent<csRankXml>().xmlLoad_English(); 
        objAnchor.transform.FindChild("4-3-LanguageG").gameObject.SetActive(false);

        objData.GetComponent<csData>().sSceanState = "sSelectNewLand";
        ClickNewGame();
    }
    void f4_LanguageG03()
    {
        // Same steps as f4_LanguageG00 with a different load call.
        GameObject.Find("Main Camera").GetComponent<csRankXml>().xmlLoad_Japan(); 
        objAnchor.transform.FindChild("4-3-LanguageG").gameObject.SetActive(false);

        objData.GetComponent<csData>().sSceanState = "sSelectNewLand";
        ClickNewGame();
    }
}
