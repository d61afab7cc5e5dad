using UnityEngine;
using System.Collections;

namespace Bralerix
{
	/// <summary>
	/// Shows where the player stands in the leagues; the right lever starts the game.
	/// </summary>
	public class AS_LeagueDisplay : FiniteState
	{
		public AS_LeagueDisplay() : base()
		{
		}

		public override void Enter()
		{
			LeagueDisplay.Instance.SetLeagueNode (PlayerData.Instance.league);
			App.Instance.basicScreenText.SetText ("Today you umpire in");
			ButtonDisplay.Instance.SetRightSideAction ("PLAY BALL!");
		}

		public override IEnumerator Process ()
		{
			if (Inputs.Instance.GetRightButtonDown())
			{
				App.Instance.GoToState (AppState.BaseballInitialize);
			}

			yield return null;
		}

		public override void Exit()
		{
		}
	}

}
