/*
 * Marker contract for a pool wrapper; it declares no members.
 */
namespace ShooterEngine.General.Pool.Interfaces;

public interface IPoolWrapper;
