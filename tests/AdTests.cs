using System;
using UnityEngine;
using Xunit;

/// <summary>Jobs 9 to 11: banner choice and cycle, the full-page ad, links in an ad.</summary>
public class AdTests : IDisposable
{
    readonly AdServer server = new AdServer();

    public AdTests()
    {
        Engine.Reset();
        // The ad flags and the log are statics, so each test sets them to the same values. Both
        // banners start off, so a scene has to turn on its own.
        SolvorixAdObject.NewAdReady = true;
        SolvorixAdObject.EnableTopAds = SolvorixAdObject.EnableBottomAds = false;
        LogScript.log2 = string.Empty;
    }

    /// <summary>
    /// xUnit builds this class anew for every test, so each test gets its own AdServer and this
    /// stops it afterwards.
    /// </summary>
    public void Dispose() => server.Dispose();

    /// <summary>
    /// Each row gives a scene name and the banners expected there. Only ScorePage shows neither.
    /// </summary>
    [Theory]
    [InlineData("main_page", false, true)]
    [InlineData("GARAGE_PAGE", true, true)]
    [InlineData("Mode_page", true, true)]
    [InlineData("World_Leagues", false, true)]
    [InlineData("ScorePage", false, false)]
    public void EachSceneChoosesItsBanners(string scene, bool top, bool bottom)
    {
        Scenes.Ads(server.AdUrl, scene);
        Engine.Frame();
        Assert.Equal(top, SolvorixAdObject.EnableTopAds);
        Assert.Equal(bottom, SolvorixAdObject.EnableBottomAds);
    }

    [Fact]
    public void BannerIsFetchedShownThenHiddenAndTheNextAdManagerMade()
    {
        Scenes.Ads(server.AdUrl);
        // Two frames are too soon for the banner. 205 frames of 0.1 s (20.5 s) are enough for it
        // to be fetched and shown.
        Engine.Frames(2);
        Assert.Null(GameObject.Find("Bottom Ad"));
        Engine.Frames(205, 0.1f);
        GameObject banner = GameObject.Find("Bottom Ad");
        Assert.Null(GameObject.Find("Top Ad"));
        UniWebView view = banner.GetComponent<UniWebView>();
        Assert.True(view.shown);
        Assert.Contains("Bottom ad for freekick", view.html);
        Assert.Equal(string.Empty, AdScript.TmpUrl);
        // One AccessServer exists before the banner is swapped and one after, so the old manager
        // is gone when the next is made.
        Assert.Single(UnityEngine.Object.FindObjectsOfType<AccessServer>());

        // Another 20.5 s destroys this banner, hides its view and puts a new "Bottom Ad" up.
        Engine.Frames(205, 0.1f);
        Assert.False(banner);
        Assert.False(view.shown);
        Assert.Single(UnityEngine.Object.FindObjectsOfType<AccessServer>());
        Assert.True(GameObject.Find("Bottom Ad"));
    }

    [Fact]
    public void ServerErrorIsLoggedAndNoAdShown()
    {
        // The server does not serve this path, so the fetch fails with 404 and the code reaching
        // the log is checked.
        Scenes.Ads(server.Root + "missing");
        Engine.Frames(205, 0.1f);
        Assert.Contains("404", LogScript.log2);
        Assert.Null(GameObject.Find("Bottom Ad"));
        Assert.Null(GameObject.Find("Full Ad"));
    }

    [Fact]
    public void DebugBoxesShowOnlyWhileAdDebugLogIsOn()
    {
        Scenes.AdScene scene = Scenes.Ads(server.AdUrl);
        Engine.Frame();
        // Nothing is drawn until Ad_DebugLog is on. After that, the boxes carry the creation text
        // and the device model.
        Assert.Empty(GUI.drawn);
        scene.ads.Ad_DebugLog = true;
        Engine.Frame();
        Assert.Contains(" AdManager Created ", GUI.drawn);
        Assert.Contains(SystemInfo.deviceModel, GUI.drawn);
    }

    /// <summary>The demo's Show button, once the full-page ad has been fetched.</summary>
    Scenes.AdScene ShowFullAd(out GameObject full)
    {
        Scenes.AdScene scene = Scenes.Ads(server.AdUrl);
        Engine.Frames(2);
        // Two frames first, so the full-page ad is fetched before Show is sent.
        scene.cross.SendMessage("Show");
        Engine.Frames(2);
        full = GameObject.Find("Full Ad");
        return scene;
    }

    [Fact]
    public void FullPageAdIsShownStaysAndGoesWithTheCross()
    {
        Scenes.AdScene scene = ShowFullAd(out GameObject full);
        Assert.Contains("Full ad for freekick", full.GetComponent<UniWebView>().html);
        // 40 s of frames leave the full ad shown, unlike the banner, which goes after 20.5 s.
        Engine.Frames(400, 0.1f);
        Assert.True(full.GetComponent<UniWebView>().shown);

        scene.cross.SendMessage("OnMouseDown");
        Engine.Frame();
        Assert.False(full);
        // Closing also clears the static isDestroyFullPageAd and removes every FullPageAdScript.
        Assert.False(FullPageAdScript.isDestroyFullPageAd);
        Assert.Empty(UnityEngine.Object.FindObjectsOfType<FullPageAdScript>());
    }

    [Fact]
    public void WebLinksOpenInTheBrowserAndOtherLinksAreIgnored()
    {
        ShowFullAd(out GameObject full);
        UniWebView view = full.GetComponent<UniWebView>();
        view.TapLink("http://ads.invalid/a");
        Assert.Equal("http://ads.invalid/a", Application.openedURL);
        view.TapLink("https://ads.invalid/b");
        Assert.Equal("https://ads.invalid/b", Application.openedURL);
        // A market: link and an "http:" with nothing after it must leave openedURL at the last web
        // link.
        view.TapLink("market://details?id=freekick");
        view.TapLink("http:");
        Assert.Equal("https://ads.invalid/b", Application.openedURL);
    }
}
