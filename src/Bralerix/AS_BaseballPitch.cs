/*
 * Throws the baseball on entry and keeps the meters shown; once Process sees the ball has stopped
 * moving, it moves to the decide state.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

namespace Bralerix
{
		public class AS_BaseballPitch : FiniteState
		{
			public AS_BaseballPitch () : base()
			{
			}

			public override void Enter ()
			{
				Baseball.Instance.Pitch ();
				BaseballHud.Instance.SetMetersVisible (true);
			}

			public override IEnumerator Process ()
			{
				if (!Baseball.Instance.isMoving)
				{
					App.Instance.GoToState (AppState.BaseballDecide);
				}

				yield return null;
			}

			public override void Exit ()
			{
			}
	}

}
