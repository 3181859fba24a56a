using UnityEngine;

public class TestVoice : MonoBehaviour {

    public VoiceCfg cfg;

	VoiceSDK mVoiceSDK;

    string mUserId = "123";
    string mLog;
    Voice mVoice = new Voice();

	void Start () {

		#if UNITY_ANDROID
		mVoiceSDK = gameObject.AddComponent<GCloudVoice>();
		#elif UNITY_IOS
		mVoiceSDK = gameObject.AddComponent<IFlyVoice>();
        #else
		mVoiceSDK = gameObject.AddComponent<TestVoiceSDK>();
		#endif
    }
    
	void OnGUI(){
		GUI.Box (new Rect (10, 10, 340, 900), "菜单");  

		if (GUI.Button (new Rect (20, 150, 150, 100), "登录")) {
            mVoiceSDK.Login(cfg, (errcode) => {
                if (errcode != VoiceErrCode.succ)
                    mLog = "登录失败" + errcode.ToString();
            });
		}
		if (GUI.Button (new Rect (20, 250, 150, 100), "开始录音")) {
            mVoiceSDK.StartRecord();
        }

		if (GUI.Button (new Rect (20, 350, 150, 100), "停止录音")) {
            mVoiceSDK.StopRecord((voice) => {
                mVoice = voice;
                mVoice.onDatumChangeEvts = () => {
                    mLog = mVoice.text;
                };
            }, (voice) => {

            });
		}
			
		if (GUI.Button (new Rect (20, 450, 150, 100), "播放语音")!=false){
            mVoiceSDK.PlayVoice(mVoice);
		}
		if (GUI.Button (new Rect (190, 50, 150, 100), "停止播放")) {

            mVoiceSDK.StopVoice();
		}
			
		if (GUI.Button (new Rect (190, 150, 150, 100), "语音识别")) {
			
		}
        
		GUI.Label (new Rect(400, 10, 500, 30), "Voice");
        GUI.Label (new Rect(400, 30, 500, 50), mVoice.url);
        GUI.Label (new Rect(400, 50, 500, 50), mVoice.time.ToString());
        GUI.Label (new Rect(400, 70, 500, 50), mVoice.textValid.ToString());
        GUI.Label (new Rect(400, 90, 500, 50), mVoice.text);
        GUI.Label (new Rect(400, 110, 500, 50), mVoice.readed.ToString());

        GUI.Label (new Rect(400, 130, 500, 30), "Log");
        GUI.Label (new Rect(400, 150, 500, 50), mLog);
	}
}
