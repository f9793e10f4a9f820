using System.Globalization;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Lays out the game's scenes the way their scripts expect them, and shows what is on the screen.
/// The example and the tests both start the scripts from here.
/// </summary>
public static class Scenes
{
    /// <summary>
    /// The options screen: a canvas holding the labels and OptionCanvasCS, and a sprite with its
    /// script for each row and each key slot.
    /// </summary>
    public static void Option()
    {
        Engine.Reset();
        GameObject canvasObject = new GameObject("Canvas");
        Canvas canvas = canvasObject.AddComponent<Canvas>();
        OptionCanvasCS option = canvasObject.AddComponent<OptionCanvasCS>();
        option.canvas = canvas;
        option.Option_black = Engine.Prefab("Option_black");
        option.Option_black.AddComponent<SpriteRenderer>();
        foreach (string label in new[] { "ShotSeltxt", "BombSeltxt", "SlowSeltxt", "PauseSeltxt", "BgmSeltxt", "SESeltxt", "SensitivitySeltxt" })
        {
            GameObject labelObject = new GameObject(label);
            labelObject.AddComponent<Text>();
            labelObject.transform.SetParent(canvas.transform);
        }
        AddSprite<ConfBGMCS>("ConfBGM");
        AddSprite<ConfSECS>("ConfSE");
        AddSprite<ConfKeyConfigCS>("ConfKeyConfig");
        AddSprite<ConfSensitivityCS>("ConfSensitivity");
        AddSprite<ConfExitCS>("ConfExit");
        AddSprite<ConfShotCS>("ConfShot");
        AddSprite<ConfBombCS>("ConfBomb");
        AddSprite<ConfSlowCS>("ConfSlow");
        AddSprite<ConfPauseCS>("ConfPause");
    }

    /// <summary>
    /// The result screen with the name entries of both panels open.
    /// </summary>
    public static void EndResult()
    {
        Engine.Reset();
        new GameObject("RankPanel").AddComponent<ura_rankPN_EndResult_CanvasCS>();
        new GameObject("RepPanel").AddComponent<ura_repPN_EndResult_CanvasCS>();
        GlobalCS.rankNameSelectFlag = true;
        GlobalCS.repNameSelectFlag = true;
    }

    static void AddSprite<T>(string name) where T : MonoBehaviour, new()
    {
        GameObject sprite = new GameObject(name);
        sprite.AddComponent<SpriteRenderer>();
        sprite.AddComponent<T>();
    }

    /// <summary>
    /// Each object in the scene as name=value: a label's text, a sprite's colour as r,g,b,a, or
    /// the name alone.
    /// </summary>
    public static string Screen()
    {
        return string.Join(" ", Engine.Objects.Select(o =>
        {
            Text text = o.GetComponent<Text>();
            SpriteRenderer sprite = o.GetComponent<SpriteRenderer>();
            if (text != null)
            {
                return o.name + "=" + text.text;
            }
            if (sprite != null)
            {
                Color c = sprite.color;
                return o.name + "=" + string.Join(",", new[] { c.r, c.g, c.b, c.a }.Select(v => v.ToString(CultureInfo.InvariantCulture)));
            }
            return o.name;
        }));
    }
}
