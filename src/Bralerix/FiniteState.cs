using System.Collections;

namespace Bralerix
{
	/// <summary>
	/// One state of App's state machine. App starts Process as a coroutine each frame in which
	/// isRunning is false.
	/// </summary>
	public abstract class FiniteState
	{
		public bool isRunning;

		public abstract void Enter();

		public abstract IEnumerator Process();

		public abstract void Exit();
	}
}
