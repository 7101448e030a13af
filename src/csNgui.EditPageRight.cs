/*
 * Moves the general-editing panel forward one page when the right arrow is pressed, then refreshes
 * the page counter and the two general cards shown on each page. The page index is kept in
 * csLandData.gNowPage and bounded by gTotalPage. The land chosen in csData.nSelectLand picks which
 * entry of cLandGenerialIndex supplies the general ids. Each page covers two list slots: nNowPage
 * * 2 fills the "Sprite (box1)" card and nNowPage * 2 + 1 fills "Sprite (box2)". Each id becomes a
 * 0-based row into the parallel csData stat arrays. On the last page the second card is hidden
 * when the land's general count is odd, and nothing at all changes when the last page is already
 * showing.
 */
using UnityEngine;
using System.Xml.Serialization;

public partial class csNgui : MonoBehaviour
{
    /// <summary>
    /// Right-arrow handler for the "3-2-9-1-EditG" panel. It only ever moves forward, and it leaves
    /// every label and card untouched when there is no further page.
    /// </summary>
    void f3_2_9_1_EditG_ArrowR()
    {
        // Pages are 0-based, so the step is taken only while the next index stays below
        // gTotalPage. For example, with gTotalPage 3, gNowPage 1 may advance to 2, but 2 may not
        // advance to 3.
        if (objLandData.GetComponent<csLandData>().gNowPage + 1 < objLandData.GetComponent<csLandData>().gTotalPage)
        {
            // The new page is stored in csLandData before anything is drawn. The local copy read
            // next and any later handler therefore see the page just reached.
            objLandData.GetComponent<csLandData>().gNowPage = objLandData.GetComponent<csLandData>().gNowPage + 1;
            int nNowPage = objLandData.GetComponent<csLandData>().gNowPage;
            // nSelectLand is 1-based, which is why every lookup into cLandGenerialIndex and
            // nGenerals subtracts 1.
            int nSelectLand = objData.GetComponent<csData>().nSelectLand;

            // Shows the page as a 1-based "current/total" pair. With gNowPage 2 and gTotalPage 3
            // the label reads "3/3".
            objWorldScean.transform.FindChild("3-2-9-1-EditG").transform.FindChild("LabelPage").GetComponent<UILabel>().text = (nNowPage + 1).ToString() + "/" + objLandData.GetComponent<csLandData>().gTotalPage.ToString();

            // Holds the id of the general whose face is being drawn; it is reassigned for the
            // second card.
            int nGeneralsId;

            // 頭像
            nGeneralsId = objLandData.GetComponent<csLandData>().cLandGenerialIndex[nSelectLand - 1].nLandGenerals[nNowPage * 2];
            // FaceName receives the id itself, not id - 1 as the array lookups that follow use.
            objWorldScean.transform.FindChild("3-2-9-1-EditG").transform.FindChild("Sprite (box1)").transform.FindChild("Face").GetComponent<UISprite>().spriteName = FaceName(nGeneralsId);

            // 姓名
            objWorldScean.transform.FindChild("3-2-9-1-EditG").transform.FindChild("Sprite (box1)").transform.FindChild("Name").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().sName[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nSelectLand - 1].nLandGenerals[nNowPage * 2] - 1];

            // sample-data0 repeats the name already shown on the Name label, read from the same
            // sName entry.
            objWorldScean.transform.FindChild("3-2-9-1-EditG").transform.FindChild("Sprite (box1)").transform.FindChild("sample-data0").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().sName[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nSelectLand - 1].nLandGenerals[nNowPage * 2] - 1];

            // The remaining sample-data labels each take one csData array, in the order sPos,
            // nInt, nStr, nCha, nMen, nWea, nTra, nArm, nLoy.
            objWorldScean.transform.FindChild("3-2-9-1-EditG").transform.FindChild("Sprite (box1)").transform.FindChild("sample-data1").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().sPos[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nSelectLand - 1].nLandGenerals[nNowPage * 2] - 1];
            // Every array is read at the same id - 1 row as sName, so all of a card's values come
            // from one row across the parallel csData arrays; numeric values are turned into text
            // with ToString.
            objWorldScean.transform.FindChild("3-2-9-1-EditG").transform.FindChild("Sprite (box1)").transform.FindChild("sample-data2").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().nInt[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nSelectLand - 1].nLandGenerals[nNowPage * 2] - 1].ToString();
            objWorldScean.transform.FindChild("3-2-9-1-EditG").transform.FindChild("Sprite (box1)").transform.FindChild("sample-data3").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().nStr[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nSelectLand - 1].nLandGenerals[nNowPage * 2] - 1].ToString();
            objWorldScean.transform.FindChild("3-2-9-1-EditG").transform.FindChild("Sprite (box1)").transform.FindChild("sample-data4").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().nCha[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nSelectLand - 1].nLandGenerals[nNowPage * 2] - 1].ToString();
            objWorldScean.transform.FindChild("3-2-9-1-EditG").transform.FindChild("Sprite (box1)").transform.FindChild("sample-data5").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().nMen[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nSelectLand - 1].nLandGenerals[nNowPage * 2] - 1].ToString();
            objWorldScean.transform.FindChild("3-2-9-1-EditG").transform.FindChild("Sprite (box1)").transform.FindChild("sample-data6").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().nWea[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nSelectLand - 1].nLandGenerals[nNowPage * 2] - 1].ToString();
            // sample-data7 and sample-data8 get a " %" suffix; the other numeric values are shown
            // bare.
            objWorldScean.transform.FindChild("3-2-9-1-EditG").transform.FindChild("Sprite (box1)").transform.FindChild("sample-data7").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().nTra[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nSelectLand - 1].nLandGenerals[nNowPage * 2] - 1].ToString() + " %";
            objWorldScean.transform.FindChild("3-2-9-1-EditG").transform.FindChild("Sprite (box1)").transform.FindChild("sample-data8").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().nArm[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nSelectLand - 1].nLandGenerals[nNowPage * 2] - 1].ToString() + " %";
            objWorldScean.transform.FindChild("3-2-9-1-EditG").transform.FindChild("Sprite (box1)").transform.FindChild("sample-data9").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().nLoy[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nSelectLand - 1].nLandGenerals[nNowPage * 2] - 1].ToString();

            // The second card is switched on before the last-page test, so the odd-count case
            // below is the only way it ends up hidden. Without this, a card left hidden by an
            // earlier call would stay hidden on a page that has a general for it.
            objWorldScean.transform.FindChild("3-2-9-1-EditG").transform.FindChild("Sprite (box2)").gameObject.SetActive(true);

            // Only the last page can have an empty second slot, so the general count is checked
            // there alone.
            if (nNowPage + 1 == objLandData.GetComponent<csLandData>().gTotalPage)
            {
                // An odd general count leaves the last page with a single general. For example, 5
                // generals fill slots 0 to 4 across pages 0, 1 and 2, so slot 5 on page 2 does not
                // exist and the card is hidden instead of read.
                if (objLandData.GetComponent<csLandData>().nGenerals[nSelectLand - 1] % 2 == 1)
                {
                    // The card is hidden, not cleared, so box2 still holds the previous page's
                    // text until it is shown and refilled.
                    objWorldScean.transform.FindChild("3-2-9-1-EditG").transform.FindChild("Sprite (box2)").gameObject.SetActive(false);
                }
                else
                {
                    // 頭像
                    nGeneralsId = objLandData.GetComponent<csLandData>().cLandGenerialIndex[nSelectLand - 1].nLandGenerals[nNowPage * 2 + 1];
                    // With an even count the last page is full, so the odd slot nNowPage * 2 + 1
                    // fills the second card exactly as the first card is filled.
                    objWorldScean.transform.FindChild("3-2-9-1-EditG").transform.FindChild("Sprite (box2)").transform.FindChild("Face").GetComponent<UISprite>().spriteName = FaceName(nGeneralsId);
                    // 姓名
                    objWorldScean.transform.FindChild("3-2-9-1-EditG").transform.FindChild("Sprite (box2)").transform.FindChild("Name").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().sName[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nSelectLand - 1].nLandGenerals[nNowPage * 2 + 1] - 1];

                    // Same layout as the first card: the name is repeated here, and sample-data7
                    // and sample-data8 carry the " %" suffix.
                    objWorldScean.transform.FindChild("3-2-9-1-EditG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data0").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().sName[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nSelectLand - 1].nLandGenerals[nNowPage * 2 + 1] - 1];

                    objWorldScean.transform.FindChild("3-2-9-1-EditG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data1").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().sPos[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nSelectLand - 1].nLandGenerals[nNowPage * 2 + 1] - 1];
                    objWorldScean.transform.FindChild("3-2-9-1-EditG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data2").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().nInt[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nSelectLand - 1].nLandGenerals[nNowPage * 2 + 1] - 1].ToString();
                    objWorldScean.transform.FindChild("3-2-9-1-EditG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data3").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().nStr[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nSelectLand - 1].nLandGenerals[nNowPage * 2 + 1] - 1].ToString();
                    objWorldScean.transform.FindChild("3-2-9-1-EditG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data4").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().nCha[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nSelectLand - 1].nLandGenerals[nNowPage * 2 + 1] - 1].ToString();
                    objWorldScean.transform.FindChild("3-2-9-1-EditG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data5").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().nMen[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nSelectLand - 1].nLandGenerals[nNowPage * 2 + 1] - 1].ToString();
                    objWorldScean.transform.FindChild("3-2-9-1-EditG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data6").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().nWea[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nSelectLand - 1].nLandGenerals[nNowPage * 2 + 1] - 1].ToString();
                    objWorldScean.transform.FindChild("3-2-9-1-EditG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data7").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().nTra[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nSelectLand - 1].nLandGenerals[nNowPage * 2 + 1] - 1].ToString() + " %";
                    objWorldScean.transform.FindChild("3-2-9-1-EditG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data8").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().nArm[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nSelectLand - 1].nLandGenerals[nNowPage * 2 + 1] - 1].ToString() + " %";
                    objWorldScean.transform.FindChild("3-2-9-1-EditG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data9").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().nLoy[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nSelectLand - 1].nLandGenerals[nNowPage * 2 + 1] - 1].ToString();
                }
            }
            else
            {
                // 頭像
                nGeneralsId = objLandData.GetComponent<csLandData>().cLandGenerialIndex[nSelectLand - 1].nLandGenerals[nNowPage * 2 + 1];
                // Pages before the last read the odd slot with no count check. The land's list
                // must therefore hold two entries for each such page, or this index runs past the
                // generals it holds.
                objWorldScean.transform.FindChild("3-2-9-1-EditG").transform.FindChild("Sprite (box2)").transform.FindChild("Face").GetComponent<UISprite>().spriteName = FaceName(nGeneralsId);
                // 姓名
                objWorldScean.transform.FindChild("3-2-9-1-EditG").transform.FindChild("Sprite (box2)").transform.FindChild("Name").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().sName[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nSelectLand - 1].nLandGenerals[nNowPage * 2 + 1] - 1];

                // The same duplicated name and field order as box1 follow, taken from slot
                // nNowPage * 2 + 1 instead of the even slot.
                objWorldScean.transform.FindChild("3-2-9-1-EditG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data0").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().sName[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nSelectLand - 1].nLandGenerals[nNowPage * 2 + 1] - 1];

                objWorldScean.transform.FindChild("3-2-9-1-EditG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data1").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().sPos[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nSelectLand - 1].nLandGenerals[nNowPage * 2 + 1] - 1];
                objWorldScean.transform.FindChild("3-2-9-1-EditG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data2").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().nInt[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nSelectLand - 1].nLandGenerals[nNowPage * 2 + 1] - 1].ToString();
                objWorldScean.transform.FindChild("3-2-9-1-EditG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data3").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().nStr[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nSelectLand - 1].nLandGenerals[nNowPage * 2 + 1] - 1].ToString();
                objWorldScean.transform.FindChild("3-2-9-1-EditG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data4").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().nCha[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nSelectLand - 1].nLandGenerals[nNowPage * 2 + 1] - 1].ToString();
                objWorldScean.transform.FindChild("3-2-9-1-EditG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data5").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().nMen[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nSelectLand - 1].nLandGenerals[nNowPage * 2 + 1] - 1].ToString();
                objWorldScean.transform.FindChild("3-2-9-1-EditG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data6").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().nWea[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nSelectLand - 1].nLandGenerals[nNowPage * 2 + 1] - 1].ToString();
                objWorldScean.transform.FindChild("3-2-9-1-EditG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data7").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().nTra[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nSelectLand - 1].nLandGenerals[nNowPage * 2 + 1] - 1].ToString() + " %";
                objWorldScean.transform.FindChild("3-2-9-1-EditG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data8").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().nArm[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nSelectLand - 1].nLandGenerals[nNowPage * 2 + 1] - 1].ToString() + " %";
                objWorldScean.transform.FindChild("3-2-9-1-EditG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data9").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().nLoy[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nSelectLand - 1].nLandGenerals[nNowPage * 2 + 1] - 1].ToString();
            }
        }
    }
}
