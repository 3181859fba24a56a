/*
 * Runs the body's animation-event callbacks. These play sounds, shake or unlock the camera for the
 * controlled body, run command assets, and spawn particle instances. The instances can be bound to
 * this body, to a target body, to a bone, or to a world position. Every spawned instance is
 * tracked in mParticles, and bone particles loaded for shooting are also held in mShootParticles
 * until they are launched, removed by path or recycled. When the body's resource instance is
 * recycled, both lists are recycled and emptied. AnimState's performance state calls SetPerforming
 * on entering, leaving and resetting a performance.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public sealed class AnimEvent : AnimBaseModel {
  /// <summary>
  /// Every particle instance this component has spawned or been handed, so recycling, removal by
  /// path and render-queue updates can reach all of them.
  /// </summary>
  List<ResInstance> mParticles = new List<ResInstance>();
  /// <summary>
  /// Bone particles loaded by GenerateShootParticles and not yet launched; their instances are also
  /// in mParticles until they are launched, removed or recycled.
  /// </summary>
  List<ParticlesViewModel> mShootParticles = new List<ParticlesViewModel>();

  public AnimEvent() : base() {}
 
  protected override void DoDatumChanged(ModelBase oldDatum) {
    base.DoDatumChanged(oldDatum);
    if (datum == null) {
      return;
    }

    if (body != null && body.bodyPrefab != null) {
      // Removing before adding keeps a single subscription when the datum changes more than once
      // on the same resource instance.
      body.resInst.onRecyleEvts -= this.OnRecycleEvt;
      body.resInst.onRecyleEvts += this.OnRecycleEvt;
    }
  }

  /// <summary>
  /// Empties both particle lists when the body's resource instance is recycled.
  /// </summary>
  void OnRecycleEvt() {
    RecycleParticles();
    RecycleLoadParticle();
  }
 
  void EvtCmd(AnimEvtParam param) {
    if (param != null) {
      param.Execute(body);
    }
  }
  
  /// <summary>
  /// A SceneCmd with focusMain set runs only for the controlled body. Every other param, including
  /// one whose cmd is null, goes to Execute with this body as sender.
  /// </summary>
  void EvtSceneCmd(AnimEvtParam param) {
    if (param != null) {
      if (param.cmd != null && param.cmd is SceneCmd) {
        SceneCmd sc = (SceneCmd) param.cmd;
        if (!sc.focusMain || this.body.isCtrlled) {
          param.Execute(body);
        }
      } else {
        param.Execute(body);
      }
    }
  }
 
  /// <summary>
  /// Returns early when the effect option is off or the path is null or empty. Otherwise the clip
  /// is fetched through PoolService and played once on the body's audio source at the effect
  /// volume, so overlapping calls can layer.
  /// </summary>
  void PlaySound(string soundPath) {
    if (!LocalDataService.gGameOption.playEffect) {
      return;
    }
    if (string.IsNullOrEmpty(soundPath)) {
      return;
    }
    ResPool pool = PoolService.RequestAudio(soundPath);
    if (pool != null) {
      AudioClip clip = pool.asAudioClipAsset;
      if (clip != null) {
        body.audioSrc.PlayOneShot(clip, LocalDataService.gGameOption.effectVolume);
      }
    }
  }

  void EvtSound(string soundPath) {
    PlaySound(soundPath);
  }

  /// <summary>
  /// idx goes to the body prefab's RandomSound, and the returned path passes through the same
  /// checks as EvtSound.
  /// </summary>
  void EvtSoundRate(int idx) {
    string path = body.bodyPrefab.RandomSound(idx);
    PlaySound(path);
  }

  /// <summary>
  /// Camera effects apply only to the controlled body, so events from other bodies leave the camera
  /// alone; the two handlers below follow the same rule.
  /// </summary>
  void EvtShake(float param) {
    if (!body.isCtrlled) {
      return;
    }
    CameraService.ShakeTimes(param);
  }

  void EvtShake2(float param) {
    if (!body.isCtrlled) {
      return;
    }
    CameraService.Shake2(param);
  }

  void EvtUnlockCamera(float param) {
    if (!body.isCtrlled) {
      return;
    }
    CameraService.UnlockCamera(param);
  }

  void EvtShowItem(string itemName) {

  }

  void EvtHideItem(string itemName) {

  }

  /// <summary>
  /// Passes this body's datum along with the path; the result can be null, and every caller checks
  /// it.
  /// </summary>
  ResInstance RequestParticles(string particlePath) {
    ResInstance inst = PoolService.RequestParticles(particlePath, this.body.datum);
   return inst;
  }
  
  /// <summary>
  /// Recycles each non-null tracked instance and then empties the list, so nothing is tracked
  /// afterwards.
  /// </summary>
  void RecycleParticles() {
    for (int i = 0, n = mParticles.Count; i < n; i++) {
      ResInstance inst = mParticles[i];
      if (inst != null) {
        inst.Recycle();
      }
    }
    mParticles.Clear();
  }
  
  /// <summary>
  /// Shared registration step. It tracks the instance and, when no view model is given, finds one
  /// on the instance. The view model gets the body's particle adapter and the performance state's
  /// current performance, which can be null. The instance is then given a layer and a mode,
  /// activated, and reported to QualityService.
  /// </summary>
  void AddParticles(ResInstance inst, ParticlesViewModel pvm) {
    if(inst == null){
      return;
    }
    
    mParticles.Add(inst);
    
    if (pvm == null) {
      pvm = inst.GetComponent<ParticlesViewModel>();
    }
    if (pvm != null) {
      pvm.SetIParticles(this.body.particleAdapter);
      pvm.SetPerformance(this.body.animState.performanceState.performance);
    }
    
    // The layer is copied from this GameObject unless a prefab exists with updateLayer cleared.
    if (pvm == null || pvm.prefab == null || pvm.prefab.updateLayer) {
      inst.SetLayer(this.gameObject.layer);
    }
    inst.SetActive(true);
    // Instances spawned for a preview body get Preview mode; all others get Normal.
    inst.instMode = body.isPreview ? ResInstance.ResInstMode.Preview : ResInstance.ResInstMode.Normal;
    QualityService.ResInstSpawned(inst);
  }
  
  void AddParticles(ResInstance inst) {
    if(inst == null){
      return;
    }
    AddParticles(inst, null);
  }
  
  void AddParticles(ParticlesViewModel pvm) {
    if(pvm == null){
      return;
    }
    
    // Uses the instance held by the view model's prefab, so pvm.prefab must be set.
    AddParticles(pvm.prefab.inst, pvm);
  }
  
  void AddParticle(BodyViewModel body, string particlePath, bool noScale) {
    if (body == null) {
      return;
    }
    ResInstance inst = RequestParticles(particlePath);
    if (inst != null) {
      // With noScale, the local scale is divided by the body's lossy x scale so the effect keeps
      // unit size under a scaled parent; for example, a body scaled by 2 gives a local scale of
      // 0.5.
      inst.Bind(body.transform, Vector3.zero, Quaternion.identity, noScale ? Vector3.one / body.transform.lossyScale.x : Vector3.one);
      AddParticles(inst);
    }
  }
  
  void AddParticleWorld(BodyViewModel body, string particlePath, bool noScale) {
    if (body == null) {
      return;
    }
    ResInstance inst = RequestParticles(particlePath);
    if (inst != null) {
      // World particles have no parent. Position comes from the given body's adapter and rotation
      // from this body's adapter. Scale is the body's lossy scale, or one when noScale is set.
      inst.Bind(null, body.animEvtAdapter.GetParentPosition(), this.body.animEvtAdapter.GetParentRotation(), noScale ? Vector3.one : body.transform.lossyScale);
      AddParticles(inst);
    }
  }
  
  /// <summary>
  /// Looks up the bone named by the instance's prefab. Bind-bone prefabs are parented to the bone;
  /// the others are placed in world space and keep the bone as their bind target. A missing bone
  /// falls back to world placement. Returns the view model, or null when no instance was produced.
  /// </summary>
  ParticlesViewModel AddParticleBone(BodyViewModel body, string particlePath) {
    if (body == null) {
      return null;
    }
    ResInstance inst = RequestParticles(particlePath);
    if (inst != null) {
      var pvm = inst.GetComponent<ParticlesViewModel>();
      Transform target = body.GetBoneTransform(pvm.prefab.bone);
      if (target != null) {
        pvm.prefab.SetSender(this.body.transform);
        // The bind target is cleared first, so only the non-bone branch below leaves one set.
        pvm.prefab.SetBindTarget(null);
        if (pvm.prefab.isBindBone) {
          inst.Bind(target, Vector3.zero, Quaternion.identity, Vector3.one);
        } else {
          pvm.prefab.SetBindTarget(target);
          inst.Bind(null, body.animEvtAdapter.GetParentPosition(), this.body.animEvtAdapter.GetParentRotation(), body.transform.lossyScale);
        }
      } else {
        inst.Bind(null, body.animEvtAdapter.GetParentPosition(), this.body.animEvtAdapter.GetParentRotation(), body.transform.lossyScale);
      }
      AddParticles(pvm);
      return pvm;
    }
    return null;
  }
 
  void EvtParticle(string particlePath) {
    AddParticle(body, particlePath, false);
  }
  
  void EvtParticleWorld(string particlePath) {
    AddParticleWorld(body, particlePath, false);
  }
  
  void EvtParticleBone(string particlePath) {
    AddParticleBone(body, particlePath);
  }
 
  /// <summary>
  /// Warning variants pass noScale, so the effect ignores the body's scale.
  /// </summary>
  void EvtParticleWarning(string particlePath) {
    AddParticle(body, particlePath, true);
  }
  
  void EvtParticleWarningWorld(string particlePath) {
    AddParticleWorld(body, particlePath, true);
  }

  /// <summary>
  /// Target variants use the body the adapter reports as target; a null target makes the helper
  /// return without spawning anything.
  /// </summary>
  void EvtParticleTarget(string particlePath) {
    AddParticle(body.animEvtAdapter.GetTargetBodyView(), particlePath, false);
  }
  
  void EvtParticleTargetWorld(string particlePath) {
    AddParticleWorld(body.animEvtAdapter.GetTargetBodyView(), particlePath, false);
  }
  
  void EvtParticleTargetBone(string particlePath) {
    AddParticleBone(body.animEvtAdapter.GetTargetBodyView(), particlePath);
  }
  
  void GenerateShootParticles(string particlePath) {
    // Keeps the loaded bone particle as a shoot particle so a later launch with the same path can
    // find it.
    var pvm = AddParticleBone(body, particlePath);
    if (pvm != null) {
      mShootParticles.Add(pvm);
      // 如果characterparticles里面有粒子，那么就自动发射了，因为生命周期总是0
      if(pvm.prefab != null && pvm.prefab.lifeTime == 0){
        pvm.prefab.SetLifeTime(20);
      }
    }
  }
  
  /// <summary>
  /// Walks the matches from last to first and hands each one to the adapter's LaunchParticles. It
  /// then stops tracking each in both lists without recycling it, so a launched effect is not
  /// cleared when this body is recycled.
  /// </summary>
  void LanuchShootParticles(string particlesPath) {
    List<ParticlesViewModel> pvms = FindShootParticles(particlesPath);
    for (int i = pvms.Count - 1; i >= 0; i--) {
      ParticlesViewModel item = pvms[i];
      body.animEvtAdapter.LaunchParticles(item);
      if (item != null && item.prefab != null) {
        mParticles.Remove(item.prefab.inst);
      }
      mShootParticles.Remove(item);
    }
  }
  
  void EvtParticleLoad(string particlesPath) {
    GenerateShootParticles( particlesPath);
  }
 
  void EvtLaunch(string particlesPath) {
    LanuchShootParticles(particlesPath);
  }
  
  /// <summary>
  /// The launch also picks up other ready shoot particles with the same path, or all of them when
  /// the path is null or empty.
  /// </summary>
  void EvtParticleLoadAndLaunch(string particlesPath) {
    GenerateShootParticles(particlesPath);
    LanuchShootParticles(particlesPath);
  }
  
  /// <summary>
  /// Recycles shoot particles whose view model reports isNormal and drops their instances from
  /// mParticles. Entries failing that check are only dropped from mShootParticles, and the list
  /// always ends empty.
  /// </summary>
  void RecycleLoadParticle() {
    for(int i = 0, n = mShootParticles.Count; i < n; i++) {
      var pvm = mShootParticles[i];
      if(pvm != null && pvm.isNormal) {
        mParticles.Remove(pvm.prefab.inst);
        pvm.prefab.inst.Recycle();
      }
    }
    mShootParticles.Clear();
  }
  
  void EvtRemoveParticle(string particlesPath) {
    // Matches on the pool's prefab name, so every tracked instance from that path is removed from
    // both lists and recycled. FindAll returns a new list, which keeps the loop valid while
    // mParticles shrinks.
    var ls = mParticles.FindAll(x => x.pool.prefabName.Equals(particlesPath));
    for(int i = 0, n = ls.Count; i < n; i++) {
      var inst = ls[i];
      if(inst != null) {
        mParticles.Remove(inst);
        var pvm = inst.GetComponent<ParticlesViewModel>();
        if(pvm != null) {
          mShootParticles.Remove(pvm);
        }
        inst.Recycle();
      }
    }
  }
  /// <summary>
  /// Only instances flagged isImmortal get Recycle(false); the rest are simply dropped from
  /// tracking when the list is cleared.
  /// </summary>
  void RecycleImmortalParticle() {
    for(int i = 0, n = mParticles.Count; i < n; i++) {
      var inst = mParticles[i];
      if(inst != null && inst.isImmortal) {
        inst.Recycle(false);
      }
    }
    
    mParticles.Clear();
  }

  /// <summary>
  /// A null or empty path matches every active shoot particle that isNormal; otherwise the pool
  /// prefab name must also equal the path.
  /// </summary>
  public List<ParticlesViewModel> FindShootParticles(string particlesPath) {
    if (string.IsNullOrEmpty(particlesPath)) {
      return mShootParticles.FindAll(
        x => x.gameObject.activeInHierarchy && x.isNormal);
    }
    return mShootParticles.FindAll(
      x => x != null
      && x.gameObject.activeInHierarchy
      && x.isNormal
      && x.prefab.inst.pool.prefabName.Equals(particlesPath));
  }

  /// <summary>
  /// Called by PerformanceState on entry, exit and reset; each call recycles loaded shoot particles
  /// and immortal particles.
  /// </summary>
  public void SetPerforming(bool value) {
    RecycleLoadParticle();
    RecycleImmortalParticle();
  }

  /// <summary>
  /// Lets outside code hand in an instance to be tracked and set up like spawned ones; null is
  /// ignored.
  /// </summary>
  public void AddExtParticles(ResInstance res) {
    AddParticles(res);
  }
  
  /// <summary>
  /// Pushes the given render queue and sorting order to every tracked instance.
  /// </summary>
  public void UpdateToUI(int queue, int sortingOrder) {
    for(int i = 0, n = mParticles.Count; i < n; i++) {
      mParticles[i].UpdateUIRenerQueue(queue, sortingOrder);
    }
  }
}
