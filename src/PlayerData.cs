using UnityEngine;

/* The player's money, days, complaints and league,
 * and the stats text that shows them
 */

public class PlayerData : MonoBehaviour
{
    public static PlayerData Instance;

    public TextMesh statsTextMesh;

    public int dollars;
    public int dayCount;
    public int complaints;
    public bool isFired;

    // Index into GameData.Leagues
    public int league;

    public void AdjustDollars(int amount)
    {
        dollars += amount;
    }

    public void AdjustComplaints(int amount)
    {
        complaints += amount;
    }

    public void AdjustDayCount(int amount)
    {
        dayCount += amount;
    }

    public bool IsFired()
    {
        return isFired;
    }

    public void SetVisible(bool value)
    {
        statsTextMesh.gameObject.SetActive(value);
    }

    void Awake()
    {
        Instance = this;
    }

    // Keeps the stats current as they change
    void Update()
    {
        statsTextMesh.text = "$" + dollars + "   Day " + dayCount + "   Complaints " + complaints + (isFired ? "   FIRED" : "");
    }
}
