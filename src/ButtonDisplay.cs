using UnityEngine;

/* Handles displaying button labels at the ends of button levers
 * for contextual ease for the player
 */

public class ButtonDisplay : MonoBehaviour
{
    // This singleton could be revisited if more actions need to display their buttons
    public static ButtonDisplay Instance;

    // Variables

    // One side
    public GameObject leftKeyObject;
    public TextMesh leftActionTextMesh;

    // Other side
    public GameObject rightKeyObject;
    public TextMesh rightActionTextMesh;

    // Used for situations/contests where each lever has a completely different role
    // As opposed to more baseball stuff where the action is always to watch the pitch
    public TextMesh rightSideTextMesh;
    public TextMesh leftSideTextMesh;

    // States
    private bool showLeft;
    private bool showRight;
    private bool useWhiteText;

    // Display data
    private string leftText;
    private string rightText;
    private bool useSideText; // Used to switch between action and side


    /*
     * PUBLIC FUNCTIONS
     */

    // Called directly in states to show or hide buttons accordingly
    public void HideKeys()
    {
        showLeft = false;
        showRight = false;

        // Both keys are hidden together, and neither side's text is cleared; a later Set call
        // shows the previous string again if not overwritten.
        UpdateText();
    }

    public void SetLeftSideAction(string desc)
    {
        leftText = desc;
        // The flag is shared by both sides, so setting one side switches the other side to side
        // text as well.
        useSideText = true;

        // Only this side is turned on; the other side keeps whatever visibility it had.
        showLeft = true;

        UpdateText();
    }

    public void SetRightSideAction(string desc)
    {
        rightText = desc;
        useSideText = true;

        showRight = true;

        UpdateText();
    }

    public void SetUseWhiteText(bool value)
    {
        useWhiteText = value;

        UpdateText();
    }


    /*
     * PRIVATE FUNCTIONS
     */

    private void Awake()
    {
        // Instance always points to the most recently awakened display; HideKeys here also
        // requires every key and text mesh reference to be assigned, or it throws.
        Instance = this;

        HideKeys();
    }

    private string GetColorText(string text)
    {
        // Color syntax: <color=red>text</color>
        if (useWhiteText)
        {
            return "<color=white>" + text + "</color>";
        }
        else
        {
            return "<color=black>" + text + "</color>";
        }
    }

    private void UpdateText()
    {
        // Visibility is applied to all three objects of a side before any text is written, so
        // hidden sides keep stale text.
        leftKeyObject.SetActive(showLeft);
        leftActionTextMesh.gameObject.SetActive(showLeft);
        leftSideTextMesh.gameObject.SetActive(showLeft);

        rightKeyObject.SetActive(showRight);
        rightActionTextMesh.gameObject.SetActive(showRight);
        rightSideTextMesh.gameObject.SetActive(showRight);

        // Set left
        if (showLeft)
        {
            // Show
            if (useSideText)
            {
                // Exactly one of the two meshes on a side holds text; the other is emptied so they
                // never overlap.
                leftActionTextMesh.text = string.Empty;
                leftSideTextMesh.text = GetColorText(leftText);
            }
            else
            {
                leftActionTextMesh.text = GetColorText(leftText);
                leftSideTextMesh.text = string.Empty;
            }
        }

        // Set right
        if (showRight)
        {
            // Show
            if (useSideText)
            {
                rightActionTextMesh.text = string.Empty;
                rightSideTextMesh.text = GetColorText(rightText);
            }
            else
            {
                rightActionTextMesh.text = GetColorText(rightText);
                rightSideTextMesh.text = string.Empty;
            }
        }
    }
}
