/*
 * Does nothing on entry or exit, and Process only yields once, so the state never moves on by
 * itself.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

namespace Bralerix
{
		public class AS_ComputerContestUpdate : FiniteState
		{
				public AS_ComputerContestUpdate() : base()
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
