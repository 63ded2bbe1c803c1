// Helpers that the scene builders use to lay out objects as a scene file would: named objects
// under a parent, UI labels, buttons wired to a script's method, sprites and colliders.
using System;
using UnityEngine;
using UnityEngine.UI;

public static class SceneKit
{
    /// <summary>A new object under parent (or a root) at a local position.</summary>
    public static GameObject Obj(string name, GameObject parent = null, float x = 0, float y = 0, bool active = true)
    {
        var g = new GameObject(name);
        if (parent != null) g.transform.parent = parent.transform;
        g.transform.localPosition = new Vector3(x, y);
        g.SetActive(active);
        return g;
    }

    public static T Add<T>(this GameObject g) where T : Component => g.AddComponent<T>();

    public static Text Label(string name, GameObject parent, string text = "")
    {
        var t = Obj(name, parent).Add<Text>();
        t.text = text;
        return t;
    }

    public static Image Img(string name, GameObject parent, string sprite = null, bool active = true)
    {
        var i = Obj(name, parent, active: active).Add<Image>();
        if (sprite != null) i.sprite = Sprite.Blank(sprite);
        return i;
    }

    /// <summary>A button whose onClick calls the action, as an inspector's On Click list does.</summary>
    public static Button Btn(string name, GameObject parent, Action onClick, bool active = true)
    {
        var g = Obj(name, parent, active: active);
        g.Add<Image>();
        var b = g.Add<Button>();
        if (onClick != null) b.onClick.AddListener(onClick);
        return b;
    }

    /// <summary>A world object with a sprite and an enabled box collider of the given size.</summary>
    public static GameObject Body(string name, GameObject parent, float x, float y, string sprite, float size = 0.5f)
    {
        var g = Obj(name, parent, x, y);
        g.Add<SpriteRenderer>().sprite = sprite == null ? null : Sprite.Blank(sprite);
        g.Add<BoxCollider>().size = new Vector3(size, size, 1);
        return g;
    }

    public static SpriteRenderer Spr(string name, GameObject parent, string sprite, float x = 0, float y = 0)
    {
        var r = Obj(name, parent, x, y).Add<SpriteRenderer>();
        r.sprite = Sprite.Blank(sprite);
        return r;
    }

    public static Sprite Sp(string name) => Sprite.Blank(name);

    public static AudioSource Audio(string name, GameObject parent = null) => Obj(name, parent).Add<AudioSource>();
}
