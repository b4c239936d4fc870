/*
 * Assembles each scene from new GameObjects, adding the game's components and filling their
 * fields. It also moves the game along where the engine would: it sets the mouse position and
 * sends the mouse messages, steps the ball by its velocity, and delivers trigger and collision
 * messages. FreeKick returns a Pitch that Swipe, Fly and Hit then act on. The other builders
 * return only the object their caller needs.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Builds each scene from GameObjects as the Unity scene and its prefabs would, and does the engine's
/// part that the scripts leave to it: input, and the physics that moves the ball and reports contacts.
/// </summary>
public static class Scenes
{
    /// <summary>
    /// Holds every object of the free-kick pitch, so the caller can drive the ball and read back
    /// positions and components.
    /// </summary>
    public sealed class Pitch
    {
        public GameObject ball, mainCamera, rightCamera, leftCamera, keeper, stadium, netIn, netOut, trail;
        public GameObject goal, superGoal, boundary, pole;
        /// <summary>
        /// Seven blockers, Player_01 to Player_07 in index order.
        /// </summary>
        public readonly GameObject[] blockers = new GameObject[7];
    }

    /// <summary>The mode page, where the button named modeButton is pressed, then the game page.</summary>
    public static Pitch FreeKick(string modeButton, float clockSeconds = 60)
    {
        SceneManager.LoadScene("Mode_page");
        // SendMessage calls the modePageManager method named by modeButton, arcadeMode or
        // timeAttackMode, which sets the static gameMode; because the field is static, the choice
        // outlives the load of game_page below.
        new GameObject("ModePage").AddComponent<modePageManager>().SendMessage(modeButton);
        SceneManager.LoadScene("game_page");

        var p = new Pitch { stadium = new GameObject("stadium"), trail = new GameObject("trail") };
        p.trail.SetActive(false);
        p.netIn = new GameObject("netIn");
        p.netIn.AddComponent<Cloth>().damping = 1;
        p.netOut = new GameObject("netOut");
        p.netOut.AddComponent<Cloth>().damping = 1;
        p.keeper = Player("goalkeeper");
        for (int i = 0; i < 7; i++) p.blockers[i] = Player("Player_0" + (i + 1));
        // These tags are the strings the game compares, spelled as it spells them. Hit sends goal,
        // super goal and boundary as triggers; pole, like the players' blockPlayer tag, comes as a
        // collision.
        p.goal = Contact("goal", "goel");
        p.superGoal = Contact("superGoal", "supperShootGoel");
        p.boundary = Contact("boundary", "outerBoundry");
        p.pole = Contact("pole", "pole");

        p.ball = new GameObject("ball");
        p.ball.transform.position = new Vector3(0, 1.22f, 33.8f);
        p.ball.AddComponent<Rigidbody>();
        p.ball.AddComponent<Collider>();
        p.ball.AddComponent<newBallMove1>();
        // football shares the ball with newBallMove1, whose kick checks and sets football's static
        // inAir flag.
        football shot = p.ball.AddComponent<football>();
        shot.ball = p.ball;
        shot.ball1 = new GameObject("ballModel");
        // football counts the keeper as blockPlayer1 and Player_01 to Player_07 as blockPlayer2 to
        // blockPlayer8. adjustPosition and BP_move below count the seven blockers from
        // blockPlayer1.
        shot.blockPlayer1 = p.keeper;
        shot.blockPlayer2 = p.blockers[0];
        shot.blockPlayer3 = p.blockers[1];
        shot.blockPlayer4 = p.blockers[2];
        shot.blockPlayer5 = p.blockers[3];
        shot.blockPlayer6 = p.blockers[4];
        shot.blockPlayer7 = p.blockers[5];
        shot.blockPlayer8 = p.blockers[6];
        shot.gameOverText = Engine.Prefab("gameOverText");
        shot.goalTexts = Prefabs("goalText");
        shot.superGoalTexts = Prefabs("superGoalText");
        shot.notGoalTexts = Prefabs("notGoalText");
        shot.explosionRed = Engine.Prefab("explosionRed").transform;
        shot.explosionBlue = Engine.Prefab("explosionBlue").transform;
        shot.crossPrefabs = Engine.Prefab("cross").transform;
        shot.netIn = p.netIn;
        shot.netOut = p.netOut;
        shot.firePS = new GameObject("firePS");
        shot.trail = p.trail;

        p.rightCamera = Camera("rightCamera");
        p.leftCamera = Camera("leftCamera");
        // The main camera is built after the side cameras, so cameraAmination can get both as c1
        // and c2.
        p.mainCamera = Camera("Main Camera");
        cameraAmination moves = p.mainCamera.AddComponent<cameraAmination>();
        moves.c1 = p.rightCamera;
        moves.c2 = p.leftCamera;
        p.mainCamera.AddComponent<cameraControll>().ball = p.ball;

        var manager = new GameObject("GameManager");
        adjustPosition layout = manager.AddComponent<adjustPosition>();
        layout.stadium = p.stadium;
        layout.ball = p.ball;
        layout.cameraMain = p.mainCamera;
        layout.goalKeeper = p.keeper;
        layout.blockPlayer1 = p.blockers[0];
        layout.blockPlayer2 = p.blockers[1];
        layout.blockPlayer3 = p.blockers[2];
        layout.blockPlayer4 = p.blockers[3];
        layout.blockPlayer5 = p.blockers[4];
        layout.blockPlayer6 = p.blockers[5];
        layout.blockPlayer7 = p.blockers[6];
        layout.netIn = p.netIn;
        layout.netOut = p.netOut;
        layout.trail = p.trail;
        BP_move patrol = manager.AddComponent<BP_move>();
        patrol.blockPlayer1 = p.blockers[0];
        patrol.blockPlayer2 = p.blockers[1];
        patrol.blockPlayer3 = p.blockers[2];
        patrol.blockPlayer4 = p.blockers[3];
        patrol.blockPlayer5 = p.blockers[4];
        patrol.blockPlayer6 = p.blockers[5];
        patrol.blockPlayer7 = p.blockers[6];

        // startTime is set right after AddComponent, before the component's Start copies it into
        // the static timer. The default is 60 s.
        new GameObject("GamePage").AddComponent<gamePageManneger>().startTime = clockSeconds;
        return p;
    }

    /// <summary>The player's finger goes down at from and up at to on the ball.</summary>
    public static void Swipe(Pitch p, Vector3 from, Vector3 to)
    {
        // The position is set before each message because newBallMove1 reads Input.mousePosition
        // in OnMouseDown and again in OnMouseUp.
        Input.mousePosition = from;
        p.ball.SendMessage("OnMouseDown");
        Input.mousePosition = to;
        p.ball.SendMessage("OnMouseUp");
    }

    /// <summary>The physics: the ball moves at its velocity for the given frames.</summary>
    public static void Fly(Pitch p, int frames)
    {
        for (int i = 0; i < frames; i++)
        {
            // One Euler step per frame: position grows by velocity times deltaTime, with the
            // Rigidbody's velocity read fresh each time. Fly adds no gravity or drag itself, so
            // the path stays straight unless something else changes the velocity.
            p.ball.transform.position += p.ball.GetComponent<Rigidbody>().velocity * Time.deltaTime;
            Engine.Frame();
        }
    }

    /// <summary>The physics: the ball meets target, a trigger or (with a contact) a solid body.</summary>
    public static void Hit(Pitch p, GameObject target)
    {
        // Poles and players count as solid, so the ball gets OnCollisionEnter with one contact at
        // its own position, facing Vector3.back. Every other target is a trigger, and the ball
        // receives the target's Collider.
        if (target.tag == "pole" || target.tag == "blockPlayer")
            p.ball.SendMessage("OnCollisionEnter", new Collision(target, new ContactPoint(p.ball.transform.position, Vector3.back)));
        else
            p.ball.SendMessage("OnTriggerEnter", target.GetComponent<Collider>());
    }

    static GameObject Player(string name)
    {
        var player = new GameObject(name) { tag = "blockPlayer" };
        // Imported upright: the model's own y axis lies along the pitch.
        player.transform.rotation = Quaternion.Euler(-90, 0, 0);
        player.AddComponent<Animator>();
        player.AddComponent<Collider>();
        return player;
    }

    static GameObject Contact(string name, string tag)
    {
        var contact = new GameObject(name) { tag = tag };
        contact.AddComponent<Collider>();
        return contact;
    }

    static GameObject Camera(string name)
    {
        var camera = new GameObject(name);
        camera.AddComponent<UnityEngine.Camera>();
        camera.AddComponent<Animator>();
        return camera;
    }

    /// <summary>
    /// Makes the three numbered prefabs of one text set, for example goalText0, goalText1 and
    /// goalText2.
    /// </summary>
    static GameObject[] Prefabs(string name) =>
        new[] { Engine.Prefab(name + "0"), Engine.Prefab(name + "1"), Engine.Prefab(name + "2") };

    public sealed class AdScene
    {
        public SolvorixAdObject ads;
        public GameObject cross;
    }

    /// <summary>A page named sceneName with the persistent ad object, the ad choice, and the full-page
    /// ad with its cross; every ad comes from serverUrl.</summary>
    public static AdScene Ads(string serverUrl, string sceneName = "main_page")
    {
        SceneManager.LoadScene(sceneName);
        GameObject adManager = Engine.Prefab("AdManager");
        // The AdManager and the full-page ad both get serverUrl, so every slot's request goes to
        // the same server.
        adManager.AddComponent<AccessServer>().ServerUrl = serverUrl;
        GameObject fullAd = Engine.Prefab("FullPageAd");
        fullAd.AddComponent<FullPageAdScript>().ServerUrl = serverUrl;

        // A scene object's fields are set before its Awake: made as a prefab, then placed.
        GameObject adObject = Engine.Prefab("SolvorixAdObject");
        SolvorixAdObject ads = adObject.AddComponent<SolvorixAdObject>();
        ads.ProductID = "freekick";
        ads.AdManager = adManager;
        ads.GetInfoPrefab = Engine.Prefab("GetInfo");
        // Callers get the placed copy, not the configured prefab; Program turns on Ad_DebugLog on
        // this copy.
        var scene = new AdScene { ads = Object.Instantiate(ads) };

        new GameObject("AdSelect").AddComponent<AdSelectScript>();
        // CallFullAd keeps the full-page prefab. Program sends Show and OnMouseDown to the cross
        // that carries DemoCallFull.
        new GameObject("FullAdCaller").AddComponent<CallFullAd>().fullAdprefab = fullAd;
        scene.cross = new GameObject("cross");
        scene.cross.AddComponent<Collider>();
        scene.cross.AddComponent<DemoCallFull>();
        return scene;
    }

    public static FbScript Facebook()
    {
        SceneManager.LoadScene("FbTestScene");
        FbScript fb = new GameObject("FbManager").AddComponent<FbScript>();
        fb.appName = "Free Kick";
        fb.postLink = "https://freekick.invalid/play";
        fb.imageLink = "https://freekick.invalid/icon.png";
        fb.appDiscription = "Curl it past the wall.";
        fb.FbLikePageUrl = "https://facebook.invalid/freekick";
        // Debug is on, and the links and texts are set before the first frame, so FbScript's Start
        // already finds them.
        fb.isFbDebug = true;
        return fb;
    }

    public static void Location()
    {
        SceneManager.LoadScene("location");
        // No location data is set here; the caller sets Input.location around this call, as
        // Program does.
        new GameObject("Location").AddComponent<TestLocationService>();
    }

    /// <summary>A satellite starting at start that circles center with the inspector's defaults.</summary>
    public static trajectory Orbit(Vector3 start)
    {
        SceneManager.LoadScene("orbit");
        var center = new GameObject("center");
        var satellite = new GameObject("satellite");
        // center stays at the origin, so the starting radius is start's length, 3 for (3, 0, 0).
        satellite.transform.position = start;
        trajectory orbit = satellite.AddComponent<trajectory>();
        // center is given before any frame runs, so trajectory's Start and Update already find it.
        orbit.center = center.transform;
        return orbit;
    }
}
