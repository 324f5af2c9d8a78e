// Stand-in for CSkin (CCWin.SkinClass): the control-state and corner-rounding enums the skin controls take.
namespace CCWin.SkinClass
{
    /// <summary>The state a SkinButton paints in.</summary>
    public enum ControlState
    {
        Normal,
        Hover,
        Pressed,
        Focused
    }

    /// <summary>Which corners of a SkinButton are rounded.</summary>
    public enum RoundStyle
    {
        None,
        All,
        Round
    }
}
