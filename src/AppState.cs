/// <summary>
/// Lists named application stages, grouped by prefix: intro and title, baseball pitch steps,
/// computer contest and auction views, home events, phone offers, league display, game over and
/// quit.
/// </summary>
public enum AppState
{
        Intro,
        Title,
        BaseballInitialize,
        BaseballBegin,
        BaseballPhoneBuzz,
        BaseballReadyForPitch,
        BaseballPitch,
        BaseballDecide,
        BaseballResults,
        BaseballReaction,
        ComputerContestBegin,
        ComputerContestUpdate,
        ComputerViewAuction,
        ComputerViewCollection,
        DayChoice,
        HomeBeginChallenge,
        HomeAuctionInitialize,
        HomeAuctionBegin,
        HomePhoneRing,
        HomeReaction,
        HomeGoToWork,
        HomeResults,
        LeagueDisplay,
        PhoneBribe,
        PhoneAdvanceOffer,
        PhoneAdvanceDescribe,
        GameOver,
        Quit
}
