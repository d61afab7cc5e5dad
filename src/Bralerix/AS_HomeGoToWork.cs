using UnityEngine;
using System.Collections;
using System.Collections.Generic;

namespace Bralerix
{
		/// <summary>
		/// Shows a message for two seconds, then opens the league display.
		/// </summary>
		public class AS_HomeGoToWork : FiniteState
		{
				public AS_HomeGoToWork() : base()
		{
		}

		public override void Enter()
		{
			App.Instance.basicScreenText.SetText ("Ganbatte! Let's go to work!");
		}

		public override IEnumerator Process ()
		{
				// isRunning is held true while waiting, so App does not start the coroutine
				// again meanwhile.
				isRunning = true;
				yield return new WaitForSeconds (2f);
				isRunning = false;

				App.Instance.GoToState (AppState.LeagueDisplay);

				yield return null;
		}

		public override void Exit()
		{
		}
	}

}
