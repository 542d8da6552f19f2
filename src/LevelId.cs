// A level's scene has the same name.
public enum LevelId
{
    Menu,
    Level1,
    Level2
}
