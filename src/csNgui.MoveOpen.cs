/*
 * Opens the panel for moving generals out of the selected land. It lists that land's generals two
 * to a page and fills the first page's two boxes with portrait, name, rank and stats. It reads the
 * selected land and the selection flags from csData, and reads the land's roster, general counts
 * and governors from csLandData. It writes the page counters back into csLandData, where the
 * paging code can read them. It clears all general selections before drawing, so the panel opens
 * with nothing picked.
 */
using UnityEngine;

public partial class csNgui : MonoBehaviour
{
    /// <summary>
    /// Swaps the land info menu for the move panel and draws page one. Box1 shows the general in
    /// slot 0 of the land's roster, and box2 shows the general in slot 1. Box2 is hidden when the
    /// land has exactly one general.
    /// </summary>
    void f3_0_LandInfoMenuMove()
    {
        objWorldScean.transform.FindChild("3-0-LandInfoMenu").gameObject.SetActive(false);
        objWorldScean.transform.FindChild("3-1-1-MoveG").gameObject.SetActive(true);

        // nLand is used as-is to index nLandNumber. The per-land arrays further down (nGenerals,
        // cLandGenerialIndex) are indexed with nLand - 1.
        int nLand = objData.GetComponent<csData>().nSelectLand;
        int nLandCountry = objLandData.GetComponent<csLandData>().nLandNumber[nLand];
        // Each page holds two generals, so the page count is the number of generals divided by
        // two, rounded up. For example, 5 generals gives 5 / 2 = 2, and the odd remainder below
        // raises it to 3 pages; 4 generals gives exactly 2.
        int nTotalPage = objLandData.GetComponent<csLandData>().nGenerals[nLand - 1] / 2;

        if (objLandData.GetComponent<csLandData>().nGenerals[nLand - 1] % 2 == 1)
        {
            nTotalPage = nTotalPage + 1;
        }

        // The page state is kept on csLandData. gNowPage is zero-based, so page 0 is shown to the
        // player as "1/total".
        objLandData.GetComponent<csLandData>().gTotalPage = nTotalPage;
        objLandData.GetComponent<csLandData>().gNowPage = 0;
        objWorldScean.transform.FindChild("3-1-1-MoveG").transform.FindChild("LabelPage").GetComponent<UILabel>().text = "1/" + nTotalPage;

        // Clears the selection flags for all 300 general slots, so choices made on an earlier
        // visit don't carry into this one.
        for (int i = 0; i < 300; i++)
        {
            objData.GetComponent<csData>().bSelectGeneralsNumber[i] = false;
        }

        // Resets box1 to its unselected look: the button text goes back to the select caption and
        // the frame sprite goes back to "box".
        objWorldScean.transform.FindChild("3-1-1-MoveG").transform.FindChild("Sprite (box1)").transform.FindChild("Select").transform.FindChild("Label").GetComponent<UILabel>().text = objLocal.GetComponent<csLocal>().sSelect;
        objWorldScean.transform.FindChild("3-1-1-MoveG").transform.FindChild("Sprite (box1)").GetComponent<UISprite>().spriteName = ("box");

        // Roster entries are 1-based general numbers. FaceName receives the number as stored,
        // while every csData lookup below subtracts 1 to get an array index.
        int nFace = objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand - 1].nLandGenerals[0];
        objWorldScean.transform.FindChild("3-1-1-MoveG").transform.FindChild("Sprite (box1)").transform.FindChild("Face").GetComponent<UISprite>().spriteName = FaceName(nFace);
        objWorldScean.transform.FindChild("3-1-1-MoveG").transform.FindChild("Sprite (box1)").transform.FindChild("Name").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().sName[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand - 1].nLandGenerals[0] - 1];

        // sample-data0 repeats the general's name in the stats grid, in addition to the Name label
        // above it.
        objWorldScean.transform.FindChild("3-1-1-MoveG").transform.FindChild("Sprite (box1)").transform.FindChild("sample-data0").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().sName[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand - 1].nLandGenerals[0] - 1];

        // The governor number for the land's country is stored one lower than a general number,
        // hence the + 1. If the first general matches it, the rank row shows the king caption;
        // otherwise it shows the governor caption.
        if (objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand - 1].nLandGenerals[0] == objLandData.GetComponent<csLandData>().nLandGovernorNumber[nLandCountry - 1] + 1)
        {
            objWorldScean.transform.FindChild("3-1-1-MoveG").transform.FindChild("Sprite (box1)").transform.FindChild("sample-data1").transform.FindChild("Label").GetComponent<UILabel>().text = objLocal.GetComponent<csLocal>().sKing;

        }
        else
        {
            objWorldScean.transform.FindChild("3-1-1-MoveG").transform.FindChild("Sprite (box1)").transform.FindChild("sample-data1").transform.FindChild("Label").GetComponent<UILabel>().text = objLocal.GetComponent<csLocal>().sGav;
        }


        // sample-data2 to sample-data9 show the general's stats in a fixed order. Only the values
        // in sample-data7 and sample-data8 get a " %" suffix.
        objWorldScean.transform.FindChild("3-1-1-MoveG").transform.FindChild("Sprite (box1)").transform.FindChild("sample-data2").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().nInt[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand - 1].nLandGenerals[0] - 1].ToString();
        objWorldScean.transform.FindChild("3-1-1-MoveG").transform.FindChild("Sprite (box1)").transform.FindChild("sample-data3").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().nStr[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand - 1].nLandGenerals[0] - 1].ToString();
        objWorldScean.transform.FindChild("3-1-1-MoveG").transform.FindChild("Sprite (box1)").transform.FindChild("sample-data4").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().nCha[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand - 1].nLandGenerals[0] - 1].ToString();
        objWorldScean.transform.FindChild("3-1-1-MoveG").transform.FindChild("Sprite (box1)").transform.FindChild("sample-data5").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().nMen[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand - 1].nLandGenerals[0] - 1].ToString();
        objWorldScean.transform.FindChild("3-1-1-MoveG").transform.FindChild("Sprite (box1)").transform.FindChild("sample-data6").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().nWea[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand - 1].nLandGenerals[0] - 1].ToString();
        objWorldScean.transform.FindChild("3-1-1-MoveG").transform.FindChild("Sprite (box1)").transform.FindChild("sample-data7").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().nTra[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand - 1].nLandGenerals[0] - 1].ToString() + " %";
        objWorldScean.transform.FindChild("3-1-1-MoveG").transform.FindChild("Sprite (box1)").transform.FindChild("sample-data8").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().nArm[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand - 1].nLandGenerals[0] - 1].ToString() + " %";
        objWorldScean.transform.FindChild("3-1-1-MoveG").transform.FindChild("Sprite (box1)").transform.FindChild("sample-data9").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().nLoy[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand - 1].nLandGenerals[0] - 1].ToString();

        // Box2 is switched on before the check below. That way, a box hidden for a one-general
        // land comes back when the next land has more generals.
        objWorldScean.transform.FindChild("3-1-1-MoveG").transform.FindChild("Sprite (box2)").gameObject.SetActive(true);
        // With a single general there is no second slot to show, so box2 stays hidden and its
        // fields are left as they were.
        if (objLandData.GetComponent<csLandData>().nGenerals[nLand - 1] == 1)
        {
            objWorldScean.transform.FindChild("3-1-1-MoveG").transform.FindChild("Sprite (box2)").gameObject.SetActive(false);
        }
        else
        {
            objWorldScean.transform.FindChild("3-1-1-MoveG").transform.FindChild("Sprite (box2)").transform.FindChild("Select").transform.FindChild("Label").GetComponent<UILabel>().text = objLocal.GetComponent<csLocal>().sSelect;
            objWorldScean.transform.FindChild("3-1-1-MoveG").transform.FindChild("Sprite (box2)").GetComponent<UISprite>().spriteName = ("box");

            // Slot 1 of the roster is the second general on page one. Its values go through the
            // same minus-1 indexing into csData as box1.
            nFace = objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand - 1].nLandGenerals[1];
            objWorldScean.transform.FindChild("3-1-1-MoveG").transform.FindChild("Sprite (box2)").transform.FindChild("Face").GetComponent<UISprite>().spriteName = FaceName(nFace);
            objWorldScean.transform.FindChild("3-1-1-MoveG").transform.FindChild("Sprite (box2)").transform.FindChild("Name").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().sName[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand - 1].nLandGenerals[1] - 1];

            objWorldScean.transform.FindChild("3-1-1-MoveG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data0").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().sName[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand - 1].nLandGenerals[1] - 1];
            // Unlike box1, box2's rank row takes the stored sPos text and does not compare against
            // the governor number.
            objWorldScean.transform.FindChild("3-1-1-MoveG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data1").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().sPos[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand - 1].nLandGenerals[1] - 1];
            objWorldScean.transform.FindChild("3-1-1-MoveG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data2").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().nInt[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand - 1].nLandGenerals[1] - 1].ToString();
            objWorldScean.transform.FindChild("3-1-1-MoveG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data3").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().nStr[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand - 1].nLandGenerals[1] - 1].ToString();
            objWorldScean.transform.FindChild("3-1-1-MoveG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data4").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().nCha[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand - 1].nLandGenerals[1] - 1].ToString();
            objWorldScean.transform.FindChild("3-1-1-MoveG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data5").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().nMen[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand - 1].nLandGenerals[1] - 1].ToString();
            objWorldScean.transform.FindChild("3-1-1-MoveG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data6").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().nWea[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand - 1].nLandGenerals[1] - 1].ToString();
            objWorldScean.transform.FindChild("3-1-1-MoveG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data7").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().nTra[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand - 1].nLandGenerals[1] - 1].ToString() + " %";
            objWorldScean.transform.FindChild("3-1-1-MoveG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data8").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().nArm[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand - 1].nLandGenerals[1] - 1].ToString() + " %";
            objWorldScean.transform.FindChild("3-1-1-MoveG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data9").transform.FindChild("Label").GetComponent<UILabel>().text = objData.GetComponent<csData>().nLoy[objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand - 1].nLandGenerals[1] - 1].ToString();
        }

        // Counts how many of the 300 selection flags are set. The count is shown against the
        // land's general total.
        int nSelectCount = 0;

        for (int i = 0; i < 300; i++)
        {
            if (objData.GetComponent<csData>().bSelectGeneralsNumber[i])
            {
                nSelectCount = nSelectCount + 1;
            }
        }

        // Builds the tally label as "selected / total" followed by the select caption. With 5
        // generals and nothing selected it reads "0 / 5" plus that caption. The total is read
        // again through nSelectLand - 1, the same index as nLand - 1 above.
        objWorldScean.transform.FindChild("3-1-1-MoveG").transform.FindChild("LabelPage2").GetComponent<UILabel>().text = nSelectCount + " / " + objLandData.GetComponent<csLandData>().nGenerals[objData.GetComponent<csData>().nSelectLand - 1] + " " + objLocal.GetComponent<csLocal>().sSelect;
    }
}
