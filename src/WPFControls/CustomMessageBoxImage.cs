/*
 * Image choices for a custom message box; None is zero, the enum default.
 */
namespace WPFControls
{
    public enum CustomMessageBoxImage
    {
        None = 0,
        Information = 1,
        Warning = 2,
        Error = 3,
        Question = 4
    }
}
