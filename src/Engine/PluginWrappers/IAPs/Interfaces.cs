/*
 * Contract for an in-app purchase controller that only needs disposal.
 */
namespace Engine.PluginWrappers.IAPs.Interfaces;

public interface IIAPController : IDisposable;
