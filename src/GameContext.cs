/// <summary>
/// Shared singleton holding one UserProfiles and a CharInfo array indexed by CharID. HAN_BING (0)
/// has bullet damages 10, 14, 18, 24, 30.
/// </summary>
public class GameContext {

    public static GameContext Instance = new GameContext();

    private UserProfiles userProfiles = new UserProfiles();
    private CharInfo[] charInfos = { new CharInfo { bulletDamage = new[] { 10, 14, 18, 24, 30 } } };

    public UserProfiles GetUserProfiles()
    {
        return userProfiles;
    }

    public CharInfo GetCharInfo(CharID id)
    {
        return charInfos[(int)id];
    }
}
