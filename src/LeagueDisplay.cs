using UnityEngine;

/* Handles the display in the league scene that shows the player
 * where they are in the leagues, the player guy position, and
 * the name, level, and rewards traditionally given for that league
 */

public class LeagueDisplay : MonoBehaviour
{
    /// <summary>
    /// The guy sits this many world units above its node; the one unit back moves it toward the
    /// camera.
    /// </summary>
    private const float guyVerticalOffset = 64f;

    public static LeagueDisplay Instance;

    public GameObject[] nodes;
    public GameObject guy;

    public TextMesh leagueLevelTextMesh;
    public TextMesh leagueNameTextMesh;
    public TextMesh rewardsTextMesh;

    public Material nodeEmpty;
    public Material nodeFull;

    // Called to update the current node, the guy, and the text elements
    public void SetLeagueNode(int id)
    {
        // Update nodes materials
        for (int i = 0; i < nodes.Length; i++)
        {
            // Each node must carry a MeshRenderer, or this line throws.
            MeshRenderer mr = nodes[i].GetComponent<MeshRenderer>();
            // Only the node at id gets the full material; an id outside the array leaves every
            // node empty and then throws when positioning the guy.
            if (i == id)
            {
                mr.material = nodeFull;
            }
            else
            {
                mr.material = nodeEmpty;
            }
        }

        // Update player guy position
        guy.transform.position = nodes[id].transform.position + Vector3.back + Vector3.up * guyVerticalOffset;

        // Update texts
        leagueLevelTextMesh.text = GameData.Leagues[id].level;
        // GameData.Leagues is indexed by the same id as nodes, so both must stay in the same order
        // and length.
        leagueNameTextMesh.text = GameData.Leagues[id].name;
        rewardsTextMesh.text = GameData.Leagues[id].rewardDescription;
    }

    // Handles mostly singleton stuff
    void Awake()
    {
        Instance = this;
    }
}
