/*
 * Drives a recording dialog through the host's two showing paths and checks the order of calls the
 * host makes. RecordingDialog logs every call in Calls. Its ShowDialog returns the font size, and
 * Close sets UIState and pushes when applying, so each result can be traced back to the host's
 * objects.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using StandIn;
using torlelio.interop;
using Xunit;

public class DialogTests
{
    class RecordingDialog : IWPFDlg, IWPFControlHostDlg
    {
        /// <summary>
        /// Log of calls in arrival order, which the tests compare as a whole.
        /// </summary>
        public readonly List<string> Calls = new List<string>();
        ITPOAdvancedSettings settings;
        ISettingsRepository repository;

        public void SetObjects(uint idx, object ppUnk)
        {
            Calls.Add("SetObjects " + idx);
            if (idx == 0)
                settings = (ITPOAdvancedSettings)ppUnk;
            else
                repository = (ISettingsRepository)ppUnk;
        }

        public void SetObjectsValue(uint idx, object ppUnk) => Calls.Add("SetObjectsValue " + idx);

        public int ShowDialog(long parent)
        {
            Calls.Add("ShowDialog " + parent);
            return settings.MarketProfile.FontSize;
        }

        public void Show(long parent) => Calls.Add("Show " + parent);

        public long GetWPFControlHwnd(long parent, int x, int y, int Width, int height)
        {
            Calls.Add($"GetWPFControlHwnd {parent} {x} {y} {Width} {height}");
            // The returned handle is parent + 1, so the test can tell it came from this method.
            return parent + 1;
        }

        public void KillFocus() => Calls.Add("KillFocus");

        public void SetActive() => Calls.Add("SetActive");

        public int Close(int apply)
        {
            Calls.Add("Close " + apply);
            // Set before pushing, so the applied UIState shows that Close ran and pushed.
            settings.UIState = 5;
            return apply != 0 ? repository.PushEx() : 0;
        }
    }

    [Fact]
    public void TheHostShowsAManagedDialogWithItsObjectsAndGetsItsResult()
    {
        IntPtr settings = Host.Settings();
        var dialog = new RecordingDialog();

        int hr = Host.ShowDialog(Marshal.GetComInterfaceForObject(dialog, typeof(IWPFDlg)), settings,
            Host.Repository(settings), 0x1_0000_0010L, out int result);

        Assert.Equal(0, hr);
        // Both objects arrive before ShowDialog, and the parent 0x1_0000_0010 arrives whole as
        // 4294967312.
        Assert.Equal(new[] { "SetObjects 0", "SetObjects 1", "ShowDialog 4294967312" }, dialog.Calls);
        Assert.Equal(Host.Value(settings, "MarketProfile.FontSize"), result.ToString());
    }

    [Fact]
    public void TheHostDrivesAManagedControlThroughItsSlotsInOrder()
    {
        IntPtr settings = Host.Settings();
        var dialog = new RecordingDialog();

        int hr = Host.ShowControl(Marshal.GetComInterfaceForObject(dialog, typeof(IWPFControlHostDlg)), settings,
            Host.Repository(settings), 0x2_0000_0000L, 10, 20, 300, 400, 1, out long hwnd, out int closed);

        Assert.Equal(0, hr);
        // The control path runs in this order: the objects, then the hwnd for the given rectangle,
        // then SetActive, KillFocus, and Close with apply 1. The parent 0x2_0000_0000 arrives as
        // 8589934592.
        Assert.Equal(new[] { "SetObjects 0", "SetObjects 1", "GetWPFControlHwnd 8589934592 10 20 300 400",
            "SetActive", "KillFocus", "Close 1" }, dialog.Calls);
        Assert.Equal(0x2_0000_0001L, hwnd);
        // closed is the value Close returned from PushEx.
        Assert.Equal(1, closed);
        Assert.Equal("5", Host.Value(settings, "UIState", applied: true));
    }
}
