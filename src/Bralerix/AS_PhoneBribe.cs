using UnityEngine;
using System.Collections;

namespace Bralerix
{
	/// <summary>
	/// Text message asking for the call that the current pitch did not earn; OK goes on to the pitch.
	/// </summary>
	public class AS_PhoneBribe : FiniteState
	{
		public AS_PhoneBribe() : base()
		{
		}

		public override void Enter()
		{
			// The pitch was loaded just before, as BaseballBegin exited
			string call = GameData.Instance.currentPitch.IsStrike () ? "BALL" : "STRIKE";
			App.Instance.basicScreenText.SetText ("Text message:\n\"Call the next pitch a " + call + ".\nIt will be worth your while.\"");
			ButtonDisplay.Instance.SetRightSideAction ("OK");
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
