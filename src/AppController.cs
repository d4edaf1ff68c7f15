/// <summary>
/// Holds one process-wide flag, which VungleScript clears when an ad finishes.
/// </summary>
public class AppController
{
    public static bool adShowing;
}
