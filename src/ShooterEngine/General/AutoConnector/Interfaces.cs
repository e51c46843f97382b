/*
 * Auto connector contract with no members.
 */
namespace ShooterEngine.General.AutoConnector.Interfaces;

public interface IAutoConnector;
