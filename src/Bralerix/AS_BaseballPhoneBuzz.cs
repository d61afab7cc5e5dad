/*
 * Announces an incoming text message during a baseball game and offers two choices: the left
 * button ignores it and goes to the pitch state, and the right button reads it and opens the phone
 * bribe state.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

namespace Bralerix
{
		public class AS_BaseballPhoneBuzz : FiniteState
		{
				public AS_BaseballPhoneBuzz() : base()
		{
		}

		public override void Enter()
		{
			string text = "Ring Ring!\nYou have a text message!";
			App.Instance.basicScreenText.SetText (text);
			ButtonDisplay.Instance.SetLeftSideAction ("IGNORE");
			ButtonDisplay.Instance.SetRightSideAction ("READ");
		}

		public override IEnumerator Process ()
		{
			// IGNORE
			if (Inputs.Instance.GetLeftButtonDown ()) {
				App.Instance.GoToState (AppState.BaseballPitch);
			}
			// READ
			else if (Inputs.Instance.GetRightButtonDown ()) {
				App.Instance.GoToState (AppState.PhoneBribe);
			}

			yield return null;
		}

		public override void Exit()
		{
		}
	}

}
