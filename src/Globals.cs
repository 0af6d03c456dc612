/// <summary>
/// Static current mission number, shared process-wide; starts at zero.
/// </summary>
public static class Globals
{
    public static int currentMission;
}
