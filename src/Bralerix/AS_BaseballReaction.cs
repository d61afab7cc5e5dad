/*
 * Applies the outcome of the called pitch. Each team's frustration changes by the pitch's batting
 * or pitching result, depending on who is batting, and the player is paid per call. A complaint is
 * filed if either team reaches the maximum frustration. The text then says whether more pitches
 * follow or the game is over, and whether the player is or will be fired. The right button goes on
 * to the next pitch or, after the last one, to the day choice screen.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

namespace Bralerix
{
		public class AS_BaseballReaction : FiniteState
		{
			private bool isFinalCall = false;

			public AS_BaseballReaction () : base()
			{
			
			}

			public override void Enter ()
			{
				BaseballSession session = GameData.Instance.baseballSession;
				PitchData pitch = GameData.Instance.currentPitch;
				
				// When the home team bats, the home side takes the batting result and the away
				// side the pitching result; otherwise the roles swap.
				if (session.IsHomeTeamBatting ()) {
					session.AdjustHomeTeamFrustration (pitch.battingTeamResult);
					session.AdjustAwayTeamFrustration(pitch.pitchingTeamResult);
				} else {
					session.AdjustHomeTeamFrustration(pitch.pitchingTeamResult);
					session.AdjustAwayTeamFrustration(pitch.battingTeamResult);
				}

				BaseballHud.Instance.SetMetersVisible (true);
				BaseballHud.Instance.ShowReaction ();

				string text = "Earned $" + GameData.Instance.GetDollarsPerCall() + "\n";
				PlayerData.Instance.AdjustDollars (GameData.Instance.GetDollarsPerCall());

				// Check for complaint
				bool hasComplaintOccurred = false;
				// A complaint replaces the earnings text rather than adding to it, and either team
				// at the maximum is enough; both at once still count as one complaint.
				if (session.homeTeamFrustration >= BaseballSession.maxFrustration || session.awayTeamFrustration >= BaseballSession.maxFrustration) {
					PlayerData.Instance.AdjustComplaints(1);
					session.complaints += 1;
					hasComplaintOccurred = true;

					text = "COMPLAINT FILED\n";
				}

				// Prepare for next state
				if (GameData.Instance.baseballSession.HasAnotherPitch()) {
					if (hasComplaintOccurred) {
						if (PlayerData.Instance.IsFired() || session.IsPlayerFired()) {
							// Auto lose/get fired 

							PlayerData.Instance.isFired = true;
							text += "You are going to be fired.\nBut only when the game is over.\nMake the most of it!";
						} else {
							// Notification that there's too many complaints.
							
							text += "End a game with " + session.maxComplaints + ",\nand you'll be fired.";
						}
					}

					ButtonDisplay.Instance.SetRightSideAction ("NEXT");
					isFinalCall = false;
				} else {

						if (PlayerData.Instance.IsFired() || session.IsPlayerFired()) {
							// Auto lose/get fired 
							
							PlayerData.Instance.isFired = true;
							text += "YOU'VE BEEN FIRED!\nYou can still buy toys, though.";
						} else {
							text += "That's the ballgame!";
						}

						ButtonDisplay.Instance.SetRightSideAction ("OK");
						isFinalCall = true;
				}

				App.Instance.basicScreenText.SetText (text);
			}

			public override IEnumerator Process ()
			{
				if (App.Instance.isDebugEnabled && Input.GetKeyDown (KeyCode.Space)) {
					isFinalCall = true;
					ButtonDisplay.Instance.SetRightSideAction ("FINISH");
				}

				if (Inputs.Instance.GetRightButtonDown ()) {
						
					if (isFinalCall) {
						// Winner/Loser
						App.Instance.GoToState (AppState.DayChoice);
					} else {						
						// Next pitch
						App.Instance.GoToState (AppState.BaseballBegin);
					}
				}
					
				yield return null;
			}

			public override void Exit ()
			{
			}
	}

}
