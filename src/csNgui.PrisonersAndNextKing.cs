/*
 * Handles what happens to captured rulers and other prisoners after a battle, and the choice of a
 * new ruler when one is executed. The free, behead and ruling methods all edit per-land general
 * and prison lists held on csLandData. After each removal they repack the list so that no zero
 * gaps remain, because other loops stop at the first zero. Beheading gathers the dead ruler's
 * generals into nNextKingGenerialData, which a paged seven-slot picker shows. The chosen heir then
 * takes over the title in f3_8_1_NextKingSelectGYNOK. Ruler and general indices are 1-based with 0
 * meaning empty, while nMyKingIndex is 0-based, which is why comparisons add or subtract 1.
 */
using UnityEngine;


public partial class csNgui : MonoBehaviour
{
    /// <summary>
    /// Opens the captured-ruler panel and fills in the face and name of the ruler stored in
    /// nPrisonKingIndex. That index is 1-based, so the name lookup subtracts 1.
    /// </summary>
    internal void f3_8_1_PrisonerKingSelect() // 3-8-1 Menu 
    {          
        objWorldScean.transform.FindChild("3-8-1-PrisonerKingSelect").gameObject.SetActive(true);

        int nPrisonedindex = objData.GetComponent<csData>().nPrisonKingIndex;
        objWorldScean.transform.FindChild("3-8-1-PrisonerKingSelect").transform.FindChild("Face").GetComponent<UISprite>().spriteName = FaceName(nPrisonedindex);

        objWorldScean.transform.FindChild("3-8-1-PrisonerKingSelect").transform.FindChild("Name").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().sName[nPrisonedindex - 1];
    }

    /// <summary>
    /// Releases the captured ruler. It picks one of three messages from GenerialMatComp's score,
    /// where under 40 gives sMSG36, 40 to 69 gives sMSG37 and 70 or more gives sMSG38. It then
    /// takes the ruler out of the selected land's prison list and places him according to which
    /// side won.
    /// </summary>
    internal void f3_8_1_PrisonerKing_Free()
    {
        objWorldScean.transform.FindChild("3-8-1-PrisonerKingSelect").gameObject.SetActive(false);

        int nKingIndex = objData.GetComponent<csData>().nPrisonKingIndex;

        int nLand = objData.GetComponent<csData>().nSelectLand;

        int[] nGenIndex = new int[300];

        // GenerialMatComp is called twice with the same arguments. The branches work only if both
        // calls return the same value for the same pair.
        if (GenerialMatComp((objData.GetComponent<csData>().nMyKingIndex + 1), nKingIndex) < 40)
        {
            f0_MSGBOX_On(objLocal.GetComponent<csLocal>().sMSG36, nKingIndex);
        }
        else if (GenerialMatComp((objData.GetComponent<csData>().nMyKingIndex + 1), nKingIndex) < 70)
        {
            f0_MSGBOX_On(objLocal.GetComponent<csLocal>().sMSG37, nKingIndex);
        }
        else
        {
            f0_MSGBOX_On(objLocal.GetComponent<csLocal>().sMSG38, nKingIndex);
        }
        // The freed ruler's troop count is set to a fixed 20000, whatever it was before.
        objData.GetComponent<csData>().nMen[nKingIndex - 1] = 20000;

        // Only the first matching slot is zeroed, so if the same ruler appears twice in the prison
        // list, one entry remains.
        for (int i = 0; i < 300; i++)
        {
            if (nKingIndex == objLandData.GetComponent<csLandData>().cLandPrisonIndex[nLand - 1].nLandGenerals[i])
            {
                objLandData.GetComponent<csLandData>().cLandPrisonIndex[nLand - 1].nLandGenerals[i] = 0;
                break;
            }
        }
        // Repacks the prison list. It copies all 300 slots, clears them, then writes the non-zero
        // entries back from slot 0 in their old order. For example, [4, 0, 7, 0, 9] becomes [4, 7,
        // 9, 0, 0]. This matters because other code here finds the list's end at the first zero.
        for (int i = 0; i < 300; i++)
        {
            nGenIndex[i] = objLandData.GetComponent<csLandData>().cLandPrisonIndex[nLand - 1].nLandGenerals[i];
            objLandData.GetComponent<csLandData>().cLandPrisonIndex[nLand - 1].nLandGenerals[i] = 0;
        }
        int nCount = 0;
        for (int i = 0; i < 300; i++)
        {
            if (nGenIndex[i] != 0)
            {
                objLandData.GetComponent<csLandData>().cLandPrisonIndex[nLand - 1].nLandGenerals[nCount] = nGenIndex[i];
                nCount++;
            }
        }

        // On "sBattleRedWin" the ruler goes home. The first choice is a land linked to the battle
        // land that he still owns, and failing that, the first land he owns among the first 50
        // entries. The link values index nLandKingIdx directly, with no -1.
        if (objData.GetComponent<csData>().sBattleState == "sBattleRedWin")
        {
            bool bFoundLand = false;
            for (int i = 0; i < objLandData.GetComponent<csLandData>().cLandLinkIndex[nLand - 1].nLandLinks.Length; i++)
            {
                if (objLandData.GetComponent<csLandData>().nLandKingIdx[objLandData.GetComponent<csLandData>().cLandLinkIndex[nLand - 1].nLandLinks[i]] == nKingIndex)
                {
                    KingAddLand(objLandData.GetComponent<csLandData>().cLandLinkIndex[nLand - 1].nLandLinks[i], nKingIndex);
                    bFoundLand = true;
                    break;
                }
            }
            if (!bFoundLand)
            {
                for (int i = 0; i < 50; i++)
                {
                    if (objLandData.GetComponent<csLandData>().nLandKingIdx[i] == nKingIndex)
                    {
                        KingAddLand(i, nKingIndex);
                        bFoundLand = true;
                        break;
                    }
                }
            }
            // If the ruler has no land to return to, the game ends when he is the player's ruler,
            // since nMyKingIndex + 1 is his 1-based index. Otherwise only a message is shown.
            if (!bFoundLand)
            {
                if (objData.GetComponent<csData>().nPrisonKingIndex == (objData.GetComponent<csData>().nMyKingIndex + 1))
                {
                    Debug.Log("game over");
                    f0_AI_Block_Close();
                    f0_MSGBOX_GameOver("정착할 국가가 없습니다.\n시작화면으로 돌아갑니다.");
                }
                else
                {
                    f0_MSGBOX_On("돌아갈 지역이 없습니다.\n방랑의 몸이 되었습니다.", nKingIndex);
                }
            }
        }
        else if (objData.GetComponent<csData>().sBattleState == "sBattleBlueWin")
        {
            
            for (int i = 0; i < 300; i++)
            {   
                nGenIndex[i] = objLandData.GetComponent<csLandData>().cLandGenerialIndex[objData.GetComponent<csData>().nSelectMyLandCommand - 1].nLandGenerals[i];
                objLandData.GetComponent<csLandData>().cLandGenerialIndex[objData.GetComponent<csData>().nSelectMyLandCommand - 1].nLandGenerals[i] = 0;
            }

            objLandData.GetComponent<csLandData>().cLandGenerialIndex[objData.GetComponent<csData>().nSelectMyLandCommand - 1].nLandGenerals[0] = objData.GetComponent<csData>().nPrisonKingIndex;

            // Counting starts at 1 because slot 0 now holds the freed ruler. Zero entries are
            // dropped, so the shifted list is also repacked.
            nCount = 1;
            for (int i = 0; i < 300; i++)
            {
                if (nGenIndex[i] != 0)
                {
                    objLandData.GetComponent<csLandData>().cLandGenerialIndex[objData.GetComponent<csData>().nSelectMyLandCommand - 1].nLandGenerals[nCount] = nGenIndex[i];
                    nCount++;
                }
            }

            
        }
    }

    /// <summary>
    /// Executes the captured ruler. He is removed from the prison list, and every general serving
    /// in the lands he owned is collected as a candidate heir. Then either the game ends, the
    /// player is asked to pick an heir, or a computer ruler's heir is chosen and confirmed
    /// automatically.
    /// </summary>
    internal void f3_8_1_PrisonerKing_Behead()
    {

        int nKingIndex = objData.GetComponent<csData>().nPrisonKingIndex;
        int[] nGenIndex = new int[300];
        int nSelectLand = objData.GetComponent<csData>().nSelectLand;

        objWorldScean.transform.FindChild("3-8-1-PrisonerKingSelect").gameObject.SetActive(false);

        // This follows the same remove-then-repack sequence as in f3_8_1_PrisonerKing_Free, so the
        // prison list stays packed from slot 0.
        for (int i = 0; i < 300; i++)
        {
            if (nKingIndex == objLandData.GetComponent<csLandData>().cLandPrisonIndex[nSelectLand - 1].nLandGenerals[i])
            {
                objLandData.GetComponent<csLandData>().cLandPrisonIndex[nSelectLand - 1].nLandGenerals[i] = 0;
                break;
            }
        }
        for (int i = 0; i < 300; i++)
        {
            nGenIndex[i] = objLandData.GetComponent<csLandData>().cLandPrisonIndex[nSelectLand - 1].nLandGenerals[i];
            objLandData.GetComponent<csLandData>().cLandPrisonIndex[nSelectLand - 1].nLandGenerals[i] = 0;
        }
        int nCount = 0;
        for (int i = 0; i < 300; i++)
        {
            if (nGenIndex[i] != 0)
            {
                objLandData.GetComponent<csLandData>().cLandPrisonIndex[nSelectLand - 1].nLandGenerals[nCount] = nGenIndex[i];
                nCount++;
            }
        }

        nCount = 0;

        // The heir candidate buffer is cleared across all 500 entries first, so that earlier
        // candidates do not mix with the ones gathered now.
        for (int i = 0; i < 500; i++)
        {
            objLandData.GetComponent<csLandData>().nNextKingGenerialData[i] = 0;
        }

        // nLandKingIdx is keyed by land number while cLandGenerialIndex is 0-based, hence the j -
        // 1. Candidates from all owned lands are appended in land order, so the buffer is packed
        // with no gaps. This is why the page code can read the first nCount entries.
        for (int j = 0; j < 50; j++)
        {
            if (objLandData.GetComponent<csLandData>().nLandKingIdx[j] == objData.GetComponent<csData>().nPrisonKingIndex)
            {
                for (int i = 0; i < objLandData.GetComponent<csLandData>().cLandGenerialIndex[j - 1].nLandGenerals.Length; i++)
                {
                    if (objLandData.GetComponent<csLandData>().cLandGenerialIndex[j - 1].nLandGenerals[i] != 0)
                    {
                        objLandData.GetComponent<csLandData>().nNextKingGenerialData[nCount] = objLandData.GetComponent<csLandData>().cLandGenerialIndex[j - 1].nLandGenerals[i];
                        nCount++;
                    }
                }
            }
        }

        // With no candidates, the realm ends. For the player that means game over with sMSG30. For
        // a computer ruler only the sMSG31 notice is shown.
        if (nCount == 0)
        {
            if(objData.GetComponent<csData>().nPrisonKingIndex == (objData.GetComponent<csData>().nMyKingIndex + 1))
            {
                Debug.Log("game over");
                f0_AI_Block_Close();
                f0_MSGBOX_GameOver(objLocal.GetComponent<csLocal>().sMSG30);
            }
            else
            {
                f0_MSGBOX_On(objData.GetComponent<csData>().sName[nKingIndex - 1]+objLocal.GetComponent<csLocal>().sMSG31, nKingIndex);
            }
        }
        else
        {
            if (objData.GetComponent<csData>().nPrisonKingIndex == (objData.GetComponent<csData>().nMyKingIndex + 1))
            {
                f0_MSGBOX_G2(objData.GetComponent<csData>().sName[nKingIndex - 1]+objLocal.GetComponent<csLocal>().sMSG32, nKingIndex);
            }
            else
            {
                f0_MSGBOX_On(objData.GetComponent<csData>().sName[nKingIndex - 1]+objLocal.GetComponent<csLocal>().sMSG33, nKingIndex);
            }

            // The player's case only sorts the candidates and leaves the choice to the picker
            // panel. A computer ruler's candidates are sorted, then slot 0 is selected through
            // f3_8_1_NextKingSelectG00 and confirmed at once, with no user input.
            if (objData.GetComponent<csData>().nPrisonKingIndex == (objData.GetComponent<csData>().nMyKingIndex + 1))
            {
                f3_8_1_NextKingSelectG_Sort_3LOY();
            }
            else
            {
                NextKingGSorting(2);
                f3_8_1_NextKingSelectG_Sort_3LOY();
                f3_8_1_NextKingSelectG00();
                f3_8_1_NextKingSelectGYNOK();

            }
        }

    }

    /// <summary>
    /// Shows the first page of the heir picker. It counts the non-zero candidates, stores the page
    /// count and resets gNowPage to 0. It then fills up to seven slots from the start of
    /// nNextKingGenerialData and hides the unused slots.
    /// </summary>
    void f3_8_1_NextKingSelectUpdate()
    {
        objWorldScean.transform.FindChild("3-8-1-NextKingSelectG").gameObject.SetActive(true);
        objWorldScean.transform.FindChild("0-MSG").transform.FindChild("0-MSG").gameObject.SetActive(false);

        int nCount = 0;
        // This counts non-zero entries anywhere in the 500 slots, but the display reads entries 0
        // to nCount - 1. The two agree only because the buffer is filled without gaps.
        for (int i = 0; i < 500; i++) // 사이즈 체크 
        {
            if (objLandData.GetComponent<csLandData>().nNextKingGenerialData[i] != 0)
            {
                nCount++;
            }
        }
        // Page count is the ceiling of nCount / 7. For 15 candidates, 15 / 7 + 1 = 3 and 15 % 7 =
        // 1, so there are 3 pages. For 14, the sum gives 3 but 14 % 7 = 0 takes it to 2. For 0,
        // the result is 0 pages, while the label still reads "1/0".
        int nTotalPage = nCount / 7 + 1;

        if ((nCount % 7) == 0)
        {
            nTotalPage = nTotalPage - 1;
        }

        objLandData.GetComponent<csLandData>().gTotalPage = nTotalPage;
        objLandData.GetComponent<csLandData>().gNowPage = 0;
        objWorldScean.transform.FindChild("3-8-1-NextKingSelectG").transform.FindChild("LabelPage").GetComponent<UILabel>().text = "1/" + nTotalPage.ToString();
        objWorldScean.transform.FindChild("3-8-1-NextKingSelectG").transform.FindChild("LabelPage2").GetComponent<UILabel>().text = nCount.ToString() + " "+objLocal.GetComponent<csLocal>().sf3_2_8_1Label2;

        // All seven slots are switched on first, so slots hidden on an earlier page come back
        // before the loop below hides only those that have no candidate.
        for (int i = 0; i < 7; i++)
        {
            objWorldScean.transform.FindChild("3-8-1-NextKingSelectG").transform.FindChild("Sprite (box1)").transform.FindChild(i.ToString()).gameObject.SetActive(true);
        }



        for (int i = 0; i < 7; i++)
        {

            if (i < nCount)
            {

                // nNextKingGenerialIdx maps each visible slot to a general index. The slot buttons
                // read it through f3_8_1_NextKingSelectGYN, so it must be rewritten whenever the
                // page changes.
                objLandData.GetComponent<csLandData>().nNextKingGenerialIdx[i] = objLandData.GetComponent<csLandData>().nNextKingGenerialData[i];
                objWorldScean.transform.FindChild("3-8-1-NextKingSelectG").transform.FindChild("Sprite (box1)").transform.FindChild(i.ToString()).transform.FindChild("0name").GetComponent<UILabel>().text = objData.GetComponent<csData>().sName[objLandData.GetComponent<csLandData>().nNextKingGenerialData[i] - 1];
                objWorldScean.transform.FindChild("3-8-1-NextKingSelectG").transform.FindChild("Sprite (box1)").transform.FindChild(i.ToString()).transform.FindChild("1int").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().nInt[objLandData.GetComponent<csLandData>().nNextKingGenerialData[i] - 1].ToString();
                objWorldScean.transform.FindChild("3-8-1-NextKingSelectG").transform.FindChild("Sprite (box1)").transform.FindChild(i.ToString()).transform.FindChild("2str").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().nStr[objLandData.GetComponent<csLandData>().nNextKingGenerialData[i] - 1].ToString();
                objWorldScean.transform.FindChild("3-8-1-NextKingSelectG").transform.FindChild("Sprite (box1)").transform.FindChild(i.ToString()).transform.FindChild("3cha").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().nCha[objLandData.GetComponent<csLandData>().nNextKingGenerialData[i] - 1].ToString();
                objWorldScean.transform.FindChild("3-8-1-NextKingSelectG").transform.FindChild("Sprite (box1)").transform.FindChild(i.ToString()).transform.FindChild("4loy").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().nLoy[objLandData.GetComponent<csLandData>().nNextKingGenerialData[i] - 1].ToString();
            }
            else
            {
                objWorldScean.transform.FindChild("3-8-1-NextKingSelectG").transform.FindChild("Sprite (box1)").transform.FindChild(i.ToString()).gameObject.SetActive(false);
            }

        }

    }

    /// <summary>
    /// Goes back one page in the heir picker. The page count is recomputed from the buffer on every
    /// press, and nothing changes when already on page 0.
    /// </summary>
    void f3_8_1_NextKingSelect_ArrowL()
    {
        int nCount = 0;
        for (int i = 0; i < 500; i++) // 사이즈 체크 
        {
            if (objLandData.GetComponent<csLandData>().nNextKingGenerialData[i] != 0)
            {
                nCount++;
            }
        }
        int nTotalPage = nCount / 7 + 1;

        if ((nCount % 7) == 0)
        {
            nTotalPage = nTotalPage - 1;
        }
        objLandData.GetComponent<csLandData>().gTotalPage = nTotalPage;


        if (objLandData.GetComponent<csLandData>().gNowPage > 0)
        {
            objLandData.GetComponent<csLandData>().gNowPage--;

            int nPage = objLandData.GetComponent<csLandData>().gNowPage;

            objWorldScean.transform.FindChild("3-8-1-NextKingSelectG").transform.FindChild("LabelPage").GetComponent<UILabel>().text = (nPage + 1) + "/" + objLandData.GetComponent<csLandData>().gTotalPage.ToString();

            for (int i = 0; i < 7; i++)
            {
                objWorldScean.transform.FindChild("3-8-1-NextKingSelectG").transform.FindChild("Sprite (box1)").transform.FindChild(i.ToString()).gameObject.SetActive(true);
            }

            int index = 0;

            // Slot i on page p shows candidate 7 * p + i. For example, page 1 shows candidates 7
            // to 13, and any slot whose index reaches nCount is hidden.
            index = 7 * nPage;

            for (int i = 0; i < 7; i++)
            {

                if (index < nCount)
                {

                    objLandData.GetComponent<csLandData>().nNextKingGenerialIdx[i] = objLandData.GetComponent<csLandData>().nNextKingGenerialData[index];
                    objWorldScean.transform.FindChild("3-8-1-NextKingSelectG").transform.FindChild("Sprite (box1)").transform.FindChild(i.ToString()).transform.FindChild("0name").GetComponent<UILabel>().text = objData.GetComponent<csData>().sName[objLandData.GetComponent<csLandData>().nNextKingGenerialData[index] - 1];
                    objWorldScean.transform.FindChild("3-8-1-NextKingSelectG").transform.FindChild("Sprite (box1)").transform.FindChild(i.ToString()).transform.FindChild("1int").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().nInt[objLandData.GetComponent<csLandData>().nNextKingGenerialData[index] - 1].ToString();
                    objWorldScean.transform.FindChild("3-8-1-NextKingSelectG").transform.FindChild("Sprite (box1)").transform.FindChild(i.ToString()).transform.FindChild("2str").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().nStr[objLandData.GetComponent<csLandData>().nNextKingGenerialData[index] - 1].ToString();
                    objWorldScean.transform.FindChild("3-8-1-NextKingSelectG").transform.FindChild("Sprite (box1)").transform.FindChild(i.ToString()).transform.FindChild("3cha").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().nCha[objLandData.GetComponent<csLandData>().nNextKingGenerialData[index] - 1].ToString();
                    objWorldScean.transform.FindChild("3-8-1-NextKingSelectG").transform.FindChild("Sprite (box1)").transform.FindChild(i.ToString()).transform.FindChild("4loy").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().nLoy[objLandData.GetComponent<csLandData>().nNextKingGenerialData[index] - 1].ToString();
                }
                else
                {
                    objWorldScean.transform.FindChild("3-8-1-NextKingSelectG").transform.FindChild("Sprite (box1)").transform.FindChild(i.ToString()).gameObject.SetActive(false);
                }
                index++;

            }
        }

    }

    /// <summary>
    /// Goes forward one page. It moves only while gNowPage + 1 is less than gTotalPage, so with 3
    /// pages it stops at page index 2. Filling the slots works the same way as going back.
    /// </summary>
    void f3_8_1_NextKingSelect_ArrowR()
    {
        int nCount = 0;
        for (int i = 0; i < 500; i++) // 사이즈 체크 
        {
            if (objLandData.GetComponent<csLandData>().nNextKingGenerialData[i] != 0)
            {
                nCount++;
            }
        }
        int nTotalPage = nCount / 7 + 1;

        if ((nCount % 7) == 0)
        {
            nTotalPage = nTotalPage - 1;
        }
        objLandData.GetComponent<csLandData>().gTotalPage = nTotalPage;

        if ((objLandData.GetComponent<csLandData>().gNowPage + 1) < objLandData.GetComponent<csLandData>().gTotalPage)
        {
            objLandData.GetComponent<csLandData>().gNowPage++;

            int nPage = objLandData.GetComponent<csLandData>().gNowPage;

            objWorldScean.transform.FindChild("3-8-1-NextKingSelectG").transform.FindChild("LabelPage").GetComponent<UILabel>().text = (nPage + 1) + "/" + objLandData.GetComponent<csLandData>().gTotalPage.ToString();

            for (int i = 0; i < 7; i++)
            {
                objWorldScean.transform.FindChild("3-8-1-NextKingSelectG").transform.FindChild("Sprite (box1)").transform.FindChild(i.ToString()).gameObject.SetActive(true);
            }

            int index = 0;
            index = 7 * nPage;

            for (int i = 0; i < 7; i++)
            {
                
                if (index < nCount)
                {

                    objLandData.GetComponent<csLandData>().nNextKingGenerialIdx[i] = objLandData.GetComponent<csLandData>().nNextKingGenerialData[index];
                    objWorldScean.transform.FindChild("3-8-1-NextKingSelectG").transform.FindChild("Sprite (box1)").transform.FindChild(i.ToString()).transform.FindChild("0name").GetComponent<UILabel>().text = objData.GetComponent<csData>().sName[objLandData.GetComponent<csLandData>().nNextKingGenerialData[index] - 1];
                    objWorldScean.transform.FindChild("3-8-1-NextKingSelectG").transform.FindChild("Sprite (box1)").transform.FindChild(i.ToString()).transform.FindChild("1int").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().nInt[objLandData.GetComponent<csLandData>().nNextKingGenerialData[index] - 1].ToString();
                    objWorldScean.transform.FindChild("3-8-1-NextKingSelectG").transform.FindChild("Sprite (box1)").transform.FindChild(i.ToString()).transform.FindChild("2str").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().nStr[objLandData.GetComponent<csLandData>().nNextKingGenerialData[index] - 1].ToString();
                    objWorldScean.transform.FindChild("3-8-1-NextKingSelectG").transform.FindChild("Sprite (box1)").transform.FindChild(i.ToString()).transform.FindChild("3cha").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().nCha[objLandData.GetComponent<csLandData>().nNextKingGenerialData[index] - 1].ToString();
                    objWorldScean.transform.FindChild("3-8-1-NextKingSelectG").transform.FindChild("Sprite (box1)").transform.FindChild(i.ToString()).transform.FindChild("4loy").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().nLoy[objLandData.GetComponent<csLandData>().nNextKingGenerialData[index] - 1].ToString();
                }
                else
                {
                    objWorldScean.transform.FindChild("3-8-1-NextKingSelectG").transform.FindChild("Sprite (box1)").transform.FindChild(i.ToString()).gameObject.SetActive(false);
                }
                index++;
                
            }
        }
    }
   
    /// <summary>
    /// Button handlers for the seven picker slots. Each one passes its fixed slot number, 0 to 6,
    /// to f3_8_1_NextKingSelectGYN.
    /// </summary>
    void f3_8_1_NextKingSelectG00()
    {
        f3_8_1_NextKingSelectGYN(0);
    }
    void f3_8_1_NextKingSelectG01()
    {
        f3_8_1_NextKingSelectGYN(1);
    }
    void f3_8_1_NextKingSelectG02()
    {
        f3_8_1_NextKingSelectGYN(2);
    }
    void f3_8_1_NextKingSelectG03()
    {
        f3_8_1_NextKingSelectGYN(3);
    }
    void f3_8_1_NextKingSelectG04()
    {
        f3_8_1_NextKingSelectGYN(4);
    }
    void f3_8_1_NextKingSelectG05()
    {
        f3_8_1_NextKingSelectGYN(5);
    }
    void f3_8_1_NextKingSelectG06()
    {
        f3_8_1_NextKingSelectGYN(6);
    }

    /// <summary>
    /// Records the candidate in slot nSelect as the pending heir in nNextKingHeirIdx. It then opens
    /// the confirmation panel with that general's face, name and the sMSG08 text. Nothing changes
    /// in the game state until f3_8_1_NextKingSelectGYNOK runs.
    /// </summary>
    void f3_8_1_NextKingSelectGYN(int nSelect)
    {
        objLandData.GetComponent<csLandData>().nNextKingHeirIdx = objLandData.GetComponent<csLandData>().nNextKingGenerialIdx[nSelect];

        string sMessage = objData.GetComponent<csData>().sName[objLandData.GetComponent<csLandData>().nNextKingGenerialIdx[nSelect] - 1] + objLocal.GetComponent<csLocal>().sMSG08;                                                   
        objWorldScean.transform.FindChild("3-8-1-NextKingSelectGYN").gameObject.SetActive(true);
        objWorldScean.transform.FindChild("3-8-1-NextKingSelectGYN").transform.FindChild("Label").GetComponent<UILabel>().text = sMessage;

        int nKingIndex = objLandData.GetComponent<csLandData>().nNextKingGenerialIdx[nSelect];
        // 사진 이름 
        objWorldScean.transform.FindChild("3-8-1-NextKingSelectGYN").transform.FindChild("Face").GetComponent<UISprite>().spriteName = FaceName(nKingIndex);

        // 이름
        objWorldScean.transform.FindChild("3-8-1-NextKingSelectGYN").transform.FindChild("Name").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().sName[nKingIndex - 1];
    }

    /// <summary>
    /// Confirms the pending heir. The heir takes over the executed ruler's identity everywhere it
    /// is stored, then is moved from his land's general list into the ruler role on that land.
    /// </summary>
    void f3_8_1_NextKingSelectGYNOK()
    {
        objWorldScean.transform.FindChild("3-8-1-NextKingSelectGYN").gameObject.SetActive(false);
        objWorldScean.transform.FindChild("3-8-1-NextKingSelectG").gameObject.SetActive(false);
        objWorldScean.transform.FindChild("0-MSG").transform.FindChild("0-MSG").gameObject.SetActive(true);
        objWorldScean.transform.FindChild("0-MSG").transform.FindChild("0-MSG").GetComponent<UILabel>().text = objLocal.GetComponent<csLocal>().sf2_0_MSG; ;

        int nPrisonedKingIdx = objData.GetComponent<csData>().nPrisonKingIndex;
        int nHeirIdx = objLandData.GetComponent<csLandData>().nNextKingHeirIdx;

        // If the executed ruler was the player's, the player now controls the heir. Both sides are
        // compared in the 0-based form used by nMyKingIndex.
        if (objData.GetComponent<csData>().nMyKingIndex == (nPrisonedKingIdx - 1))
        {
            objData.GetComponent<csData>().nMyKingIndex = (nHeirIdx - 1);
            Debug.Log("군주바뀜");
        }

        // 목장 국장 수정 해줌 
        for (int i = 0; i < 15; i++)
        {
            if (objLandData.GetComponent<csLandData>().nLandGovernorNumber[i] == (nPrisonedKingIdx - 1))
            {
                objLandData.GetComponent<csLandData>().nLandGovernorNumber[i] = (nHeirIdx - 1);
            }
        }

        // Every land the executed ruler owned is handed to the heir, so the realm keeps all of its
        // territory.
        for (int i = 0; i < 50; i++)
        {
            if (objLandData.GetComponent<csLandData>().nLandKingIdx[i] == nPrisonedKingIdx)
            {
                objLandData.GetComponent<csLandData>().nLandKingIdx[i] = nHeirIdx;
            }
        }
        f0_MSGBOX_On(objData.GetComponent<csData>().sName[nHeirIdx - 1] + objLocal.GetComponent<csLocal>().sMSG09, nHeirIdx);
        int nLand = 0;
        // 위치 정보 바꿈 
        for (int i = 0; i < 42; i++)
        {
            for (int j = 0; j < 300; j++)
            {
                if (objLandData.GetComponent<csLandData>().cLandGenerialIndex[i].nLandGenerals[j] == nHeirIdx)
                {
                    nLand = i + 1;
                    break;
                }
            }
        }

        // The heir is removed from the general list before KingAddLand registers him as ruler of
        // that land.
        GeneralsDelLand(nLand, nHeirIdx);
        KingAddLand(nLand, nHeirIdx);

        // Only when the player now rules through the heir does the main ruler display refresh and
        // the map focus on the heir's land.
        if (objData.GetComponent<csData>().nMyKingIndex == (nHeirIdx - 1))
        {
            MainKingDataUpdate();
            ClickWorldLandPingPong(nLand, 1);
        }
        UpdateData();
    }

    /// <summary>
    /// Closes only the heir confirmation panel and leaves the candidate list open, so another slot
    /// can be picked.
    /// </summary>
    void f3_8_1_NextKingSelectGYNClose()
    {
        objWorldScean.transform.FindChild("3-8-1-NextKingSelectGYN").gameObject.SetActive(false);
    }

    /// <summary>
    /// Closes the heir list panel without choosing, and leaves nNextKingHeirIdx untouched.
    /// </summary>
    void f3_8_1_NextKingSelectClose()
    {
        objWorldScean.transform.FindChild("3-8-1-NextKingSelectG").gameObject.SetActive(false);
    }

    /// <summary>
    /// For each land numbered 1 to 42 that is not the player's, this moves prisoners into the
    /// land's general list until that list holds 50. It then repacks whoever is still in prison.
    /// nLandKingIdx is keyed by land number and the lists by land number - 1.
    /// </summary>
    void f3_8_1_PrisonerAll_Ruling()
    {
        int[] nGenIndex = new int[300];

        for (int i = 1; i < 43; i++)
        {
            if (objLandData.GetComponent<csLandData>().nLandKingIdx[i] == (objData.GetComponent<csData>().nMyKingIndex + 1))
            {
                continue;
            }
            // The existing general count is the index of the first zero slot, which relies on the
            // general list being packed. New entries are appended from there.
            int nCheckCnt = 0;
            for (int j = 0; j < 300; j++)
            {
                if (objLandData.GetComponent<csLandData>().cLandGenerialIndex[i - 1].nLandGenerals[j] == 0)
                {
                    break;
                }
                nCheckCnt++;
            }

            for (int j = 0; j < 300; j++)
            {
                // The cap of 50 limits the general list. For example, with 48 generals and 5
                // prisoners, 2 are moved and the other 3 stay imprisoned.
                if (objLandData.GetComponent<csLandData>().cLandPrisonIndex[i - 1].nLandGenerals[j] != 0 && nCheckCnt<50)
                {
                    objLandData.GetComponent<csLandData>().cLandGenerialIndex[i - 1].nLandGenerals[nCheckCnt] = objLandData.GetComponent<csLandData>().cLandPrisonIndex[i - 1].nLandGenerals[j];
                    nCheckCnt++;
                    objLandData.GetComponent<csLandData>().cLandPrisonIndex[i - 1].nLandGenerals[j] = 0;
                }
            }

            // Moving prisoners leaves zero holes in the prison list, so it is repacked toward slot
            // 0 in the same way as the other methods in this file.
            for (int j = 0; j < 300; j++)
            {
                nGenIndex[j] = objLandData.GetComponent<csLandData>().cLandPrisonIndex[i - 1].nLandGenerals[j];
                objLandData.GetComponent<csLandData>().cLandPrisonIndex[i - 1].nLandGenerals[j] = 0;
            }

            nCheckCnt = 0;

            for (int j = 0; j < 300; j++)
            {
                if (nGenIndex[j] != 0)
                {
                    objLandData.GetComponent<csLandData>().cLandPrisonIndex[i - 1].nLandGenerals[nCheckCnt] = nGenIndex[j];
                    nCheckCnt++;
                }
            }
        }
    }

    /// <summary>
    /// Handles the player's ruling on one selected prisoner. nRulingSelectGeneralIndex is 0-based,
    /// so 1 is added to get the general's index.
    /// </summary>
    void f3_8_1_PrisonerSelect_Ruling()
    {
        int[] nGenIndex = new int[300];

        int nSelectGeneralIdx = objData.GetComponent<csData>().nRulingSelectGeneralIndex + 1;
        int nLand = objData.GetComponent<csData>().nSelectLand;

        objWorldScean.transform.FindChild("3-8-1-PrisonerSelect").gameObject.SetActive(false); // 3-8-1-PrisonerSelect 끄기

        // Unlike the list arrays, nLandKingIdx is read with the land number itself, not land - 1.
        int nKingIdx = objLandData.GetComponent<csLandData>().nLandKingIdx[nLand]; // 내 장수의 선택한 군주인덱스 

        // A GenerialMatComp score above 20 passes control to f3_8_2_PrisonerSelectGem, and nothing
        // else here runs. A score of 20 or less makes the prisoner join this land's generals
        // directly.
        if (GenerialMatComp(nKingIdx, nSelectGeneralIdx) > 20)
        {
            f3_8_2_PrisonerSelectGem();
        }
        else
        {
            int nAddLandGIdx = 0;
            // The new general is written into the first empty slot, found by counting until the
            // first zero, which relies on the list being packed.
            for (int i = 0; i < 300; i++)
            {
                if (objLandData.GetComponent<csLandData>().cLandGenerialIndex[objData.GetComponent<csData>().nSelectLand - 1].nLandGenerals[i] == 0)
                {
                    break;
                }
                nAddLandGIdx++;
            }

            objLandData.GetComponent<csLandData>().cLandGenerialIndex[objData.GetComponent<csData>().nSelectLand - 1].nLandGenerals[nAddLandGIdx] = nSelectGeneralIdx;
            // UpdateData runs here, before the general is taken out of the prison list below. For
            // a short time he is listed both as a general and as a prisoner.
            UpdateData();
            f0_MSGBOX_On(objData.GetComponent<csData>().sName[nSelectGeneralIdx - 1] +objLocal.GetComponent<csLocal>().sMSG10);

            // The first matching prison entry is cleared, and the list is then repacked so it
            // stays gap-free.
            for (int i = 0; i < 300; i++)
            {
                if (nSelectGeneralIdx == objLandData.GetComponent<csLandData>().cLandPrisonIndex[nLand - 1].nLandGenerals[i])
                {
                    objLandData.GetComponent<csLandData>().cLandPrisonIndex[nLand - 1].nLandGenerals[i] = 0;
                    break;
                }
            }
            for (int i = 0; i < 300; i++)
            {
                nGenIndex[i] = objLandData.GetComponent<csLandData>().cLandPrisonIndex[nLand - 1].nLandGenerals[i];
                objLandData.GetComponent<csLandData>().cLandPrisonIndex[nLand - 1].nLandGenerals[i] = 0;
            }
            nAddLandGIdx = 0;
            for (int i = 0; i < 300; i++)
            {
                if (nGenIndex[i] != 0)
                {
                    objLandData.GetComponent<csLandData>().cLandPrisonIndex[nLand - 1].nLandGenerals[nAddLandGIdx] = nGenIndex[i];
                    nAddLandGIdx++;
                }
            }
            // The prison list panel is closed, then the world land and its prison info menu are
            // refreshed so they show the changed lists.
            objWorldScean.transform.FindChild("3-2-10-1-PrisonG").gameObject.SetActive(false);
            
            ClickWorldLand();
            f3_0_LandInfoMenuPrison();
        }
    }

}
