// The host's commands: scene, tree [NAME], click NAME, drag NAME TARGET, key escape,
// wait SECONDS, quit. Names are object names or paths Parent/Child among active objects.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Shell
{
    /// <summary>
    /// Receives every reply. Run writes an error, if any, and then the active scene name; scene,
    /// tree and quit write only their own output.
    /// </summary>
    readonly TextWriter output;
    /// <summary>
    /// Once this is true, Wait returns without running any more frames.
    /// </summary>
    public bool Quit { get; private set; }

    public Shell(TextWriter output)
    {
        this.output = output;
        // The stub's Application.Quit raises quitting, so a script that quits also ends the run,
        // but without Stop's pause and save.
        Application.quitting += () => Quit = true;
    }

    /// <summary>Registers the scenes, loads build index 0 and settles the first frames.</summary>
    public string Start()
    {
        // Scenes are registered only on the first Start, so a second Start boots again without
        // registering them a second time.
        if (Engine.SceneCount == 0) Scenes.Register();
        Engine.Boot();
        // At the default FrameTime of 0.05, this runs ten frames, so Start and the first Updates
        // have run before the scene name is read.
        Wait(0.5f);
        return SceneManager.GetActiveScene().name;
    }

    public void Wait(float seconds)
    {
        // The 1e-4 margin keeps float rounding from adding a frame. Wait(0.2) at 0.05 runs four
        // frames, not a fifth when t sums to just under 0.2. A zero or negative wait runs no
        // frame.
        for (float t = 0; t < seconds - 1e-4f && !Quit; t += Engine.FrameTime) Engine.Frame();
    }

    public void Run(string line)
    {
        // Empty entries are dropped, so extra spaces are harmless, but a name cannot contain a
        // space.
        var words = line.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
        if (words.Length == 0) return;
        string error = null;
        switch (words[0])
        {
            // scene, tree and quit return at once: they run no frames and print no trailing scene
            // line.
            case "scene": output.WriteLine("scene: " + SceneManager.GetActiveScene().name); return;
            // When a name is given but no active object matches, root is null and named is true,
            // so Tree reports the miss instead of printing every root.
            case "tree": Tree(words.Length > 1 ? Engine.Find(words[1], g => g.activeInHierarchy)?.transform : null, words.Length > 1); return;
            case "quit": Stop(); return;
            case "wait":
                // The invariant culture makes 0.5 parse the same whatever the machine's locale.
                if (words.Length > 1 && float.TryParse(words[1], NumberStyles.Float, CultureInfo.InvariantCulture, out var s)) Wait(s);
                else error = "wait SECONDS";
                break;
            case "key":
                // Only escape is accepted. KeyDown holds it for one frame.
                if (words.Length > 1 && words[1] == "escape") Engine.KeyDown(KeyCode.Escape);
                else error = "key escape";
                break;
            case "click": error = words.Length > 1 ? Click(words[1]) : "click NAME"; break;
            case "drag": error = words.Length > 2 ? Drag(words[1], words[2]) : "drag NAME TARGET"; break;
            default: error = "unknown command " + words[0]; break;
        }
        // Every other command, even a failed one, then lets 0.2 s (four frames) pass, so scene
        // loads and delayed effects settle before the scene name is printed.
        if (error != null) output.WriteLine(error);
        Wait(0.2f);
        output.WriteLine("scene: " + SceneManager.GetActiveScene().name);
    }

    /// <summary>Ends the run as a phone closing the app does: a pause, then the saved data kept.</summary>
    public void Stop()
    {
        // The pause comes first, so whatever OnApplicationPause handlers write to PlayerPrefs is
        // included in the Save.
        Engine.Pause(true);
        PlayerPrefs.Save();
        Quit = true;
    }

    /// <summary>Among objects of one name (copies share theirs), the first that can take a tap.</summary>
    static GameObject Active(string name) =>
        Engine.Find(name, g => g.activeInHierarchy && g.GetComponent<BoxCollider>() is BoxCollider b && b.enabled) ?? Engine.Find(name, g => g.activeInHierarchy);

    string Click(string name)
    {
        var g = Active(name);
        if (g == null) return "no active object " + name;
        // An enabled Button is clicked through its listeners, with no collider needed. A disabled
        // Button component falls through to a tap.
        var button = g.GetComponent<Button>();
        if (button != null && button.enabled)
        {
            if (!button.interactable) return name + " is not interactable";
            button.onClick.Invoke();
            // One frame runs here, on top of Run's own 0.2 s wait.
            Engine.Frame();
            return null;
        }
        // Tap fails when g has no enabled BoxCollider.
        return Engine.Tap(g) ? null : name + " cannot be tapped";
    }

    string Drag(string name, string target)
    {
        var g = Active(name);
        var t = Active(target);
        // Only the first missing name is reported. The drop point is the target's world position.
        if (g == null || t == null) return "no active object " + (g == null ? name : target);
        return Engine.Drag(g, t.transform.position) ? null : name + " cannot be dragged";
    }

    void Tree(Transform root, bool named)
    {
        if (named && root == null) { output.WriteLine("no active object"); return; }
        // With no name, every active root is printed, in creation order.
        var roots = root != null ? new[] { root } : Engine.Roots().Select(g => g.transform).ToArray();
        foreach (var r in roots) Print(r, 0);
    }

    void Print(Transform t, int depth)
    {
        // An inactive object is skipped together with its whole subtree.
        if (!t.gameObject.activeInHierarchy) return;
        var line = new string(' ', depth * 2) + t.name;
        var text = t.GetComponent<Text>();
        if (text != null && text.enabled) line += " \"" + text.text + "\"";
        var image = t.GetComponent<Image>();
        // Fill is shown only below 1, for example 0.333 prints fill=0.33.
        if (image != null && image.fillAmount < 1) line += " fill=" + image.fillAmount.ToString("0.##", CultureInfo.InvariantCulture);
        var sprite = t.GetComponent<SpriteRenderer>();
        if (sprite != null && sprite.enabled && sprite.sprite != null) line += " [" + sprite.sprite.name + "]";
        // An object with both a SpriteRenderer and an Image prints both sprite names.
        if (image != null && image.enabled && image.sprite != null) line += " [" + image.sprite.name + "]";
        var dish = t.GetComponent<OrderServing>();
        // Order and price are printed only when ItemId is non-empty.
        if (dish != null && !string.IsNullOrEmpty(dish.ItemId)) line += " order=" + dish.ItemId + " price=" + dish.Totalprice;
        var button = t.GetComponent<Button>();
        if (button != null && !button.interactable) line += " (not interactable)";
        output.WriteLine(line);
        for (int i = 0; i < t.childCount; i++) Print(t.GetChild(i), depth + 1);
    }
}
