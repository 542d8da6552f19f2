using System;
using UnityEngine.SceneManagement;
using Zenject;

public class LevelChanger
{
    [Inject] private readonly LoadscreenManager _loadscreenManager;

    public LevelId CurrentLevel
    {
        get { return (LevelId)Enum.Parse(typeof(LevelId), SceneManager.GetActiveScene().name); }
    }

    public void StartLoadLevel(LevelId levelId, bool showLoadscreen)
    {
        if (showLoadscreen)
        {
            // The level is loaded while the screen covers it, then the screen is lowered.
            _loadscreenManager.Show(levelId, () => { StartLoadLevel(levelId, false); _loadscreenManager.Hide(null); });
        }
        else
        {
            SceneManager.LoadScene(levelId.ToString());
        }
    }
}
