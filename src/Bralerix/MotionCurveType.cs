/*
 * Names four curve shapes: linear, exponential, limit and sinusoidal.
 */
namespace Bralerix
{
	public enum MotionCurveType
	{
		Linear,
		Exponential,
		Limit,
		Sinusoidal
	}
}
