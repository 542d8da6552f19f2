/// <summary>
/// The ids by which PopupManager finds and opens popups.
/// </summary>
public enum PopupId {
    Settings,
    Exit,
    PushRequest
}
