// Plays Unity's part: the scene, clicks and time passing.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using Zenject;

/// <summary>
/// Holds the built scene in static fields, so Main's loop and the tests read the same objects.
/// </summary>
public static class Program
{
    public static DiContainer Container;
    public static Dictionary<string, tk2dUIItem> Buttons;
    public static LoadscreenManager Loadscreen;
    public static PopupCamera PopupCamera;
    public static tk2dBaseSprite Dim;
    public static PopupScreenWindow[] Popups;

    /// <summary>
    /// Order matters here. The installer's Container field must be injected before InstallBindings
    /// uses it. Buttons are made only after the bindings exist, because Button injects into each
    /// one.
    /// </summary>
    public static void BuildScene()
    {
        SceneManager.LoadScene(LevelId.Menu.ToString());
        Loadscreen = Make<LoadscreenManager>("_screen", new GameObject(), "_collider", Make<Collider>());
        Dim = Make<tk2dBaseSprite>();
        PopupCamera = Make<PopupCamera>("dummySprite", Dim, "dummyCollider", Make<Collider>("enabled", false));
        // The popups are kept in PopupId order (Settings, Exit, PushRequest), so code can index
        // Popups by an id's value.
        Popups = new[] { Make<PopupScreenWindow>("_popupId", PopupId.Settings),
            Make<PopupScreenWindowWithCloseConfirmation>("_popupId", PopupId.Exit), Make<PopupScreenWindow>("_popupId", PopupId.PushRequest) };
        foreach (var popup in Popups) popup.gameObject.SetActive(false);
        var installer = Make<GameInstaller>("_loadscreenManager", Loadscreen,
            "_popupManager", Make<PopupManager>("_popupCamera", PopupCamera, "_popups", Popups));
        Container = new DiContainer();
        Container.Inject(installer);
        installer.InstallBindings();
        Buttons = new Dictionary<string, tk2dUIItem>();
        // The button names come out as OpenSettings, OpenExit and OpenPushRequest.
        foreach (var popup in Popups) Button<PopupOpenButton>("Open" + popup.PopupId, "_popupId", popup.PopupId);
        Button<LevelChangerButton>("Level1", "_levelId", LevelId.Level1);
        Button<LevelChangerButton>("Level2", "_levelId", LevelId.Level2);
        Button<LevelChangerReloadSceneButton>("Reload");
        Button<PopupCloseButton>("Close");
        Button<PushNotifications.SubmitPushRequestButton>("SubmitPush");
        // A zero-second frame runs Start on every MonoBehaviour made so far. That subscribes each
        // button to its item's clicks, and clicks before this do nothing.
        Time.Advance(0);
    }

    // A component on a new object, its fields set by name as in the inspector.
    private static T Make<T>(params object[] fields) where T : Component, new()
    {
        var component = new GameObject().AddComponent<T>();
        const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        for (int i = 0; i < fields.Length; i += 2)
        {
            // Fields come in name, value pairs. A private field declared on a base type is not
            // found through T, so T's direct base type is tried next.
            var name = (string)fields[i];
            (typeof(T).GetField(name, flags) ?? typeof(T).BaseType.GetField(name, flags)).SetValue(component, fields[i + 1]);
        }
        return component;
    }

    private static void Button<T>(string name, params object[] fields) where T : AbstractButton, new()
    {
        // The item is made first and passed in as _uiItem, so the button listens to the same item
        // that Buttons clicks.
        Buttons[name] = Make<tk2dUIItem>();
        Container.Inject(Make<T>(fields.Concat(new object[] { "_uiItem", Buttons[name] }).ToArray()));
    }

    public static void Main()
    {
        BuildScene();
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            float seconds;
            // Button names are checked first. Any other line is parsed as invariant-culture
            // seconds, e.g. "0.25", and moves time on by that much.
            if (Buttons.ContainsKey(line)) Buttons[line].Click();
            else if (float.TryParse(line, NumberStyles.Float, CultureInfo.InvariantCulture, out seconds)) Time.Advance(seconds);
            else Console.WriteLine("There is no button " + line);
            // Prints a status after every line: active popups in Popups order, and the dim alpha
            // to at most two decimals, e.g. 0.7 as "0.7".
            Console.WriteLine("{0}: scene {1}, loadscreen {2}, popups [{3}], dim {4:0.##}, touches {5}", line, SceneManager.GetActiveScene().name,
                Loadscreen.IsLoadScreenShowed ? "shown" : "hidden", string.Join(" ", Popups.Where(popup => popup.gameObject.activeSelf).Select(popup => popup.PopupId)),
                Dim.color.a, PopupCamera.BlockColliderEnabled ? "blocked" : "free");
        }
    }
}
