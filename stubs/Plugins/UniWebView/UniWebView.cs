// Stand-in for UniWebView, the in-game web page view the game carried: the view keeps its address,
// insets, look and scripts; no page is loaded or shown, so it raises no events.
using System.Collections.Generic;
using System.IO;
using UnityEngine;

public class UniWebView : MonoBehaviour
{
    public delegate void LoadCompleteDelegate(UniWebView webView, bool success, string errorMessage);

    public delegate bool WebViewShouldCloseDelegate(UniWebView webView);

    public delegate void ReceivedMessageDelegate(UniWebView webView, UniWebViewMessage message);

    public event LoadCompleteDelegate OnLoadComplete;

    public event WebViewShouldCloseDelegate OnWebViewShouldClose;

    public event ReceivedMessageDelegate OnReceivedMessage;

    readonly List<string> mJavaScripts = new List<string>();
    bool mShowSpinner;
    string mSpinnerText;
    Color mBackgroundColor = Color.white;
    bool mShown;

    public string url { get; set; }

    public UniWebViewEdgeInsets insets { get; set; }

    public float alpha { get; set; } = 1f;

    public void SetShowSpinnerWhenLoading(bool show)
    {
        mShowSpinner = show;
    }

    public void SetSpinnerLabelText(string text)
    {
        mSpinnerText = text;
    }

    public void SetBackgroundColor(Color color)
    {
        mBackgroundColor = color;
    }

    public void AddJavaScript(string javaScript)
    {
        mJavaScripts.Add(javaScript);
    }

    public void Load()
    {
    }

    public void Show()
    {
        mShown = true;
    }
}

public class UniWebViewEdgeInsets
{
    readonly int top;
    readonly int left;
    readonly int bottom;
    readonly int right;

    public UniWebViewEdgeInsets(int top, int left, int bottom, int right)
    {
        this.top = top;
        this.left = left;
        this.bottom = bottom;
        this.right = right;
    }
}

// A message a page sends to the game through a "uniwebview://path?args" address.
public struct UniWebViewMessage
{
    public string rawMessage { get; }

    public string scheme { get; }

    public string path { get; }

    public UniWebViewMessage(string rawMessage, string scheme, string path)
    {
        this.rawMessage = rawMessage;
        this.scheme = scheme;
        this.path = path;
    }
}

public static class UniWebViewHelper
{
    // The file: address of a file under the StreamingAssets folder.
    public static string streamingAssetURLForPath(string path)
    {
        return "file://" + Path.Combine(Application.streamingAssetsPath, path).Replace('\\', '/');
    }
}
