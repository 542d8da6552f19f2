/*
 * Pressing the button reloads the current level by passing LevelChanger's CurrentLevel back into
 * StartLoadLevel.
 */
using Zenject;

public class LevelChangerReloadSceneButton : AbstractButton
{
    [Inject] private readonly LevelChanger _levelChanger;
        
    protected override void ButtonAction()
    {
        _levelChanger.StartLoadLevel(_levelChanger.CurrentLevel, true);
    }
}
