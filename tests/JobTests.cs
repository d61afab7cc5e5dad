/*
 * Plays each job of the game end to end by building the scene in a chosen state, feeding it key
 * presses and timed frames, and reading back the text it shows. Start, Press and Wait are the only
 * ways these tests advance the engine. Start rebuilds the scene, so each test, and each section
 * within a test, begins fresh. Press always follows the key with one frame so the scene acts on it
 * before the next assertion. Every test drives the same static scene and shared instances, so
 * parallel test runs are turned off to keep one test's frames from touching another's state.
 */
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each job played through the example's scene, as the engine runs it
public class JobTests
{
    // Builds the scene; its first frame wakes it and enters the start state
    internal static void Start(AppState state = AppState.ComputerContestBegin, bool isDebugEnabled = false)
    {
        // Passing a state lets a test begin mid-game, such as at BaseballPhoneBuzz, without
        // playing up to it. The debug flag enables the Space-key test options used in the last
        // test.
        Scene.Build(state, isDebugEnabled);
        Engine.Frame(0.1f);
    }

    internal static void Press(KeyCode key)
    {
        Engine.Press(key);
        // The extra 0.1-second frame after the key is what lets the scene react, so a Press is
        // always a key plus one frame of time.
        Engine.Frame(0.1f);
    }

    internal static void Wait(float seconds)
    {
        // Runs a single frame of the given length. The split waits in the timing tests land on
        // either side of a threshold this way.
        Engine.Frame(seconds);
    }

    /// <summary>
    /// Assertions only check substrings of this text, such as "screen:" and "right lever:" labels.
    /// </summary>
    internal static string Shown => Scene.Shown();

    [Fact]
    public void StartAnnouncesTheContestAndTheChallengeQuitsOrGoesToDayOne()
    {
        // A fresh start opens on the contest announcement. Two right presses step past the give-up
        // prompt to day one with no money.
        Start();
        Assert.Contains("JAPAN TOY EXPO", Shown);
        Assert.Contains("right lever: SWEET!", Shown);

        Press(KeyCode.RightArrow);
        Assert.Contains("left lever: GIVE UP", Shown);
        Press(KeyCode.RightArrow);
        Assert.Contains("screen: DAY 1 / You have $0", Shown);
        Assert.Contains("left lever: WORK A GAME", Shown);
        Assert.Contains("right lever: VIEW AUCTIONS", Shown);

        // Starting again at the challenge shows that the left lever quits the app.
        Start(AppState.HomeBeginChallenge);
        Press(KeyCode.LeftArrow);
        Assert.True(Engine.HasQuit);
    }

    [Fact]
    public void BaseballGamePaysEachCallChargesTheTeamsAndFiresAtMaxComplaints()
    {
        Start(AppState.BaseballInitialize);
        Wait(0.1f);
        BaseballSession session = GameData.Instance.baseballSession;

        // Every pitch a ball called a strike: away bats for the first nine, then home
        for (int call = 1; call <= 12; call++)
        {
            // The counter runs down from twelve: call 1 shows 12 left and call 12 shows 1.
            Assert.Contains("screen: " + (13 - call) + " Pitches Left", Shown);
            Press(KeyCode.RightArrow);
            // A percentage of 0 makes the pitch a ball, so the right press below calls a ball a
            // strike.
            GameData.Instance.currentPitch.strikeZonePercentage = 0;
            Wait(1f);
            // After one second the ball sits exactly at the plate.
            Assert.Equal(Baseball.Instance.platePosition, Baseball.Instance.transform.position);
            Wait(0.1f);
            Assert.Contains("strike zone: STRIKE ZONE [          ] 0%", Shown);
            Press(KeyCode.RightArrow);

            // Each call pays $5, so the total after call n is 5n. After twelve calls it is $60,
            // the amount shown on the day screen at the end.
            Assert.Equal(5 * call, PlayerData.Instance.dollars);
            if (call == 1)
            {
                // Away bats first. A wrong strike call costs the batting side 35. The pitching
                // home side gets -5, which clamps at 0.
                Assert.Equal((0, 35), (session.homeTeamFrustration, session.awayTeamFrustration));
                Assert.Contains("screen: Earned $5", Shown);
                Assert.Contains("away frustration: AWAY [###-------] 35 (+35)", Shown);
            }
            if (call == 3)
            {
                Assert.Contains("screen: COMPLAINT FILED / End a game with 3", Shown);
            }
            if (call == 5)
            {
                Assert.Contains("You are going to be fired", Shown);
            }
            if (call == 10)
            {
                // Away reached 100 by call 3 (35+35+35, clamped). Nine strikes make three outs, so
                // call 10 has home batting: home 0+35=35 and away 100-5=95.
                Assert.Equal((35, 95), (session.homeTeamFrustration, session.awayTeamFrustration));
            }
            // The twelfth call has no NEXT lever because the game ends there.
            if (call < 12)
            {
                Assert.Contains("right lever: NEXT", Shown);
                Press(KeyCode.RightArrow);
            }
        }

        // Twelve wrong calls leave eight complaints and the firing screen. Firing still returns to
        // day one with the pay kept.
        Assert.Equal(8, PlayerData.Instance.complaints);
        Assert.Contains("YOU'VE BEEN FIRED!", Shown);
        Press(KeyCode.RightArrow);
        Assert.Contains("screen: DAY 1 / You have $60", Shown);
    }

    [Fact]
    public void WorkAGameShowsThePlayersLeagueThenBeginsTheGame()
    {
        Start(AppState.DayChoice);
        // League is zero-based: 2 lights only the third node and shows as LEVEL 3.
        PlayerData.Instance.league = 2;
        Press(KeyCode.LeftArrow);

        LeagueDisplay display = LeagueDisplay.Instance;
        for (int i = 0; i < display.nodes.Length; i++)
        {
            Material expected = i == 2 ? display.nodeFull : display.nodeEmpty;
            Assert.Same(expected, display.nodes[i].GetComponent<MeshRenderer>().material);
        }
        // The player figure sits 64 units above the lit node and one unit behind it.
        Vector3 expectedGuy = display.nodes[2].transform.position + Vector3.back + Vector3.up * 64f;
        Assert.Equal(expectedGuy, display.guy.transform.position);
        Assert.Contains("league level: LEVEL 3", Shown);
        Assert.Contains("league name: High School League", Shown);
        Assert.Contains("rewards: Gas money", Shown);

        Press(KeyCode.RightArrow);
        Wait(0.1f);
        Assert.Contains("screen: 12 Pitches Left", Shown);
    }

    [Fact]
    public void AuctionIsWonWithThreeBidsEveryVisitOrPassed()
    {
        Start(AppState.DayChoice);
        // The right lever opens the auctions, which start with $0.
        Press(KeyCode.RightArrow);
        Wait(0.1f);
        Assert.Contains("screen: 1 Auction Ending Soon", Shown);
        Assert.Contains("stats: $0", Shown);

        // Visits end right, left, right. A right ending comes after two more right presses, with
        // the three-bid hint shown before it. A left ending follows a single right press. Either
        // way the auction closes and returns to the list.
        foreach (KeyCode ending in new[] { KeyCode.RightArrow, KeyCode.LeftArrow, KeyCode.RightArrow })
        {
            Press(KeyCode.RightArrow);
            if (ending == KeyCode.RightArrow)
            {
                Press(KeyCode.RightArrow);
                Press(KeyCode.RightArrow);
                Assert.Contains("Bid 3 times to win", Shown);
            }
            Press(ending);
            Assert.Contains("screen: The auction is over", Shown);
            Press(KeyCode.RightArrow);
            Assert.Contains("screen: 1 Auction Ending Soon", Shown);
        }

        // Leaving the auctions with the left lever advances to day two.
        Press(KeyCode.LeftArrow);
        Assert.Contains("screen: DAY 2", Shown);
    }

    [Fact]
    public void PhoneBuzzIgnoredGoesToThePitchAndReadAsksForTheOppositeCall()
    {
        Start(AppState.BaseballPhoneBuzz);
        Assert.Contains("screen: Ring Ring! / You have a text message!", Shown);
        Press(KeyCode.LeftArrow);
        Assert.True(Baseball.Instance.isMoving);

        Start(AppState.BaseballPhoneBuzz);
        // At 80% the pitch is a strike, since 50 is the lowest strike in RuleTests. Reading the
        // text therefore asks for the opposite call, BALL.
        GameData.Instance.currentPitch.strikeZonePercentage = 80;
        Press(KeyCode.RightArrow);
        Assert.Contains("Call the next pitch a BALL.", Shown);
        Press(KeyCode.RightArrow);
        Assert.True(Baseball.Instance.isMoving);
    }

    [Fact]
    public void HomePhoneRingsThreeSecondsThenOffersOrDescribesWithSpaceHeld()
    {
        Start(AppState.HomePhoneRing);
        // The two waits straddle three seconds: still ringing after 2.8, the offer appears 0.2
        // later.
        Wait(2.8f);
        Assert.Contains("screen: Ring Ring!", Shown);
        Wait(0.2f);
        Assert.Contains("we will pay you well", Shown);
        Press(KeyCode.RightArrow);
        Assert.Contains("screen: DAY 1", Shown);

        Start(AppState.HomePhoneRing);
        // Space during the ring leads to the description first. A right press then moves on to the
        // offer.
        Press(KeyCode.Space);
        Wait(3f);
        Assert.Contains("A man with a deep voice", Shown);
        Press(KeyCode.RightArrow);
        Assert.Contains("we will pay you well", Shown);
    }

    [Fact]
    public void GoingToWorkShowsTheLeagueDisplayTwoSecondsLater()
    {
        Start(AppState.HomeGoToWork);
        // The cheer shows before two seconds, and the league display replaces it at two.
        Wait(1.8f);
        Assert.Contains("screen: Ganbatte!", Shown);
        Wait(0.2f);
        Assert.Contains("league name: Tee-Ball League", Shown);
        Assert.Contains("right lever: PLAY BALL!", Shown);
    }

    [Fact]
    public void ReadyStartsThePitchAndHidesTheLevers()
    {
        Start(AppState.BaseballReadyForPitch);
        Assert.Contains("right lever: READY!", Shown);
        Press(KeyCode.RightArrow);
        Assert.True(Baseball.Instance.isMoving);
        // Once the pitch moves, no lever label is left on screen.
        Assert.DoesNotContain("lever", Shown);
    }

    [Fact]
    public void ResultsOkGoesToTheDayChoice()
    {
        Start(AppState.BaseballResults);
        Assert.Contains("screen: Here are the results", Shown);
        Press(KeyCode.RightArrow);
        Assert.Contains("screen: DAY 1", Shown);
    }

    [Fact]
    public void DebugSpaceArmsTheBribeFinishesTheGameAndEndsTheAuctions()
    {
        // With debug on, Space adds a test option to each state: a bribe at game start, a finish
        // in the reaction, and an end to the auctions.
        Start(AppState.BaseballBegin, true);
        Press(KeyCode.Space);
        Assert.Contains("right lever: Test Bribe", Shown);
        Press(KeyCode.RightArrow);
        // The bribe always asks for the opposite of the current pitch's true call.
        string call = GameData.Instance.currentPitch.IsStrike() ? "BALL" : "STRIKE";
        Assert.Contains("Call the next pitch a " + call + ".", Shown);

        Start(AppState.BaseballReaction, true);
        Press(KeyCode.Space);
        Assert.Contains("right lever: FINISH", Shown);
        Press(KeyCode.RightArrow);
        Assert.Contains("screen: DAY 1", Shown);

        // Ending the auctions by debug shows the collection summary and returns to day one, not
        // day two as passing does.
        Start(AppState.HomeAuctionBegin, true);
        Press(KeyCode.Space);
        Press(KeyCode.RightArrow);
        Assert.Contains("screen: Your collection is 0% complete", Shown);
        Press(KeyCode.RightArrow);
        Assert.Contains("screen: DAY 1", Shown);
    }
}
