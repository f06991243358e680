/// <summary>
/// Serializable player data: bulletLevel_hanbing plus three unlock values.
/// </summary>
[System.Serializable]
public class UserProfiles {

    public int bulletLevel_hanbing;
    public int huoyanUnlock;
    public int leidianUnlock;
    public int hanbingUnlock;
}
