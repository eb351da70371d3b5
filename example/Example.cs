/*
 * Shows how a managed dialog is handed to the native host. Main wraps a ChartSettingsDialog as an
 * IWPFDlg COM pointer and asks the host to show it with its settings tree and repository. The host
 * passes both objects through SetObjects and then calls ShowDialog, which edits four settings in
 * place and pushes them. Main then prints the applied values and exits with the host's HRESULT.
 */
using System;
using System.Runtime.InteropServices;
using StandIn;
using torlelio.interop;

/// <summary>
/// A minimal chart settings dialog: when the host shows it, it changes a few settings in place
/// through the objects the host handed over, and pushes them.
/// </summary>
class ChartSettingsDialog : IWPFDlg
{
    ITPOAdvancedSettings settings;
    ISettingsRepository repository;

    public void SetObjects(uint idx, object ppUnk)
    {
        // Index 0 carries the settings; any other index is taken as the repository.
        if (idx == 0)
            settings = (ITPOAdvancedSettings)ppUnk;
        else
            repository = (ISettingsRepository)ppUnk;
    }

    public void SetObjectsValue(uint idx, object ppUnk)
    {
    }

    public int ShowDialog(long parent)
    {
        settings.MarketProfile.style = EMarketProfileStyle.Blocks;
        settings.ValueArea.size = 70;
        settings.POC.Extension.Active = true;
        settings.POC.Extension.Width = 2;
        return repository.PushEx();
    }

    public void Show(long parent) => ShowDialog(parent);
}

static class Example
{
    static int Main()
    {
        IntPtr settings = Host.Settings();
        IntPtr dialog = Marshal.GetComInterfaceForObject(new ChartSettingsDialog(), typeof(IWPFDlg));

        int hr = Host.ShowDialog(dialog, settings, Host.Repository(settings), 0, out int pushes);
        Console.WriteLine($"The host showed the dialog (HRESULT {hr}), which pushed {pushes} time(s). Applied:");
        foreach (var member in new[] { "MarketProfile.style", "ValueArea.size", "POC.Extension.Active", "POC.Extension.Width" })
            Console.WriteLine($"  {member} = {Host.Value(settings, member, applied: true)}");
        return hr;
    }
}
