/*
 * Controls which player model a login scene shows. SetActor either shows the built-in local player
 * model when the role info is null, or hides it and creates a role actor through the login scene
 * manager, and it switches between the create and select object groups. The model being shown is
 * bound to the local player's position, and Update copies rotateRoot's rotation onto it every
 * frame and re-activates it. Awake caches the first child as the root that SetActive toggles and
 * registers this component with the login scene manager.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.SceneManagement;


public class LoginSceneCfg : MonoBehaviour
{
    private static PlayerRoleInfo mLastInfo;
    public GameObject localPlayer;

    public Transform rotateRoot;//旋转根

    public string SceneName;
    public string selectAnimName = "select";
    public string idleAnimName = "idle_0";

    public GameObject[] createObjs;
    public GameObject[] selectObjs;

    /// <summary>
    /// Static, so an actor created by one instance is removed by whichever instance next calls
    /// SetActor or is destroyed.
    /// </summary>
    private static ActorModel mActor;
    private Transform bindplayer;//绑定到这个角色上-会受rotateRoot影响
    private Scene mScene;
    private LoginScenes ls;
    private string olduid = string.Empty;
    private GameObject localRoot;

    

    private Animation lanim;

    private void UpdateObjsState(GameObject[] objs, bool value)
    {
        if (objs == null || objs.Length == 0) return;
        for (int i = 0, max = objs.Length; i < max; i++)
        {
            if (objs[i] != null)
            {
                objs[i].SetActive(value);
            }
        }
    }
    private void UpdateState(bool isCreate)
    {
        UpdateObjsState(createObjs, isCreate);
        UpdateObjsState(selectObjs, !isCreate);
    }

    public void SetActor(PlayerRoleInfo info)
    {
        // Null info means create mode, which shows createObjs and hides selectObjs; a real role
        // does the reverse.
        UpdateState(info == null);

        //显示玩家角色
        ls.CloseAllScenes();
        bindplayer = null;
        // Re-enables the root and re-activates the loaded scene before the previous actor is
        // removed and a new model is shown.
        SetActive(true);
        //删除玩家角色
        if (mActor != null)
        {
            ZoneService.RemoveActor(mActor.uid);
            mActor = null;
        }

        if (info == null)
        {
            ShowLocalPlayer();
        }
        else
        {
            localPlayer.SetActive(false);
            mActor = ls.CreateActor(info);
            if (mActor != null)
            {
                mActor.bodyView.onBodyChangedEvts -= UpdateActor;//防止重复
                mActor.bodyView.onBodyChangedEvts += UpdateActor;
                // Called once directly so the idle action is applied without waiting for a body
                // change event.
                UpdateActor(mActor.bodyView);
            }
        }

        mLastInfo = info;
    }

    /// <summary>
    /// Runs on each body change event of the current actor: turns off random standing and plays
    /// idleAnimName from time 0.
    /// </summary>
    private void UpdateActor(ActorViewModel view)
    {
        if (view == null || mActor == null)
            return;

        if (mActor.bodyAdapter != null)
        {
            mActor.bodyAdapter.SetRandomStand(false);
            mActor.bodyAdapter.PlayExtActionEditor(idleAnimName, 0);
        }

    }

    /// <summary>
    /// Any transform other than localPlayer is hidden while it is moved to localPlayer's position;
    /// Update shows it again on a later frame with rotateRoot's rotation.
    /// </summary>
    public void BindPos(Transform tra)
    {
        if (tra != localPlayer.transform)
        {
            tra.gameObject.SetActive(false);
        }
        tra.position = localPlayer.transform.position;
        bindplayer = tra;
    }
    public void SetActive(bool enabled)
    {
        // Disabling does not deactivate the actor; it is moved to hidePos, 100 units above the
        // origin, while enabling rebinds it to the local player spot.
        if (mActor != null && !enabled)
            mActor.transform.position = hidePos;
        else if (mActor != null)
            BindPos(mActor.transform);

        localRoot.SetActive(enabled);

        if (mScene.isLoaded && enabled)
        {
            SceneManager.SetActiveScene(mScene);
        }
    }

    public void RemoveOldActor()
    {
        StartCoroutine(_RemoveOldActor());
    }

    private IEnumerator _RemoveOldActor()
    {
        // Yielding a plain value such as 2 makes a Unity coroutine wait one frame before the
        // removal below runs.
        yield return 2;
        if (!string.IsNullOrEmpty(olduid))
        {
            ZoneService.RemoveActor(olduid);
            olduid = string.Empty;
        }
    }

    private void ShowLocalPlayer()
    {
        if (localPlayer == null)
            return;
        if (lanim == null)
            lanim = localPlayer.GetComponent<Animation>();
        localPlayer.SetActive(true);
        lanim.Play(selectAnimName);
        // The select animation plays first, and idle is queued to cross-fade in over 0.2 seconds
        // once it finishes.
        lanim.CrossFadeQueued(idleAnimName, 0.2f);
        BindPos(localPlayer.transform);
        RemoveOldActor();
    }

    private void Awake()
    {
        // The component needs at least one child, because GetChild(0) supplies the root that
        // SetActive toggles.
        localRoot = transform.GetChild(0).gameObject;

        ls = GameStateService.gloginscenes;
        mScene = SceneManager.GetSceneByName(SceneName);
        if (mScene.isLoaded)
        {
            SceneManager.SetActiveScene(mScene);
        }
        // Registration runs whether or not the scene is already loaded.
        ls.OnSceneLoaded(mScene, this);
    }

    private void Start()
    {
        SceneManager.SetActiveScene(mScene);
    }

    void Update()
    {
        if (bindplayer != null)
        {
            bindplayer.rotation = rotateRoot.rotation;
            if (!bindplayer.gameObject.activeSelf)
                bindplayer.gameObject.SetActive(true);
        }
    }

    void OnDestroy()
    {
        if (mActor != null)
            ZoneService.RemoveActor(mActor.uid);
    }

    static Vector3 hidePos = new Vector3(0, 100, 0);
}
