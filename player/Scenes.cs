/*
 * The app's scenes by build index, built in code as the scene files would hold them, with only the
 * objects that the scripts and the screen need: 0 home, 1 categories, 2 message list, 3 status.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Engine.Load calls Build through Engine.sceneLoader with Awake held back, so each object is wired
/// before any script wakes; each new GameObject starts as a scene root, and a level outside 0 to 3
/// builds nothing.
/// </summary>
static class Scenes
{
    public static void Build(int level)
    {
        switch (level)
        {
            case 0:
                UIManager home = Manager();
                Button("Start", home, "LoadMainScene");
                Button("Rate us", home, "RateUs");
                Button("Share app", home, "ShareApp");
                break;
            case 1:
                var categories = new GameObject("Categories").AddComponent<TitleButtonHandler>();
                // Button i passes i to OnLoadSubStatusData, so the screen numbers the categories 1
                // to n in the order of statusTopicsName.
                for (int i = 0; i < StatusData.statusTopicsName.Length; i++)
                    Button(StatusData.statusTopicsName[i], categories, "OnLoadSubStatusData", i);
                break;
            case 2:
                // The message button template is kept out of the scene under an inactive object.
                var templates = new GameObject("Templates");
                templates.SetActive(false);
                Button template = Button("", null, "LoadMainStatus");
                // The template's button targets a handler on its own object, so Instantiate, which
                // redirects references into the cloned tree, points each clone at its own handler.
                template.target = template.gameObject.AddComponent<TitleButtonHandler>();
                // Parenting takes the template off the roots; under the inactive object it is
                // neither listed on screen nor started or updated.
                template.transform.parent = templates.transform;
                // The RectTransform gives the content a sizeDelta, which the tests read.
                var content = new GameObject("Content", typeof(RectTransform));
                content.AddComponent<StatusListHandler>().buttonPrefab = template.gameObject;
                Button("Back", Manager(), "LoadMainScene");
                break;
            case 3:
                UIManager status = Manager();
                status.statusText = new GameObject("StatusText").AddComponent<Text>();
                status.textCopyedPanel = new GameObject("TextCopyedPanel");
                Label(status.textCopyedPanel, "Text copied");
                // Deactivated after its label is attached, so the panel and its label stay off the
                // screen until a script activates them.
                status.textCopyedPanel.SetActive(false);
                Button("Copy", status, "Copytext");
                Button("Share", status, "ShareMsg");
                Button("Rate us", status, "RateUs");
                Button("Share app", status, "ShareApp");
                Button("Back", status, "LoadMainScene");
                break;
        }
    }

    static UIManager Manager()
    {
        var manager = new GameObject("UIManager");
        manager.AddComponent<GeneralShare>();
        return manager.AddComponent<UIManager>();
    }

    /// <summary>
    /// A null argument makes Press call the method with no parameters; the label becomes child 0,
    /// which Player.Label reads.
    /// </summary>
    static Button Button(string label, Component target, string methodName, object argument = null)
    {
        var button = new GameObject(label).AddComponent<Button>();
        button.target = target;
        button.methodName = methodName;
        button.argument = argument;
        Label(button.gameObject, label);
        return button;
    }

    static void Label(GameObject parent, string text)
    {
        var label = new GameObject("Text");
        label.AddComponent<Text>().text = text;
        label.transform.parent = parent.transform;
    }
}
