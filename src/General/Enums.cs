/*
 * Scene identifiers; the lobby is the only value.
 */
namespace General.Enums;

public enum ESceneType
{
    Lobby
}
