/*
 * Loads the scene named "Main Menu" whenever OnClick is called.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class HomeButton : MonoBehaviour
{

    public void OnClick()
    {
        SceneManager.LoadScene("Main Menu");
    }
}
