using UnityEngine;

/// <summary>
/// One record serves both generals (name and stats) and land (resources); each loader fills only
/// its own fields.
/// </summary>
public class xmlData //Xml에 넣기위한 데이터 성분 수치만 여기서 바꾸면 다 바뀜
{
    public string sName;
    public int nInt;
    public int nStr;
    public int nCha;
    public int nJus;
    public int nHon;
    public int nAmb;
    public int nMat;

    //토지
    public int nPopulation;
    public int nFreeGenerals;
    public int nGold;
    public int nFood;
    public int nRate;
    public int nHorses;
    public int nLoy;
}
