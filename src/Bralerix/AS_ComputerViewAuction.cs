/*
 * Runs a simple auction where three right-button bids win it and the left button passes; either
 * way it moves to the home reaction state.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

namespace Bralerix
{
		public class AS_ComputerViewAuction : FiniteState
		{
				/// <summary>
				/// Counts right presses since Enter reset it to zero; the third press brings it to
				/// 3 and triggers the state change.
				/// </summary>
				private int bidCount = 0;

				public AS_ComputerViewAuction() : base()
		{
		}

		public override void Enter()
		{
			bidCount = 0;
			App.Instance.basicScreenText.SetText ("This is an auction\nBid 3 times to win\nSpacebar to lose");
			ButtonDisplay.Instance.SetRightSideAction ("BID");
			ButtonDisplay.Instance.SetLeftSideAction ("PASS");
		}

		public override IEnumerator Process ()
		{
				if (Inputs.Instance.GetRightButtonDown())
				{
					bidCount += 1;

					if (bidCount >= 3)
					{					
						App.Instance.GoToState (AppState.HomeReaction);
					}
				}
				else if (Inputs.Instance.GetLeftButtonDown())
				{					
					// Quit Auctioning			
						App.Instance.GoToState (AppState.HomeReaction);
				}

				yield return null;
		}

		public override void Exit()
		{
		}
	}

}
