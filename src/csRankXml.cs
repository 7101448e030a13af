/*
 * Reads general and land records from XML text assets and copies their values into the `csData`
 * and `csLandData` components, which are found in the scene by name. `Start` loads the general
 * stats first and the land values second. The four language loaders later reparse a names file and
 * replace only the name arrays, matching each name to a general by index. The `number` and
 * `number2` fields index the temporary `xmlData` arrays and persist between calls. `rankAdd`
 * reloads the first document and appends a `generals` element to it in memory, using fixed stats.
 */
using UnityEngine;
using System.Xml;
using System;
using System.IO;

public class csRankXml : MonoBehaviour
{
    // Start is called before the first frame update

    public TextAsset GameAsset;
    /// <summary>
    /// Holds `/root/land` records, which `xmlLoad2` reads. The four assets below hold
    /// `/root/generals` name lists, one per language.
    /// </summary>
    public TextAsset GameAsset2;
    public TextAsset KoreanFic;
    public TextAsset KoreanOri;
    public TextAsset English;
    public TextAsset Japan;

    /// <summary>
    /// Shared by `xmlLoad` and `rankAdd`. Each `LoadXml` call replaces its contents before
    /// `rankAdd` appends to it.
    /// </summary>
    XmlDocument xmlFile = new XmlDocument();
    XmlDocument xmlFile2 = new XmlDocument();
    XmlDocument xmlFileKorFic = new XmlDocument(); //한글 소설
    XmlDocument xmlFileKorOri = new XmlDocument(); //한글 원본
    XmlDocument xmlFileEng = new XmlDocument();
    XmlDocument xmlFileJpn = new XmlDocument();

    /// <summary>
    /// This is captured once, when the component is created, so every node built by
    /// `CreateChildNode` gets the same value. An OLE Automation date counts days from 1899-12-30,
    /// and the fraction is the time of day: noon adds .5.
    /// </summary>
    double OLEdate = DateTime.Now.ToOADate();

    /// <summary>
    /// Write index for the `foreach` loops. The language loaders reset it to 0. `xmlLoad` starts
    /// from whatever value it holds, which is the initial 0 when `Start` calls it.
    /// </summary>
    int number = 0;
    /// <summary>
    /// Used only by `xmlLoad2`, and it likewise starts at its initial 0.
    /// </summary>
    int number2 = 0;
    void Start()
    {
        // The order matters for the language loaders, which overwrite the names that `xmlLoad`
        // stores here. Both components must already exist in the scene, or `Find` returns null and
        // the chained `GetComponent` throws.
        xmlLoad();
        xmlLoad2();
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    internal void xmlLoad()
    {
        //0.텍스트를 쓰는 클래스
        xmlFile.LoadXml(GameAsset.text);
        //1.SelectNode로 지정한 엘리먼트 선택.
        XmlNodeList nodeList = xmlFile.SelectNodes("/root/generals");
        // The array is sized to the node count, so `number` moves in step with the `foreach`
        // order: node i goes to slot i.
        xmlData[] Wxmldata = new xmlData[nodeList.Count];

        foreach (XmlNode node in nodeList)
        {
            //2.여기서 new xmlData()에 비어있는 시트를 할당(allocation)해줍니다.
            Wxmldata[number] = new xmlData();

            //3.xmlData()배열에 값저장
            Wxmldata[number].sName = node["sName"].InnerText;
            // If a child element is missing, the indexer returns null and `InnerText` throws.
            // Non-integer text makes `int.Parse` throw `FormatException`. Either way the whole
            // load stops partway.
            Wxmldata[number].nInt = int.Parse(node["nInt"].InnerText);
            Wxmldata[number].nStr = int.Parse(node["nStr"].InnerText);
            Wxmldata[number].nCha = int.Parse(node["nCha"].InnerText);
            Wxmldata[number].nJus = int.Parse(node["nJus"].InnerText);
            Wxmldata[number].nHon = int.Parse(node["nHon"].InnerText);
            Wxmldata[number].nAmb = int.Parse(node["nAmb"].InnerText);
            Wxmldata[number].nMat = int.Parse(node["nMat"].InnerText);
            number++;
        }
        Debug.Log("장수 리스트 카운트:" + nodeList.Count);

        for (int k = 0; k < nodeList.Count; k++)
        {
            // `GameObject.Find` searches the scene on every line. Each target array must be at
            // least `nodeList.Count` long, or indexing throws. The name goes into both the live
            // and BackUp arrays.
            GameObject.Find("csData").GetComponent<csData>().sNameBackUp[k] = Wxmldata[k].sName.ToString();
            GameObject.Find("csData").GetComponent<csData>().sName[k] = Wxmldata[k].sName.ToString();
            GameObject.Find("csData").GetComponent<csData>().nInt[k] = Wxmldata[k].nInt;
            GameObject.Find("csData").GetComponent<csData>().nStr[k] = Wxmldata[k].nStr;
            GameObject.Find("csData").GetComponent<csData>().nCha[k] = Wxmldata[k].nCha;
            GameObject.Find("csData").GetComponent<csData>().nJus[k] = Wxmldata[k].nJus;
            GameObject.Find("csData").GetComponent<csData>().nHon[k] = Wxmldata[k].nHon;
            GameObject.Find("csData").GetComponent<csData>().nAmb[k] = Wxmldata[k].nAmb;
            GameObject.Find("csData").GetComponent<csData>().nMat[k] = Wxmldata[k].nMat;
        }

    }

    internal void xmlLoad2()
    {
        //0.텍스트를 쓰는 클래스
        xmlFile2.LoadXml(GameAsset2.text);
        //1.SelectNode로 지정한 엘리먼트 선택.
        XmlNodeList nodeList2 = xmlFile2.SelectNodes("/root/land");
        xmlData[] xmldata = new xmlData[nodeList2.Count];

        foreach (XmlNode node in nodeList2)
        {
            //2.여기서 new xmlData()에 비어있는 시트를 할당(allocation)해줍니다.
            xmldata[number2] = new xmlData();

            //3.xmlData()배열에 값저장
            xmldata[number2].nPopulation = int.Parse(node["nPopulation"].InnerText);
            xmldata[number2].nFreeGenerals = int.Parse(node["nFreeGenerals"].InnerText);
            xmldata[number2].nGold = int.Parse(node["nGold"].InnerText);
            xmldata[number2].nFood = int.Parse(node["nFood"].InnerText);
            xmldata[number2].nRate = int.Parse(node["nRate"].InnerText);
            xmldata[number2].nHorses = int.Parse(node["nHorses"].InnerText);
            xmldata[number2].nLoy = int.Parse(node["nLoy"].InnerText);
            number2++;
        };

        for (int k = 0; k < nodeList2.Count; k++)
        {
            // Population, gold and food are each written twice, once to the live array and once to
            // its BackUp array. Three records give slots 0 to 2 in all six arrays.
            GameObject.Find("csLandData").GetComponent<csLandData>().nPopulation[k] = xmldata[k].nPopulation;
            GameObject.Find("csLandData").GetComponent<csLandData>().nPopulationBackUp[k] = xmldata[k].nPopulation;
            GameObject.Find("csLandData").GetComponent<csLandData>().nGold[k] = xmldata[k].nGold;
            GameObject.Find("csLandData").GetComponent<csLandData>().nFood[k] = xmldata[k].nFood;
            GameObject.Find("csLandData").GetComponent<csLandData>().nGoldBackUp[k] = xmldata[k].nGold;
            GameObject.Find("csLandData").GetComponent<csLandData>().nFoodBackUp[k] = xmldata[k].nFood;
        }
    }

    internal void xmlLoad_Korean() //한글
    {
        // The counter is reset so repeated language switches index from 0 again instead of running
        // past the array end.
        number = 0;
        //0.텍스트를 쓰는 클래스
        xmlFileKorFic.LoadXml(KoreanFic.text);
        //1.SelectNode로 지정한 엘리먼트 선택.
        XmlNodeList nodeList = xmlFileKorFic.SelectNodes("/root/generals");
        xmlData[] Wxmldata = new xmlData[nodeList.Count];

        foreach (XmlNode node in nodeList)
        {
            //2.여기서 new xmlData()에 비어있는 시트를 할당(allocation)해줍니다.
            Wxmldata[number] = new xmlData();

            //3.xmlData()배열에 값저장
            Wxmldata[number].sName = node["sName"].InnerText;

            number++;
        }

        for (int k = 0; k < nodeList.Count; k++)
        {
            // Both the BackUp and live name arrays get the new language's text.
            GameObject.Find("csData").GetComponent<csData>().sNameBackUp[k] = Wxmldata[k].sName.ToString();
            GameObject.Find("csData").GetComponent<csData>().sName[k] = Wxmldata[k].sName.ToString();
        }

    }

    internal void xmlLoad_KoreanOri() //한글
    {
        // Same flow as `xmlLoad_Korean`, but it reads the `KoreanOri` asset.
        number = 0;
        //0.텍스트를 쓰는 클래스
        xmlFileKorOri.LoadXml(KoreanOri.text);
        //1.SelectNode로 지정한 엘리먼트 선택.
        XmlNodeList nodeList = xmlFileKorOri.SelectNodes("/root/generals");
        xmlData[] Wxmldata = new xmlData[nodeList.Count];

        foreach (XmlNode node in nodeList)
        {
            //2.여기서 new xmlData()에 비어있는 시트를 할당(allocation)해줍니다.
            Wxmldata[number] = new xmlData();

            //3.xmlData()배열에 값저장
            Wxmldata[number].sName = node["sName"].InnerText;

            number++;
        }

        for (int k = 0; k < nodeList.Count; k++)
        {
            GameObject.Find("csData").GetComponent<csData>().sNameBackUp[k] = Wxmldata[k].sName.ToString();
            GameObject.Find("csData").GetComponent<csData>().sName[k] = Wxmldata[k].sName.ToString();
        }

    }

    internal void xmlLoad_English() //영어
    {
        // Same flow, using the English names asset.
        number = 0;
        //0.텍스트를 쓰는 클래스
        xmlFileEng.LoadXml(English.text);
        //1.SelectNode로 지정한 엘리먼트 선택.
        XmlNodeList nodeList = xmlFileEng.SelectNodes("/root/generals");
        xmlData[] Wxmldata = new xmlData[nodeList.Count];

        foreach (XmlNode node in nodeList)
        {
            //2.여기서 new xmlData()에 비어있는 시트를 할당(allocation)해줍니다.
            Wxmldata[number] = new xmlData();

            //3.xmlData()배열에 값저장
            Wxmldata[number].sName = node["sName"].InnerText;

            number++;
        }

        for (int k = 0; k < nodeList.Count; k++)
        {
            GameObject.Find("csData").GetComponent<csData>().sNameBackUp[k] = Wxmldata[k].sName.ToString();
            GameObject.Find("csData").GetComponent<csData>().sName[k] = Wxmldata[k].sName.ToString();
        }
    }

    internal void xmlLoad_Japan() //일본어
    {
        // Same flow, using the Japanese names asset, with the node count logged.
        number = 0;
        //0.텍스트를 쓰는 클래스
        xmlFileJpn.LoadXml(Japan.text);
        //1.SelectNode로 지정한 엘리먼트 선택.
        XmlNodeList NodeList = xmlFileJpn.SelectNodes("/root/generals");
        xmlData[] Wxmldata = new xmlData[NodeList.Count];

        Debug.Log("장수 리스트 수:" + NodeList.Count);

        foreach (XmlNode Node in NodeList)
        {
            //2.여기서 new xmlData()에 비어있는 시트를 할당(allocation)해줍니다.
            Wxmldata[number] = new xmlData();

            //3.xmlData()배열에 값저장
            Wxmldata[number].sName = Node["sName"].InnerText;

            number++;
        }

        for (int k = 0; k < NodeList.Count; k++)
        {
            GameObject.Find("csData").GetComponent<csData>().sNameBackUp[k] = Wxmldata[k].sName.ToString();
            GameObject.Find("csData").GetComponent<csData>().sName[k] = Wxmldata[k].sName.ToString();
        }

    }




    private void rankAdd()
    {
        // `LoadXml` discards whatever `xmlFile` held, so earlier appended nodes are lost before
        // the new one is added.
        try
        {
            //0.텍스트를 쓰는 클래스
            xmlFile.LoadXml(GameAsset.text);
        }
        catch (System.IO.FileNotFoundException)
        {
            //XML 선언부. 해당 선언부로 XML의 버전 정보나 인코딩 방식 따위를 지정합니다.
            xmlFile.AppendChild(xmlFile.CreateXmlDeclaration("1.0", "utf-8", "yes"));
            //<root> 이 부분을 루트 노드라고 합니다.
            XmlNode rootNode = xmlFile.CreateNode(XmlNodeType.Element, "root", string.Empty);
            xmlFile.AppendChild(rootNode);

            CreateChildNode(rootNode);
            return;
        }
        catch (System.Xml.XmlException e) //이건 xml 파일의 자료구조가 다른 경우 
        {
            Debug.Log(e.Message);
            FileInfo bugFile = null;
            StreamWriter bugFileSW = null;
            // The path is relative to the working directory, and the file name carries the day in
            // yyyy-MM-dd form. `AppendText` creates the file if it does not exist, but the `rank`
            // folder must already exist.
            bugFile = new FileInfo(".\\rank\\RankError_" + System.DateTime.Now.ToString("yyyy-MM-dd") + ".txt");

            bugFileSW = bugFile.AppendText();
            // Each entry is a timestamp line, the parser message, then a blank separator line.
            bugFileSW.WriteLine(System.DateTime.Now.ToString("yyyy-MM-dd HH:mm"));
            bugFileSW.WriteLine((e.Message));
            bugFileSW.WriteLine();
            bugFileSW.Close();

            return;
        }

        //CreateChildNode를 호출하기 전에 미리 노드를 찾아야 하므로 .SelectSingleNode("/root") 루트 노드로 진입.
        XmlNode xmlRoot = xmlFile.SelectSingleNode("/root");
        CreateChildNode(xmlRoot);
    }

    private void CreateChildNode(XmlNode rootNode)
    {
        // Creates one `generals` record with the same child names `xmlLoad` reads, so it would
        // parse back like any other general. It changes only the in-memory `xmlFile`.
        XmlNode generalsNode = xmlFile.CreateNode(XmlNodeType.Element, "generals", string.Empty);
        rootNode.AppendChild(generalsNode);

        XmlElement sNameValue = xmlFile.CreateElement("sName");
        // `ToString` uses the current culture's number format. `xmlLoad` keeps `sName` as raw
        // text, so the format does not affect parsing.
        sNameValue.InnerText = OLEdate.ToString();
        generalsNode.AppendChild(sNameValue);

        XmlElement nIntValue = xmlFile.CreateElement("nInt");
        // The stats are stored as text: `nInt` is 999 and the other six are 200, all of which
        // `int.Parse` accepts on reload.
        nIntValue.InnerText = "999";
        generalsNode.AppendChild(nIntValue);

        XmlElement nStrValue = xmlFile.CreateElement("nStr");
        nStrValue.InnerText = "200";
        generalsNode.AppendChild(nStrValue);

        XmlElement nChaValue = xmlFile.CreateElement("nCha");
        nChaValue.InnerText = "200";
        generalsNode.AppendChild(nChaValue);

        XmlElement nJusValue = xmlFile.CreateElement("nJus");
        nJusValue.InnerText = "200";
        generalsNode.AppendChild(nJusValue);

        XmlElement nHonValue = xmlFile.CreateElement("nHon");
        nHonValue.InnerText = "200";
        generalsNode.AppendChild(nHonValue);

        XmlElement nAmbValue = xmlFile.CreateElement("nAmb");
        nAmbValue.InnerText = "200";
        generalsNode.AppendChild(nAmbValue);

        XmlElement nMatValue = xmlFile.CreateElement("nMat");
        nMatValue.InnerText = "200";
        generalsNode.AppendChild(nMatValue);
    }


}
