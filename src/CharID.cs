/// <summary>
/// Character identifiers; the numeric value indexes GameContext's CharInfo array.
/// </summary>
public enum CharID {
    HAN_BING
}
