using UnityEngine;


public class GMTestWin : MonoBehaviour
{
    /// <summary>
    /// Four command text slots, each starting empty.
    /// </summary>
    private string[] mGMCmds = new string[4] { string.Empty, string.Empty, string.Empty, string.Empty };//记录GM命令的文本
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    private void OnCmdClick()
    {
    }
}
