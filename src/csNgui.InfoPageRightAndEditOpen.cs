/*
 * Pages through a land's list of generals and opens the general edit panel, all by finding child
 * objects under objWorldScean by fixed name paths and writing their UILabel text, UISprite names
 * and active state. General ids stored in cLandGenerialIndex[land - 1].nLandGenerals are 1-based:
 * the csData arrays are read at id - 1, while FaceName receives the id unchanged. The land comes
 * from csData.nSelectLand. Paging state lives in csLandData.gNowPage and gTotalPage, which the
 * edit opener resets and the next-page handler reads and advances. A FindChild name that does not
 * match a scene child returns null, and the chained call that follows then throws.
 */
using UnityEngine;
using System.Xml.Serialization;

public partial class csNgui : MonoBehaviour
{
    /// <summary>
    /// Moves the seven-row generals panel forward one page and redraws every row from the shared
    /// paging state. On the last page it changes nothing; there is no wrap to the first page.
    /// </summary>
    void f3_2_8_2_InfoG_ArrowR() //土地武將-下一頁
    {
        // Worked case: with gTotalPage 3, gNowPage 1 passes (2 < 3) and becomes 2; at gNowPage 2
        // the test is 3 < 3, so the whole body is skipped.
        if ((objLandData.GetComponent<csLandData>().gNowPage + 1) < objLandData.GetComponent<csLandData>().gTotalPage)
        {
            // The page is advanced before anything is drawn, so the label and the row indices
            // below already use the new page.
            objLandData.GetComponent<csLandData>().gNowPage++;

            // nPage is 0-based, so the label shows nPage + 1; after moving from the first page to
            // the second the label reads "2/" followed by the total.
            int nPage = objLandData.GetComponent<csLandData>().gNowPage;
            // nSelectLand is used 1-based here: the per-land arrays below are read at nLand - 1.
            int nLand = objData.GetComponent<csData>().nSelectLand;

            (objWorldScean.transform.FindChild("3-2-8-2-InfoG").transform.FindChild("LabelPage").GetComponent<UILabel>()).text = (nPage + 1).ToString() + "/" + objLandData.GetComponent<csLandData>().gTotalPage.ToString();

            // All seven rows are switched back on first because a short page can leave some of
            // them hidden; the loop below hides again only the rows that fall past the general
            // count.
            for (int i = 0; i < 7; i++)
            {
                (objWorldScean.transform.FindChild("3-2-8-2-InfoG").transform.FindChild("Sprite (box1)").transform.FindChild(i.ToString()).transform.gameObject).SetActive(true);
            }

            // With seven rows per page, the first entry shown is 7 * nPage; on page index 2 that
            // is entry 14, and the rows cover entries 14 to 20.
            int nListIndex = 7 * nPage;
            // Row j is the child object named j.ToString(), so the rows must be named "0" through
            // "6" for these lookups to succeed.
            for (int j = 0; j < 7; j++)
            {
                // Worked case: a land with 17 generals on page index 2 fills rows 0 to 2 from
                // entries 14, 15 and 16, and rows 3 to 6 fail this test and are hidden. Each
                // filled row shows name, men, training with " %", weapons, and arm with " %".
                if (nListIndex < objLandData.GetComponent<csLandData>().nGenerals[nLand - 1])
                {
                    (objWorldScean.transform.FindChild("3-2-8-2-InfoG").transform.FindChild("Sprite (box1)").transform.FindChild(j.ToString()).transform.FindChild("0name").transform.FindChild("Label").GetComponent<UILabel>()).text =
                        objData.GetComponent<csData>().sName[(objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand - 1].nLandGenerals[nListIndex] - 1)];

                    (objWorldScean.transform.FindChild("3-2-8-2-InfoG").transform.FindChild("Sprite (box1)").transform.FindChild(j.ToString()).transform.FindChild("1men").transform.FindChild("Label").GetComponent<UILabel>()).text =
                        (objData.GetComponent<csData>().nMen[(objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand - 1].nLandGenerals[nListIndex] - 1)]).ToString();

                    (objWorldScean.transform.FindChild("3-2-8-2-InfoG").transform.FindChild("Sprite (box1)").transform.FindChild(j.ToString()).transform.FindChild("2traing").transform.FindChild("Label").GetComponent<UILabel>()).text =
                        (objData.GetComponent<csData>().nTra[(objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand - 1].nLandGenerals[nListIndex] - 1)]).ToString() + " %";

                    (objWorldScean.transform.FindChild("3-2-8-2-InfoG").transform.FindChild("Sprite (box1)").transform.FindChild(j.ToString()).transform.FindChild("3weapon").transform.FindChild("Label").GetComponent<UILabel>()).text =
                        (objData.GetComponent<csData>().nWea[(objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand - 1].nLandGenerals[nListIndex] - 1)]).ToString();

                    (objWorldScean.transform.FindChild("3-2-8-2-InfoG").transform.FindChild("Sprite (box1)").transform.FindChild(j.ToString()).transform.FindChild("4arm").transform.FindChild("Label").GetComponent<UILabel>()).text =
                        (objData.GetComponent<csData>().nArm[(objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand - 1].nLandGenerals[nListIndex] - 1)]).ToString() + " %";
                }
                else
                {
                    (objWorldScean.transform.FindChild("3-2-8-2-InfoG").transform.FindChild("Sprite (box1)").transform.FindChild(j.ToString()).transform.gameObject).SetActive(false);
                }
                // Advances on both branches so row j always maps to entry 7 * nPage + j.
                nListIndex++;
            }
        }

    }

    /// <summary>
    /// Swaps the generals panel back to the land info menu. gNowPage and gTotalPage in csLandData
    /// are not reset here.
    /// </summary>
    void f3_2_8_2_InfoGClose() //土地武將-關閉
    {
        (objWorldScean.transform.FindChild("3-2-8-2-InfoG").transform.gameObject).SetActive(false);
        (objWorldScean.transform.FindChild("3-0-LandInfoMenu").transform.gameObject).SetActive(true);
    }

    /// <summary>
    /// Hides the land info menu, shows the edit panel, and resets the shared paging state to two
    /// generals per page. It then fills box1 from entry 0 of the land's general list, fills box2
    /// from entry 1 or hides box2, and writes the general count into the footer label.
    /// </summary>
    void f3_0_LandInfoMenuEdit() //編輯武將
    {

        (objWorldScean.transform.FindChild("3-0-LandInfoMenu").transform.gameObject).SetActive(false);
        (objWorldScean.transform.FindChild("3-2-9-1-EditG").transform.gameObject).SetActive(true);

        int nLand = objData.GetComponent<csData>().nSelectLand;
        // nLandNumber is read at nLand, not nLand - 1 as the other per-land arrays are, and its
        // value is then used 1-based as nLandCountry - 1.
        int nLandCountry = objLandData.GetComponent<csLandData>().nLandNumber[nLand];
        // Page count is the general count divided by two, rounded up by the remainder check below.
        // For example, 5 generals gives 5 / 2 = 2, and the odd remainder lifts it to 3; 4 generals
        // gives 2.
        int nTotalPage = objLandData.GetComponent<csLandData>().nGenerals[nLand - 1] / 2;
        if ((objLandData.GetComponent<csLandData>().nGenerals[nLand - 1] % 2) == 1)
        {
            // Only a remainder of exactly 1 adds a page, and for a non-negative count that is the
            // only odd remainder possible under % 2.
            nTotalPage++;
        }
        // These two fields are the same ones the next-page handler above reads. Opening this panel
        // therefore overwrites whatever paging state the generals list had.
        objLandData.GetComponent<csLandData>().gTotalPage = nTotalPage;
        // Each open starts on the first page, which matches the "1/" prefix written into LabelPage
        // just below.
        objLandData.GetComponent<csLandData>().gNowPage = 0;
        (objWorldScean.transform.FindChild("3-2-9-1-EditG").transform.FindChild("LabelPage").GetComponent<UILabel>()).text = "1/" + nTotalPage.ToString();

        // The id goes to FaceName without the - 1 offset. The name and stat lookups below re-read
        // the same list entry and subtract 1 from it.
        int nGeneralsId = objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand - 1].nLandGenerals[0];

        (objWorldScean.transform.FindChild("3-2-9-1-EditG").transform.FindChild("Sprite (box1)").transform.FindChild("Face").GetComponent<UISprite>()).spriteName = FaceName(nGeneralsId);
        (objWorldScean.transform.FindChild("3-2-9-1-EditG").transform.FindChild("Sprite (box1)").transform.FindChild("Name").transform.FindChild("Label").GetComponent<UILabel>()).text =
            objData.GetComponent<csData>().sName[(objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand - 1].nLandGenerals[0] - 1)];

        (objWorldScean.transform.FindChild("3-2-9-1-EditG").transform.FindChild("Sprite (box1)").transform.FindChild("sample-data0").transform.FindChild("Label").GetComponent<UILabel>()).text =
            objData.GetComponent<csData>().sName[(objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand - 1].nLandGenerals[0] - 1)];

        // sample-data1 in box1 shows sKing when entry 0's id equals
        // nLandGovernorNumber[nLandCountry - 1] + 1, and sGav otherwise. The + 1 lines the stored
        // governor number up with the 1-based general ids: a governor number of 4 matches general
        // id 5. Box2 does not use this test; it reads sPos for its sample-data1 instead.
        if (objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand - 1].nLandGenerals[0] == (objLandData.GetComponent<csLandData>().nLandGovernorNumber[nLandCountry - 1] + 1))
        {
            (objWorldScean.transform.FindChild("3-2-9-1-EditG").transform.FindChild("Sprite (box1)").transform.FindChild("sample-data1").transform.FindChild("Label").GetComponent<UILabel>()).text = objLocal.GetComponent<csLocal>().sKing;
        }
        else
        {
            (objWorldScean.transform.FindChild("3-2-9-1-EditG").transform.FindChild("Sprite (box1)").transform.FindChild("sample-data1").transform.FindChild("Label").GetComponent<UILabel>()).text = objLocal.GetComponent<csLocal>().sGav;
        }

        (objWorldScean.transform.FindChild("3-2-9-1-EditG").transform.FindChild("Sprite (box1)").transform.FindChild("sample-data2").transform.FindChild("Label").GetComponent<UILabel>()).text =
            objData.GetComponent<csData>().nInt[(objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand - 1].nLandGenerals[0] - 1)].ToString();
        (objWorldScean.transform.FindChild("3-2-9-1-EditG").transform.FindChild("Sprite (box1)").transform.FindChild("sample-data3").transform.FindChild("Label").GetComponent<UILabel>()).text =
            objData.GetComponent<csData>().nStr[(objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand - 1].nLandGenerals[0] - 1)].ToString();
        (objWorldScean.transform.FindChild("3-2-9-1-EditG").transform.FindChild("Sprite (box1)").transform.FindChild("sample-data4").transform.FindChild("Label").GetComponent<UILabel>()).text =
            objData.GetComponent<csData>().nCha[(objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand - 1].nLandGenerals[0] - 1)].ToString();

        (objWorldScean.transform.FindChild("3-2-9-1-EditG").transform.FindChild("Sprite (box1)").transform.FindChild("sample-data5").transform.FindChild("Label").GetComponent<UILabel>()).text =
            objData.GetComponent<csData>().nMen[(objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand - 1].nLandGenerals[0] - 1)].ToString();
        (objWorldScean.transform.FindChild("3-2-9-1-EditG").transform.FindChild("Sprite (box1)").transform.FindChild("sample-data6").transform.FindChild("Label").GetComponent<UILabel>()).text =
            objData.GetComponent<csData>().nWea[(objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand - 1].nLandGenerals[0] - 1)].ToString();
        (objWorldScean.transform.FindChild("3-2-9-1-EditG").transform.FindChild("Sprite (box1)").transform.FindChild("sample-data7").transform.FindChild("Label").GetComponent<UILabel>()).text =
            objData.GetComponent<csData>().nTra[(objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand - 1].nLandGenerals[0] - 1)].ToString() + " %";
        (objWorldScean.transform.FindChild("3-2-9-1-EditG").transform.FindChild("Sprite (box1)").transform.FindChild("sample-data8").transform.FindChild("Label").GetComponent<UILabel>()).text =
            objData.GetComponent<csData>().nArm[(objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand - 1].nLandGenerals[0] - 1)].ToString() + " %";

        (objWorldScean.transform.FindChild("3-2-9-1-EditG").transform.FindChild("Sprite (box1)").transform.FindChild("sample-data9").transform.FindChild("Label").GetComponent<UILabel>()).text =
            objData.GetComponent<csData>().nLoy[(objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand - 1].nLandGenerals[0] - 1)].ToString();

        (objWorldScean.transform.FindChild("3-2-9-1-EditG").transform.FindChild("Sprite (box2)").transform.gameObject).SetActive(true);

        // Box2 was switched on just above, so a land with exactly one general hides it here. A
        // land with more generals gets it refilled from entry 1, which keeps a box hidden on an
        // earlier open from staying hidden.
        if (objLandData.GetComponent<csLandData>().nGenerals[nLand - 1] == 1)
        {
            (objWorldScean.transform.FindChild("3-2-9-1-EditG").transform.FindChild("Sprite (box2)").transform.gameObject).SetActive(false);
        }
        else
        {
            // nGeneralsId is reused for the second general's face; from here it no longer refers to
            // entry 0.
            nGeneralsId = objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand - 1].nLandGenerals[1];
            (objWorldScean.transform.FindChild("3-2-9-1-EditG").transform.FindChild("Sprite (box2)").transform.FindChild("Face").GetComponent<UISprite>()).spriteName = FaceName(nGeneralsId);
            (objWorldScean.transform.FindChild("3-2-9-1-EditG").transform.FindChild("Sprite (box2)").transform.FindChild("Name").transform.FindChild("Label").GetComponent<UILabel>()).text =
                objData.GetComponent<csData>().sName[(objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand - 1].nLandGenerals[1] - 1)];

            (objWorldScean.transform.FindChild("3-2-9-1-EditG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data0").transform.FindChild("Label").GetComponent<UILabel>()).text =
                objData.GetComponent<csData>().sName[(objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand - 1].nLandGenerals[1] - 1)];
            (objWorldScean.transform.FindChild("3-2-9-1-EditG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data1").transform.FindChild("Label").GetComponent<UILabel>()).text =
                objData.GetComponent<csData>().sPos[(objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand - 1].nLandGenerals[1] - 1)];

            (objWorldScean.transform.FindChild("3-2-9-1-EditG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data2").transform.FindChild("Label").GetComponent<UILabel>()).text =
                objData.GetComponent<csData>().nInt[(objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand - 1].nLandGenerals[1] - 1)].ToString();
            (objWorldScean.transform.FindChild("3-2-9-1-EditG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data3").transform.FindChild("Label").GetComponent<UILabel>()).text =
                objData.GetComponent<csData>().nStr[(objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand - 1].nLandGenerals[1] - 1)].ToString();
            (objWorldScean.transform.FindChild("3-2-9-1-EditG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data4").transform.FindChild("Label").GetComponent<UILabel>()).text =
                objData.GetComponent<csData>().nCha[(objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand - 1].nLandGenerals[1] - 1)].ToString();

            (objWorldScean.transform.FindChild("3-2-9-1-EditG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data5").transform.FindChild("Label").GetComponent<UILabel>()).text =
                objData.GetComponent<csData>().nMen[(objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand - 1].nLandGenerals[1] - 1)].ToString();
            (objWorldScean.transform.FindChild("3-2-9-1-EditG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data6").transform.FindChild("Label").GetComponent<UILabel>()).text =
                objData.GetComponent<csData>().nWea[(objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand - 1].nLandGenerals[1] - 1)].ToString();
            (objWorldScean.transform.FindChild("3-2-9-1-EditG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data7").transform.FindChild("Label").GetComponent<UILabel>()).text =
                objData.GetComponent<csData>().nTra[(objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand - 1].nLandGenerals[1] - 1)].ToString() + " %";
            (objWorldScean.transform.FindChild("3-2-9-1-EditG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data8").transform.FindChild("Label").GetComponent<UILabel>()).text =
                objData.GetComponent<csData>().nArm[(objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand - 1].nLandGenerals[1] - 1)].ToString() + " %";

            (objWorldScean.transform.FindChild("3-2-9-1-EditG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data9").transform.FindChild("Label").GetComponent<UILabel>()).text =
                objData.GetComponent<csData>().nLoy[(objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand - 1].nLandGenerals[1] - 1)].ToString();
        }

        (objWorldScean.transform.FindChild("3-2-9-1-EditG").transform.FindChild("LabelPage2").GetComponent<UILabel>()).text = objLandData.GetComponent<csLandData>().nGenerals[nLand - 1].ToString() + " " + objLocal.GetComponent<csLocal>().sf3_2_8_1Label2;
    }
}
