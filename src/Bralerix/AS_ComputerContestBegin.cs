/*
 * Announces the toy collection contest with a fixed message and a SWEET! button; pressing the
 * right button moves to the home begin challenge state, where the player decides whether to take
 * part.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

namespace Bralerix
{
		public class AS_ComputerContestBegin : FiniteState
		{
				public AS_ComputerContestBegin() : base()
		{
		}

		public override void Enter()
		{
			string text = "BIG NEWS!\nWin Free Travel To\nJAPAN TOY EXPO!!!\nShow us your toys in 90 days\nLARGEST COLLECTION WINS";

			App.Instance.basicScreenText.SetText (text);
			ButtonDisplay.Instance.SetRightSideAction ("SWEET!");
		}

		public override IEnumerator Process ()
		{
				if (Inputs.Instance.GetRightButtonDown())
				{					
						App.Instance.GoToState (AppState.HomeBeginChallenge);
				}

				yield return null;
		}

		public override void Exit()
		{
		}
	}

}
