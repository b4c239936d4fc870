/*
 * Runs the chosen scenes through the game's own scripts and prints what they leave behind. It
 * reads static fields and scene objects after driving frames, swipes and contacts through Engine
 * and Scenes. Main picks the scenes, resets the engine before each, and returns 1 when the name
 * given matches none. Each scene method builds its page with Scenes, advances frames so Start and
 * Update run, and then reports with Say.
 */
using System;
using Facebook.Unity;
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// The start: `dotnet run --project example -- NAME` plays the scene NAME (freekick, ads, facebook,
/// location, orbit); no name plays them all. Each prints what the game's scripts did.
/// </summary>
public static class Program
{
    public static int Main(string[] args)
    {
        // Only the first argument counts; with none, only stays null and every scene plays.
        string only = args.Length > 0 ? args[0] : null;
        var scenes = new (string name, Action play)[]
        {
            ("freekick", FreeKick), ("ads", Ads), ("facebook", Facebook), ("location", Location), ("orbit", Orbit),
        };
        bool found = false;
        foreach ((string name, Action play) in scenes)
        {
            if (only != null && only != name) continue;
            found = true;
            Console.WriteLine("=== " + name);
            // Reset comes before each play, so every scene starts from a fresh engine rather than
            // the objects of the one before.
            Engine.Reset();
            play();
        }
        if (!found) Console.Error.WriteLine("no scene " + only + "; the scenes: freekick, ads, facebook, location, orbit");
        // Exit code 0 when at least one scene ran, 1 for an unknown name.
        return found ? 0 : 1;
    }

    static void FreeKick()
    {
        Scenes.Pitch p = Scenes.FreeKick("arcadeMode");
        // Forty frames let the new scripts run Start and some Updates before the first readings.
        Engine.Frames(40);
        Say("mode " + modePageManager.gameMode + ", level " + football.levelNumber);
        Say("stadium at " + p.stadium.transform.position + " turned " + p.stadium.transform.rotation + ", camera at " + p.mainCamera.transform.position);
        Say("camera offset " + cameraControll.offset + "; net damping " + p.netIn.GetComponent<Cloth>().damping + ", trail on " + p.trail.activeSelf);

        // This swipe moves 20 px across and 100 up, about 102 px in all. newBallMove1 kicks only
        // when that is at least Screen.height * 10 / 100 in integer math, so the reading shows
        // whether this screen counts it as a kick.
        Scenes.Swipe(p, new Vector3(540, 200), new Vector3(560, 300));
        Say("a 100 px swipe: in the air " + football.inAir);
        Shot(p, p.goal, "goal");
        Shot(p, p.superGoal, "super goal");
        Shot(p, p.goal, "goal");
        Say("level 3: stadium at " + p.stadium.transform.position + ", Player_01 at " + p.blockers[0].transform.position + ", Player_02 at " + p.blockers[1].transform.position);

        // The fourth shot goes left: x -40 and y 700 give an impulse of (-40, 350, 700) * 0.05 =
        // (-2, 17.5, 35).
        Scenes.Swipe(p, new Vector3(540, 200), new Vector3(500, 900));
        Scenes.Fly(p, 5);
        Say("fourth shot: left camera " + p.leftCamera.GetComponent<UnityEngine.Camera>().enabled + " playing "
            + p.leftCamera.GetComponent<Animator>().currentState + ", timeScale " + Time.timeScale);
        // Player_01 carries the blockPlayer tag, so Hit delivers this as a collision, not a
        // trigger.
        Scenes.Hit(p, p.blockers[0]);
        Say("blocker hit: Player_01 plays " + p.blockers[0].GetComponent<Animator>().currentState);
        Engine.Frames(110);
        Say("blocker hit: level " + football.levelNumber + ", spare balls " + football.lifeBall + ", timeScale " + Time.timeScale);
        Shot(p, p.pole, "pole");
        // The cast uses Unity's bool conversion, which is true only while the found object exists
        // and is not destroyed.
        Say("game over text shown " + (bool)GameObject.Find("gameOverText(Clone)"));
        Engine.Frames(150);
        Say("game over: scene " + SceneManager.GetActiveScene().name);

        Engine.Reset();
        // The pitch is rebuilt after a reset with a 5 s clock, so time attack starts without the
        // arcade run's objects.
        p = Scenes.FreeKick("timeAttackMode", 5);
        Engine.Frames(5);
        Shot(p, p.boundary, "time attack miss");
        Say("time attack goes on at level " + football.levelNumber + ", spare balls " + football.lifeBall);
        // These frames let gamePageManneger run the 5 s clock down; it only counts while gameMode
        // is timeAttack, which the timeAttackMode button set.
        Engine.Frames(300);
        Say("clock out: scene " + SceneManager.GetActiveScene().name);
    }

    /// <summary>
    /// Plays one whole shot. The swipe of x 20, y 700 gives newBallMove1's impulse (20, 350, 700) *
    /// 0.05 = (1, 17.5, 35). Five frames of flight move the ball, Hit delivers the contact with
    /// target, and 110 frames pass before the counters are read.
    /// </summary>
    static void Shot(Scenes.Pitch p, GameObject target, string what)
    {
        Scenes.Swipe(p, new Vector3(540, 200), new Vector3(560, 900));
        Scenes.Fly(p, 5);
        Say(what + ": ball at " + p.ball.transform.position + ", camera at " + p.mainCamera.transform.position);
        Scenes.Hit(p, target);
        Engine.Frames(110);
        Say(what + ": level " + football.levelNumber + ", score " + football.goelScore + ", spare balls " + football.lifeBall
            + ", timer " + gamePageManneger.timer.ToString("F1") + ", shots finished " + football.slowMotionNo);
    }

    static void Ads()
    {
        // The using declaration disposes the server when the method ends, which closes its
        // listener, so every ad is fetched before then.
        using var server = new AdServer();
        Scenes.AdScene scene = Scenes.Ads(server.AdUrl);
        Engine.Frames(2);
        Say("scene " + SceneManager.GetActiveScene().name + ": top " + SolvorixAdObject.EnableTopAds + ", bottom " + SolvorixAdObject.EnableBottomAds);
        Engine.Frames(205, 0.1f);
        // AccessServer.ShowAd names each view after its slot, so the bottom slot's view is found
        // as Bottom Ad.
        var banner = GameObject.Find("Bottom Ad");
        Say("after one refresh: " + Describe(banner));
        Engine.Frames(205, 0.1f);
        // banner still holds the first object, which becomes false once destroyed; Find looks up
        // whichever Bottom Ad exists now.
        Say("after its countdown: old banner gone " + !banner + ", new " + Describe(GameObject.Find("Bottom Ad")));

        scene.cross.SendMessage("Show");
        Engine.Frames(2);
        var full = GameObject.Find("Full Ad");
        Say("full-page ad: " + Describe(full));
        // TapLink hands a link to the view's OnReceivedMessage only when its scheme was added with
        // AddUrlScheme, so these two taps show which schemes the game accepts.
        full.GetComponent<UniWebView>().TapLink("https://ads.invalid/Full?pid=freekick");
        Say("https link opens " + Application.openedURL);
        full.GetComponent<UniWebView>().TapLink("market://details?id=freekick");
        Say("market link: still " + Application.openedURL);
        scene.cross.SendMessage("OnMouseDown");
        Engine.Frames(2);
        Say("after the cross: full-page ad gone " + !full);

        scene.ads.Ad_DebugLog = true;
        Engine.Frames(1);
        Say("debug boxes: " + string.Join(" | ", GUI.drawn));
    }

    /// <summary>
    /// The ! test also covers a destroyed object, which Unity's bool conversion reports as false.
    /// </summary>
    static string Describe(GameObject ad) => !ad ? "none" : "shown " + ad.GetComponent<UniWebView>().shown + " with " + ad.GetComponent<UniWebView>().html;

    static void Facebook()
    {
        Scenes.Facebook();
        Engine.Frames(1);
        Press("Login");
        Say("logged in " + FbScript.isFbConnected + " as " + AccessToken.CurrentAccessToken.UserId + " with " + string.Join(", ", AccessToken.CurrentAccessToken.Permissions));
        Press("Share");
        Say("shared " + FbScript.isFbShared);
        // The flag cancels one dialog only; FB clears it as soon as that dialog has run.
        FB.CancelNextDialog = true;
        Press("Share");
        Say("cancelled share: shared " + FbScript.isFbShared);
        Press("Invite");
        Say("invited " + FbScript.isFbInvited);
        // A second FbScript joins the scene, to see whether the first one's invite state survives
        // it.
        new GameObject("SecondFbManager").AddComponent<FbScript>();
        Say("a duplicate FbScript: invited still " + FbScript.isFbInvited);
        Press("Fb Like");
        Say("like page opens " + Application.openedURL);
        Press("Logout");
        Say("logged in " + FbScript.isFbConnected);
        Press("Next Level");
        Engine.Frames(1);
        Say("scene " + SceneManager.GetActiveScene().name + ", FbScript kept " + (bool)FbScript.instance);
    }

    static void Press(string label)
    {
        GUI.Press(label);
        Engine.Frame();
    }

    static void Location()
    {
        // Location access is granted before the scene is built, so the service sees it from its
        // first frame.
        Input.location.isEnabledByUser = true;
        Scenes.Location();
        Engine.Frames(60);
        // The fix and the Running status come only after 60 frames, so the service has to wait
        // before it can read them.
        Input.location.lastData = new LocationInfo { latitude = 48.8584f, longitude = 2.2945f, altitude = 35, horizontalAccuracy = 5 };
        Input.location.status = LocationServiceStatus.Running;
        Engine.Frames(60);
        Say("fix: lat " + TestLocationService.lat + ", lon " + TestLocationService.lon + ", device " + Input.location.status);

        // This second run never sets a fix or a status, so the wait can only end without data.
        Engine.Reset();
        Scenes.Location();
        Engine.Frames(1100);
        Say("no answer in 20 s: lat " + TestLocationService.lat + ", lon " + TestLocationService.lon);
    }

    static void Orbit()
    {
        trajectory orbit = Scenes.Orbit(new Vector3(3, 0, 0));
        for (int i = 0; i < 5; i++)
        {
            // The first sample comes one frame in, then one every 50 frames. The distance is
            // measured from the origin, where center stays.
            Engine.Frames(i == 0 ? 1 : 50);
            Vector3 at = orbit.transform.position;
            Say("t " + Time.time.ToString("F2") + " s: at " + at + ", " + at.magnitude.ToString("F3") + " from the center");
        }
    }

    static void Say(string line) => Console.WriteLine("  " + line);
}
