/*
 * Shows the pitches remaining in the baseball session and waits for the right button, which leads
 * to the pitch state or, once the debug space key has been pressed, to the phone bribe state. Exit
 * loads the next pitch into GameData.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

namespace Bralerix
{
		public class AS_BaseballBegin : FiniteState
		{
			/// <summary>
			/// Only ever set true, by the debug key; nothing in this class clears it.
			/// </summary>
			private bool isGettingBribe = false;

			public AS_BaseballBegin ()
			{
			}

			public override void Enter ()
			{
				string text = GameData.Instance.baseballSession.pitchesRemaining.ToString() + " Pitches Left";
				App.Instance.basicScreenText.SetText (text);
				ButtonDisplay.Instance.SetRightSideAction ("OK");
				BaseballHud.Instance.SetMetersVisible (true);
				BaseballHud.Instance.InitializeFrustrationMeters ();
			}

			public override IEnumerator Process ()
			{
				if (App.Instance.isDebugEnabled && Input.GetKeyDown (KeyCode.Space)) {
					ButtonDisplay.Instance.SetRightSideAction ("Test Bribe");
					isGettingBribe = true;
				}

				if (Inputs.Instance.GetRightButtonDown ()) {
					// Either Phone Bribe or Begin Pitch
					if (isGettingBribe) {
						App.Instance.GoToState (AppState.PhoneBribe);
					} else {
						App.Instance.GoToState (AppState.BaseballPitch);
					}
				}

				yield return null;
			}

			public override void Exit ()
			{
				GameData.Instance.LoadNextPitch ();
			}
		}

}
