using UnityEngine;
using System.Collections;

namespace Bralerix
{
	/// <summary>
	/// Says that the auction is over; OK goes back to the auction menu.
	/// </summary>
	public class AS_HomeReaction : FiniteState
	{
		public AS_HomeReaction() : base()
		{
		}

		public override void Enter()
		{
			App.Instance.basicScreenText.SetText ("The auction is over");
			ButtonDisplay.Instance.SetRightSideAction ("OK");
		}

		public override IEnumerator Process ()
		{
			if (Inputs.Instance.GetRightButtonDown())
			{
				App.Instance.GoToState (AppState.HomeAuctionBegin);
			}

			yield return null;
		}

		public override void Exit()
		{
		}
	}

}
