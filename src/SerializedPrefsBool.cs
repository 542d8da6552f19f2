/*
 * Stores a bool in PlayerPrefs as 1 or 0 under a name. Reading gives the default when the key is
 * unset, any nonzero value reads true, and each write saves at once.
 */
using UnityEngine;

public class SerializedPrefsBool
{
    private readonly string _prefsName;
    private readonly bool _defaultValue;

    public SerializedPrefsBool(string prefsName, bool defaultValue)
    {
        _prefsName = prefsName;
        _defaultValue = defaultValue;
    }

    public bool Value
    {
        get { return PlayerPrefs.GetInt(_prefsName, _defaultValue ? 1 : 0) != 0; }
        set
        {
            PlayerPrefs.SetInt(_prefsName, value ? 1 : 0);
            PlayerPrefs.Save();
        }
    }
}
