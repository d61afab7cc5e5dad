/*
 * Shows the player's stats and how many auctions are ending soon, with an exit to the day choice
 * state. While auctions remain, the right button opens the auction view; once none remain, it
 * opens the collection view instead.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

namespace Bralerix
{
		public class AS_HomeAuctionBegin : FiniteState
		{
				/// <summary>
				/// Starts at 1, and in this class only the debug space key changes it, setting it
				/// to 0.
				/// </summary>
				private int auctionsRemaining = 1;
				
				public AS_HomeAuctionBegin() : base()
		{
		}


		public override void Enter()
		{	
				
				// Show the player's stats
			PlayerData.Instance.SetVisible (true);

			if (auctionsRemaining > 0)
			{
				// Singular wording for exactly one auction, e.g. "1 Auction Ending Soon"; any
				// larger count uses the plural.
				if (auctionsRemaining == 1)
				{
					App.Instance.basicScreenText.SetText(auctionsRemaining.ToString() + " Auction Ending Soon");
				}
				else
				{
					App.Instance.basicScreenText.SetText(auctionsRemaining.ToString() + " Auctions Ending Soon");
				}

				ButtonDisplay.Instance.SetLeftSideAction ("EXIT\n<i>Call it a day</i>");
				ButtonDisplay.Instance.SetRightSideAction ("BEGIN\n<i>See all the auctions!</i>");
			}
			else
			{
				App.Instance.basicScreenText.SetText("No more auctions available");
				ButtonDisplay.Instance.SetLeftSideAction ("EXIT\n<i>Call it a day</i>");
				ButtonDisplay.Instance.SetRightSideAction ("VIEW\n<i>Your collection</i>");
			}
		}

			public override IEnumerator Process ()
			{
				// Switches to the no-auctions path at once, so the next right press opens the
				// collection view.
				if (App.Instance.isDebugEnabled && Input.GetKeyDown (KeyCode.Space)) {
					auctionsRemaining = 0;

					App.Instance.basicScreenText.SetText("Auction begin\nall done!");
					ButtonDisplay.Instance.SetRightSideAction ("OK\nView Progress");
				}

				if (Inputs.Instance.GetLeftButtonDown())
				{
					// Exit and go back to start
					App.Instance.GoToState(AppState.DayChoice);
				}
				else if (Inputs.Instance.GetRightButtonDown())
				{
					if (auctionsRemaining > 0)
					{
						App.Instance.GoToState(AppState.ComputerViewAuction);
					}
					else
					{
						// View collection
						App.Instance.GoToState(AppState.ComputerViewCollection);
					}
				}
				
					yield return null;
			}

			public override void Exit()
			{
			}
		}

}
