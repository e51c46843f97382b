/*
 * Currency types, config property keys and game modes.
 */
namespace ShooterEngine.General.Enums;

public enum ECurrencyType
{
    Soft,
    Hard
}

public enum EConfigProperty
{
    IsDebugBuild
}

public enum EGameMode
{
    Survival,
    Polygon
}
