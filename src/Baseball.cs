using UnityEngine;
using Bralerix;

/* The ball: each pitch moves it from where it starts to the plate
 * along the current pitch's motion curve, then it stops there
 */

public class Baseball : MonoBehaviour
{
    public static Baseball Instance;

    public Vector3 startPosition;
    public Vector3 platePosition;
    public float pitchSeconds = 1f;

    public bool isMoving;

    private float pitchTime;

    public void Pitch()
    {
        pitchTime = 0f;
        transform.position = startPosition;
        isMoving = true;
    }

    // How far along the way the ball is, from 0 at the start to 1 at the plate
    public static float GetCurveValue(MotionCurveType curve, float progress)
    {
        switch (curve)
        {
            case MotionCurveType.Exponential:
                return (System.MathF.Exp(3f * progress) - 1f) / (System.MathF.Exp(3f) - 1f);
            case MotionCurveType.Limit:
                return (1f - System.MathF.Exp(-3f * progress)) / (1f - System.MathF.Exp(-3f));
            case MotionCurveType.Sinusoidal:
                return (1f - System.MathF.Cos(System.MathF.PI * progress)) / 2f;
            default:
                return progress;
        }
    }

    void Awake()
    {
        Instance = this;
    }

    void Update()
    {
        if (!isMoving)
        {
            return;
        }

        pitchTime += Time.deltaTime;
        float progress = System.MathF.Min(pitchTime / pitchSeconds, 1f);
        float curveValue = GetCurveValue(GameData.Instance.currentPitch.motionCurveType, progress);
        transform.position = startPosition + (platePosition - startPosition) * curveValue;

        isMoving = progress < 1f;
    }
}
