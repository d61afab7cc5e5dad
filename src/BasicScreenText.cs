using UnityEngine;

/* The main screen text that the states write to
 */

public class BasicScreenText : MonoBehaviour
{
    public TextMesh textMesh;

    public void SetText(string text)
    {
        textMesh.text = text;
    }
}
