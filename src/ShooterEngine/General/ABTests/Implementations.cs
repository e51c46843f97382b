/*
 * Resolves each A/B test's group on Initialize, preferring the external provider and falling back
 * to the internal JSON list. Subclasses supply only the name, through their class name; Group
 * stays null until Initialize runs, and also when neither source knows the test.
 */
namespace ShooterEngine.General.ABTests.Implementations;

public class ABTestsInternalDataProvider : DataProvider<ABTestGroup>, IABTestsInternalDataProvider;

public abstract class ABTest(IABTestsExternalDataProvider externalData, IABTestsInternalDataProvider internalData) : IABTest
{
    public string Group { get; private set; }

    // The test's name is its class name less "ABTest".
    public void Initialize()
    {
        var name = GetType().Name.Replace("ABTest", "");
        // ABTestLobbyShopFirstTab looks up LobbyShopFirstTab; when the external result is null,
        // the first internal entry with that name supplies the group.
        Group = externalData.GetGroup(name) ?? internalData.Items.FirstOrDefault(test => test.Name == name)?.Group;
    }
}

public class ABTestLandingAreaTime(IABTestsExternalDataProvider externalData, IABTestsInternalDataProvider internalData) : ABTest(externalData, internalData), IABTestLandingAreaTime;

public class ABTestLobbyShopFirstTab(IABTestsExternalDataProvider externalData, IABTestsInternalDataProvider internalData) : ABTest(externalData, internalData), IABTestLobbyShopFirstTab;

public class ABTestLobbyShopFirstLots(IABTestsExternalDataProvider externalData, IABTestsInternalDataProvider internalData) : ABTest(externalData, internalData), IABTestLobbyShopFirstLots;

public class ABTestLobbyShopOneAdLot(IABTestsExternalDataProvider externalData, IABTestsInternalDataProvider internalData) : ABTest(externalData, internalData), IABTestLobbyShopOneAdLot;
