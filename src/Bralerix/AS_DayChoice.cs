/*
 * Enter adds one to the player's day count, shows it with the current dollars and hides the player
 * stats. The left button then goes to the league display to work a game, and the right goes to the
 * auction setup.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

namespace Bralerix
{
		public class AS_DayChoice : FiniteState
		{
			public AS_DayChoice () : base()
			{

			}

			public override void Enter ()
			{
				// The count rises on every entry, so each visit shows the stored count plus one.
				PlayerData.Instance.AdjustDayCount (1);

				// Set and display the day count
				string text = "DAY " + PlayerData.Instance.dayCount;
				text += "\nYou have $" + PlayerData.Instance.dollars;
				text += "\nYour collection is 0% complete";
				PlayerData.Instance.SetVisible (false);

				App.Instance.basicScreenText.SetText (text);

				// Setup the buttons
				ButtonDisplay.Instance.SetLeftSideAction ("WORK A GAME\nEarn money");
				ButtonDisplay.Instance.SetRightSideAction ("VIEW AUCTIONS\nBuy toys");
				ButtonDisplay.Instance.SetUseWhiteText(true);
			}

			public override IEnumerator Process ()
			{
					// Back to league display
					if (Inputs.Instance.GetLeftButtonDown())
					{
						App.Instance.GoToState (AppState.LeagueDisplay);
					}
					else if (Inputs.Instance.GetRightButtonDown())
					{
						App.Instance.GoToState (AppState.HomeAuctionInitialize);
					}

					yield return null;
			}

			public override void Exit ()
			{
			}
	}

}
