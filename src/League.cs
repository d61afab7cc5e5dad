/* One league of the ladder: the texts the league display shows
 * and the pay for each call made there
 */

public class League
{
    public string level;
    public string name;
    public string rewardDescription;
    public int dollarsPerCall;

    public League(string level, string name, string rewardDescription, int dollarsPerCall)
    {
        this.level = level;
        this.name = name;
        this.rewardDescription = rewardDescription;
        this.dollarsPerCall = dollarsPerCall;
    }
}
