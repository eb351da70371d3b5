/*
 * Checks broker, plugin and online preference objects through their COM interfaces. Each test
 * builds a native object, wraps it with Host.Object and calls it as a caller would. It then reads
 * the native side with Host.Value, so a passing test shows that a value reached the host, not just
 * the wrapper.
 */
using System;
using System.Runtime.InteropServices;
using StandIn;
using torlelio.interop;
using Xunit;

public class BrokerAndPreferenceTests
{
    [Fact]
    public void BrokerSettingsAnswerWhatWasPutInEachGetterForm()
    {
        IntPtr native = Host.BrokerSettings("Alpha;Beta");
        var broker = Host.Object<IBrokerSettings>(native);

        broker.put_ConfirmWndShow(1);
        broker.put_ConvertLimitExitToMarket(1);
        broker.put_SoundFilePath("/sounds/fill.wav");
        broker.put_CancelMarketTimeOut(3000000000u);
        broker.put_MarketPosSyncDlgMode(EMarketPosSyncDlgShowMode.eMPSDSM_DontShowDlg_GetBrokerMP);

        // Each getter form is read back: an out parameter, a ref parameter, and the return value
        // for MarketPosSyncDlgMode.
        broker.get_ConfirmWndShow(out int confirm);
        int exitToMarket = 0;
        broker.get_ConvertLimitExitToMarket(ref exitToMarket);
        broker.get_SoundFilePath(out string path);
        uint timeout = 0;
        broker.get_CancelMarketTimeOut(ref timeout);
        broker.GetSystemsList(out object systems);

        Assert.Equal(1, confirm);
        Assert.Equal(1, exitToMarket);
        Assert.Equal("/sounds/fill.wav", path);
        // 3000000000 is above int.MaxValue, so it round-trips only if the value crosses as
        // unsigned.
        Assert.Equal(3000000000u, timeout);
        Assert.Equal(EMarketPosSyncDlgShowMode.eMPSDSM_DontShowDlg_GetBrokerMP, broker.get_MarketPosSyncDlgMode());
        // The systems list comes back as an object that must hold the same string given to
        // BrokerSettings.
        Assert.Equal("Alpha;Beta", Assert.IsType<string>(systems));

        Assert.Equal("1", Host.Value(native, "ConfirmWndShow"));
        Assert.Equal("1", Host.Value(native, "ConvertLimitExitToMarket"));
        Assert.Equal("/sounds/fill.wav", Host.Value(native, "SoundFilePath"));
        Assert.Equal("3000000000", Host.Value(native, "CancelMarketTimeOut"));
        Assert.Equal("4", Host.Value(native, "MarketPosSyncDlgMode"));
    }

    [Fact]
    public void PluginsWithPropertiesAnswerAndTheWindowHandleArrivesWhole()
    {
        IntPtr native = Host.BrokerPlugin(hasProperties: true);
        var handler = Host.Object<IMCBrokerHandler>(native);

        // The two capability calls pass by not throwing; nothing else is asserted about them.
        handler.IsPluginHaveProperties();
        handler.ShowTraderProperty(0x1_2345_6789UL);
        Host.Object<IAutoTradingProperty>(Host.AutoTradingPlugin(hasSettings: true)).IsPluginHaveSettings();

        // 0x1_2345_6789 is 4886718345; a handle cut to 32 bits would arrive as 591751049 instead.
        Assert.Equal("4886718345", Host.Value(native, "ShowTraderProperty"));
    }

    [Fact]
    public void APluginWithoutPropertiesGivesItsCallerAnException()
    {
        var handler = Host.Object<IMCBrokerHandler>(Host.BrokerPlugin(hasProperties: false));

        // Without properties the host refuses the call, and the managed caller sees the refusal as
        // a COMException carrying the host's HRESULT.
        var refused = Assert.Throws<COMException>(() => handler.IsPluginHaveProperties());
        Assert.Equal(unchecked((int)0x80004005), refused.ErrorCode);
    }

    [Fact]
    public void OnlinePreferenceKeepsModeAndShowDialogAndReadsTheStartupCheck()
    {
        IntPtr native = Host.PrefOnline(hideShowOnStartupCheck: 1);
        var preference = Host.Object<IMCPrefOnline>(native);

        preference.Mode = 2;
        preference.ShowDialog = 1;

        Assert.Equal(2, preference.Mode);
        Assert.Equal(1, preference.ShowDialog);
        // HideShowOnStartupCheck is never set here; it answers the 1 given when the object was
        // built.
        Assert.Equal(1, preference.HideShowOnStartupCheck);
        Assert.Equal("2", Host.Value(native, "Mode"));
        Assert.Equal("1", Host.Value(native, "ShowDialog"));
    }
}
