/*
 * Caches sprites loaded from Resources by path. A cached null, such as from a failed load, is
 * loaded again on the next request.
 */
using System.Collections.Generic;
using UnityEngine;

public static class AssetManager
{
    static Dictionary<string, Sprite> cache = new Dictionary<string, Sprite>();

    public static Sprite GetSprite(string path)
    {
        Sprite sprite;
        if (!cache.TryGetValue(path, out sprite) || sprite == null)
        {
            sprite = Resources.Load<Sprite>(path);
            cache[path] = sprite;
        }
        return sprite;
    }
}
