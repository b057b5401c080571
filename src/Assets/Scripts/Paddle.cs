/*
 * Moves a paddle up and down with forces. The first paddle, or any paddle when OpenGame.IsPlayer
 * is true, follows the up and down keys. Otherwise the paddle chases Ball's height.
 */
using UnityEngine.EventSystems;
using UnityEngine;

public class Paddle : MonoBehaviour
{
    public float PaddleSpeed = 10000;
    public KeyCode up;
    public KeyCode down;
    private Rigidbody2D rb;

    public bool Is2ndPaddle;
    public BallScript Ball;

    void Start()
    {
        rb = this.gameObject.GetComponent<Rigidbody2D>();
    }

    void Update()
    {

        // OpenGame.play1P sets IsPlayer to false, so only the second paddle is driven
        // automatically in that mode.
        if (Is2ndPaddle == false || OpenGame.IsPlayer == true)
        {

            if (Input.GetKey(up))
            {
                rb.AddForce(new Vector2(0, PaddleSpeed) * Time.deltaTime);
            }
            else if (Input.GetKey(down))
            {
                rb.AddForce(new Vector2(0, -PaddleSpeed) * Time.deltaTime);
            }

        }
        else
        {
            // A 0.4 dead zone on each side: with the paddle at y 1, it pushes up only when the
            // ball is above 1.4 and down only below 0.6, adding no force in between.
            if (Ball.transform.position.y > this.transform.position.y + .40)
            {
                rb.AddForce(new Vector2(0, PaddleSpeed) * Time.deltaTime);
            }
            else if (Ball.transform.position.y < this.transform.position.y - .40)
            {
                rb.AddForce(new Vector2(0, -PaddleSpeed) * Time.deltaTime);
            }
        }

    }

}
