using Zenject;

public class LevelChangerReloadSceneButton : AbstractButton
{
    [Inject] private readonly LevelChanger _levelCanger;
        
    protected override void ButtonAction()
    {
        // Reloads by passing the current level back to the changer.
        _levelCanger.StartLoadLevel(_levelCanger.CurrentLevel, true);
    }
}
