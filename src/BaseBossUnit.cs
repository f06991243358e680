/// <summary>
/// Base for boss units; it adds nothing to BaseUnit.
/// </summary>
public abstract class BaseBossUnit : BaseUnit {
}
