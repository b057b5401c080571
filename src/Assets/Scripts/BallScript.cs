/*
 * Moves a ball with its Rigidbody2D. Reset centres it and launches it right and slightly upward. A
 * hit on any object in walls flips the vertical speed. Any other collision counts as a paddle hit:
 * it flips the horizontal speed, angles the ball by its offset from the paddle, and raises the
 * speed multiplier.
 */
using UnityEngine;
using System.Linq;

public class BallScript : MonoBehaviour
{
    private Rigidbody2D rb;
    private float paddleBounciness = 3f;
    private float xSpeed = 4f;
    private float ySpeed = .5f;
    private float multiplier = 1f;
    public GameObject[] walls;
    // Start is called before the first frame update
    void Start()
    {
        rb = this.gameObject.GetComponent<Rigidbody2D>();
        // Reset uses rb, so it must come after the GetComponent call.
        Reset();

    }

    // Update is called once per frame
    void Update()

    {
    }

    public void Reset()
    {
        xSpeed = 4f;
        ySpeed = .5f;
        transform.position = new Vector2(0f, 0f);
        rb.velocity = new Vector2(xSpeed, ySpeed);
        multiplier = 1f;
    }

    private void OnCollisionEnter2D(Collision2D collision)
    {
        if (walls.Contains(collision.gameObject))
        {
            ySpeed *= -1;
            Debug.Log("BOING");
            // The multiplier scales only the applied velocity; xSpeed and ySpeed keep their
            // unscaled values.
            rb.velocity = new Vector2(xSpeed, ySpeed) * multiplier;
        }
        else
        {
            multiplier += 0.05f;
            Debug.Log("HIT!!");

            // Example: a paddle centred 0.2 above the ball gives 0.6, so ySpeed drops by 0.6 and
            // the ball leaves lower.
            float paddleBounce = (collision.gameObject.transform.position.y - transform.position.y) * paddleBounciness;

            Debug.Log(paddleBounce);

            xSpeed *= -1;
            ySpeed -= paddleBounce;
            rb.velocity = new Vector2(xSpeed, ySpeed) * multiplier;
        }
    }

}
