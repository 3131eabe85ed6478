using UnityEngine;
using UnityEngine.SceneManagement;

public class GameRestartSceneController : MonoBehaviour
{
    private string gamePlaySceneName = "GamePlay";

    // Start is called before the first frame update
    void Start()
    {
        // This scene only loads the play scene, so going through it reloads the game from the
        // start.
        SceneManager.LoadSceneAsync(gamePlaySceneName);
    }

    void OnPermissionGranted(string grantedPermission)
    {
    }

    void OnPermissionDenied(string deniedPermission)
    {
    }
}
