/*
 * Shows a READY! prompt and moves to the pitch state when the right button is pressed; Enter
 * changes only the right button label.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

namespace Bralerix
{
		public class AS_BaseballReadyForPitch : FiniteState
		{
				public AS_BaseballReadyForPitch() : base()
		{
		}

		public override void Enter()
		{
			ButtonDisplay.Instance.SetRightSideAction ("READY!");
		}

		public override IEnumerator Process ()
		{
				if (Inputs.Instance.GetRightButtonDown())
				{					
						App.Instance.GoToState (AppState.BaseballPitch);
				}

				yield return null;
		}

		public override void Exit()
		{
		}
	}

}
