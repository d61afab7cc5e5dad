/*
 * Collection screen: Enter writes a fixed text and labels the right lever OK. Each Process run
 * checks once for a right press, goes back to day choice on one, then yields.
 */
using UnityEngine;
using System.Collections;

namespace Bralerix
{
	/// <summary>
	/// Shows the collection; OK goes back to day choice.
	/// </summary>
	public class AS_ComputerViewCollection : FiniteState
	{
		public AS_ComputerViewCollection() : base()
		{
		}

		public override void Enter()
		{
			App.Instance.basicScreenText.SetText ("Your collection is 0% complete");
			ButtonDisplay.Instance.SetRightSideAction ("OK");
		}

		public override IEnumerator Process ()
		{
			if (Inputs.Instance.GetRightButtonDown())
			{
				App.Instance.GoToState (AppState.DayChoice);
			}

			yield return null;
		}

		public override void Exit()
		{
		}
	}

}
