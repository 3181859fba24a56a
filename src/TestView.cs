/*
 * Debug hub window. It builds one button per name/prefab pair in the test service list. Clicking a
 * button loads that prefab into the content area, replacing the previous page, and the first
 * button opens by default. It also exposes static visibility control, actor position and direction
 * readouts, a file download coroutine, and state-change buttons.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.Networking;


public class TestView : WindowModel
{
    /// <summary>
    /// Set in Start and cleared in OnDestroy; SetWinVisible goes through it and does nothing while
    /// it is null.
    /// </summary>
    public static TestView gTestWin;
    public UIWidget mContentWidget;
    public UITable mBtnTable;
    public GameObject mBtnPrefab;

    public LabelModel mPosLab;
    public LabelModel mDirLab;

    public GameObject contentGo;
    /// <summary>
    /// The currently loaded test page; destroyed before the next one is added.
    /// </summary>
    private GameObject addGo;
    public LayerMask cameraMask;
    /// <summary>
    /// Records the camera's culling mask at startup.
    /// </summary>
    private LayerMask orignCameraMask;
    private bool isChanged = false;
	protected override void Start ()
    {
        base.Start();
        gTestWin = this;
        // Buttons must exist before _setDefaultItem can click the first one.
        _SetData();

        _setDefaultItem();
        if(mContentWidget != null)
        {
            // The content widget starts hidden until toggled open.
            mContentWidget.gameObject.SetActive(false);
        }

        orignCameraMask = CameraService.mainCamera.reallyCamera.cullingMask;
	}

    private void _SetData()
    {
        if(mBtnTable != null && mBtnPrefab != null && TestService.gTestWin != null)
        {
            // The list alternates names and prefab paths. Example: length 5 makes buttons for i =
            // 0 and 2, then i = 4 breaks because 6 > 5, so an unpaired last entry is skipped.
            int length = TestService.gTestWin.Length;
            for(int i=0;i<length;i+=2)
            {
                if(i+2>length)
                {
                    break;
                }

                GameObject go = UIService.AddObject(mBtnTable.gameObject, mBtnPrefab);
                go.GetComponentInChildren<LabelModel>().SetTextByStr(TestService.gTestWin[i]);
                // memId points to the odd index holding the prefab path, so it is always at least
                // 1.
                go.GetComponentInChildren<ButtonModel>().memId = i+1;
            }
            mBtnTable.Reposition();
        }
    }

    private void _setDefaultItem()
    {
        if(mBtnTable!=null&&mBtnTable.GetChildList().Count>0)
        {
            ButtonModel btn = mBtnTable.GetChildList()[0].GetComponentInChildren<ButtonModel>();

            if(btn != null)
            {
                // Opening the first page through a simulated click reuses the same path as a user
                // click.
                btn.SimulationClick(true);
            }
        }
    }
	
    protected override void OnDestroy()
    {
        base.OnDestroy();
        gTestWin = null;
    }
    private void SetWinVisibleInner(bool value)
    {
        mContentWidget.gameObject.SetActive(value);
        
    }

    public void OnClickBtn(ButtonModel btn)
    {
        if(addGo != null)
        {
            // DestroyImmediate removes the old page at once, so it and the new page never coexist
            // in the hierarchy.
            GameObject.DestroyImmediate(addGo);
        }
        if (btn.memId > 0)
        {
            GameObject prefab = ResourcesService.LoadUI<GameObject>(TestService.gTestWin[btn.memId]);

            if(prefab != null)
            {
                addGo = UIService.AddObject(contentGo, prefab);
            
                if(addGo != null)
                {
                    // The true argument includes inactive panels, so hidden panels also get this
                    // window as their parent.
                    PanelModel[] datums = addGo.GetComponentsInChildren<PanelModel>(true);

                    foreach(PanelModel panel in datums)
                    {
                        panel.SetParentWin(parentWindow);
                    }
                }
            }
        }
    }

    public void OnOpenWidget(ButtonModel btn)
    {
        // Toggles visibility based on whether the widget is active in the hierarchy.
        bool isActive = mContentWidget.gameObject.activeInHierarchy;
        mContentWidget.gameObject.SetActive(!isActive);
    }

    public void OnHideWidget()
    {
        mContentWidget.gameObject.SetActive(false);
    }
    private void OnCopyPlayerPos()
    {
        if(mPosLab != null)
        {
            // Writes the controlled actor's current position into the label.
            string name =  ZoneService.ctrlledActorPosition.ToString();
            mPosLab.SetTextByStr(name);
        }
    }
    private void OnCopyPlayerDir()
    {
        if(mDirLab != null)
        {
            string name = ZoneService.ctrlledActorDirection.ToString();
            mDirLab.SetTextByStr(name);
        }
    }
    private void OnLoadPacketSetting()
    {
        UtilityService.Packet.LoadSettingInner();
    }


    private void CreatePathJson()
    {
        AssetBundleService.CreatePathJson();
    }

    private void HideGuide()
    {
        GuideService.SetHideGuide();
    }

    public void HideUIAndMons()
    {
    }

    public static void SetWinVisible(bool value)
    {
        if(gTestWin != null)
        {
            gTestWin.SetWinVisibleInner(value);
        }
    }

    /// <summary>
    /// Coroutine that GETs a fixed asset file. It attaches a 1024-byte raw upload body and a buffer
    /// download handler, then waits until the request finishes. On success it reads the response as
    /// text and bytes, then disposes the handler and request.
    /// </summary>
    public IEnumerator DownFile()
    {
        Debug.Log("OnBtnReturnToLoginClick 1");
        byte[] bs = new byte[1024];
        // 创建请求
        UnityWebRequest request = new UnityWebRequest("http://203.0.113.10:8081/Android/AssetsResources/audio/dialogsound/guide/1.ab", UnityWebRequest.kHttpVerbGET);
        // 初始化发送处理器
        UploadHandler uphandler = new UploadHandlerRaw(bs);
        // 初始化接收处理器
        request.uploadHandler = uphandler;
        // A buffering handler keeps the whole response in memory so text and data can be read
        // afterwards.
        request.downloadHandler = new DownloadHandlerBuffer();
        // 发送请求并等待服务器回应
        yield return request.Send();

        // 等待请求完成
        while (!request.isDone)
            yield return null;
        // The response is read only when no error was reported; disposal below runs either way.
        if (!request.isError)
        {
            // 处理请求成功的事情
            string s = request.downloadHandler.text;
            byte[] b = request.downloadHandler.data;
            Debug.Log("OnBtnReturnToLoginClick 2");
        }

        Debug.Log("OnBtnReturnToLoginClick 3");
        request.downloadHandler.Dispose();
        request.Dispose();
    }

    public void OnBtnDownFileClick(ButtonModel btn)
    {
        // Must run as a coroutine on this component, since DownFile yields while waiting for the
        // response.
        StartCoroutine(DownFile());
    }
    public void OnBtnReturnToLoginClick(ButtonModel btn)
    {
        GameStateService.ReturnToLogin(false, null);
    }
    public void OnBtnReturnToSelRoleClick(ButtonModel btn)
    {
        GameStateService.ReturnToSelectRoleFromEnterGame();
    }
    public void OnBtnAutoTest()
    {
        // Flips the current auto-test flag.
        AutoTestService.SetAutoTest(!AutoTestService.autoTest);
    }

}
