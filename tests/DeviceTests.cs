using System.Linq;
using Facebook.Unity;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

/// <summary>Jobs 1, 12 and 13: orbit, Facebook, location.</summary>
public class DeviceTests
{
    public DeviceTests() => Engine.Reset();

    /// <summary>
    /// One frame after the press lets the pressed button be read and acted on.
    /// </summary>
    static void Press(string label)
    {
        GUI.Press(label);
        Engine.Frame();
    }

    [Fact]
    public void FacebookButtonsLogInShareInviteLikeLogOutAndGoOn()
    {
        Scenes.Facebook();
        Engine.Frame();
        Press("Login");
        Assert.True(FbScript.isFbConnected);
        // The permissions are compared in order, not as a set.
        Assert.Equal(new[] { "public_profile", "email", "user_friends" }, AccessToken.CurrentAccessToken.Permissions.ToArray());
        Press("Share");
        Assert.True(FbScript.isFbShared);
        Press("Invite");
        Assert.True(FbScript.isFbInvited);
        Press("Fb Like");
        Assert.Equal("https://facebook.invalid/freekick", Application.openedURL);
        Press("Logout");
        Assert.False(FbScript.isFbConnected);

        // The scene loads one frame after the press, and FbScript.instance must survive the load.
        Press("Next Level");
        Engine.Frame();
        Assert.Equal("FbTestScene1", SceneManager.GetActiveScene().name);
        Assert.True(FbScript.instance);
    }

    [Fact]
    public void RequestFlagsWorkWithoutTheDebugButtons()
    {
        FbScript fb = Scenes.Facebook();
        // With the debug buttons off, requests go through the static flags. A handled flag is set
        // back to false.
        fb.isFbDebug = false;
        Engine.Frame();
        FbScript.fbLogin = true;
        Engine.Frame();
        Assert.True(FbScript.isFbConnected);
        Assert.False(FbScript.fbLogin);
    }

    [Fact]
    public void CancelledOrFailedShareAndInviteCountAsNotDone()
    {
        Scenes.Facebook();
        Engine.Frame();
        // The first Share succeeds, so the cancelled one must clear isFbShared rather than just
        // leave it unset. Invite works the same way with a failure.
        Press("Share");
        FB.CancelNextDialog = true;
        Press("Share");
        Assert.False(FbScript.isFbShared);
        Press("Invite");
        FB.FailNextDialog = "network down";
        Press("Invite");
        Assert.False(FbScript.isFbInvited);
        // A cancelled login dialog must leave the player logged out.
        FB.CancelNextDialog = true;
        FB.LogOut();
        Press("Login");
        Assert.False(FbScript.isFbConnected);
    }

    [Fact]
    public void DuplicateFbScriptGoesAndLeavesTheFlags()
    {
        Scenes.Facebook();
        Engine.Frame();
        Press("Share");
        FbScript.fbLike = true;
        // The second FbScript is gone straight after AddComponent, with no frame run. The first
        // one's flags stay as they were.
        FbScript second = new GameObject("SecondFbManager").AddComponent<FbScript>();
        Assert.False(second);
        Assert.True(FbScript.isFbShared);
        Assert.True(FbScript.fbLike);
        Assert.True(FbScript.instance);
    }

    [Fact]
    public void LocationFixReachesLatAndLon()
    {
        // The script asks the service to start, so after 10 frames it is Initializing. Once a fix
        // is Running, the script copies it and stops the service.
        Input.location.isEnabledByUser = true;
        Input.location.status = LocationServiceStatus.Stopped;
        Scenes.Location();
        Engine.Frames(10);
        Assert.Equal(LocationServiceStatus.Initializing, Input.location.status);
        Input.location.lastData = new LocationInfo { latitude = 51.5f, longitude = -0.125f };
        Input.location.status = LocationServiceStatus.Running;
        Engine.Frames(60);
        // 51.5 and -0.125 are exact in float, so the exact double compare holds.
        Assert.Equal(51.5, TestLocationService.lat);
        Assert.Equal(-0.125, TestLocationService.lon);
        Assert.Equal(LocationServiceStatus.Stopped, Input.location.status);
    }

    [Theory]
    [InlineData("off")]
    [InlineData("failed")]
    [InlineData("time-out")]
    public void LocationOffFailureAndTimeOutKeepTheLastCoordinates(string outcome)
    {
        // lat and lon are preset to 1 and 2 so that copying lastData (40, 50) would show.
        TestLocationService.lat = 1;
        TestLocationService.lon = 2;
        Input.location.isEnabledByUser = outcome != "off";
        Input.location.status = LocationServiceStatus.Stopped;
        Input.location.lastData = new LocationInfo { latitude = 40, longitude = 50 };
        Scenes.Location();
        Engine.Frames(10);
        if (outcome == "failed") Input.location.status = LocationServiceStatus.Failed;
        Engine.Frames(1000);
        // Within 1010 frames the script gives up and stops the service. A fix that comes after
        // that must not be read.
        if (outcome == "time-out")
        {
            Assert.Equal(LocationServiceStatus.Stopped, Input.location.status);
            Input.location.status = LocationServiceStatus.Running;
            Engine.Frames(100);
        }
        Assert.Equal(1, TestLocationService.lat);
        Assert.Equal(2, TestLocationService.lon);
        Assert.Equal(outcome == "off" ? LocationServiceStatus.Stopped : outcome == "failed" ? LocationServiceStatus.Failed : LocationServiceStatus.Running, Input.location.status);
    }

    [Fact]
    public void OrbitSnapsToItsRadiusCirclesTheAxisAndEasesDriftBack()
    {
        // Started 3 units out, the orbit snaps to radius 2 on the first frame.
        trajectory orbit = Scenes.Orbit(new Vector3(3, 0, 0));
        Engine.Frame();
        Vector3 first = orbit.transform.position;
        Assert.Equal(2, first.magnitude, 3);
        Engine.Frames(50);
        Vector3 later = orbit.transform.position;
        Assert.Equal(2, later.magnitude, 3);
        Assert.Equal(0, later.y, 3);
        // Both vectors have length 2, so the dot product is divided by 2 × 2 = 4. 80 degrees in 50
        // frames is 1.6 degrees a frame.
        double turned = System.Math.Acos(Vector3.Dot(first, later) / 4) * 180 / System.Math.PI;
        Assert.Equal(80, turned, 0);

        // Pushed out to radius 3, one 0.02 s frame eases it back by 0.5 × 0.02 = 0.01, to 2.99.
        orbit.transform.position = later * 1.5f;
        Engine.Frame();
        Assert.Equal(3 - 0.5f * 0.02f, orbit.transform.position.magnitude, 3);
    }
}
