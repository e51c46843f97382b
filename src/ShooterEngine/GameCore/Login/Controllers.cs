/*
 * Nickname validator class that declares no members of its own.
 */
namespace ShooterEngine.GameCore.Login.Controllers;

public class NicknameValidator : Interfaces.INicknameValidator;
