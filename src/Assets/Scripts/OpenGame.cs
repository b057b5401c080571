/*
 * Each method stores the player mode in IsPlayer, then loads the scene that follows the active one
 * in build order.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
public class OpenGame : MonoBehaviour
{
    /// <summary>
    /// Static, so it outlives the scene load; Paddle reads it to choose keys or automatic control.
    /// </summary>
    public static bool IsPlayer;
    public void play1P()
    {
        IsPlayer = false;
        SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex + 1);
    }

    public void play2P()
    {
        IsPlayer = true;
        SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex + 1);
    }
}
