using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Root of the global atlas prefab, which holds every shared UI atlas: the widget atlases of the
/// window art and the icon atlases of items, skills and the like. A sprite set by name is drawn
/// from the first atlas of its kind that has a sprite of that name. Atlases that have a version
/// per language follow the current language once added to the language service.
/// </summary>
public class AtlasModel : ModelBase
{
    public List<UIAtlas> widgetAtlases = new List<UIAtlas>();

    public List<UIAtlas> iconAtlases = new List<UIAtlas>();

    private Dictionary<string, UIAtlas> mWidgetCache = new Dictionary<string, UIAtlas>();
    private Dictionary<string, UIAtlas> mIconCache = new Dictionary<string, UIAtlas>();

    /// <summary>
    /// Registers the language views of the atlases, inactive ones included; each switches to the
    /// current language at once. Adding a view twice does nothing.
    /// </summary>
    public void AddToLanguageService()
    {
        var views = GetComponentsInChildren<UIAtlasLanguageView>(true);
        if (views == null)
        {
            return;
        }
        for (int i = 0; i < views.Length; i++)
        {
            LanguageService.AddLanguageView(views[i]);
        }
    }

    public void SetWidget(UISprite sprite, string spriteName)
    {
        SetSprite(sprite, spriteName, widgetAtlases, mWidgetCache);
    }

    public void SetIcon(UISprite sprite, string spriteName)
    {
        SetSprite(sprite, spriteName, iconAtlases, mIconCache);
    }

    /// <summary>
    /// A name found in no atlas leaves the sprite's atlas as it is and only sets the name.
    /// </summary>
    private static void SetSprite(UISprite sprite, string spriteName, List<UIAtlas> atlases, Dictionary<string, UIAtlas> cache)
    {
        if (sprite == null)
        {
            return;
        }
        if (!string.IsNullOrEmpty(spriteName))
        {
            UIAtlas atlas;
            if (!cache.TryGetValue(spriteName, out atlas) || atlas == null)
            {
                atlas = atlases.Find(x => x != null && x.GetSprite(spriteName) != null);
                if (atlas != null)
                {
                    cache[spriteName] = atlas;
                }
            }
            if (atlas != null && sprite.atlas != atlas)
            {
                sprite.atlas = atlas;
            }
        }
        sprite.spriteName = spriteName;
    }
}
