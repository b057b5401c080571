// Plays the engine's part: builds the scenes, sends them its messages, prints what the scripts computed.
using UnityEngine;
using UnityEngine.SceneManagement;
using static Host;

// The names must be set before any LoadScene by name or any Log, since a scene's name is read from
// this array by its build index; until something loads, index 0, "Main Menu", is active.
SceneManager.scenesInBuild = new[] { "Main Menu", "Pong", "Breakout" };
var menu = new GameObject().AddComponent<OpenGame>();
menu.play1P();
var pong = new PongScene();
Log($"1 player; serve {Velocity(pong.ball)}");
pong.ball.transform.position = new Vector2(3f, 4.5f);
Log($"W held: paddles {Frame(pong.paddle1, KeyCode.W)} {Frame(pong.paddle2, KeyCode.W)}");
Log($"wall hit {Hit(pong.ball, pong.wall)}");
pong.ball.transform.position = new Vector2(6.9f, 0.5f);
Log($"paddle 2 hit {Hit(pong.ball, pong.paddle2.gameObject)}");
// Paddle 1 is moved off its starting point first, so the logged positions show whether the ball
// leaving the field puts it back.
pong.paddle1.transform.position = new Vector2(-7.14f, 2f);
Log($"out: score {Enter(pong.zone, pong.ball)}, ball {pong.ball.transform.position}, paddles {pong.paddle1.transform.position} {pong.paddle2.transform.position}");
new GameObject().AddComponent<HomeButton>().OnClick();
Log("home");
menu.play2P();
// A new scene is built and started again, as opening Pong from the menu would.
pong = new PongScene();
Log($"2 players; down arrow held: paddle 2 {Frame(pong.paddle2, KeyCode.DownArrow)}");
// LoadScene by name stores the name's index in scenesInBuild; a name not in the array gives -1,
// and the next Log would then fail indexing it.
SceneManager.LoadScene("Breakout");
var breakout = new BreakoutScene();
Log($"serve {Velocity(breakout.ball)}; right arrow held: paddle {Frame(breakout.paddle, KeyCode.RightArrow)}");
breakout.ball.transform.position = new Vector2(1f, -3f);
Log($"paddle hit {Hit(breakout.ball, breakout.paddle.gameObject)}");
Log($"side wall hit {Hit(breakout.ball, breakout.sideWall)}");
Log($"score zone hit {Hit(breakout.ball, breakout.scoreZone)}");

void Log(string step) => Debug.Log($"{SceneManager.GetActiveScene().name}: {step}");
