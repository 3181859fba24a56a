/*
 * Wraps a UniWebView in a Unity component: the view is created in Awake, Start applies insets,
 * spinner, alpha and background, and url is loaded then if loadOnStart is set. Load shows the view
 * at once, and each successful load adds the stored JavaScript.
 */
using UnityEngine;
using DG.Tweening;

public class WebViewBridge : MonoBehaviour {

    [HideInInspector]
    public int top;
    [HideInInspector]
    public int left;
    [HideInInspector]
    public int bottom;
    [HideInInspector]
    public int right;

    public string url;

    [Range (0, 1f)]
	public float alpha = 1;

	public string defSpinnerText = "Loading...";

	UniWebView mWebView;

    const string httpHead = "http://";

    public string javaScript;
    public bool loadOnStart;
	public bool showDefSpinner = false;
	public Color bgColor = Color.black;

    /// <summary>
    /// Created in Awake so Load and AddJavaScript work before Start runs.
    /// </summary>
    void Awake() {
        mWebView = gameObject.AddComponent<UniWebView> ();
    }

	void Start () {
		mWebView.insets = new UniWebViewEdgeInsets (top, left, bottom, right);
		mWebView.SetShowSpinnerWhenLoading (showDefSpinner);
		mWebView.SetSpinnerLabelText (defSpinnerText);
		mWebView.alpha = alpha;
		mWebView.SetBackgroundColor (bgColor);

		mWebView.OnLoadComplete += OnLoadComplete;
        mWebView.OnWebViewShouldClose += this.OnWebViewShouldClose;
        mWebView.OnReceivedMessage += OnReceivedMessage;

		if (loadOnStart) {
			Load (url);
		}
    }

	void OnLoadComplete(UniWebView webView, bool success, string errorMessage) {
		if (success) {
			webView.Show ();

            if (!string.IsNullOrEmpty(javaScript)) {
                webView.AddJavaScript(javaScript);
            }

		} else {
            Debug.Log("Something wrong in webview loading: " + errorMessage);
        }
	}

    /// <summary>
    /// Closing the view destroys this whole GameObject.
    /// </summary>
    bool OnWebViewShouldClose(UniWebView webView) {
		Destroy (gameObject);
		return true;
	}

    void OnReceivedMessage(UniWebView webView, UniWebViewMessage message) {
        Debug.LogErrorFormat ("OnReceivedMessage: {0} {1} {2}", message.rawMessage, message.scheme, message.path);

        // A message with path close destroys the web view component; the GameObject stays.
        if (message.path == "close") {
            Destroy(webView);
            webView = null;
        }
    }
 
    public void Load(string url) {

        if (string.IsNullOrEmpty(url)) {
            return;
        }

        bool isLocalUrl = (url.Length <= httpHead.Length || !url.Substring(0, httpHead.Length).Equals(httpHead, System.StringComparison.OrdinalIgnoreCase))
            && !url.StartsWith("https://", System.StringComparison.OrdinalIgnoreCase);

        Debug.Log("isLocalUrl: " + isLocalUrl);

        mWebView.url = isLocalUrl ? UniWebViewHelper.streamingAssetURLForPath (url) : url;

        mWebView.SetBackgroundColor(bgColor);
        mWebView.Load ();
        mWebView.Show ();
	}

    /// <summary>
    /// The script is stored as well, so OnLoadComplete adds it again after each successful load.
    /// </summary>
    public void AddJavaScript(string js) {
        javaScript = js;

        if (!string.IsNullOrEmpty(javaScript)) {

            mWebView.AddJavaScript(javaScript);
        }
    }
}
