/// <summary>
/// Kinds of achievement; ownChar is the only value.
/// </summary>
public enum AchievementEnum {
    ownChar
}
