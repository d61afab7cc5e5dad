namespace Bralerix
{
	public enum MotionCurveType
	{
		/// <summary>
		/// Kinds of curve a motion can follow over time.
		/// </summary>
		Linear,
		Exponential,
		Limit,
		Sinusoidal
	}
}
