/*
 * Manages the login backdrop scenes, one per career, loading each additively on first use and
 * caching its LoginSceneCfg by scene name. LoadSceneByCareer picks the scene and either hands the
 * role to a cached config or starts a load. OnSceneLoaded registers the arriving scene and shows
 * the role only if that scene is still current, hiding it otherwise. CreateActor builds the
 * preview actor, and OnBodyLoaded places it through the current scene's config once its body is
 * built.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using System.Collections.Generic;

public struct LoginSceneData
{
	public Scene	scene;
	public LoginSceneCfg	cfg;
	public LoginSceneData(Scene s, LoginSceneCfg c)
	{
		scene = s;
		cfg = c;
	}
}

public class LoginScenes : MonoBehaviour {
	
	public string[] Scenes;
	
	private string	currSceneName = string.Empty;
	private string	currUid = string.Empty;
	/// <summary>
	/// -1 marks no career chosen, so the first LoadSceneByCareer call never hits the same-role
	/// early return.
	/// </summary>
	private int		currCareer = -1;
	private PlayerRoleInfo currPRI;
	private ActorModel	mActor;
	private Dictionary<string, LoginSceneData>	loadedScenes = new Dictionary<string, LoginSceneData>(5);
	
	
	void OnDestroy()
	{
		if(mActor != null)
		{
			mActor.bodyView.onBodyChangedEvts -= OnBodyLoaded;
		}
	}
	
	// 创建人物模型
	public ActorModel	CreateActor(PlayerRoleInfo info)
	{
		if(mActor != null)
		{
			mActor.bodyView.onBodyChangedEvts -= OnBodyLoaded;
		}
		//CreateActor必需先创建role,这样在createbody完成后能取得Color
		RoleModel role = RoleService.CreateRole(info.uid);
		role.visible = false;
		mActor = ZoneService.CreateActor(info.uid);
		ActorCareerDef cdef = ZoneService.GetActorCareerDef(info.playerCareer, info.playerSex);
		mActor.role.ChangeCareer(cdef, false);
		mActor.bodyView.SetShowShadow(false);
		mActor.bodyView.onBodyChangedEvts -= OnBodyLoaded;
		mActor.bodyView.onBodyChangedEvts += OnBodyLoaded;
		mActor.SetPreview(true);
		mActor.role.ChangeEquips(info.equips);
		role.visible = true;
		return mActor;
	}
	
	private void OnBodyLoaded(ActorViewModel actorview)
	{
		if(actorview == null||actorview.actor==null||actorview.actor.role==null)return;
		// An actor whose uid is no longer the current role is removed.
		if(actorview.actor.role.uid!=currUid)
			ZoneService.RemoveActor(actorview.actor.role.uid);
		// Uses currSceneName as the key, so the current scene must already be in loadedScenes or
		// the indexer throws.
		loadedScenes[currSceneName].cfg.RemoveOldActor();
		loadedScenes[currSceneName].cfg.BindPos(actorview.actor.transform);
		actorview.enabled = false;
		if(actorview.bodyAdapter!=null)
		actorview.bodyAdapter.bodyView.transform.localRotation = Quaternion.identity;
	}
	
	public void OnLeaveScene()
	{
		CameraService.OpenMainCamera();
		currPRI = null;
		currUid = string.Empty;
		currSceneName = string.Empty;
		currCareer = -1;
		loadedScenes.Clear();
	}
	
	public void CloseAllScenes()
	{
		foreach(var data in loadedScenes.Values)
		{
			if(!currSceneName.Equals(data.cfg.SceneName))
				data.cfg.SetActive(false);
		}
	}
	
	public void LoadSceneByCareer (int eCareer, PlayerRoleInfo roleinfo = null)
	{
		// Careers are 1-based: career 1 maps to Scenes[0]; a given roleinfo's career takes
		// precedence over eCareer.
		int career = roleinfo != null ? roleinfo.playerCareer - 1 : eCareer - 1;
		if (career < 0 || career >= Scenes.Length) return;
		// The same role object with the same career means this scene already shows it.
		if (currPRI == roleinfo && career == currCareer) return;
		currSceneName = Scenes[career];
		currUid = roleinfo != null ? roleinfo.uid : string.Empty;
		currPRI = roleinfo;
		currCareer = career;
		if (loadedScenes.ContainsKey(currSceneName))
		{
			loadedScenes[currSceneName].cfg.SetActor(roleinfo);
		}
		else
		{
			string levelpath = "Level_Login/" + currSceneName;
			ResourcesService.LoadLevel(levelpath, LoadSceneMode.Additive);
		}
	}
	
	public void OnSceneLoaded(Scene scene, LoginSceneCfg cfg)
	{
		if(!loadedScenes.ContainsKey(scene.name))
		{
			LoginSceneData data = new LoginSceneData(scene, cfg );
			loadedScenes.Add(scene.name, data);
		}
		if(scene.name.Equals(currSceneName))
		{
			loadedScenes[currSceneName].cfg.SetActor(currPRI);
		}
		else
			cfg.SetActive(false);
	}
}
