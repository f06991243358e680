/// <summary>
/// Serializable base for achievements, reporting their type, current progress and required target.
/// </summary>
[System.Serializable]
public abstract class AbstractAchievement {

    public abstract AchievementEnum GetAchieveType();
    public abstract int GetCurrentValue();
    public abstract int GetDemandValue();
}
