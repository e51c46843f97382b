/*
 * Nickname validator contract with no members.
 */
namespace ShooterEngine.GameCore.Login.Interfaces;

public interface INicknameValidator;
