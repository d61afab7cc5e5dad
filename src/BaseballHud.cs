using UnityEngine;

/* The baseball HUD: each team's frustration meter and the strike zone
 * with how much of the current pitch crossed it
 */

public class BaseballHud : MonoBehaviour
{
    public static BaseballHud Instance;

    public TextMesh homeMeterTextMesh;
    public TextMesh awayMeterTextMesh;
    public TextMesh strikeZoneTextMesh;

    // What the meters showed before the latest call
    private int shownHomeFrustration;
    private int shownAwayFrustration;

    public void SetVisible(bool value)
    {
        SetMetersVisible(value);
        strikeZoneTextMesh.gameObject.SetActive(value);
    }

    public void SetMetersVisible(bool value)
    {
        homeMeterTextMesh.gameObject.SetActive(value);
        awayMeterTextMesh.gameObject.SetActive(value);
    }

    public void InitializeFrustrationMeters()
    {
        shownHomeFrustration = GameData.Instance.baseballSession.homeTeamFrustration;
        shownAwayFrustration = GameData.Instance.baseballSession.awayTeamFrustration;

        ShowReaction();
    }

    // Moves the meters to the session's values, with the change since they were last shown
    public void ShowReaction()
    {
        BaseballSession session = GameData.Instance.baseballSession;
        homeMeterTextMesh.text = GetMeterText("HOME", session.homeTeamFrustration, shownHomeFrustration);
        awayMeterTextMesh.text = GetMeterText("AWAY", session.awayTeamFrustration, shownAwayFrustration);

        shownHomeFrustration = session.homeTeamFrustration;
        shownAwayFrustration = session.awayTeamFrustration;
    }

    public void SetStrikeZoneBaseball(int strikeZonePercentage)
    {
        strikeZoneTextMesh.text = "STRIKE ZONE [" + new string('o', strikeZonePercentage / 10).PadRight(10) + "] " + strikeZonePercentage + "% of the ball in";
    }

    private static string GetMeterText(string team, int frustration, int shownFrustration)
    {
        string text = team + " [" + new string('#', frustration / 10).PadRight(10, '-') + "] " + frustration;
        if (frustration != shownFrustration)
        {
            text += " (" + (frustration > shownFrustration ? "+" : "") + (frustration - shownFrustration) + ")";
        }
        return text;
    }

    void Awake()
    {
        Instance = this;
        SetVisible(false);
    }
}
