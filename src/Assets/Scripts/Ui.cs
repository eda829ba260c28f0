/*
 * Loads the scene at build index 1 when GamePlay is called.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Ui : MonoBehaviour
{
    public void GamePlay()
    {
        SceneManager.LoadScene(1);
    }
}
