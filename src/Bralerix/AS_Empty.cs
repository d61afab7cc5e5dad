/*
 * A state that does nothing: Enter and Exit are empty, and Process yields once without changing
 * state.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

namespace Bralerix
{
	public class AS_Empty : FiniteState
	{
		public AS_Empty() : base()
		{
		}

		public override void Enter()
		{
		}

		public override IEnumerator Process ()
		{
			yield return null;
		}

		public override void Exit()
		{

		}
	}
}
