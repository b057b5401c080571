/*
 * Drives a ball that starts at the origin falling straight down. Hits on walls flip the horizontal
 * speed, and hits on scoreZones reset the ball. Any other collision is a paddle hit: it reverses
 * the vertical speed, steers the ball sideways by its offset from the paddle, and adds 0.05 to the
 * multiplier.
 */
using UnityEngine;
using System.Linq;
public class BreakoutBall : MonoBehaviour
{
    private Rigidbody2D rb;
    private float paddleBounciness = 3f;
    private float xSpeed;
    /// <summary>
    /// Start calls Reset, which replaces this 3 with -5 before the ball moves.
    /// </summary>
    private float ySpeed = 3f;
    private float multiplier = 1f;
    public GameObject[] walls;
    public GameObject[] scoreZones;

    // Start is called before the first frame update
    void Start()
    {
        rb = this.gameObject.GetComponent<Rigidbody2D>();
        Reset();
    }

    public void Reset()
    {
        xSpeed = 0;
        ySpeed = -5;
        
        transform.position = new Vector2(0f, 0f);
        rb.velocity = new Vector2(xSpeed, ySpeed);
        multiplier = 1f;
        print("yessssssir");
    }

    private void OnCollisionEnter2D(Collision2D collision)
    {
        if (walls.Contains(collision.gameObject))
        {
            xSpeed *= -1;
            Debug.Log("BOING");
            rb.velocity = new Vector2(xSpeed, ySpeed) * multiplier;
        }
		else {
            if (scoreZones.Contains(collision.gameObject)){
                Reset();
                print("yessir");
                // The return skips the paddle logic, so Reset's velocity and multiplier of 1 stay
                // in place.
                return;
            }

            multiplier += 0.05f;
            Debug.Log("HIT!!");

            // Example: with the paddle at x 1 and the ball at x 0.5 the result is 1.5, so xSpeed
            // falls by 1.5 and the ball drifts left.
            float paddleBounce = (collision.gameObject.transform.position.x - transform.position.x) * paddleBounciness;

            Debug.Log(paddleBounce);

            ySpeed *= -1;
            xSpeed -= paddleBounce;
            rb.velocity = new Vector2(xSpeed, ySpeed) * multiplier;
        }
    }

}
