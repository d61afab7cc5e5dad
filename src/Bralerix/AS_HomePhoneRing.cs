/*
 * Shows a ringing prompt, then after three seconds goes to the describe state if space is held at
 * that moment, or to the offer state otherwise.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

namespace Bralerix
{
		public class AS_HomePhoneRing : FiniteState
		{
				public AS_HomePhoneRing() : base()
		{
		}

		public override void Enter()
		{
			string text = "Ring Ring!\nHold space for description\ninstead of offer";
			App.Instance.basicScreenText.SetText (text);
		}

		public override IEnumerator Process ()
		{
			// isRunning stays true for the whole wait and is cleared before the state change.
			isRunning = true;
			yield return new WaitForSeconds (3f);
			isRunning = false;

			// Determine between offer or description
			if (Input.GetKey (KeyCode.Space))
			{
				App.Instance.GoToState (AppState.PhoneAdvanceDescribe);
			}
			else
			{
				App.Instance.GoToState (AppState.PhoneAdvanceOffer);
			}

			yield return null;
		}

		public override void Exit()
		{
		}
	}

}
