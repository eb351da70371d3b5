/*
 * Declares the COM interfaces through which managed code reaches native objects: broker and
 * order-handling options, the settings tree of a market profile chart element, a settings
 * repository, a broker handler, an online preference object and two hosted dialogs. Every type is
 * marked ComImport with TypeIdentifier, so the runtime matches it to other declarations by GUID
 * rather than by assembly. The chart settings form a tree: ITPOAdvancedSettings hands out section
 * objects, and their getters in turn return child elements such as markers, extensions and value
 * elements. An imported interface does not inherit its bases' vtable slots, so derived interfaces
 * that add members first redeclare their bases' members with new, in the base's order.
 */
using System;
using System.Runtime.InteropServices;
using TSSupport.GuidsDefinitions;

namespace torlelio.interop {
    /// <summary>
    /// The coclass interfaces carry the IID of their class's default interface and add no member.
    /// Where the default interface is not declared here, no member of it is called, so it stays
    /// empty.
    /// </summary>
    [ComImport]
    [Guid(GUIDS.ICASSettings_UUID)]
    [TypeIdentifier]
    public interface CCASSettings
    {
    }

    /// <summary>
    /// Same IID as IValueElement and no member of its own, so Active is reached through the
    /// inherited IValueElement declaration; IMarketProfileSettings.ForcePriceIncrement returns this
    /// type.
    /// </summary>
    [ComImport]
    [Guid(GUIDS.IValueElement_UUID)]
    [TypeIdentifier]
    public interface CForcePriceIncrementElement : IValueElement, IElement
    {
    }

    /// <summary>
    /// Returned by ITPOAdvancedSettings.IBR; it lists the whole IInitialBalanceRangeSettings chain
    /// as bases, so any of those views can be reached by a cast from one reference.
    /// </summary>
    [ComImport]
    [Guid(GUIDS.IInitialBalanceRangeSettings_UUID)]
    [TypeIdentifier]
    public interface CInitialBalanceRangeSettings : IInitialBalanceRangeSettings, IStickElement, IColoredLineElement, ILineElement, IElement
    {
    }

    [ComImport]
    [Guid(GUIDS.ILettersSettings_UUID)]
    [TypeIdentifier]
    public interface CLettersSettings
    {
    }

    [ComImport]
    [Guid(GUIDS.IMarketProfileSettings_UUID)]
    [TypeIdentifier]
    public interface CMarketProfileSettings : IMarketProfileSettings
    {
    }

    [ComImport]
    [Guid(GUIDS.IMidpointSettings_UUID)]
    [TypeIdentifier]
    public interface CMidpointSettings : IMidpointSettings, IPriceTool, IColoredElement, IElement
    {
    }

    [ComImport]
    [Guid(GUIDS.IPOCSettings_UUID)]
    [TypeIdentifier]
    public interface CPOCSettings : IPOCSettings, IPriceTool, IColoredElement, IElement
    {
    }

    /// <summary>
    /// Carries the IBoxSettings IID rather than one named after the class;
    /// IValueAreaSettings.BoxSettings returns it.
    /// </summary>
    [ComImport]
    [Guid(GUIDS.IBoxSettings_UUID)]
    [TypeIdentifier]
    public interface CValueAreaBoxSettings
    {
    }

    [ComImport]
    [Guid(GUIDS.IValueAreaSettings_UUID)]
    [TypeIdentifier]
    public interface CValueAreaSettings : IValueAreaSettings, IColoredElement, IElement
    {
    }

    [ComImport]
    [Guid(GUIDS.IVolumeProfileSettings_UUID)]
    [TypeIdentifier]
    public interface CVolumeProfileSettings : IVolumeProfileSettings, IColoredElement, IElement
    {
    }

    /// <summary>
    /// Unlike the dual settings interfaces, this one derives from IUnknown only, so its methods
    /// start right after QueryInterface, AddRef and Release and cannot be called late-bound.
    /// Getters and setters are plain methods in get_/put_ pairs, each getter before its setter, and
    /// moving any of them shifts every later slot. A failing HRESULT from any method is raised as
    /// an exception rather than returned.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("E979E307-531E-4712-AE23-5027D71AC3AE")]
    [TypeIdentifier]
    public interface IBrokerSettings
    {
        /// <summary>
        /// Flags here cross as 32-bit ints, not bool, so no VARIANT_BOOL conversion applies and the
        /// value passes through unchanged.
        /// </summary>
        void get_ConfirmWndShow(out int ISShow);

        void put_ConfirmWndShow([In] int ISShow);

        void get_StatusWndShow(out int ISShow);

        void put_StatusWndShow([In] int ISShow);

        void get_PlaySound(out int ISPlay);

        void put_PlaySound([In] int ISPlay);

        /// <summary>
        /// The BSTR allocated by the callee is converted to a managed string and freed by the
        /// marshaller, so the caller never frees it.
        /// </summary>
        void get_SoundFilePath([MarshalAs(UnmanagedType.BStr)] out string Path);

        void put_SoundFilePath([In, MarshalAs(UnmanagedType.BStr)] string Path);

        void get_RepeatSound(out int ISRepeate);

        void put_RepeatSound([In] int ISRepeate);

        void get_SystemName([MarshalAs(UnmanagedType.BStr)] out string Name);

        void put_SystemName([In, MarshalAs(UnmanagedType.BStr)] string Name);

        /// <summary>
        /// UnmanagedType.Struct marshals the out parameter as a VARIANT, so the managed object is
        /// whatever that VARIANT held, such as an array for a SAFEARRAY; callers must check its
        /// runtime type before use.
        /// </summary>
        void GetSystemsList([MarshalAs(UnmanagedType.Struct)] out object SystemsList);

        void get_ConvertLimitEntryToMarket(out int pConvert);

        void put_ConvertLimitEntryToMarket([In] int convert);

        /// <summary>
        /// Unlike get_ConvertLimitEntryToMarket, this getter takes a ref parameter, so the caller's
        /// variable must be assigned before the call; the same holds for every getter declared with
        /// [In] ref.
        /// </summary>
        void get_ConvertLimitExitToMarket([In] ref int pConvert);

        void put_ConvertLimitExitToMarket([In] int convert);

        void get_ConvertEntryInterval(out int pInterval);

        void put_ConvertEntryInterval([In] int interval);

        void get_ConvertExitInterval(out int pInterval);

        void put_ConvertExitInterval([In] int interval);

        void get_RecalcOnMPChangeEvent(out int __MIDL__IBrokerSettings0000);

        void put_RecalcOnMPChangeEvent([In] int __MIDL__IBrokerSettings0001);

        void get_RecalcOnOrderFillEvent(out int __MIDL__IBrokerSettings0002);

        void put_RecalcOnOrderFillEvent([In] int __MIDL__IBrokerSettings0003);

        void get_SyncMode(out int IsSincMode);

        void put_SyncMode([In] int IsSincMode);

        void get_IsRealTimeFromBroker(out int __MIDL__IBrokerSettings0004);

        void put_IsRealTimeFromBroker([In] int __MIDL__IBrokerSettings0005);

        /// <summary>
        /// The only IBrokerSettings member with a return value: the interop layer takes it from the
        /// native retval out-parameter and raises a failing HRESULT as an exception.
        /// </summary>
        EMarketPosSyncDlgShowMode get_MarketPosSyncDlgMode();

        void put_MarketPosSyncDlgMode([In] EMarketPosSyncDlgShowMode Val);

        void get_CancelMarketOrders([In] ref int pCancel);

        void put_CancelMarketOrders([In] int Cancel);

        void get_CancelMarketTimeOut([In] ref uint pTimeOut);

        void put_CancelMarketTimeOut([In] uint TimeOut);

        void get_OptimizeSendOrdersMode([In] ref int pOptMode);

        void put_OptimizeSendOrdersMode([In] int OptMode);
        
        void get_ATRejectLimit([In] ref uint pLimit_cnt);

        void put_ATRejectLimit([In] uint limit_cnt);

        void get_StopAT_If_not_Wait([In] ref int pbStop);

        void put_StopAT_If_not_Wait([In] int bStop);

        /// <summary>
        /// The three Emulate flags use uint rather than int; the argument width must match the
        /// native signature.
        /// </summary>
        void get_Emulate_Stop([In] ref uint pbVal);

        void put_Emulate_Stop([In] uint bVal);

        void get_Emulate_Stop_Limit([In] ref uint pbVal);

        void put_Emulate_Stop_Limit([In] uint bVal);

        void get_Emulate_Limit([In] ref uint pbVal);

        void put_Emulate_Limit([In] uint bVal);
        
        void get_RecalcOnOrderRejectEvent(out int __MIDL__IBrokerSettings0006);

        void put_RecalcOnOrderRejectEvent([In] int __MIDL__IBrokerSettings0007);

        /// <summary>
        /// The part-fill block mirrors the limit conversion block, including a ref-style getter for
        /// the exit flag, and occupies the final slots, so anything inserted before it shifts their
        /// positions.
        /// </summary>
        void get_ConvertPartFillEntryToMarket(out int pConvert);
        
        void put_ConvertPartFillEntryToMarket([In] int convert);
        
        void get_ConvertPartFillExitToMarket([In] ref int pConvert);
        
        void put_ConvertPartFillExitToMarket([In] int convert);
        
        void get_ConvertPartFillEntryInterval(out int pInterval);
        
        void put_ConvertPartFillEntryInterval([In] int interval);
        
        void get_ConvertPartFillExitInterval(out int pInterval);

        void put_ConvertPartFillExitInterval([In] int interval);
    }

    /// <summary>
    /// Declared without InterfaceType, so it is dual: its members follow the three IUnknown and
    /// four IDispatch slots, and each property takes a get slot then a set slot in declaration
    /// order. Counting from zero, get_Active is slot 7, put_Active 8, get_color 9 and put_color 10.
    /// </summary>
    [ComImport]
    [Guid(GUIDS.IColoredElement_UUID)]
    [TypeIdentifier]
    public interface IColoredElement : IElement
    {
        /// <summary>
        /// A bool in a COM interface is marshalled as VARIANT_BOOL by default, so true crosses as
        /// -1 and false as 0.
        /// </summary>
        bool Active
        {
            get;
            // [param: In] marks the setter's value as passed into the callee only.
            [param: In]
            set;
        }

        int color
        {
            get;
            [param: In]
            set;
        }
    }

    /// <summary>
    /// Active is redeclared to take the slot ILineElement's Active holds; Width and color follow,
    /// and IStickElement repeats this same sequence before its own members.
    /// </summary>
    [ComImport]
    [Guid(GUIDS.IColoredLineElement_UUID)]
    [TypeIdentifier]
    public interface IColoredLineElement : ILineElement, IElement
    {
        new bool Active
        {
            get;
            [param: In]
            set;
        }

        int Width
        {
            get;
            [param: In]
            set;
        }

        int color
        {
            get;
            [param: In]
            set;
        }
    }

    /// <summary>
    /// Same layout as IColoredLineElement with Value in place of Width; IVolumeProfileSettings
    /// hands out two of these.
    /// </summary>
    [ComImport]
    [Guid(GUIDS.IColoredValueElement_UUID)]
    [TypeIdentifier]
    public interface IColoredValueElement : IValueElement, IElement
    {
        new bool Active
        {
            get;
            [param: In]
            set;
        }

        int Value
        {
            get;
            [param: In]
            set;
        }

        int color
        {
            get;
            [param: In]
            set;
        }
    }

    /// <summary>
    /// The common base of the settings elements. It adds no member, so the interfaces deriving
    /// from it declare their own members from the first slot after IDispatch.
    /// </summary>
    [ComImport]
    [Guid(GUIDS.IElement_UUID)]
    [TypeIdentifier]
    public interface IElement
    {
    }

    /// <summary>
    /// No base interface, so its three properties take get and set slots from 7 to 12, counting
    /// from zero.
    /// </summary>
    [ComImport]
    [Guid(GUIDS.IGroupColumnSettings_UUID)]
    [TypeIdentifier]
    public interface IGroupColumnSettings
    {
        bool GroupBlocksByColumns
        {
            get;
            [param: In]
            set;
        }

        bool ShowColumnOpenMarker
        {
            get;
            [param: In]
            set;
        }

        int ColumnOpenMarkerColor
        {
            get;
            [param: In]
            set;
        }
    }

    /// <summary>
    /// UpExtension and DownExtension are get-only, so each takes one slot, and the returned objects
    /// are changed through their own setters, not replaced.
    /// </summary>
    [ComImport]
    [Guid(GUIDS.IIBRExtensionSettings_UUID)]
    [TypeIdentifier]
    public interface IIBRExtensionSettings : IElement
    {
        bool Active
        {
            get;
            [param: In]
            set;
        }

        int size
        {
            get;
            [param: In]
            set;
        }

        IColoredLineElement UpExtension
        {
            // MarshalAs Interface returns a pointer of the declared interface type, wrapped in a
            // runtime callable wrapper.
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        IColoredLineElement DownExtension
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }

    /// <summary>
    /// The first five members repeat IStickElement in its order, then the four extension getters
    /// follow. Counting from zero: Active 7-8, Width 9-10, color 11-12, size 13-14, Extension 15,
    /// IBRExtension1 to IBRExtension4 at 16 through 19.
    /// </summary>
    [ComImport]
    [Guid(GUIDS.IInitialBalanceRangeSettings_UUID)]
    [TypeIdentifier]
    public interface IInitialBalanceRangeSettings : IStickElement, IColoredLineElement, ILineElement, IElement
    {
        new bool Active
        {
            get;
            [param: In]
            set;
        }

        new int Width
        {
            get;
            [param: In]
            set;
        }

        new int color
        {
            get;
            [param: In]
            set;
        }

        new int size
        {
            get;
            [param: In]
            set;
        }

        new IColoredLineElement Extension
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        IIBRExtensionSettings IBRExtension1
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        IIBRExtensionSettings IBRExtension2
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        IIBRExtensionSettings IBRExtension3
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        IIBRExtensionSettings IBRExtension4
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }

    [ComImport]
    [Guid(GUIDS.ILineElement_UUID)]
    [TypeIdentifier]
    public interface ILineElement : IElement
    {
        bool Active
        {
            get;
            [param: In]
            set;
        }
    }

    /// <summary>
    /// Returned by IPriceTool.Marker and its redeclarations; Type and Alignment come after the two
    /// IColoredElement properties.
    /// </summary>
    [ComImport]
    [Guid(GUIDS.IMarkerElement_UUID)]
    [TypeIdentifier]
    public interface IMarkerElement : IColoredElement, IElement
    {
        new bool Active
        {
            get;
            [param: In]
            set;
        }

        new int color
        {
            get;
            [param: In]
            set;
        }

        EMarkerType Type
        {
            get;
            [param: In]
            set;
        }

        EMarkerAlignment Alignment
        {
            get;
            [param: In]
            set;
        }
    }

    /// <summary>
    /// No base interface; the sub-settings getters and the two font-size limits are get-only and
    /// take one slot each, while the other properties take a get and a set slot.
    /// </summary>
    [ComImport]
    [Guid(GUIDS.IMarketProfileSettings_UUID)]
    [TypeIdentifier]
    public interface IMarketProfileSettings
    {
        EMarketProfileStyle style
        {
            get;
            [param: In]
            set;
        }

        CLettersSettings LettersSettings
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        IBlocksSettings BlocksSettings
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        IBarsSettings BarsSettings
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        string FontName
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        int FontSize
        {
            get;
            [param: In]
            set;
        }

        CForcePriceIncrementElement ForcePriceIncrement
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// MinFontSize and MaxFontSize are read-only bounds; FontSize is the writable value.
        /// </summary>
        int MinFontSize
        {
            get;
        }

        int MaxFontSize
        {
            get;
        }

        EBlockSize BlockSize
        {
            get;
            [param: In]
            set;
        }

        int StartPoint
        {
            get;
            [param: In]
            set;
        }

        CCASSettings CAS
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        bool ShowEmptyLevels
        {
            get;
            [param: In]
            set;
        }

        int LastPriceMarkerColor
        {
            get;
            [param: In]
            set;
        }

        /// <summary>
        /// Unlike the other integer properties, this one is a 64-bit long, and the native getter
        /// and setter must use the same width.
        /// </summary>
        long LastForcePI
        {
            get;
            [param: In]
            set;
        }
    }

    /// <summary>
    /// Active, color and Marker as in IPriceTool, then Highlighted and Extension; IPOCSettings has
    /// the identical layout under a different IID, while IOpenCloseSettings has Overridden in place
    /// of Extension.
    /// </summary>
    [ComImport]
    [Guid(GUIDS.IMidpointSettings_UUID)]
    [TypeIdentifier]
    public interface IMidpointSettings : IPriceTool, IColoredElement, IElement
    {
        new bool Active
        {
            get;
            [param: In]
            set;
        }

        new int color
        {
            get;
            [param: In]
            set;
        }

        /// <summary>
        /// Marker is redeclared because IPriceTool's Marker sits at slot 11 here as well; without
        /// it Highlighted would move into slot 11 and every later slot would shift by one.
        /// </summary>
        new IMarkerElement Marker
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        bool Highlighted
        {
            get;
            [param: In]
            set;
        }

        IColoredLineElement Extension
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }

    /// <summary>
    /// ITPOAdvancedSettings returns this same interface for both Open and Close.
    /// </summary>
    [ComImport]
    [Guid(GUIDS.IOpenCloseSettings_UUID)]
    [TypeIdentifier]
    public interface IOpenCloseSettings : IPriceTool, IColoredElement, IElement
    {
        new bool Active
        {
            get;
            [param: In]
            set;
        }

        new int color
        {
            get;
            [param: In]
            set;
        }

        new IMarkerElement Marker
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        bool Highlighted
        {
            get;
            [param: In]
            set;
        }

        bool Overridden
        {
            get;
            [param: In]
            set;
        }
    }

    [ComImport]
    [Guid(GUIDS.IPOCSettings_UUID)]
    [TypeIdentifier]
    public interface IPOCSettings : IPriceTool, IColoredElement, IElement
    {
        new bool Active
        {
            get;
            [param: In]
            set;
        }

        new int color
        {
            get;
            [param: In]
            set;
        }

        new IMarkerElement Marker
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        bool Highlighted
        {
            get;
            [param: In]
            set;
        }

        IColoredLineElement Extension
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }

    /// <summary>
    /// Active and color repeat IColoredElement, then Marker follows. The price tools deriving from
    /// this interface redeclare all three in this order.
    /// </summary>
    [ComImport]
    [Guid(GUIDS.IPriceTool_UUID)]
    [TypeIdentifier]
    public interface IPriceTool : IColoredElement, IElement
    {
        new bool Active
        {
            get;
            [param: In]
            set;
        }

        new int color
        {
            get;
            [param: In]
            set;
        }

        /// <summary>
        /// Get-only, so Marker takes the single slot 11, counting from zero, and the price tool
        /// interfaces place their own members from 12.
        /// </summary>
        IMarkerElement Marker
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }

    /// <summary>
    /// IUnknown-based, so Push is the first slot after Release and PushEx the second.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid(GUIDS.ISettingsRepository_UUID)]
    [TypeIdentifier]
    public interface ISettingsRepository
    {
        void Push();
        /// <summary>
        /// The int is the native retval out-parameter, not the HRESULT; a failing HRESULT from
        /// either method raises an exception.
        /// </summary>
        int PushEx();
    }

    /// <summary>
    /// Returned directly for ITPOAdvancedSettings.OR and serves as base for
    /// IInitialBalanceRangeSettings, which repeats its five members first.
    /// </summary>
    [ComImport]
    [Guid(GUIDS.IStickElement_UUID)]
    [TypeIdentifier]
    public interface IStickElement : IColoredLineElement, ILineElement, IElement
    {
        new bool Active
        {
            get;
            [param: In]
            set;
        }

        new int Width
        {
            get;
            [param: In]
            set;
        }

        new int color
        {
            get;
            [param: In]
            set;
        }

        int size
        {
            get;
            [param: In]
            set;
        }

        IColoredLineElement Extension
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }

    /// <summary>
    /// Root of the chart settings tree. Every member except UIState is a get-only section getter,
    /// so sections are modified in place through the returned objects; UIState alone takes a get
    /// and a set slot, and ValueArea2 follows it.
    /// </summary>
    [ComImport]
    [Guid(GUIDS.ITPOAdvancedSettings_UUID)]
    [TypeIdentifier]
    public interface ITPOAdvancedSettings
    {
        CMarketProfileSettings MarketProfile
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        CValueAreaSettings ValueArea
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Typed by the plain IColoredElement, so only Active and color are reachable on Counts.
        /// </summary>
        IColoredElement Counts
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        CInitialBalanceRangeSettings IBR
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        IStickElement OR
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        CPOCSettings POC
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        IOpenCloseSettings Open
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        IOpenCloseSettings Close
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        CMidpointSettings Midpoint
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        CVolumeProfileSettings VolumeProfile
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        int UIState
        {
            get;
            [param: In]
            set;
        }

        /// <summary>
        /// A second value area returned through the same type as ValueArea, placed after UIState.
        /// </summary>
        CValueAreaSettings ValueArea2
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }

    /// <summary>
    /// Active and color first, then size, CalculationMethod and the get-only BoxSettings, which
    /// yields the member-less CValueAreaBoxSettings.
    /// </summary>
    [ComImport]
    [Guid(GUIDS.IValueAreaSettings_UUID)]
    [TypeIdentifier]
    public interface IValueAreaSettings : IColoredElement, IElement
    {
        new bool Active
        {
            get;
            [param: In]
            set;
        }

        new int color
        {
            get;
            [param: In]
            set;
        }

        int size
        {
            get;
            [param: In]
            set;
        }

        ECalculationMethod CalculationMethod
        {
            get;
            [param: In]
            set;
        }

        CValueAreaBoxSettings BoxSettings
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }

    /// <summary>
    /// Only Active is declared here; IColoredValueElement redeclares it before adding Value and
    /// color.
    /// </summary>
    [ComImport]
    [Guid(GUIDS.IValueElement_UUID)]
    [TypeIdentifier]
    public interface IValueElement : IElement
    {
        bool Active
        {
            get;
            [param: In]
            set;
        }
    }

    /// <summary>
    /// After Active and color come Border, Width and Orientation, then the getters ValueArea, POC,
    /// ValueArea2 and TextInfo, each getter taking one slot.
    /// </summary>
    [ComImport]
    [Guid(GUIDS.IVolumeProfileSettings_UUID)]
    [TypeIdentifier]
    public interface IVolumeProfileSettings : IColoredElement, IElement
    {
        new bool Active
        {
            get;
            [param: In]
            set;
        }

        new int color
        {
            get;
            [param: In]
            set;
        }

        IColoredElement Border
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        int Width
        {
            get;
            [param: In]
            set;
        }

        EVolumeProfileOrientation Orientation
        {
            get;
            [param: In]
            set;
        }

        IColoredValueElement ValueArea
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        IColoredElement POC
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        IColoredValueElement ValueArea2
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        IColoredElement TextInfo
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }

    /// <summary>
    /// IUnknown-based with two methods in this order. IsPluginHaveProperties returns void, so its
    /// only answer is the HRESULT: a failure code is raised as an exception, and success codes
    /// other than S_OK do not reach the caller.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("97B2A4F5-C55F-40F4-BCCF-B2CE0EC952EE")]
    [TypeIdentifier]
    public interface IMCBrokerHandler
    {
        void IsPluginHaveProperties();
        /// <summary>
        /// The handle is passed as a 64-bit unsigned integer rather than IntPtr, so it has the same
        /// width in 32-bit and 64-bit processes.
        /// </summary>
        void ShowTraderProperty([In] UInt64 Hwnd);
    }

    /// <summary>
    /// Dual; Mode and ShowDialog take get/put pairs and HideShowOnStartupCheck a single getter.
    /// </summary>
    [ComImport]
    [Guid(GUIDS.IMCPrefOnline_UUID)]
    [TypeIdentifier]
    public interface IMCPrefOnline
    {
        int Mode
        {
            get;
            [param: In]
            set;
        }

        int ShowDialog
        {
            get;
            [param: In]
            set;
        }

        int HideShowOnStartupCheck
        {
            get;
        }
    }


    /// <summary>
    /// Declared without InterfaceType, so it is dual and its methods start after the IDispatch
    /// slots, unlike IMCBrokerHandler.
    /// </summary>
    [ComImport]
    [Guid(GUIDS.IWPFControlHostDlg_UUID)]
    [TypeIdentifier]
    public interface IWPFControlHostDlg
    {
        /// <summary>
        /// MarshalAs IUnknown passes the object as a bare IUnknown pointer; a managed object is
        /// exposed through a COM callable wrapper.
        /// </summary>
        void SetObjects([In] uint idx, [In, MarshalAs(UnmanagedType.IUnknown)] object ppUnk);

        /// <summary>
        /// Parent and the returned value are 64-bit, while position and size stay 32-bit ints.
        /// </summary>
        Int64 GetWPFControlHwnd([In] Int64 parent, [In] int x, [In] int y, [In] int Width, [In] int height);

        void KillFocus();

        void SetActive();

        /// <summary>
        /// The returned int is the native retval, not the HRESULT.
        /// </summary>
        int Close([In] int apply);
    }


    /// <summary>
    /// SetObjects and SetObjectsValue take the same index but differ in marshalling: the first
    /// passes an IUnknown pointer, the second a VARIANT built from the managed value.
    /// </summary>
    [ComImport]
    [Guid(GUIDS.IWPFDlg_UUID)]
    [TypeIdentifier]
    public interface IWPFDlg
    {
        void SetObjects([In] uint idx, [In, MarshalAs(UnmanagedType.IUnknown)] object ppUnk);
        /// <summary>
        /// UnmanagedType.Struct turns the object into a VARIANT, for example an int becomes VT_I4
        /// and a string VT_BSTR.
        /// </summary>
        void SetObjectsValue( [In] uint idx, [In, MarshalAs(UnmanagedType.Struct)] object ppUnk );
        /// <summary>
        /// ShowDialog returns its int through the native retval; Show returns nothing, so only a
        /// failing HRESULT, raised as an exception, reports from it.
        /// </summary>
        int ShowDialog([In] Int64 parent);
        void Show( [In] Int64 parent );
    }

}
