/*
 * Stores one language's texts by key: a subclass's CreateWords adds them through fa, and GetWord
 * calls CreateWords before reading whenever hasConstructed is false.
 */
using System.Collections.Generic;

public abstract class _LanguageParent
{
    public LanguageManager.EnumLanguage idx;
    public bool hasConstructed;
    Dictionary<string, string> words = new Dictionary<string, string>();

    public abstract void CreateWords();

    public void fa(string key, string value)
    {
        // A repeated key keeps its first value.
        if (!words.ContainsKey(key))
        {
            words.Add(key, value);
        }
    }

    public string GetWord(string key)
    {
        if (!hasConstructed)
        {
            CreateWords();
        }
        string value;
        // An unknown key leaves value null, so null is returned.
        words.TryGetValue(key, out value);
        return value;
    }
}
