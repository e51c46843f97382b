/*
 * Translator contract; its only member comes from IDisposable.
 */
namespace Engine.PluginWrappers.Localization.Interfaces;

public interface ITranslator : IDisposable;
