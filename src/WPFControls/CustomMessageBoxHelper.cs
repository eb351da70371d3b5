/*
 * Enumerates the button sets a custom message box can be asked for and where a custom view is
 * placed. Each member has an explicit integer from zero, so stored values keep their meaning if
 * members are added.
 */
using System.Windows;

namespace WPFControls
{
    public enum CustomMessageBoxButtons
    {
        OK = 0,
        OKNotAsk = 1,
        Cancel = 2,
        Yes = 3,
        YesType = 4,
        YesAll = 5,
        No = 6,
        NoType = 7,
        NoAll = 8,
        OKCancel = 9,
        OKCancelNotAsk = 10,
        YesNo = 11,
        YesNoCancel = 12,
        All = 13,
        AllNoTypes = 14,
        YesNoNotAsk = 15,
        RetryAbort = 16
    }

    public enum CustomMessageBoxCustomViewPosition
    {
        None = 0,
        Top = 1,
        TopInScroll = 2,
        BottomInScroll = 3,
        Bottom = 4
    }
}
