// A stand-in for DevExpress.Utils (DevExpress WinForms): the enums the screens set.
namespace DevExpress.Utils
{
    public enum DefaultBoolean
    {
        True,
        False,
        Default
    }

    public enum Locations
    {
        Default,
        Left,
        Top,
        Right,
        Bottom
    }
}
