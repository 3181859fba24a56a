/*
 * Shows newly gained skills one at a time. Awake finds the skill list view by skillListMemId.
 * OnOpen reads a PlayerSkillModel from the intent's "data" value, queues it and starts playback if
 * nothing is playing. PlaySkill shows the icons and plays the tween forward, and FadeOut runs
 * delayFadeOut seconds later to reverse it. For an active skill with a matching slot, FadeOut
 * flies the icon to that slot over flyTime. FlyOver or FadeOver then clears mPlaying and takes the
 * next queued skill, and the window closes once the queue is empty.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;

public class GetNewSkillWin : WindowModel
{
    public UISprite flyIcon;
    public UISprite skillIcon;
    public UISprite skillName;

    public LabelModel skillNameTxt;
    public UIEffectModel   effect;
    public UIPlayTween     tween;

    public int              skillListMemId;

    public float            delayFadeOut = 2f;
    public float            flyTime = 1f;

    private MainWin_SkillList    skillList;
    private List<PlayerSkillModel> mNewSkills = new List<PlayerSkillModel>();

    private bool                    mPlaying;
    private PlayerSkillModel            mPlayingSkill;
    private Tweener                 mLastTweener;

    protected override void Awake()
    {
        base.Awake();

        // If the view is missing, skillList stays null; OnOpen then queues nothing and closes the
        // window unless a skill is already playing.
        Transform viewTrans = Singleton<UIMainWinService>.instance.GetViewTrans(skillListMemId);
        if ( viewTrans != null ) {
            skillList = viewTrans.GetComponent<MainWin_SkillList>();
        }
    }

    private void OnOpen()
    {
        if ( intent != null && skillList != null ) {
            ModelBase model = intent.GetValue<ModelBase>("data");
            PlayerSkillModel skillModel = model as PlayerSkillModel;
            // The skill already playing is ignored so reopening with it does not replay it; Remove
            // then Add moves an already queued skill to the back instead of queueing it twice.
            if ( skillModel != null && skillModel != mPlayingSkill ) {
                mNewSkills.Remove(skillModel);
                mNewSkills.Add(skillModel);

                PlayNextSkill();
            }
        }

        // Closes at once when nothing could start; while a skill plays the window stays open for
        // the rest of the queue.
        if ( !mPlaying ) {
            CloseSelf();
        }
    }

    private void PlayNextSkill()
    {
        // Calls made while a skill plays are dropped; FadeOver and FlyOver clear mPlaying before
        // calling back here.
        if ( mPlaying ) {
            return;
        }

        mNewSkills.RemoveAll((x)=> { return x == null; });
        if ( mNewSkills.Count == 0 ) {
            CloseSelf();
            return;
        }

        PlayerSkillModel model = mNewSkills[0];
        mNewSkills.RemoveAt(0);
        PlaySkill(model);
    }

    private void PlaySkill(PlayerSkillModel model)
    {
        mPlaying = true;
        mPlayingSkill = model;

        effect.SetState(true);
        // The fly icon is put back on the skill icon each time, so every flight starts from the
        // same spot.
        flyIcon.transform.position = skillIcon.transform.position;
        SetGameObjectState(skillIcon, true);

        if ( model != null ) {
            UIService.SetIcon(skillIcon, model.icon);
            UIService.SetIcon(flyIcon, model.iconMain);
            SetSpriteMakePixelPerfect(skillName, model.skillTipPic);
            SetLabelData(skillNameTxt, model.nameText);
        }

        tween.Play(true);
        // FadeOut is found by name through MonoBehaviour.Invoke, so renaming that method stops the
        // timer without a compile error.
        Invoke("FadeOut", delayFadeOut);
    }

    private void FadeOut()
    {
        tween.Play(false);
        effect.SetState(false);

        PlayerSkillModel model = mPlayingSkill;
        if ( model != null && model.isActiveSkill) {
            SetGameObjectState(flyIcon, true);
            SetGameObjectState(skillIcon, false);

            // The target slot is the list item whose memId equals the skill's fitPos.
            MainWin_SkillItem skill = skillList.skillItemList.Find((x) => { return x.memId.Equals(model.fitPos); });
            if ( skill != null && model.isActiveSkill) {
                mLastTweener = flyIcon.transform.DOMove(skill.transform.position, flyTime);
                // The extra 0.1 seconds lets the flyTime move finish before FlyOver, which still
                // forces Complete.
                Invoke("FlyOver", flyTime + 0.1f);
            } else {
                Invoke("FadeOver", flyTime);
            }
        } else {
            // Passive skills wait flyTime without flying, then go on to the next.
            Invoke("FadeOver", flyTime);
        }
    }

    private void FadeOver()
    {
        mPlaying = false;
        PlayNextSkill();
    }

    private void FlyOver()
    {
        if ( mLastTweener != null ) {
            mLastTweener.Complete();
        }

        SetGameObjectState(flyIcon, false);

        // 技能移动完成后解锁
        if ( mPlayingSkill != null ) {
            // Only the fly path reaches this call; skills that end through FadeOver are not passed
            // to SetSkillLockState here.
            SkillService.SetSkillLockState(mPlayingSkill.cfgId, true);
        }

        mPlaying = false;
        PlayNextSkill();
    }
}
