using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Between scenes: loads the build index its caller left in SceneNumber.
/// </summary>
public class LoadingScene : MonoBehaviour
{
    public static int SceneNumber;

    void Start()
    {
        SceneManager.LoadScene(SceneNumber);
    }
}
