using Bralerix;

/* One pitch: how much of the ball crossed the strike zone, the curve it
 * follows, and the frustration the umpire's call adds to each team
 */

public class PitchData
{
    // The team a call hurts is annoyed even by a right call, and far more by a wrong one
    private const int rightCallFrustration = 10;
    private const int wrongCallFrustration = 35;
    // The team the call favours calms down a little
    private const int favouredTeamFrustration = -5;

    // From 50 up the pitch is a strike
    public int strikeZonePercentage;
    public MotionCurveType motionCurveType;

    public int battingTeamResult;
    public int pitchingTeamResult;

    public bool IsStrike()
    {
        return strikeZonePercentage >= 50;
    }

    public void CallBall()
    {
        pitchingTeamResult = IsStrike() ? wrongCallFrustration : rightCallFrustration;
        battingTeamResult = favouredTeamFrustration;
        GameData.Instance.baseballSession.RecordPitch(false);
    }

    public void CallStrike()
    {
        battingTeamResult = IsStrike() ? rightCallFrustration : wrongCallFrustration;
        pitchingTeamResult = favouredTeamFrustration;
        GameData.Instance.baseballSession.RecordPitch(true);
    }
}
