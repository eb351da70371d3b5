/*
 * Declares int-backed enums exposed to COM so that native settings code and managed code agree on
 * the same numbers. Most start at 1, which leaves 0, the value default() yields, without a named
 * member. The market-position dialog mode instead starts at 0 for its default.
 */
using System.Runtime.InteropServices;

namespace torlelio.interop
{
    #region IMarketProfileSettings Enums
	[System.Runtime.InteropServices.ComVisible(true)]
	public enum ECalculationMethod : int
	{
		/// <summary>
		/// A zero read from native code casts to ECalculationMethod without error but matches
		/// neither member, so any switch on this enum needs a default branch.
		/// </summary>
		ByBlocks = 1,
		ByVolumes = 2
	}

	[System.Runtime.InteropServices.ComVisible(true)]
	public enum EBlockSize : int
	{
		Month = 1,
		Week = 2,
		Day = 3,
		Intraday = 4
	}

	[System.Runtime.InteropServices.ComVisible(true)]
	public enum EMarketProfileStyle : int
	{
		Letters = 1,
		Blocks = 2,
		Bars = 3
	}
    #endregion


    #region IVolumeProfileSettings Enums
    [System.Runtime.InteropServices.ComVisible(true)]
    public enum EVolumeProfileOrientation : int
    {
        Left = 1,
        Right = 2
    }
    #endregion


    #region ITPOAdvancedSettings Enums
	[System.Runtime.InteropServices.ComVisible(true)]
	public enum EMarkerType : int
	{
		Arrow = 1,
		Chevron = 2
	}

	[System.Runtime.InteropServices.ComVisible(true)]
	public enum EMarkerAlignment : int
	{
		byPrice = 1,
		byBlock = 2
	}
    #endregion

    [System.Runtime.InteropServices.ComVisible(true)]
    public enum EMarketPosSyncDlgShowMode : int
    {
        eMPSDSM_ShowDlg = 0,		// default	
        eMPSDSM_DontShowDlg_UseFlat = 1,   // don't show, but use Flat	    
        eMPSDSM_DontShowDlg_UseChartMP = 2,   // don't show, but use data from chart
        eMPSDSM_ShowDlgAlways = 3,		// show dlg anyway
        eMPSDSM_DontShowDlg_GetBrokerMP = 4   // don't show, get Market Position from the Broker
    };
}
