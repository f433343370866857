/*
 * Picks a UI language from the device's system language and looks up display strings, falling back
 * to English when the chosen language has no entry.
 */
using UnityEngine;

public static class LanguageManager
{
    public enum EnumLanguage
    {
        English, German, Indonesia
    }

    static _LanguageParent english = new English();
    static _LanguageParent german = new German();
    static _LanguageParent indonesia = new Indonesia();

    public static EnumLanguage GetLanguage()
    {
        // Any system language other than German or Indonesian maps to English.
        if (Application.systemLanguage == SystemLanguage.German)
        {
            return EnumLanguage.German;
        }
        if (Application.systemLanguage == SystemLanguage.Indonesian)
        {
            return EnumLanguage.Indonesia;
        }
        return EnumLanguage.English;
    }

    public static string GetStringUI(string key)
    {
        if (key == null)
        {
            return string.Empty;
        }
        EnumLanguage lang = GetLanguage();
        string value = null;
        if (lang == EnumLanguage.German)
        {
            value = german.GetWord(key);
        }
        else if (lang == EnumLanguage.Indonesia)
        {
            value = indonesia.GetWord(key);
        }
        // A null from the German or Indonesian table falls through to English, and a key missing
        // everywhere yields an empty string rather than null.
        if (value == null)
        {
            value = english.GetWord(key);
        }
        return value ?? string.Empty;
    }
}
