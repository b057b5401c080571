/*
 * Checks the menu, Pong and Breakout scripts by driving them through the Host helpers and
 * comparing the velocities, score text, positions and active scene they leave. Static state such
 * as OpenGame.IsPlayer, the scene list, the held keys and deltaTime carries over from test to
 * test, so each test sets what it relies on.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;
using static Host;

public class Tests
{
    /// <summary>
    /// xUnit makes a new Tests instance for each test, so these fields give every test its own
    /// freshly built and started scenes.
    /// </summary>
    PongScene pong = new PongScene();
    BreakoutScene breakout = new BreakoutScene();

    [Fact]
    public void MenuStartsTheNextSceneAndHomeGoesBack()
    {
        SceneManager.scenesInBuild = new[] { "Main Menu", "Pong", "Breakout" };
        var menu = new GameObject().AddComponent<OpenGame>();
        menu.play1P();
        Assert.False(OpenGame.IsPlayer);
        Assert.Equal("Pong", SceneManager.GetActiveScene().name);
        new GameObject().AddComponent<HomeButton>().OnClick();
        Assert.Equal(0, SceneManager.GetActiveScene().buildIndex);
        menu.play2P();
        Assert.True(OpenGame.IsPlayer);
        Assert.Equal("Pong", SceneManager.GetActiveScene().name);
    }

    [Fact]
    public void PongBallIsServedAndBouncesOffWallsAndPaddles()
    {
        Assert.Equal("(4.00, -0.50)", Hit(pong.ball, pong.wall));
        pong.ball.transform.position = new Vector2(7f, -0.5f);
        Assert.Equal("(-4.20, -2.10)", Hit(pong.ball, pong.paddle2.gameObject));
    }

    [Fact]
    public void PongPaddlesMoveOnTheirKeysOrFollowTheBall()
    {
        // IsPlayer is static, and play1P or play2P in another test may have changed it, so it is
        // fixed here before paddle 2 is checked.
        OpenGame.IsPlayer = false;
        Assert.Equal("(0.00, 200.00)", Frame(pong.paddle1, KeyCode.W));
        Assert.Equal("(0.00, 0.00)", Frame(pong.paddle1, KeyCode.S));
        // With one player and the up key held, paddle 2 is expected at -200 for ball heights -3
        // and 0.3, and at zero for 3 and -0.3.
        Assert.Equal("(0.00, -200.00)", Follow(-3f, KeyCode.UpArrow));
        Assert.Equal("(0.00, -200.00)", Follow(0.3f, KeyCode.UpArrow));
        Assert.Equal("(0.00, 0.00)", Follow(3f, KeyCode.UpArrow));
        Assert.Equal("(0.00, 0.00)", Follow(-0.3f, KeyCode.UpArrow));
        OpenGame.IsPlayer = true;
        Assert.Equal("(0.00, -200.00)", Follow(-0.3f, KeyCode.DownArrow));

        string Follow(float ballY, KeyCode key)
        {
            pong.ball.transform.position = new Vector2(0f, ballY);
            return Frame(pong.paddle2, key);
        }
    }

    [Fact]
    public void BallOutOfBoundsServesAgainAndCountsTheScore()
    {
        pong.ball.transform.position = new Vector2(-9f, 1f);
        pong.paddle1.transform.position = new Vector2(-7f, 2f);
        pong.paddle2.transform.position = new Vector2(7f, -2f);
        Assert.Equal("0", Enter(pong.zone, pong.paddle1));
        // A paddle entering the zone is expected to leave the text at "0" and paddle 1 where it
        // was.
        Assert.Equal(new Vector2(-7f, 2f), pong.paddle1.transform.position);
        Assert.Equal("1", Enter(pong.zone, pong.ball));
        // Vector2 has no Equals of its own, so these compare x and y exactly; after the ball
        // enters, both paddles and the ball are expected back at their starting points.
        Assert.Equal(new Vector2(-7.14f, 0f), pong.paddle1.transform.position);
        Assert.Equal(new Vector2(7.14f, 0f), pong.paddle2.transform.position);
        Assert.Equal(new Vector2(0f, 0f), pong.ball.transform.position);
        pong.zone.is1 = true;
        Assert.Equal("1", Enter(pong.zone, pong.ball));
    }

    [Fact]
    public void BreakoutBallBouncesAndIsServedAgainFromAScoreZone()
    {
        breakout.ball.transform.position = new Vector2(-1f, -3f);
        Assert.Equal("(-3.15, 5.25)", Hit(breakout.ball, breakout.paddle.gameObject));
        // The side wall is expected to flip only the sign of x, from -3.15 to 3.15, and keep y at
        // 5.25.
        Assert.Equal("(3.15, 5.25)", Hit(breakout.ball, breakout.sideWall));
        Assert.Equal("(0.00, -5.00)", Hit(breakout.ball, breakout.scoreZone));
    }

    [Fact]
    public void BreakoutPaddleMovesOnItsKeys()
    {
        Assert.Equal("(-0.02, 0.00)", Frame(breakout.paddle, KeyCode.LeftArrow));
        Assert.Equal("(0.00, 0.00)", Frame(breakout.paddle, KeyCode.RightArrow));
    }
}
