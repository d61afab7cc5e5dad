/*
 * Lets the player call the current pitch a ball with the left button or a strike with the right
 * button. The call is recorded on GameData's current pitch before moving to the reaction state. On
 * entry it shows the HUD and the pitch's strike zone percentage.
 */
using UnityEngine;
using System.Collections;

namespace Bralerix
{
		public class AS_BaseballDecide : FiniteState
		{
				public AS_BaseballDecide() : base()
		{
		}

		public override void Enter()
		{
			BaseballHud.Instance.SetVisible (true);

			ButtonDisplay.Instance.SetLeftSideAction ("BALL\n<i>Hurts Pitching Team</i>");
			ButtonDisplay.Instance.SetRightSideAction ("STRIKE\n<i>Hurts Batting Team</i>");

			BaseballHud.Instance.SetStrikeZoneBaseball(GameData.Instance.currentPitch.strikeZonePercentage);
		}

		public override IEnumerator Process ()
		{
			if (Inputs.Instance.GetLeftButtonDown())
			{					
				// Ball
				GameData.Instance.currentPitch.CallBall();
				App.Instance.GoToState(AppState.BaseballReaction);
			}
			else if (Inputs.Instance.GetRightButtonDown())
			{					
				// Strike
				GameData.Instance.currentPitch.CallStrike();
				App.Instance.GoToState(AppState.BaseballReaction);
			}

			yield return null;
		}

		public override void Exit()
		{

		}
	}

}
