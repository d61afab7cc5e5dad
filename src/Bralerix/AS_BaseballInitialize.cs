/*
 * Starts a new baseball session in GameData on entry, then on its first Process call moves
 * straight on to the baseball begin state.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

namespace Bralerix
{
		public class AS_BaseballInitialize : FiniteState
		{
				public AS_BaseballInitialize() : base()
		{
		}

		public override void Enter()
		{
			GameData.Instance.NewBaseballSession ();
		}

		public override IEnumerator Process ()
		{
			App.Instance.GoToState (AppState.BaseballBegin);

			yield return null;
		}

		public override void Exit()
		{
		}
	}

}
