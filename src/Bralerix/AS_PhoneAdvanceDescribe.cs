/*
 * Describes the caller: Enter writes the text and labels the right lever OK. A right press in any
 * polled frame moves on to the offer. Shown prints the line breaks as " / ".
 */
using UnityEngine;
using System.Collections;

namespace Bralerix
{
	/// <summary>
	/// Describes the caller's offer; OK goes on to the offer.
	/// </summary>
	public class AS_PhoneAdvanceDescribe : FiniteState
	{
		public AS_PhoneAdvanceDescribe() : base()
		{
		}

		public override void Enter()
		{
			App.Instance.basicScreenText.SetText ("A man with a deep voice.\nHe knows you umpire games\nand he knows you need money.");
			ButtonDisplay.Instance.SetRightSideAction ("OK");
		}

		public override IEnumerator Process ()
		{
			if (Inputs.Instance.GetRightButtonDown())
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
