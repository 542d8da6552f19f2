/*
 * Pressing the button starts loading the inspector-chosen level through the injected LevelChanger.
 */
using UnityEngine;
using Zenject;

public class LevelChangerButton : AbstractButton
{
    [Inject] private readonly LevelChanger _levelChanger;

    [SerializeField] private LevelId _levelId;

    protected override void ButtonAction()
    {
        LoadLevel();
    }

    /// <summary>
    /// Subclasses can override this to change what a press loads without touching ButtonAction.
    /// </summary>
    protected virtual void LoadLevel()
    {
        _levelChanger.StartLoadLevel(_levelId, true);
    }
}
