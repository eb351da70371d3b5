/*
 * Checks that interface GUIDs match the GUIDS constants. Every public GUIDS field must parse as a
 * Guid. Each interface in torlelio.interop that has a matching Name_UUID constant must carry that
 * GUID, and each C-named one without a constant must carry the GUID listed for it in coclasses.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using torlelio.interop;
using TSSupport.GuidsDefinitions;
using Xunit;

public class IdentityTests
{
    [Fact]
    public void EveryConstantIsAGuidAndEveryInterfaceCarriesItsIdentity()
    {
        var ids = typeof(GUIDS).GetFields().ToDictionary(f => f.Name, f => Guid.Parse((string)f.GetValue(null)));
        var interfaces = typeof(IElement).Assembly.GetTypes().Where(t => t.IsInterface && t.Namespace == "torlelio.interop");
        // A C-named type missing from this map makes the indexer throw KeyNotFoundException, which
        // fails the test.
        var coclasses = new Dictionary<Type, string>
        {
            [typeof(CMarketProfileSettings)] = GUIDS.IMarketProfileSettings_UUID,
            [typeof(CValueAreaSettings)] = GUIDS.IValueAreaSettings_UUID,
            [typeof(CInitialBalanceRangeSettings)] = GUIDS.IInitialBalanceRangeSettings_UUID,
            [typeof(CPOCSettings)] = GUIDS.IPOCSettings_UUID,
            [typeof(CMidpointSettings)] = GUIDS.IMidpointSettings_UUID,
            [typeof(CVolumeProfileSettings)] = GUIDS.IVolumeProfileSettings_UUID,
            [typeof(CLettersSettings)] = GUIDS.ILettersSettings_UUID,
            [typeof(CForcePriceIncrementElement)] = GUIDS.IValueElement_UUID,
            [typeof(CCASSettings)] = GUIDS.ICASSettings_UUID,
            [typeof(CValueAreaBoxSettings)] = GUIDS.IBoxSettings_UUID,
        };

        int named = 0;
        foreach (var type in interfaces)
        {
            if (ids.TryGetValue(type.Name + "_UUID", out var id))
            {
                Assert.Equal(id, type.GUID);
                named++;
            }
            else if (type.Name.StartsWith("C"))
                Assert.Equal(Guid.Parse(coclasses[type]), type.GUID);
        }
        // Exactly 25 interfaces must have matched a constant by name; other interfaces not named
        // with C are not checked.
        Assert.Equal(25, named);
    }
}
