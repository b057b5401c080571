// The scenes' objects, built as the editor would, and the engine's messages to them.
using TMPro;
using UnityEngine;

/// <summary>
/// Field initializers run in declaration order before the constructor body, so every object exists
/// when the constructor wires them together and sends Start.
/// </summary>
public class PongScene : Host
{
    public GameObject wall = new();
    public BallScript ball = Add<BallScript>(0f, 0f);
    public Paddle paddle1 = Add<Paddle>(-7.14f, 0f);
    public Paddle paddle2 = Add<Paddle>(7.14f, 0f);
    public OutOfBounds zone = Add<OutOfBounds>(-9f, 0f);

    public PongScene()
    {
        ball.walls = new[] { wall };
        paddle1.up = KeyCode.W;
        paddle1.down = KeyCode.S;
        paddle2.up = KeyCode.UpArrow;
        paddle2.down = KeyCode.DownArrow;
        paddle2.Is2ndPaddle = true;
        paddle2.Ball = ball;
        zone.Ball = ball.gameObject;
        zone.Paddle1 = paddle1.gameObject;
        zone.Paddle2 = paddle2.gameObject;
        // The score text sits on its own object made by Add, so it also carries a Rigidbody2D and
        // a Collider2D, and it is not sent Start.
        zone.scoreText = Add<TextMeshProUGUI>(0f, 4f);
        // Start goes out last, so each script has its references and keys in place when its Start
        // runs.
        Send("Start", ball, paddle1, paddle2, zone);
    }
}

public class BreakoutScene : Host
{
    public GameObject sideWall = new();
    public GameObject scoreZone = new();
    public BreakoutPaddle paddle = Add<BreakoutPaddle>(0f, -4f);
    public BreakoutBall ball = Add<BreakoutBall>(0f, 0f);

    public BreakoutScene()
    {
        paddle.left = KeyCode.LeftArrow;
        paddle.right = KeyCode.RightArrow;
        ball.walls = new[] { sideWall };
        ball.scoreZones = new[] { scoreZone };
        Send("Start", paddle, ball);
    }
}

public class Host
{
    /// <summary>
    /// Every object gets a Rigidbody2D and a Collider2D ahead of the script, so Velocity and Enter
    /// can look them up on any object made here.
    /// </summary>
    public static T Add<T>(float x, float y) where T : Component, new()
    {
        var gameObject = new GameObject();
        gameObject.transform.position = new Vector2(x, y);
        gameObject.AddComponent<Rigidbody2D>();
        gameObject.AddComponent<Collider2D>();
        return gameObject.AddComponent<T>();
    }

    public static void Send(string methodName, params Component[] scripts)
    {
        foreach (var script in scripts)
        {
            script.gameObject.SendMessage(methodName);
        }
    }

    /// <summary>
    /// Only the given key is held, for one Update with deltaTime 0.02; the key stays held after
    /// return, so the Update that Enter sends later sees it too.
    /// </summary>
    public static string Frame(Component script, KeyCode key)
    {
        Input.heldKeys = new() { key };
        Time.deltaTime = 0.02f;
        Send("Update", script);
        return Velocity(script);
    }

    public static string Hit(Component ball, GameObject other)
    {
        ball.gameObject.SendMessage("OnCollisionEnter2D", new Collision2D { gameObject = other });
        return Velocity(ball);
    }

    /// <summary>
    /// The zone is told of the other object's Collider2D, gets one Update, and then its score text
    /// is read; an object without a Collider2D would pass null.
    /// </summary>
    public static string Enter(OutOfBounds zone, Component other)
    {
        zone.gameObject.SendMessage("OnTriggerEnter2D", other.gameObject.GetComponent<Collider2D>());
        Send("Update", zone);
        return zone.scoreText.text;
    }

    /// <summary>
    /// The velocity is printed with two decimals, so a velocity of 4 by -0.5 reads "(4.00, -0.50)".
    /// </summary>
    public static string Velocity(Component script) => script.gameObject.GetComponent<Rigidbody2D>().velocity.ToString();
}
