/*
 * Shows a fixed results message with an OK button and returns to the day choice state when the
 * right button is pressed; it reads no session or player data.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

namespace Bralerix
{
		public class AS_BaseballResults : FiniteState
		{
				public AS_BaseballResults() : base()
		{
		}

		public override void Enter()
		{
			string text = "Here are the results";
			App.Instance.basicScreenText.SetText (text);
			ButtonDisplay.Instance.SetRightSideAction ("OK");
		}

		public override IEnumerator Process ()
		{
				if (Inputs.Instance.GetRightButtonDown())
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
