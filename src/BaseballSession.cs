/* One baseball game: the pitches left, each team's frustration,
 * the complaints filed, and the count of balls, strikes and outs
 */

public class BaseballSession
{
    public const int maxFrustration = 100;

    public int pitchesRemaining = 12;
    public int homeTeamFrustration;
    public int awayTeamFrustration;
    public int complaints;
    public int maxComplaints = 3;

    private int balls;
    private int strikes;
    private int outs;
    // The away team bats first
    private bool isHomeTeamBatting;

    public bool HasAnotherPitch()
    {
        return pitchesRemaining > 0;
    }

    public bool IsPlayerFired()
    {
        return complaints >= maxComplaints;
    }

    public bool IsHomeTeamBatting()
    {
        return isHomeTeamBatting;
    }

    public void AdjustHomeTeamFrustration(int amount)
    {
        homeTeamFrustration = ClampFrustration(homeTeamFrustration + amount);
    }

    public void AdjustAwayTeamFrustration(int amount)
    {
        awayTeamFrustration = ClampFrustration(awayTeamFrustration + amount);
    }

    // Counts a called pitch; a third strike or a fourth ball brings up the next batter
    public PitchResult RecordPitch(bool isStrike)
    {
        // The side changes from the pitch after the third out, so the call that made it is
        // still charged to the team that was batting
        if (outs == 3)
        {
            outs = 0;
            isHomeTeamBatting = !isHomeTeamBatting;
        }

        PitchResult result = PitchResult.Continue;
        if (isStrike && ++strikes == 3)
        {
            result = PitchResult.Strikeout;
            outs += 1;
        }
        else if (!isStrike && ++balls == 4)
        {
            result = PitchResult.Walk;
        }

        if (result != PitchResult.Continue)
        {
            balls = 0;
            strikes = 0;
        }

        return result;
    }

    private static int ClampFrustration(int value)
    {
        return value < 0 ? 0 : value > maxFrustration ? maxFrustration : value;
    }
}
