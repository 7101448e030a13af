using UnityEngine;

public class csLandDown : MonoBehaviour {
	
	public GameObject objData;
	
	string sIntTo;	                                                //数値変換用
	
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	//ここからクリックされた際の処理
	void OnClick(){
        // GameObject.ToString() begins with the object's name, so characters two and three of the
        // name hold the land number.
        sIntTo = gameObject.ToString();
        objData.GetComponent<csData>().sSelectLand = sIntTo.Substring(2, 2);
        // For a name like "ab05", sSelectLand becomes "05"; the leading zero means only "5" is
        // parsed, so nSelectLand is 5.
        if (sIntTo.Substring(2, 1) == "0")
        {
            objData.GetComponent<csData>().nSelectLand = int.Parse(sIntTo.Substring(3, 1));
        }
        else
        {
            // int.Parse throws if either character is not a digit.
            objData.GetComponent<csData>().nSelectLand = int.Parse(sIntTo.Substring(2, 2));
        }
    }
}
