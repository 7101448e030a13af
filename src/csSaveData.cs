/*
 * Resets, saves and loads game state kept on the csData component of objData and the csLandData
 * component of objLandData, using PlayerPrefs. Scalars are stored as ints, arrays as one
 * comma-separated string per key, and per-land lists under keys numbered 1 to 42. Reset methods
 * set fixed numbers or copy from the components' BackUp arrays. Load methods write parsed pieces
 * into the existing arrays in place, so those arrays must already exist and be long enough. Some
 * resets read what earlier resets wrote, so land colours, generals and governors are reset before
 * king indices.
 */
using System;
using UnityEngine;

public class csSaveData : MonoBehaviour
{
    public GameObject objAnchor;

    public GameObject objLOGO;

    public GameObject objSelectScean;

    public GameObject objWorldScean;

    public GameObject objBattleScean;

    public GameObject objMenuScean;

    public GameObject objBattleGeneralsScean;

    /// <summary>
    /// Must carry a csData component; the time, gem, king index, name and troop methods fetch it
    /// with GetComponent on every access.
    /// </summary>
    public GameObject objData;

    /// <summary>
    /// Must carry csLandData; the battlefield, land, general, prison, governor, population, gold
    /// and food methods go through it.
    /// </summary>
    public GameObject objLandData;

    private void Start()
    {
    }

    private void Update()
    {
    }

    /// <summary>
    /// Sets every bBattlefield flag to false; nothing is saved, so only the in-memory array
    /// changes.
    /// </summary>
    internal void ResetBattleFileData()
    {
        for (int i = 0; i < this.objLandData.GetComponent<csLandData>().bBattlefield.Length; i++)
        {
            this.objLandData.GetComponent<csLandData>().bBattlefield[i] = false;
        }
    }

    /// <summary>
    /// Writes 1 under CheckData as the marker that LoadCheckData tests for.
    /// </summary>
    internal void SaveCheckData()
    {
        PlayerPrefs.SetInt("CheckData", 1);
    }

    internal bool LoadCheckData()
    {
        // GetInt yields 0 for a missing key, so this is false until SaveCheckData has run once.
        int nCheck = PlayerPrefs.GetInt("CheckData");
        return nCheck == 1;
    }

    internal void SaveCheckLanguage(int nLang)
    {
        PlayerPrefs.SetInt("CheckLanguage", nLang);
    }

    /// <summary>
    /// Only stored values 1, 2 and 3 come back unchanged; a missing key reads as 0, and anything
    /// else, such as 7 or -1, is returned as 0.
    /// </summary>
    internal int LoadCheckLanguage()
    {
        int nLang = PlayerPrefs.GetInt("CheckLanguage");
        if (nLang == 1)
        {
            nLang = 1;
        }
        else if (nLang == 2)
        {
            nLang = 2;
        }
        else if (nLang == 3)
        {
            nLang = 3;
        }
        else
        {
            nLang = 0;
        }
        return nLang;
    }

    internal void ResetTimeData()
    {
        this.objData.GetComponent<csData>().nYear = 3058;
        this.objData.GetComponent<csData>().nMonth = 0;
    }

    /// <summary>
    /// Year and month go under separate int keys, which LoadTimeData reads back.
    /// </summary>
    internal void SaveTimeData()
    {
        PlayerPrefs.SetInt("nYear", this.objData.GetComponent<csData>().nYear);
        PlayerPrefs.SetInt("nMonth", this.objData.GetComponent<csData>().nMonth);
    }

    internal void LoadTimeData()
    {
        // A missing key loads as 0, so loading before any save sets year 0 rather than the reset
        // value 3058.
        this.objData.GetComponent<csData>().nYear = PlayerPrefs.GetInt("nYear");
        this.objData.GetComponent<csData>().nMonth = PlayerPrefs.GetInt("nMonth");
    }

    internal void ResetGemData()
    {
        // 0x3e8 is 1000 gems.
        this.objData.GetComponent<csData>().nGem = 0x3e8;
    }

    internal void SaveGemData()
    {
        PlayerPrefs.SetInt("Gem", this.objData.GetComponent<csData>().nGem);
    }

    internal void LoadGemData()
    {
        // A missing Gem key loads as 0 gems.
        this.objData.GetComponent<csData>().nGem = PlayerPrefs.GetInt("Gem");
    }

    internal void ResetMyKingIndexData()
    {
        // LoadMyKingIndexData also yields 0 when nothing was saved, so an unsaved game reads the
        // same as this reset.
        this.objData.GetComponent<csData>().nMyKingIndex = 0;
    }

    internal void SaveMyKingIndexData()
    {
        PlayerPrefs.SetInt("nMyKingIndex", this.objData.GetComponent<csData>().nMyKingIndex);
    }

    internal void LoadMyKingIndexData()
    {
        this.objData.GetComponent<csData>().nMyKingIndex = PlayerPrefs.GetInt("nMyKingIndex");
    }

    /// <summary>
    /// Replaces nLandNumber with a new 50-entry array rather than filling the old one, so any other
    /// reference to the old array keeps the earlier values. Values run from 0 to 15.
    /// ResetLandKingIdxData reads a value v from 1 to 15 as nLandGovernorNumber[v - 1], which
    /// matches the 15 governor entries, and skips entries that are 0.
    /// </summary>
    internal void ResetLandColorData()
    {
        this.objLandData.GetComponent<csLandData>().nLandNumber = new int[]
        {
            0,
            1,
            1,
            1,
            2,
            3,
            4,
            3,
            5,
            6,
            5,
            5,
            6,
            6,
            4,
            6,
            4,
            7,
            7,
            7,
            8,
            8,
            8,
            9,
            9,
            10,
            10,
            10,
            11,
            11,
            8,
            12,
            12,
            12,
            12,
            12,
            13,
            13,
            13,
            14,
            15,
            14,
            15,
            0,
            0,
            0,
            0,
            0,
            0,
            0
        };
        // In test mode, flagged by csNgui on the GameObject named Main Camera, the array is
        // assigned again from its own literal.
        if (GameObject.Find("Main Camera").GetComponent<csNgui>().bTestMode)
        {
            this.objLandData.GetComponent<csLandData>().nLandNumber = new int[]
            {
                0,
                1,
                1,
                1,
                2,
                3,
                4,
                3,
                5,
                6,
                5,
                5,
                6,
                6,
                4,
                6,
                4,
                7,
                7,
                7,
                8,
                8,
                8,
                9,
                9,
                10,
                10,
                10,
                11,
                11,
                8,
                12,
                12,
                12,
                12,
                12,
                13,
                13,
                13,
                14,
                15,
                14,
                15,
                0,
                0,
                0,
                0,
                0,
                0,
                0
            };
        }
    }

    internal void SaveLandColorData()
    {
        // The whole array is built into one string because PlayerPrefs stores a single int, float
        // or string per key.
        string sValues = string.Empty;
        for (int i = 0; i < this.objLandData.GetComponent<csLandData>().nLandNumber.Length; i++)
        {
            sValues += this.objLandData.GetComponent<csLandData>().nLandNumber[i];
            // This test holds on every pass, so a comma follows every value, the last one
            // included: {0, 1, 2} saves as "0,1,2,". Every Save method here uses the same format.
            if (i < this.objLandData.GetComponent<csLandData>().nLandNumber.Length)
            {
                sValues += ",";
            }
        }
        PlayerPrefs.SetString("nLandNumber", sValues);
    }

    /// <summary>
    /// Splitting "0,1,2," gives "0", "1", "2" and an empty last piece, which the check below skips.
    /// A missing key reads as an empty string and gives one empty piece, so nLandNumber stays as it
    /// was. More pieces than entries throw IndexOutOfRangeException, and a non-numeric piece makes
    /// int.Parse throw FormatException. The other Load methods follow this same pattern.
    /// </summary>
    internal void LoadLandColorData()
    {
        string[] array = PlayerPrefs.GetString("nLandNumber").Split(new char[]
        {
            ','
        });
        for (int i = 0; i < array.Length; i++)
        {
            if (array[i] != string.Empty)
            {
                // Pieces map to entries by position, so piece i fills nLandNumber[i], and entries
                // past the saved pieces keep their values.
                this.objLandData.GetComponent<csLandData>().nLandNumber[i] = int.Parse(array[i]);
            }
        }
    }

    /// <summary>
    /// Zeroes the first 300 slots of each of the 0x2a (42) general lists, then calls
    /// csLandData.RandomGenerialland. cLandGenerialIndex needs at least 42 entries and each list at
    /// least 300, or the indexing throws.
    /// </summary>
    internal void ResetLandGenerialIndexData()
    {
        for (int i = 0; i < 0x2a; i++)
        {
            for (int j = 0; j < 300; j++)
            {
                this.objLandData.GetComponent<csLandData>().cLandGenerialIndex[i].nLandGenerals[j] = 0;
            }
        }
        this.objLandData.GetComponent<csLandData>().RandomGenerialland();
    }

    internal void SaveLandGenerialIndexData()
    {
        // Writes one key per land, 42 in all, each holding that land's whole general list as
        // comma-separated text.
        for (int i = 0; i < 0x2a; i++)
        {
            this.SaveLandGenerialIndex(i + 1);
        }
    }

    /// <summary>
    /// nLand is 1-based (1 to 42), and the array index is nLand - 1. The key is also
    /// 1-based, for example "cLandGenerialIndex1" for index 0.
    /// </summary>
    private void SaveLandGenerialIndex(int nLand)
    {
        string sValues = string.Empty;
        // Walks the list's full Length rather than the 300 slots the reset clears, so a longer
        // list saves every entry.
        for (int i = 0; i < this.objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand - 1].nLandGenerals.Length; i++)
        {
            sValues += this.objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand - 1].nLandGenerals[i];
            if (i < this.objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand - 1].nLandGenerals.Length)
            {
                sValues += ",";
            }
        }
        string key = "cLandGenerialIndex" + nLand.ToString();
        PlayerPrefs.SetString(key, sValues);
    }

    /// <summary>
    /// Reads the same 42 keys that SaveLandGenerialIndexData writes; a key that was never saved
    /// leaves that land's list unchanged.
    /// </summary>
    internal void LoadLandGenerialIndexData()
    {
        for (int i = 0; i < 0x2a; i++)
        {
            this.LoadLandGenerialIndex(i + 1);
        }
    }

    private void LoadLandGenerialIndex(int nLand)
    {
        string key = "cLandGenerialIndex" + nLand.ToString();
        string[] array = PlayerPrefs.GetString(key).Split(new char[]
        {
            ','
        });
        for (int i = 0; i < array.Length; i++)
        {
            if (array[i] != string.Empty)
            {
                // List nLand - 1 mirrors the save side, so key cLandGenerialIndexN fills list N -
                // 1.
                this.objLandData.GetComponent<csLandData>().cLandGenerialIndex[nLand - 1].nLandGenerals[i] = int.Parse(array[i]);
            }
        }
    }

    /// <summary>
    /// Clears the prison lists in the same way ResetLandGenerialIndexData clears the general lists,
    /// and also zeroes nPrisonGenerals for the 42 lands, but calls nothing afterward to refill
    /// them.
    /// </summary>
    internal void ResetLandPrisonIndexData()
    {
        for (int i = 0; i < 0x2a; i++)
        {
            this.objLandData.GetComponent<csLandData>().nPrisonGenerals[i] = 0;
            for (int j = 0; j < 300; j++)
            {
                this.objLandData.GetComponent<csLandData>().cLandPrisonIndex[i].nLandGenerals[j] = 0;
            }
        }
    }

    /// <summary>
    /// Saves the 42 prison lists under keys cLandPrisonIndex1 to cLandPrisonIndex42, in the same
    /// format as the general lists.
    /// </summary>
    internal void SaveLandPrisonIndexData()
    {
        for (int i = 0; i < 0x2a; i++)
        {
            this.SaveLandPrisonIndex(i + 1);
        }
    }

    private void SaveLandPrisonIndex(int nLand)
    {
        string sValues = string.Empty;
        for (int i = 0; i < this.objLandData.GetComponent<csLandData>().cLandPrisonIndex[nLand - 1].nLandGenerals.Length; i++)
        {
            sValues += this.objLandData.GetComponent<csLandData>().cLandPrisonIndex[nLand - 1].nLandGenerals[i];
            if (i < this.objLandData.GetComponent<csLandData>().cLandPrisonIndex[nLand - 1].nLandGenerals.Length)
            {
                sValues += ",";
            }
        }
        string key = "cLandPrisonIndex" + nLand.ToString();
        PlayerPrefs.SetString(key, sValues);
    }

    internal void LoadLandPrisonIndexData()
    {
        for (int i = 0; i < 0x2a; i++)
        {
            this.LoadLandPrisonIndex(i + 1);
        }
    }

    private void LoadLandPrisonIndex(int nLand)
    {
        string key = "cLandPrisonIndex" + nLand.ToString();
        // A missing key splits into one empty piece, so that land's prison list stays as it is.
        string[] array = PlayerPrefs.GetString(key).Split(new char[]
        {
            ','
        });
        for (int i = 0; i < array.Length; i++)
        {
            if (array[i] != string.Empty)
            {
                this.objLandData.GetComponent<csLandData>().cLandPrisonIndex[nLand - 1].nLandGenerals[i] = int.Parse(array[i]);
            }
        }
    }

    /// <summary>
    /// Builds nLandGovernorNumber from the first general of 15 fixed lands (indices 0, 3, 6, 5, 9,
    /// 11, 16, 21, 22, 24, 27, 30, 35, 40, 41), each reduced by one. For example, if
    /// cLandGenerialIndex[3].nLandGenerals[0] is 7, entry 1 becomes 6, and a slot still 0 gives -1.
    /// Because it reads the general lists, it runs after ResetLandGenerialIndexData.
    /// </summary>
    internal void ResetLandGovernorNumberData()
    {
        int[] array = new int[]
        {
            this.objLandData.GetComponent<csLandData>().cLandGenerialIndex[0].nLandGenerals[0],
            this.objLandData.GetComponent<csLandData>().cLandGenerialIndex[3].nLandGenerals[0],
            this.objLandData.GetComponent<csLandData>().cLandGenerialIndex[6].nLandGenerals[0],
            this.objLandData.GetComponent<csLandData>().cLandGenerialIndex[5].nLandGenerals[0],
            this.objLandData.GetComponent<csLandData>().cLandGenerialIndex[9].nLandGenerals[0],
            this.objLandData.GetComponent<csLandData>().cLandGenerialIndex[11].nLandGenerals[0],
            this.objLandData.GetComponent<csLandData>().cLandGenerialIndex[0x10].nLandGenerals[0],
            this.objLandData.GetComponent<csLandData>().cLandGenerialIndex[0x15].nLandGenerals[0],
            this.objLandData.GetComponent<csLandData>().cLandGenerialIndex[0x16].nLandGenerals[0],
            this.objLandData.GetComponent<csLandData>().cLandGenerialIndex[0x18].nLandGenerals[0],
            this.objLandData.GetComponent<csLandData>().cLandGenerialIndex[0x1b].nLandGenerals[0],
            this.objLandData.GetComponent<csLandData>().cLandGenerialIndex[30].nLandGenerals[0],
            this.objLandData.GetComponent<csLandData>().cLandGenerialIndex[0x23].nLandGenerals[0],
            this.objLandData.GetComponent<csLandData>().cLandGenerialIndex[40].nLandGenerals[0],
            this.objLandData.GetComponent<csLandData>().cLandGenerialIndex[0x29].nLandGenerals[0]
        };
        for (int i = 0; i < array.Length; i++)
        {
            // Each entry is one less than the general number it came from; ResetLandKingIdxData
            // adds the one back.
            this.objLandData.GetComponent<csLandData>().nLandGovernorNumber[i] = array[i] - 1;
        }
    }

    /// <summary>
    /// Saved under nLandGovernorNumber with a comma after every entry, as in SaveLandColorData.
    /// </summary>
    internal void SaveLandGovernorNumberData()
    {
        string sValues = string.Empty;
        for (int i = 0; i < this.objLandData.GetComponent<csLandData>().nLandGovernorNumber.Length; i++)
        {
            sValues += this.objLandData.GetComponent<csLandData>().nLandGovernorNumber[i];
            if (i < this.objLandData.GetComponent<csLandData>().nLandGovernorNumber.Length)
            {
                sValues += ",";
            }
        }
        PlayerPrefs.SetString("nLandGovernorNumber", sValues);
    }

    internal void LoadLandGovernorNumberData()
    {
        string[] array = PlayerPrefs.GetString("nLandGovernorNumber").Split(new char[]
        {
            ','
        });
        for (int i = 0; i < array.Length; i++)
        {
            if (array[i] != string.Empty)
            {
                // Parsed values may be negative, since a zero general slot resets to -1; int.Parse
                // accepts the minus sign.
                this.objLandData.GetComponent<csLandData>().nLandGovernorNumber[i] = int.Parse(array[i]);
            }
        }
    }

    /// <summary>
    /// For each of the first 50 lands whose nLandNumber value v is at least 1, sets nLandKingIdx to
    /// nLandGovernorNumber[v - 1] + 1, which undoes the minus one from the governor reset. For
    /// example, land 4 has v = 2, so it gets governor entry 1 plus one, the first general of land
    /// index 3. Lands with v = 0 keep their old value. Run it after ResetLandColorData and
    /// ResetLandGovernorNumberData.
    /// </summary>
    internal void ResetLandKingIdxData()
    {
        for (int i = 0; i < 50; i++)
        {
            if (this.objLandData.GetComponent<csLandData>().nLandNumber[i] - 1 > -1)
            {
                this.objLandData.GetComponent<csLandData>().nLandKingIdx[i] = this.objLandData.GetComponent<csLandData>().nLandGovernorNumber[this.objLandData.GetComponent<csLandData>().nLandNumber[i] - 1] + 1;
            }
        }
    }

    internal void SaveLandKingIdxData()
    {
        string sValues = string.Empty;
        // Covers the whole nLandKingIdx array, including entries the reset skipped because their
        // land number was 0.
        for (int i = 0; i < this.objLandData.GetComponent<csLandData>().nLandKingIdx.Length; i++)
        {
            sValues += this.objLandData.GetComponent<csLandData>().nLandKingIdx[i];
            if (i < this.objLandData.GetComponent<csLandData>().nLandKingIdx.Length)
            {
                sValues += ",";
            }
        }
        PlayerPrefs.SetString("nLandKingIdx", sValues);
    }

    internal void LoadLandKingIdxData()
    {
        string[] array = PlayerPrefs.GetString("nLandKingIdx").Split(new char[]
        {
            ','
        });
        for (int i = 0; i < array.Length; i++)
        {
            if (array[i] != string.Empty)
            {
                this.objLandData.GetComponent<csLandData>().nLandKingIdx[i] = int.Parse(array[i]);
            }
        }
    }

    /// <summary>
    /// Copies sNameBackUp over sName entry by entry; sNameBackUp must be at least as long as sName.
    /// </summary>
    internal void ResetNameData()
    {
        for (int i = 0; i < this.objData.GetComponent<csData>().sName.Length; i++)
        {
            this.objData.GetComponent<csData>().sName[i] = this.objData.GetComponent<csData>().sNameBackUp[i];
        }
    }

    internal void SaveNameData()
    {
        // Names are joined with commas, so they must not contain one: a name with a comma loads
        // back as two pieces and shifts every later name by one index.
        string sValues = string.Empty;
        for (int i = 0; i < this.objData.GetComponent<csData>().sName.Length; i++)
        {
            sValues += this.objData.GetComponent<csData>().sName[i];
            if (i < this.objData.GetComponent<csData>().sName.Length)
            {
                sValues += ",";
            }
        }
        PlayerPrefs.SetString("sName", sValues);
    }

    internal void LoadNameData()
    {
        string[] array = PlayerPrefs.GetString("sName").Split(new char[]
        {
            ','
        });
        for (int i = 0; i < array.Length; i++)
        {
            // Empty pieces are skipped, so a name saved as empty keeps its current value on load.
            if (array[i] != string.Empty)
            {
                this.objData.GetComponent<csData>().sName[i] = array[i];
            }
        }
    }

    /// <summary>
    /// Restores each population entry from nPopulationBackUp at the same index; the backup must be
    /// at least as long as nPopulation.
    /// </summary>
    internal void ResetPopulationData()
    {
        for (int i = 0; i < this.objLandData.GetComponent<csLandData>().nPopulation.Length; i++)
        {
            this.objLandData.GetComponent<csLandData>().nPopulation[i] = this.objLandData.GetComponent<csLandData>().nPopulationBackUp[i];
        }
    }

    internal void SavePopulationData()
    {
        string sValues = string.Empty;
        for (int i = 0; i < this.objLandData.GetComponent<csLandData>().nPopulation.Length; i++)
        {
            sValues += this.objLandData.GetComponent<csLandData>().nPopulation[i];
            if (i < this.objLandData.GetComponent<csLandData>().nPopulation.Length)
            {
                sValues += ",";
            }
        }
        // Key nPopulation; the format matches the other comma-terminated arrays.
        PlayerPrefs.SetString("nPopulation", sValues);
    }

    internal void LoadPopulationData()
    {
        string[] array = PlayerPrefs.GetString("nPopulation").Split(new char[]
        {
            ','
        });
        for (int i = 0; i < array.Length; i++)
        {
            if (array[i] != string.Empty)
            {
                this.objLandData.GetComponent<csLandData>().nPopulation[i] = int.Parse(array[i]);
            }
        }
    }

    /// <summary>
    /// Same backup copy as ResetPopulationData, here from nGoldBackUp into nGold.
    /// </summary>
    internal void ResetGoldData()
    {
        for (int i = 0; i < this.objLandData.GetComponent<csLandData>().nGold.Length; i++)
        {
            this.objLandData.GetComponent<csLandData>().nGold[i] = this.objLandData.GetComponent<csLandData>().nGoldBackUp[i];
        }
    }

    internal void SaveGoldData()
    {
        string sValues = string.Empty;
        for (int i = 0; i < this.objLandData.GetComponent<csLandData>().nGold.Length; i++)
        {
            sValues += this.objLandData.GetComponent<csLandData>().nGold[i];
            if (i < this.objLandData.GetComponent<csLandData>().nGold.Length)
            {
                sValues += ",";
            }
        }
        PlayerPrefs.SetString("nGold", sValues);
    }

    internal void LoadGoldData()
    {
        string[] array = PlayerPrefs.GetString("nGold").Split(new char[]
        {
            ','
        });
        for (int i = 0; i < array.Length; i++)
        {
            if (array[i] != string.Empty)
            {
                // A stored value beyond the int range makes int.Parse throw OverflowException.
                this.objLandData.GetComponent<csLandData>().nGold[i] = int.Parse(array[i]);
            }
        }
    }

    /// <summary>
    /// Food is restored from nFoodBackUp in the same way.
    /// </summary>
    internal void ResetFoodData()
    {
        for (int i = 0; i < this.objLandData.GetComponent<csLandData>().nFood.Length; i++)
        {
            this.objLandData.GetComponent<csLandData>().nFood[i] = this.objLandData.GetComponent<csLandData>().nFoodBackUp[i];
        }
    }

    internal void SaveFoodData()
    {
        string sValues = string.Empty;
        for (int i = 0; i < this.objLandData.GetComponent<csLandData>().nFood.Length; i++)
        {
            sValues += this.objLandData.GetComponent<csLandData>().nFood[i];
            if (i < this.objLandData.GetComponent<csLandData>().nFood.Length)
            {
                sValues += ",";
            }
        }
        PlayerPrefs.SetString("nFood", sValues);
    }

    internal void LoadFoodData()
    {
        string[] array = PlayerPrefs.GetString("nFood").Split(new char[]
        {
            ','
        });
        for (int i = 0; i < array.Length; i++)
        {
            if (array[i] != string.Empty)
            {
                this.objLandData.GetComponent<csLandData>().nFood[i] = int.Parse(array[i]);
            }
        }
    }

    /// <summary>
    /// Sets every nMen entry to 0x3a98, which is 15000; nMenTra and nWea start at the same value,
    /// while nTra and nArm start at 100.
    /// </summary>
    internal void ResetMenData()
    {
        for (int i = 0; i < this.objData.GetComponent<csData>().nMen.Length; i++)
        {
            this.objData.GetComponent<csData>().nMen[i] = 0x3a98;
        }
    }

    internal void SaveMenData()
    {
        string sValues = string.Empty;
        for (int i = 0; i < this.objData.GetComponent<csData>().nMen.Length; i++)
        {
            sValues += this.objData.GetComponent<csData>().nMen[i];
            if (i < this.objData.GetComponent<csData>().nMen.Length)
            {
                sValues += ",";
            }
        }
        PlayerPrefs.SetString("nMen", sValues);
    }

    /// <summary>
    /// Loads nMen by index, so a shorter saved list updates only the leading entries and leaves the
    /// rest at their current values.
    /// </summary>
    internal void LoadMenData()
    {
        string[] array = PlayerPrefs.GetString("nMen").Split(new char[]
        {
            ','
        });
        for (int i = 0; i < array.Length; i++)
        {
            if (array[i] != string.Empty)
            {
                this.objData.GetComponent<csData>().nMen[i] = int.Parse(array[i]);
            }
        }
    }

    internal void ResetMenTraData()
    {
        for (int i = 0; i < this.objData.GetComponent<csData>().nMenTra.Length; i++)
        {
            // Uses the same 0x3a98 start value as nMen.
            this.objData.GetComponent<csData>().nMenTra[i] = 0x3a98;
        }
    }

    internal void SaveMenTraData()
    {
        string sValues = string.Empty;
        for (int i = 0; i < this.objData.GetComponent<csData>().nMenTra.Length; i++)
        {
            sValues += this.objData.GetComponent<csData>().nMenTra[i];
            if (i < this.objData.GetComponent<csData>().nMenTra.Length)
            {
                sValues += ",";
            }
        }
        PlayerPrefs.SetString("nMenTra", sValues);
    }

    internal void LoadMenTraData()
    {
        string[] array = PlayerPrefs.GetString("nMenTra").Split(new char[]
        {
            ','
        });
        for (int i = 0; i < array.Length; i++)
        {
            if (array[i] != string.Empty)
            {
                this.objData.GetComponent<csData>().nMenTra[i] = int.Parse(array[i]);
            }
        }
    }

    /// <summary>
    /// nWea also starts every entry at 0x3a98.
    /// </summary>
    internal void ResetWeaData()
    {
        for (int i = 0; i < this.objData.GetComponent<csData>().nWea.Length; i++)
        {
            this.objData.GetComponent<csData>().nWea[i] = 0x3a98;
        }
    }

    internal void SaveWeaData()
    {
        string sValues = string.Empty;
        for (int i = 0; i < this.objData.GetComponent<csData>().nWea.Length; i++)
        {
            sValues += this.objData.GetComponent<csData>().nWea[i];
            if (i < this.objData.GetComponent<csData>().nWea.Length)
            {
                sValues += ",";
            }
        }
        PlayerPrefs.SetString("nWea", sValues);
    }

    internal void LoadWeaData()
    {
        string[] array = PlayerPrefs.GetString("nWea").Split(new char[]
        {
            ','
        });
        for (int i = 0; i < array.Length; i++)
        {
            if (array[i] != string.Empty)
            {
                this.objData.GetComponent<csData>().nWea[i] = int.Parse(array[i]);
            }
        }
    }

    /// <summary>
    /// nTra entries start at 100, not 0x3a98.
    /// </summary>
    internal void ResetTraData()
    {
        for (int i = 0; i < this.objData.GetComponent<csData>().nTra.Length; i++)
        {
            this.objData.GetComponent<csData>().nTra[i] = 100;
        }
    }

    internal void SaveTraData()
    {
        string sValues = string.Empty;
        for (int i = 0; i < this.objData.GetComponent<csData>().nTra.Length; i++)
        {
            sValues += this.objData.GetComponent<csData>().nTra[i];
            if (i < this.objData.GetComponent<csData>().nTra.Length)
            {
                sValues += ",";
            }
        }
        PlayerPrefs.SetString("nTra", sValues);
    }

    /// <summary>
    /// Loaded like the other arrays, with each piece written to nTra at its own index.
    /// </summary>
    internal void LoadTraData()
    {
        string[] array = PlayerPrefs.GetString("nTra").Split(new char[]
        {
            ','
        });
        for (int i = 0; i < array.Length; i++)
        {
            if (array[i] != string.Empty)
            {
                this.objData.GetComponent<csData>().nTra[i] = int.Parse(array[i]);
            }
        }
    }

    /// <summary>
    /// nArm entries start at 100, like nTra.
    /// </summary>
    internal void ResetArmData()
    {
        for (int i = 0; i < this.objData.GetComponent<csData>().nArm.Length; i++)
        {
            this.objData.GetComponent<csData>().nArm[i] = 100;
        }
    }

    internal void SaveArmData()
    {
        string sValues = string.Empty;
        for (int i = 0; i < this.objData.GetComponent<csData>().nArm.Length; i++)
        {
            sValues += this.objData.GetComponent<csData>().nArm[i];
            if (i < this.objData.GetComponent<csData>().nArm.Length)
            {
                sValues += ",";
            }
        }
        // Stored under key nArm; LoadArmData splits it and parses it back in place.
        PlayerPrefs.SetString("nArm", sValues);
    }

    internal void LoadArmData()
    {
        string[] array = PlayerPrefs.GetString("nArm").Split(new char[]
        {
            ','
        });
        for (int i = 0; i < array.Length; i++)
        {
            if (array[i] != string.Empty)
            {
                this.objData.GetComponent<csData>().nArm[i] = int.Parse(array[i]);
            }
        }
    }
}
