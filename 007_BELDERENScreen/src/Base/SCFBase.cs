namespace BELDEREN.Screen.CommonLibrary
{
    /// <summary>
    /// Base of the SCF screens, which open as MDI children; the button strip is SCPBase's.
    /// </summary>
    public class SCFBase : Base.SCPBase
    {
    }
}
