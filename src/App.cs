/*
 * Runs the game as a state machine. Awake makes one object per AppState and keeps them in a
 * dictionary, and Start enters startState. GoToState exits the current state, clears the key
 * labels, then enters the new state. Each frame in which the current state's isRunning is false,
 * Update starts that state's Process as a coroutine again. So a state that checks input once and
 * yields is polled every frame until it calls GoToState.
 */
using UnityEngine;
using System.Collections.Generic;
using Bralerix;

/* The class the engine calls: holds one instance of every state
 * and moves between them
 */

public class App : MonoBehaviour
{
    /// <summary>
    /// Set in Awake, so it can be used only once App has woken; the states reach App through it.
    /// </summary>
    public static App Instance;

    // Scene settings
    public AppState startState = AppState.ComputerContestBegin;
    public bool isDebugEnabled;
    public BasicScreenText basicScreenText;

    private Dictionary<AppState, FiniteState> states;
    /// <summary>
    /// A placeholder, so the first GoToState, from Start, has a state to call Exit on instead of
    /// null.
    /// </summary>
    private FiniteState currentState = new AS_Empty();

    public void GoToState(AppState state)
    {
        // Quit has no entry in the dictionary, so it is handled before the lookup; the current
        // state gets no Exit call.
        if (state == AppState.Quit)
        {
            Application.Quit();
            return;
        }

        currentState.Exit();
        // Keys are hidden between Exit and Enter, so each state's Enter sets only the key labels
        // it needs.
        ButtonDisplay.Instance.HideKeys();

        // An AppState with no entry in the dictionary throws KeyNotFoundException here, after the
        // old state has already exited.
        currentState = states[state];
        currentState.Enter();
    }

    private void Awake()
    {
        Instance = this;

        // Each state object is made once and reused on every visit, so any field it holds keeps
        // its value between visits.
        states = new Dictionary<AppState, FiniteState>
        {
            { AppState.BaseballInitialize, new AS_BaseballInitialize() },
            { AppState.BaseballBegin, new AS_BaseballBegin() },
            { AppState.BaseballPhoneBuzz, new AS_BaseballPhoneBuzz() },
            { AppState.BaseballReadyForPitch, new AS_BaseballReadyForPitch() },
            { AppState.BaseballPitch, new AS_BaseballPitch() },
            { AppState.BaseballDecide, new AS_BaseballDecide() },
            { AppState.BaseballResults, new AS_BaseballResults() },
            { AppState.BaseballReaction, new AS_BaseballReaction() },
            { AppState.ComputerContestBegin, new AS_ComputerContestBegin() },
            { AppState.ComputerContestUpdate, new AS_ComputerContestUpdate() },
            { AppState.ComputerViewAuction, new AS_ComputerViewAuction() },
            { AppState.ComputerViewCollection, new AS_ComputerViewCollection() },
            { AppState.DayChoice, new AS_DayChoice() },
            { AppState.HomeBeginChallenge, new AS_HomeBeginChallenge() },
            { AppState.HomeAuctionInitialize, new AS_HomeAuctionInitialize() },
            { AppState.HomeAuctionBegin, new AS_HomeAuctionBegin() },
            { AppState.HomePhoneRing, new AS_HomePhoneRing() },
            { AppState.HomeReaction, new AS_HomeReaction() },
            { AppState.HomeGoToWork, new AS_HomeGoToWork() },
            { AppState.LeagueDisplay, new AS_LeagueDisplay() },
            { AppState.PhoneBribe, new AS_PhoneBribe() },
            { AppState.PhoneAdvanceOffer, new AS_PhoneAdvanceOffer() },
            { AppState.PhoneAdvanceDescribe, new AS_PhoneAdvanceDescribe() },
        };
    }

    private void Start()
    {
        // Start comes after every object's Awake, so the ButtonDisplay.Instance that GoToState
        // uses is already set.
        GoToState(startState);
    }

    private void Update()
    {
        // A state that holds isRunning while it waits is not started again meanwhile
        if (!currentState.isRunning)
        {
            // The coroutine runs to its first yield at once. A GoToState call made inside it swaps
            // currentState straight away, so the next frame polls the new state.
            StartCoroutine(currentState.Process());
        }
    }
}
