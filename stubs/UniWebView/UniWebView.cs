// Stand-in for the UniWebView plug-in: no browser. It keeps the HTML it was given and reports the load
// a frame later (an empty page fails), asks for its insets when shown, and lets the host tap a link,
// which reaches OnReceivedMessage when its scheme was added.
using System.Collections.Generic;
using UnityEngine;

public enum UniWebViewOrientation { Portrait, LandScape }
public enum UniWebViewTransitionEdge { None, Top, Left, Bottom, Right }

public struct UniWebViewEdgeInsets
{
    public int top, left, bottom, right;

    public UniWebViewEdgeInsets(int aTop, int aLeft, int aBottom, int aRight) { top = aTop; left = aLeft; bottom = aBottom; right = aRight; }
}

public struct UniWebViewMessage
{
    public string rawMessage { get; }
    public string scheme { get; }

    public UniWebViewMessage(string rawMessage)
    {
        this.rawMessage = rawMessage;
        int colon = rawMessage.IndexOf(':');
        scheme = colon < 0 ? "" : rawMessage.Substring(0, colon);
    }
}

public static class UniWebViewHelper
{
    public static int screenHeight => Screen.height;
    public static int screenWidth => Screen.width;
}

public class UniWebView : MonoBehaviour
{
    public delegate void LoadCompleteDelegate(UniWebView webView, bool success, string errorMessage);
    public delegate void ReceivedMessageDelegate(UniWebView webView, UniWebViewMessage message);
    public delegate UniWebViewEdgeInsets InsetsForScreenOreitationDelegate(UniWebView webView, UniWebViewOrientation orientation);

    public event LoadCompleteDelegate OnLoadComplete;
    public event ReceivedMessageDelegate OnReceivedMessage;
    public event InsetsForScreenOreitationDelegate InsetsForScreenOreitation;

    public bool backButtonEnable = true;
    public bool bouncesEnable = true;
    readonly List<string> schemes = new List<string>();
    bool loading;

    public string html { get; private set; }
    public bool shown { get; private set; }
    public UniWebViewEdgeInsets insets { get; private set; }

    public void AddUrlScheme(string scheme) => schemes.Add(scheme);
    /// <summary>
    /// Both setters do nothing here, while the plug-in changes the native view's spinner and
    /// background.
    /// </summary>
    public void SetShowSpinnerWhenLoading(bool show) { }
    public void SetTransparentBackground(bool transparent) { }

    /// <summary>
    /// Only stores the HTML and marks it for the next Update, which reports success unless the HTML
    /// is empty. Unlike the plug-in, nothing is rendered.
    /// </summary>
    public void LoadHTMLString(string htmlString, string baseUrl)
    {
        html = htmlString;
        loading = true;
    }

    void Update()
    {
        if (!loading) return;
        loading = false;
        bool success = !string.IsNullOrEmpty(html);
        OnLoadComplete?.Invoke(this, success, success ? null : "empty page");
    }

    public void Show(bool fade, UniWebViewTransitionEdge direction)
    {
        UniWebViewOrientation orientation = Screen.width > Screen.height ? UniWebViewOrientation.LandScape : UniWebViewOrientation.Portrait;
        if (InsetsForScreenOreitation != null) insets = InsetsForScreenOreitation(this, orientation);
        shown = true;
    }

    public void Hide(bool fade, UniWebViewTransitionEdge direction) => shown = false;

    /// <summary>The host taps a link on the page.</summary>
    public void TapLink(string url)
    {
        var message = new UniWebViewMessage(url);
        if (schemes.Contains(message.scheme)) OnReceivedMessage?.Invoke(this, message);
    }
}
