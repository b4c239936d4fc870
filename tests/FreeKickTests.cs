/*
 * Exercises a free-kick game headlessly. Each test starts from reset static state, builds a pitch,
 * then steps frames, swipes to kick, and marks what the ball hits. It asserts on the game's static
 * fields, object positions, animator states and the active scene. A shot follows a fixed order:
 * swipe, fly, hit, then enough frames for the game to settle the outcome before the next kick.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

// The game keeps its state in statics, as Unity scripts do: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Jobs 2 to 8: layout and reset, patrols, kick, shot outcomes, cameras, mode and clock.</summary>
public class FreeKickTests
{
    /// <summary>
    /// Swipe points. A swipe from Down to Up kicks the ball, while a swipe from Down to (560, 350),
    /// which is shorter, does not.
    /// </summary>
    static readonly Vector3 Down = new Vector3(540, 200), Up = new Vector3(560, 900);

    /// <summary>
    /// xUnit builds a new instance for every test, so this clears the shared statics before each
    /// one.
    /// </summary>
    public FreeKickTests() => Engine.Reset();

    static Scenes.Pitch Play(string mode = "arcadeMode", float clock = 60)
    {
        Scenes.Pitch p = Scenes.FreeKick(mode, clock);
        // These three frames let the level be laid out before any test makes its first assertion.
        Engine.Frames(3);
        return p;
    }

    /// <summary>Kicks, lets the ball fly, hits target, and waits until the shot is settled.</summary>
    static void Shot(Scenes.Pitch p, GameObject target)
    {
        Scenes.Swipe(p, Down, Up);
        Scenes.Fly(p, 3);
        Scenes.Hit(p, target);
        // The goal test sees the level change on the 101st frame after the hit, so 105 frames
        // leave the shot fully settled.
        Engine.Frames(105);
    }

    /// <summary>Opens the level gate on another level, as a finished shot does, and lays it out.</summary>
    static void GoToLevel(int level)
    {
        // Clearing passNext after setting the level lets the layout run again for the new level.
        // The layout test shows passNext set to true again once layout is done.
        football.levelNumber = level;
        adjustPosition.passNext = false;
        Engine.Frames(3);
    }

    /// <summary>
    /// Positions are float results of movement, so they are compared within a thousandth instead of
    /// with exact equality.
    /// </summary>
    static void Near(Vector3 expected, Vector3 actual) => Assert.True(Vector3.Distance(expected, actual) < 1e-3f, expected + " but " + actual);

    [Fact]
    public void LayoutAndResetPlaceTheLevelThenReleaseTheNet31FramesLater()
    {
        Scenes.Pitch p = Play();
        Near(new Vector3(0, 0, 10), p.stadium.transform.position);
        Near(Vector3.zero, p.blockers[0].transform.position);
        Near(new Vector3(0, 2.85f, 30), p.mainCamera.transform.position);
        Near(new Vector3(0, 1.22f, 33.8f), p.ball.transform.position);
        Near(new Vector3(0, 1.63f, -3.8f), cameraControll.offset);
        Assert.True(adjustPosition.passNext);
        Assert.Equal("blockPlayerBack", p.keeper.GetComponent<Animator>().currentState);
        Assert.Equal("bPlayerUp", p.blockers[6].GetComponent<Animator>().currentState);
        Assert.Equal("mainCameraStop", p.mainCamera.GetComponent<Animator>().currentState);

        // The net damping stays at 1 and the trail stays hidden through 30 frames after Play. Both
        // change on the 31st frame.
        Engine.Frames(30);
        Assert.Equal(1, p.netIn.GetComponent<Cloth>().damping);
        Assert.False(p.trail.activeSelf);
        Engine.Frame();
        Assert.Equal(0, p.netIn.GetComponent<Cloth>().damping);
        Assert.Equal(0, p.netOut.GetComponent<Cloth>().damping);
        Assert.True(p.trail.activeSelf);
    }

    [Fact]
    public void Level99StaysPlayableAndAGoalThereGoesOnToLevel80()
    {
        Scenes.Pitch p = Play();
        // Level 99 has its own layout at (55, 0, 52). A goal there leads to level 80, not to level
        // 100.
        GoToLevel(99);
        Assert.Equal(99, football.levelNumber);
        Near(new Vector3(55, 0, 52), p.stadium.transform.position);
        Shot(p, p.goal);
        Assert.Equal(80, football.levelNumber);
        Near(new Vector3(48, 0, 33), p.stadium.transform.position);
        Assert.Equal(59, p.keeper.transform.position.z, 3);
    }

    [Fact]
    public void KeeperPatrolsBetweenItsBoundsAndFreezesOnceTheShotIsDecided()
    {
        Scenes.Pitch p = Play();
        float start = p.keeper.transform.position.x;
        Engine.Frames(10);
        // In 10 frames the keeper moves 1 unit toward negative x, which is 0.1 per frame.
        Assert.Equal(start - 1, p.keeper.transform.position.x, 3);
        Engine.Frames(60);
        // After 70 frames the keeper has turned before going past -6.2, and 5 frames later it is
        // moving back toward positive x.
        Assert.True(p.keeper.transform.position.x > -6.2f);
        float turned = p.keeper.transform.position.x;
        Engine.Frames(5);
        Assert.True(p.keeper.transform.position.x > turned);

        // Once colEnter is true the shot counts as decided, and the keeper's x stops changing.
        football.colEnter = true;
        float frozen = p.keeper.transform.position.x;
        Engine.Frames(5);
        Assert.Equal(frozen, p.keeper.transform.position.x);
    }

    [Fact]
    public void DefendersWalkAndTurnOnTheirLevelsWhileNoShotIsDecided()
    {
        Scenes.Pitch p = Play();
        GoToLevel(3);
        Engine.Frames(17);
        // On level 3 defender 0 has reached (0, 1.02, 50) 17 frames after the level gate opens.
        Near(new Vector3(0, 1.02f, 50), p.blockers[0].transform.position);

        GoToLevel(4);
        float highest = p.blockers[0].transform.position.x;
        // The largest x over 150 frames is kept, so the test can show the defender turned at about
        // 5.
        for (int i = 0; i < 150; i++)
        {
            Engine.Frame();
            highest = System.Math.Max(highest, p.blockers[0].transform.position.x);
        }
        Assert.InRange(highest, 5f, 5.15f);
        // The final x is below the peak, which proves the defender walked back after turning.
        Assert.True(p.blockers[0].transform.position.x < highest);

        football.colEnter = true;
        Vector3 held = p.blockers[0].transform.position;
        Engine.Frames(5);
        Assert.Equal(held, p.blockers[0].transform.position);
    }

    [Fact]
    public void DefenderOnLevel52WalksAlongThePitchBetweenItsDepthBounds()
    {
        Scenes.Pitch p = Play();
        GoToLevel(52);
        float start = p.blockers[2].transform.position.z;
        Engine.Frames(10);
        // On level 52 defender 2 moves along z rather than x, and it stays between 42.8 and 55.2
        // even after 300 frames.
        Assert.True(p.blockers[2].transform.position.z != start);
        Engine.Frames(300);
        Assert.InRange(p.blockers[2].transform.position.z, 42.8f, 55.2f);
    }

    [Fact]
    public void LongSwipeKicksOnceAShotAndShortSwipeDoesNothing()
    {
        Scenes.Pitch p = Play();
        Rigidbody body = p.ball.GetComponent<Rigidbody>();
        // This short swipe leaves inAir false and the velocity at zero.
        Scenes.Swipe(p, Down, new Vector3(560, 350));
        Assert.False(football.inAir);
        Assert.Equal(Vector3.zero, body.velocity);

        Scenes.Swipe(p, Down, Up);
        Assert.True(football.inAir);
        Assert.True(newBallMove1.cam1flag);
        Vector3 kick = body.velocity;
        Assert.True(kick.z > 0 && kick.y > 0 && kick.x > 0);

        // A second swipe while the ball is in the air leaves the velocity unchanged, so only one
        // kick is applied per shot.
        Scenes.Swipe(p, Down, new Vector3(900, 1500));
        Assert.Equal(kick, body.velocity);
    }

    [Fact]
    public void CameraFollowsTheBallInTheAirAndRestsOnceTheShotIsOver()
    {
        Scenes.Pitch p = Play();
        Scenes.Swipe(p, Down, Up);
        Scenes.Fly(p, 4);
        // While the ball flies, the main camera sits at the ball position plus
        // cameraControll.offset.
        Near(p.ball.transform.position + cameraControll.offset, p.mainCamera.transform.position);
        Assert.Equal("mainCameraMove", p.mainCamera.GetComponent<Animator>().currentState);
        Scenes.Hit(p, p.goal);
        Engine.Frame();
        // One frame after the goal the camera is back at posCam.
        Near(cameraControll.posCam, p.mainCamera.transform.position);
    }

    [Fact]
    public void GoalScoresAddsASecondAndAdvancesTheLevel100FramesLater()
    {
        Scenes.Pitch p = Play();
        Scenes.Swipe(p, Down, Up);
        Scenes.Fly(p, 3);
        Scenes.Hit(p, p.goal);
        // A boundary hit after the goal does not undo the goal: the score stays 1 and the timer
        // still ends at 61.
        Scenes.Hit(p, p.boundary);
        Assert.Equal(1, football.goelScore);
        Assert.Equal(0, football.lifeBall);
        // A goal adds one second, so 60 becomes 61. lifeBall also drops from its starting value to
        // 0.
        Assert.Equal(61, gamePageManneger.timer, 1);
        Assert.False(football.inAir);

        // The level is still 0 after 100 frames and becomes 1 on the next frame. The net damping
        // and slowMotionNo change at that same point.
        Engine.Frames(100);
        Assert.Equal(0, football.levelNumber);
        Engine.Frame();
        Assert.Equal(1, football.levelNumber);
        Assert.Equal(1, p.netIn.GetComponent<Cloth>().damping);
        Assert.Equal(1, football.slowMotionNo);
        Engine.Frames(3);
        Near(new Vector3(-11, 0, 10), p.stadium.transform.position);
        Assert.False(football.colEnter);
    }

    [Fact]
    public void SuperGoalAddsASpareBallUpToThreeAndThreeSeconds()
    {
        Scenes.Pitch p = Play();
        // Four super goals each add 3 seconds, which is 60 + 12 = 72. lifeBall stops at 3.
        for (int i = 0; i < 4; i++) Shot(p, p.superGoal);
        Assert.Equal(4, football.goelScore);
        Assert.Equal(3, football.lifeBall);
        Assert.Equal(72, gamePageManneger.timer, 1);
        Assert.Equal(4, football.levelNumber);
    }

    [Fact]
    public void PoleAndBlockerCostABallAndKeepTheLevel()
    {
        Scenes.Pitch p = Play();
        GoToLevel(3);
        // lifeBall is set to 2 so the test can count the two balls lost, one to the keeper and one
        // to the pole.
        football.lifeBall = 2;
        Scenes.Swipe(p, Down, Up);
        // Only the defender that was hit switches to bPlayerDown, while its neighbour stays
        // bPlayerUp.
        Scenes.Hit(p, p.blockers[0]);
        Assert.Equal("bPlayerDown", p.blockers[0].GetComponent<Animator>().currentState);
        Assert.Equal("bPlayerUp", p.blockers[1].GetComponent<Animator>().currentState);
        Scenes.Hit(p, p.keeper);
        Assert.Equal("blockPlayer", p.keeper.GetComponent<Animator>().currentState);
        Assert.Equal(1, football.lifeBall);
        Engine.Frames(105);

        Scenes.Swipe(p, Down, Up);
        Vector3 kick = p.ball.GetComponent<Rigidbody>().velocity;
        Scenes.Hit(p, p.pole);
        Vector3 knock = p.ball.GetComponent<Rigidbody>().velocity - kick;
        // Hitting the pole adds exactly (0, 10, -5) to the kick velocity.
        Near(new Vector3(0, 10, -5), knock);
        Assert.Equal(0, football.lifeBall);
        Engine.Frames(105);
        Assert.Equal(3, football.levelNumber);
        Assert.Equal(0, football.goelScore);
        // With lifeBall at 0 after the pole hit, the game page is still active after 105 frames.
        Assert.Equal("game_page", SceneManager.GetActiveScene().name);
    }

    [Fact]
    public void OutOfBallsInArcadeShowsGameOverThenLoadsTheScorePage()
    {
        Scenes.Pitch p = Play();
        Scenes.Swipe(p, Down, Up);
        Scenes.Hit(p, p.boundary);
        // A boundary hit with no balls left shows the game-over text after 101 frames, and any
        // swipe after that does not kick.
        Engine.Frames(101);
        Assert.True(GameObject.Find("gameOverText(Clone)"));
        Scenes.Swipe(p, Down, Up);
        Assert.False(football.inAir);
        // The score page loads after 150 frames but not yet after 148. A frame later the ball
        // object no longer exists.
        Engine.Frames(148);
        Assert.Equal("game_page", SceneManager.GetActiveScene().name);
        Engine.Frames(2);
        Assert.Equal("ScorePage", SceneManager.GetActiveScene().name);
        Engine.Frame();
        Assert.False(p.ball);
    }

    [Fact]
    public void OutOfBallsInTimeAttackPlaysOnUntilTheClockRunsOut()
    {
        Scenes.Pitch p = Play("timeAttackMode", 10);
        Assert.Equal("timeAttack", modePageManager.gameMode);
        Shot(p, p.boundary);
        // In time attack lifeBall can go below zero without ending the game, and no game-over text
        // appears.
        Assert.Equal(-1, football.lifeBall);
        Assert.False(GameObject.Find("gameOverText(Clone)"));
        Engine.Frames(3);
        Assert.False(football.colEnter);
        // The clock has run during the missed shot, so about 2 of its 10 seconds are gone.
        Assert.InRange(gamePageManneger.timer, 7.5f, 8f);

        Shot(p, p.goal);
        Assert.Equal(1, football.levelNumber);
        Assert.Equal("game_page", SceneManager.GetActiveScene().name);
        // The frame count is the time left divided by 0.02, plus two, so the clock runs out within
        // those frames. For example, 7.6 / 0.02 gives 380 frames, plus 2 makes 382.
        Engine.Frames((int)(gamePageManneger.timer / 0.02f) + 2);
        Assert.Equal("ScorePage", SceneManager.GetActiveScene().name);
    }

    [Fact]
    public void ArcadeClockDoesNotRun()
    {
        Play("arcadeMode", 10);
        Engine.Frames(600);
        // In arcade mode the clock stays at 10 even after 600 frames.
        Assert.Equal(10, gamePageManneger.timer);
        Assert.Equal("game_page", SceneManager.GetActiveScene().name);
    }

    [Fact]
    public void EveryThirdFinishedShotPlaysTheNextKickInSlowMotionLeftThenRight()
    {
        Scenes.Pitch p = Play();
        // Three finished shots make the fourth kick play in slow motion, using the left camera and
        // a time scale of 0.4.
        for (int i = 0; i < 3; i++) Shot(p, p.superGoal);
        Scenes.Swipe(p, Down, Up);
        Engine.Frame();
        Assert.True(p.leftCamera.GetComponent<UnityEngine.Camera>().enabled);
        Assert.False(p.rightCamera.GetComponent<UnityEngine.Camera>().enabled);
        Assert.Equal("cameraLeftMove", p.leftCamera.GetComponent<Animator>().currentState);
        Assert.Equal(0.4f, Time.timeScale);
        Scenes.Hit(p, p.superGoal);
        Engine.Frames(105);
        Assert.Equal(1f, Time.timeScale);
        Assert.False(p.leftCamera.GetComponent<UnityEngine.Camera>().enabled);

        for (int i = 0; i < 2; i++) Shot(p, p.superGoal);
        Scenes.Swipe(p, Down, Up);
        Engine.Frame();
        // After six finished shots slowMotionNo is 6, and this slow-motion kick uses the right
        // camera instead of the left.
        Assert.Equal(6, football.slowMotionNo);
        Assert.True(p.rightCamera.GetComponent<UnityEngine.Camera>().enabled);
        Assert.Equal("cameraRightMove", p.rightCamera.GetComponent<Animator>().currentState);

        // Setting slowMotionNo to 7 in the middle of the shot turns off cam1flag and brings the
        // time scale back to 1 by the next frame.
        football.slowMotionNo = 7;
        Engine.Frame();
        Assert.False(newBallMove1.cam1flag);
        Assert.Equal(1f, Time.timeScale);
    }
}
