/// <summary>
/// Lists three outcomes: play continues, a strikeout, or a walk.
/// </summary>
public enum PitchResult
{
    Continue,
    Strikeout,
    Walk,
}
