/*
 * Has no setup of its own; on its first Process call it goes straight to the home auction begin
 * state.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

namespace Bralerix
{
		public class AS_HomeAuctionInitialize : FiniteState
		{
				public AS_HomeAuctionInitialize() : base()
		{
		}


		public override void Enter()
		{
		}

		public override IEnumerator Process ()
		{
				App.Instance.GoToState (AppState.HomeAuctionBegin);

				yield return null;
		}

		public override void Exit()
		{
		}
	}

}
