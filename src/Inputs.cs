using UnityEngine;

/* The two levers the player pulls: left and right arrow keys
 */

public class Inputs : MonoBehaviour
{
    public static Inputs Instance;

    public bool GetLeftButtonDown()
    {
        return Input.GetKeyDown(KeyCode.LeftArrow);
    }

    public bool GetRightButtonDown()
    {
        return Input.GetKeyDown(KeyCode.RightArrow);
    }

    void Awake()
    {
        Instance = this;
    }
}
