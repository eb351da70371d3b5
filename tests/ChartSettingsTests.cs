/*
 * Checks the chart settings tree. Values written through nested member paths land under exactly
 * those paths in the host's edited copy, and they stay out of the applied copy until the
 * repository pushes. A font size beyond the host's bound is refused.
 */
using System;
using System.Collections.Generic;
using StandIn;
using torlelio.interop;
using Xunit;

public class ChartSettingsTests
{
    [Fact]
    public void ValuesChangedInPlaceLandUnderTheirMembersAndApplyOnPush()
    {
        IntPtr tree = Host.Settings();
        var settings = Host.Object<ITPOAdvancedSettings>(tree);
        var repository = Host.Object<ISettingsRepository>(Host.Repository(tree));

        settings.MarketProfile.style = EMarketProfileStyle.Bars;
        settings.MarketProfile.FontName = "Consolas";
        settings.MarketProfile.LastForcePI = 1L << 40;
        settings.MarketProfile.ShowEmptyLevels = true;
        settings.IBR.IBRExtension3.DownExtension.Width = 3;
        settings.POC.Extension.color = 0x00FF00;
        settings.Midpoint.Marker.Type = EMarkerType.Chevron;
        settings.VolumeProfile.Orientation = EVolumeProfileOrientation.Right;
        settings.ValueArea2.size = 70;

        Assert.Equal(EMarketProfileStyle.Bars, settings.MarketProfile.style);
        Assert.Equal("Consolas", settings.MarketProfile.FontName);
        Assert.Equal(1L << 40, settings.MarketProfile.LastForcePI);
        Assert.True(settings.MarketProfile.ShowEmptyLevels);
        Assert.Equal(3, settings.IBR.IBRExtension3.DownExtension.Width);
        Assert.Equal(0x00FF00, settings.POC.Extension.color);
        Assert.Equal(EMarkerType.Chevron, settings.Midpoint.Marker.Type);
        Assert.Equal(EVolumeProfileOrientation.Right, settings.VolumeProfile.Orientation);
        Assert.Equal(70, settings.ValueArea2.size);

        // The text the host is expected to hold for each path. Enums and the bool land as numbers,
        // 1L << 40 as 1099511627776, and 0x00FF00 as 65280.
        var landed = new Dictionary<string, string>
        {
            ["MarketProfile.style"] = "3",
            ["MarketProfile.FontName"] = "Consolas",
            ["MarketProfile.LastForcePI"] = "1099511627776",
            ["MarketProfile.ShowEmptyLevels"] = "1",
            ["IBR.IBRExtension3.DownExtension.Width"] = "3",
            ["POC.Extension.color"] = "65280",
            ["Midpoint.Marker.Type"] = "2",
            ["VolumeProfile.Orientation"] = "2",
            ["ValueArea2.size"] = "70",
        };
        foreach (var member in landed)
        {
            Assert.Equal(member.Value, Host.Value(tree, member.Key));
            // Before the push, the applied copy must differ from each edited value, so the values
            // chosen are not already the applied ones.
            Assert.NotEqual(member.Value, Host.Value(tree, member.Key, applied: true));
        }
        // Siblings of edited members stay at 0, so the ValueArea2 and DownExtension writes did not
        // spill into ValueArea or UpExtension.
        Assert.Equal("0", Host.Value(tree, "ValueArea.size"));
        Assert.Equal("0", Host.Value(tree, "IBR.IBRExtension3.UpExtension.Width"));

        repository.Push();
        foreach (var member in landed)
            Assert.Equal(member.Value, Host.Value(tree, member.Key, applied: true));
        // After one Push, PushEx is expected to return 2, the same kind of number the example
        // prints as its push count.
        Assert.Equal(2, repository.PushEx());
    }

    [Fact]
    public void AFontSizeOutsideTheHostsBoundsIsRefusedAndTheOldSizeKept()
    {
        var profile = Host.Object<ITPOAdvancedSettings>(Host.Settings()).MarketProfile;
        int size = profile.FontSize;

        // A size one past MaxFontSize must make the setter throw ArgumentException, and the size
        // read before must stay in place.
        Assert.Throws<ArgumentException>(() => profile.FontSize = profile.MaxFontSize + 1);
        Assert.Equal(size, profile.FontSize);
    }
}
