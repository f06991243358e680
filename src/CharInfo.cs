/// <summary>
/// Returns bullet damage by zero-based level; a level outside the array throws.
/// </summary>
public class CharInfo {

    public int[] bulletDamage;

    public int GetBulletDamage(int level)
    {
        return bulletDamage[level];
    }
}
