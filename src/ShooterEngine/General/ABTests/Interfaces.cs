/*
 * Contracts for A/B test groups: an internal list of name and group pairs, an external source
 * queried by test name, and one interface per test with a Group and an Initialize step.
 */
namespace ShooterEngine.General.ABTests.Interfaces;

[Serializable]
public class ABTestGroup
{
    public string Name;
    public string Group;
}

public interface IABTestsInternalDataProvider : IDataProvider<ABTestGroup>;

public interface IABTestsExternalDataProvider : IDisposable
{
    void LoadData();

    string GetGroup(string testName);
}

public interface IABTest
{
    string Group { get; }

    void Initialize();
}

public interface IABTestLandingAreaTime : IABTest;

public interface IABTestLobbyShopFirstTab : IABTest;

public interface IABTestLobbyShopFirstLots : IABTest;

public interface IABTestLobbyShopOneAdLot : IABTest;
