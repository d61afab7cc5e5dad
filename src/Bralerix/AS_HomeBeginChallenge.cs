/*
 * Asks whether to take on the contest: the left button goes to the quit state, and the right
 * button starts the first day through the day choice state. Enter only sets the two button labels
 * and writes no screen text.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

namespace Bralerix
{
		public class AS_HomeBeginChallenge : FiniteState
		{
				private bool hasDecidedToContinue = false;

				public AS_HomeBeginChallenge() : base()
		{
		}

		public override void Enter()
		{			
			ButtonDisplay.Instance.SetLeftSideAction ("GIVE UP\nBefore You Begin!?");
			ButtonDisplay.Instance.SetRightSideAction ("SEIZE THE DAY!\nWin That Contest!");
		}

		public override IEnumerator Process ()
		{
				if (Inputs.Instance.GetLeftButtonDown())
				{		
						// Quit					
						App.Instance.GoToState (AppState.Quit);
				}
				else if (Inputs.Instance.GetRightButtonDown())
				{					
						App.Instance.GoToState (AppState.DayChoice);
				}

				yield return null;
		}

		public override void Exit()
		{
		}
	}

}
