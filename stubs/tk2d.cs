// Stand-in for 2D Toolkit; Click() plays a touch on a UI item.
using System;
using UnityEngine;

public class tk2dCamera : MonoBehaviour { }
public class tk2dUICamera : MonoBehaviour { }
public class tk2dBaseSprite : MonoBehaviour { public Color color; }

public class tk2dUIManager {
    public static readonly tk2dUIManager Instance = new tk2dUIManager();
    public bool InputEnabled = true;
}

public class tk2dUIItem : MonoBehaviour {
    public event Action OnClick;

    public void Click() {
        if (OnClick != null && tk2dUIManager.Instance.InputEnabled) { OnClick(); }
    }
}
