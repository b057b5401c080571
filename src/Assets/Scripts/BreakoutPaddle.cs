/*
 * Pushes the paddle sideways with forces while the left or right key is held. When both keys are
 * down, left wins, and Is2ndPaddle is never read.
 */
using UnityEngine.EventSystems;
using UnityEngine;

public class BreakoutPaddle : MonoBehaviour
{
    public float PaddleSpeed = 1f;
    public KeyCode left;
    public KeyCode right;
    private Rigidbody2D rb;


    public bool Is2ndPaddle;


    void Start()
    {
        rb = this.gameObject.GetComponent<Rigidbody2D>();
    }

    void Update()
    {
        if (Input.GetKey(left))
        {
            rb.AddForce(new Vector2(-PaddleSpeed, 0) * Time.deltaTime);
        }
        else if (Input.GetKey(right))
        {
            rb.AddForce(new Vector2(PaddleSpeed, 0) * Time.deltaTime);
        }



    }



}
