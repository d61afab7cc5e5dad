using System.Text;
using System.Text.RegularExpressions;
using UnityEngine;

/* What the Unity scene would hold: one GameObject per component, with the fields that the scene
 * sets. The engine stand-in wakes them on the first frame. Tests build the same scene through it.
 */

public static class Scene
{
    public static void Build(AppState startState = AppState.ComputerContestBegin, bool isDebugEnabled = false)
    {
        // Without this, a second Build (as tests do) would add a second set of objects to the
        // first and wake both.
        Engine.NewScene();

        App app = Add<App>("app");
        app.startState = startState;
        app.isDebugEnabled = isDebugEnabled;
        app.basicScreenText = Add<BasicScreenText>("basic screen text");
        app.basicScreenText.textMesh = Add<TextMesh>("screen");

        ButtonDisplay buttonDisplay = Add<ButtonDisplay>("button display");
        buttonDisplay.leftKeyObject = new GameObject("left key");
        buttonDisplay.leftActionTextMesh = Add<TextMesh>("left action");
        buttonDisplay.leftSideTextMesh = Add<TextMesh>("left lever");
        buttonDisplay.rightKeyObject = new GameObject("right key");
        buttonDisplay.rightActionTextMesh = Add<TextMesh>("right action");
        buttonDisplay.rightSideTextMesh = Add<TextMesh>("right lever");

        LeagueDisplay leagueDisplay = Add<LeagueDisplay>("league display");
        // GameData.Leagues is static, so its length is known here before GameData wakes; this
        // gives one node per league.
        leagueDisplay.nodes = new GameObject[GameData.Leagues.Length];
        for (int i = 0; i < leagueDisplay.nodes.Length; i++)
        {
            leagueDisplay.nodes[i] = Add<MeshRenderer>("league node " + (i + 1)).gameObject;
            // The nodes stack 100 units apart: the third league (i = 2) sits at y = 200.
            leagueDisplay.nodes[i].transform.position = new Vector3(0f, 100f * i, 0f);
        }
        // The guy and both key objects are bare GameObjects with only their Transform, so nothing
        // wakes on them.
        leagueDisplay.guy = new GameObject("guy");
        leagueDisplay.leagueLevelTextMesh = Add<TextMesh>("league level");
        leagueDisplay.leagueNameTextMesh = Add<TextMesh>("league name");
        leagueDisplay.rewardsTextMesh = Add<TextMesh>("rewards");
        leagueDisplay.nodeEmpty = new Material();
        leagueDisplay.nodeFull = new Material();

        BaseballHud baseballHud = Add<BaseballHud>("baseball hud");
        baseballHud.homeMeterTextMesh = Add<TextMesh>("home frustration");
        baseballHud.awayMeterTextMesh = Add<TextMesh>("away frustration");
        baseballHud.strikeZoneTextMesh = Add<TextMesh>("strike zone");

        Baseball baseball = Add<Baseball>("baseball");
        baseball.startPosition = new Vector3(0f, 2f, 18f);
        baseball.platePosition = new Vector3(0f, 1f, 0f);

        PlayerData playerData = Add<PlayerData>("player data");
        playerData.statsTextMesh = Add<TextMesh>("stats");
        // The stats text starts inactive, so Shown leaves it out until PlayerData.SetVisible(true)
        // turns it on.
        playerData.statsTextMesh.gameObject.SetActive(false);

        Add<GameData>("game data");
        Add<Inputs>("inputs");
    }

    // Every active text by name, without rich-text tags, a line each
    public static string Shown()
    {
        StringBuilder shown = new StringBuilder();
        // Only active objects are found, in the order they were created, so lines come out in
        // Build order.
        foreach (TextMesh textMesh in Object.FindObjectsOfType<TextMesh>())
        {
            // Tags go first, then the text is trimmed and inner line breaks become " / ":
            // "<b>Hi</b>\nthere " gives "Hi / there".
            string text = Regex.Replace(textMesh.text, "<[^>]*>", string.Empty).Trim().Replace("\n", " / ");
            // A mesh whose text is empty after this adds no line, so blank screens print nothing.
            if (text != string.Empty)
            {
                shown.AppendLine(textMesh.gameObject.name + ": " + text);
            }
        }
        return shown.ToString();
    }

    private static T Add<T>(string name) where T : Component, new()
    {
        // The new GameObject registers itself with the engine, and a MonoBehaviour is queued to
        // wake on the next Frame.
        return new GameObject(name).AddComponent<T>();
    }
}
