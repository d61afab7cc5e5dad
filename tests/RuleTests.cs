/*
 * Checks the baseball rules directly, mostly on a new BaseballSession or PitchData with no engine
 * frames. It covers the ball-and-strike count and the side change, how each call moves the two
 * teams' frustration, the 0–100 clamp, and the shape of the pitch motion curves.
 */
using Bralerix;
using Xunit;

// The rules that the baseball game rests on
public class RuleTests
{
    [Fact]
    public void CountEndsAtBatsAndChangesSidesFromThePitchAfterTheThirdOut()
    {
        BaseballSession session = new BaseballSession();
        // False is a ball and true a strike. Four balls walk (indexes 5 and 13), three strikes
        // strike out (index 9), and the count resets after each at-bat.
        bool[] pitches = { false, false, false, true, true, false, false, true, true, true, false, false, false, false };
        PitchResult[] expected =
        {
            PitchResult.Continue, PitchResult.Continue, PitchResult.Continue, PitchResult.Continue, PitchResult.Continue,
            PitchResult.Walk, PitchResult.Continue, PitchResult.Continue, PitchResult.Continue, PitchResult.Strikeout,
            PitchResult.Continue, PitchResult.Continue, PitchResult.Continue, PitchResult.Walk,
        };
        for (int i = 0; i < pitches.Length; i++)
        {
            Assert.Equal(expected[i], session.RecordPitch(pitches[i]));
        }

        // Six strikes make two more strikeouts and the third out, yet away still bats until the
        // next pitch is recorded.
        for (int strike = 1; strike <= 6; strike++)
        {
            session.RecordPitch(true);
        }
        Assert.False(session.IsHomeTeamBatting());
        session.RecordPitch(false);
        Assert.True(session.IsHomeTeamBatting());
    }

    [Fact]
    public void CallsHurtTheTeamTheyGoAgainstFarMoreWhenWrong()
    {
        JobTests.Start();
        PitchData strike = new PitchData { strikeZonePercentage = 50 };
        // 50% is the lowest strike and 49% the highest ball, so each pair of calls shows one right
        // call and one wrong one.
        PitchData ball = new PitchData { strikeZonePercentage = 49 };

        // A right call costs the side it goes against 10, and the other side gets -5. A wrong call
        // costs the wronged side 35. Each call replaces the results rather than adding to them.
        strike.CallStrike();
        Assert.Equal((10, -5), (strike.battingTeamResult, strike.pitchingTeamResult));
        strike.CallBall();
        Assert.Equal((-5, 35), (strike.battingTeamResult, strike.pitchingTeamResult));
        ball.CallStrike();
        Assert.Equal((35, -5), (ball.battingTeamResult, ball.pitchingTeamResult));
        ball.CallBall();
        Assert.Equal((-5, 10), (ball.battingTeamResult, ball.pitchingTeamResult));
    }

    [Fact]
    public void FrustrationStaysFromZeroToOneHundred()
    {
        BaseballSession session = new BaseballSession();
        // Values clamp: 150 gives 100 and -20 gives 0, and from there -300 gives 0 and 250 gives
        // 100.
        session.AdjustHomeTeamFrustration(150);
        session.AdjustAwayTeamFrustration(-20);
        Assert.Equal((100, 0), (session.homeTeamFrustration, session.awayTeamFrustration));
        session.AdjustHomeTeamFrustration(-300);
        session.AdjustAwayTeamFrustration(250);
        Assert.Equal((0, 100), (session.homeTeamFrustration, session.awayTeamFrustration));
    }

    [Theory]
    [InlineData(MotionCurveType.Linear)]
    [InlineData(MotionCurveType.Exponential)]
    [InlineData(MotionCurveType.Limit)]
    [InlineData(MotionCurveType.Sinusoidal)]
    public void EachMotionCurveRunsFromZeroAtTheStartToOneAtThePlate(MotionCurveType curve)
    {
        // Each curve must start at 0 and end at 1 to five decimal places, with its midpoint
        // between 0.1 and 0.9.
        Assert.Equal(0f, Baseball.GetCurveValue(curve, 0f), 5);
        Assert.InRange(Baseball.GetCurveValue(curve, 0.5f), 0.1f, 0.9f);
        Assert.Equal(1f, Baseball.GetCurveValue(curve, 1f), 5);
    }
}
