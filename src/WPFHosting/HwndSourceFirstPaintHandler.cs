/*
 * Callback type that receives a native window handle as an IntPtr.
 */
using System;
using System.Windows.Interop;

namespace WPFHosting
{
    public delegate void HwndSourceFirstPaint(IntPtr hwnd);
}
