/*
 * Serializable pair of a localization code and a maximum font auto-size value, set through the
 * constructor or the public fields.
 */
using System;

namespace Localization
{
    [Serializable]
    public class CustomTextMeshProParams
    {
        public string LocalizationCode;
        public float FontAutoSizeMax;

        public CustomTextMeshProParams(string localizationCode, float fontAutoSizeMax)
        {
            LocalizationCode = localizationCode;
            FontAutoSizeMax = fontAutoSizeMax;
        }
    }
}
