/*
 * Empty pool wrapper class that implements the empty IPoolWrapper contract.
 */
namespace ShooterEngine.General.Pool;

public class PoolWrapper : Interfaces.IPoolWrapper;
