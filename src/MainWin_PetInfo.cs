/*
 * Shows the fighting pet's icon, level, HP fill and revive countdown. A CheckPet poll each second,
 * starting after one, swaps the datum when the fighting pet uid changes and refreshes HP and the
 * death overlay; DoUpdateView switches between the default icon and the pet's own.
 */
using UnityEngine;

public class MainWin_PetInfo : UIViewModelBase
{
    //对应进度条
    public UISprite mPetHp;

    //默认宠物头像
    public UISprite mPetDefaultIcon;

    //宠物头像
    public UISprite mPetIcon;

    //遮罩
    public UISprite mMask;

    //倒计时
    public LabelModel mCountDownLab;

    //宠物等级
    public LabelModel mPetLvLab;
    private string mFightPetUid;

    private ZoneObject mZoneObj;

    protected override void Awake()
    {
        base.Awake();
        InvokeRepeating( "CheckPet", 1f, 1f );
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        PlayerPetModel model = datumAs<PlayerPetModel>();

        mPetDefaultIcon.gameObject.SetActive( null == model );
        mPetIcon.gameObject.SetActive( null != model );
        mPetLvLab.gameObject.SetActive(null != model);

        if ( null != model )
        {
            mPetIcon.spriteName = model.icon;
            mPetLvLab.SetTextByStr(model.level.ToString());
        }
        else
        {
            // With no pet the mask and countdown are hidden here, since CheckPet only touches them
            // when a model exists.
            mMask.gameObject.SetActive( false );
            mCountDownLab.gameObject.SetActive( false );
        }

        // The model, possibly null, is passed on to the API views.
        SetAPIViewDatum( model );
    }


    // 检查宠物是否死亡，死亡时播放倒计时
    void CheckPet()
    {
        if( mFightPetUid != PetService.FightingPetUid )
        {
            mFightPetUid = PetService.FightingPetUid;
            // Only a changed uid sets datum, so the model is not fetched again every second.
            datum = PetService.GetPetModelByUid( mFightPetUid );
        }

        mZoneObj = ZoneObjectService.GetZoneObject( mFightPetUid, false );

        if ( null != mZoneObj && !mZoneObj.isDead )
        {
            // For example 300 of 1200 HP fills a quarter; an absent or dead zone object reads 0.
            mPetHp.fillAmount = ( float )mZoneObj.curHp / ( float )mZoneObj.maxHp;
        }
        else
        {
            mPetHp.fillAmount = 0;
        }

        PlayerPetModel model = datumAs<PlayerPetModel>();
        if ( null != model )
        {
            long count = model.leftTime;

            mMask.gameObject.SetActive( model.isDead );
            // Mask and countdown show only while the model is dead; leftTime is written as a raw
            // number on every poll.
            mCountDownLab.gameObject.SetActive( model.isDead );
            // 显示倒计时
            SetLabelData( mCountDownLab,count.ToString() );
        }
    }
}
