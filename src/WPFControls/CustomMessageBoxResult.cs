/*
 * Outcomes of a custom message box. The numbering differs from CustomMessageBoxButtons, where Yes
 * is 3 but here it is 4, so convert by name, not by cast.
 */
namespace WPFControls
{
    public enum CustomMessageBoxResult
    {
        None = 0,
        OK = 1,
        OKNotAsk = 2,
        Cancel = 3,
        Yes = 4,
        YesType = 5,
        YesAll = 6,
        YesNotAsk = 7,
        No = 8,
        NoType = 9,
        NoAll = 10,
        NoNotAsk = 11,
        Retry = 12,
        Abort = 13
    }
}
