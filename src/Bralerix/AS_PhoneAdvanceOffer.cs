/*
 * States the caller's offer with the lever labelled OK. A right press returns to day choice; no
 * money or choice is recorded here.
 */
using UnityEngine;
using System.Collections;

namespace Bralerix
{
	/// <summary>
	/// The caller's offer; OK goes back to day choice.
	/// </summary>
	public class AS_PhoneAdvanceOffer : FiniteState
	{
		public AS_PhoneAdvanceOffer() : base()
		{
		}

		public override void Enter()
		{
			App.Instance.basicScreenText.SetText ("\"Make the calls we ask for\nduring your games,\nand we will pay you well.\"");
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
