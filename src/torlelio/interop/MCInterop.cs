/*
 * Imports native COM interfaces into managed code, with the settings interfaces taking their ids
 * from GUIDS constants. The runtime calls each member by its position in the declaration, so
 * members must not be reordered or inserted in the middle.
 */
using System;
using System.Runtime.InteropServices;
using TSSupport.GuidsDefinitions;

namespace torlelio.interop
{
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("8DAC16C4-B54A-4CC2-923A-218CDEC52A9C")]
    public interface IAutoTradingProperty
    {
        /// <summary>
        /// Without PreserveSig, a failing HRESULT from this call surfaces as an exception, since
        /// the void signature has no return value to carry it.
        /// </summary>
        void IsPluginHaveSettings();
    }

    [ComImport]
    [Guid(GUIDS.IBarsSettings_UUID)]
    public interface IBarsSettings
    {
        int Width
        {
            get;
            [param: In]
            set;
        }

        int Background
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
    }

    [ComImport]
    [Guid(GUIDS.IBlocksSettings_UUID)]
    public interface IBlocksSettings
    {
        bool UseCAS
        {
            get;
            [param: In]
            set;
        }

        string CASId
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        int Background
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
    }
}
