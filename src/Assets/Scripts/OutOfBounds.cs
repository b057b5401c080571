/*
 * Trigger zone for the ball. When the ball enters, it moves both paddles back to x ±7.14 and calls
 * BallScript.Reset. Unless is1 is set, it also adds a point to the score shown in scoreText.
 */
using TMPro;
using UnityEngine;

public class OutOfBounds : MonoBehaviour
{
    public GameObject Ball;
    public GameObject Paddle1;
    public GameObject Paddle2;
    public TextMeshProUGUI scoreText;

    int p2Score;

    public bool is1;

    // Start is called before the first frame update
    void Start()
    {
        // Shows 0 at first, since p2Score starts at zero.
        scoreText.text = p2Score.ToString();
    }

    void OnTriggerEnter2D(Collider2D collider)
    {
        if (collider.gameObject == Ball)
        {
            Paddle1.transform.position = new Vector2(-7.14f, 0f);
            Paddle2.transform.position = new Vector2(7.14f, 0f);
            Debug.Log("OUT");
            Ball.GetComponent<BallScript>().Reset();

            if (is1 == false)
            {
                p2Score++;
            }

        }
    }

    void Update()
    {
        // Rewrites the text every frame, not only when the score changes.
        scoreText.SetText(p2Score.ToString());

    }
}
