using UnityEngine;
using Bralerix;

/* Holds the leagues, the baseball game being played
 * and the pitch being thrown
 */

public class GameData : MonoBehaviour
{
    public static GameData Instance;

    // In order from the bottom; the league display has one node per league
    public static League[] Leagues =
    {
        new League("LEVEL 1", "Tee-Ball League", "Juice boxes and orange slices", 5),
        new League("LEVEL 2", "Little League", "A hot dog after the game", 10),
        new League("LEVEL 3", "High School League", "Gas money", 20),
        new League("LEVEL 4", "Minor League", "A real paycheck", 50),
        new League("LEVEL 5", "Major League", "Fame and fortune", 100),
    };

    // Set from the start, as the scene holds them, so a game begun at any state has both
    public BaseballSession baseballSession = new BaseballSession();
    public PitchData currentPitch = new PitchData();

    public void NewBaseballSession()
    {
        baseballSession = new BaseballSession();
    }

    // Uses up one pitch of the session and throws a new one at random
    public void LoadNextPitch()
    {
        baseballSession.pitchesRemaining -= 1;

        currentPitch = new PitchData();
        currentPitch.strikeZonePercentage = Random.Range(0, 101);
        currentPitch.motionCurveType = (MotionCurveType)Random.Range(0, 4);
    }

    public int GetDollarsPerCall()
    {
        return Leagues[PlayerData.Instance.league].dollarsPerCall;
    }

    void Awake()
    {
        Instance = this;
    }
}
