/*
 * A UI utility contract and a class implementing it, both with no members.
 */
namespace ShooterEngine.General.UiUtility;

public interface IUiUtility;

public class UiUtility : IUiUtility;
