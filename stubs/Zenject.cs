// Stand-in for Zenject's DiContainer: a single is made on its first resolve through its widest public constructor.
namespace Zenject;

public class DiContainer
{
    private readonly Dictionary<Type, BindInfo> _bindings = [];

    public BindInfo Bind<TContract>() => _bindings[typeof(TContract)] = new BindInfo(this, typeof(TContract));

    public TContract Resolve<TContract>() => (TContract)Resolve(typeof(TContract));

    private object Resolve(Type contract) =>
        _bindings.TryGetValue(contract, out var bindInfo) ? bindInfo.Instance : throw new InvalidOperationException(contract + " is not bound");

    public class BindInfo(DiContainer container, Type contract)
    {
        private Type _concrete = contract;
        private object _instance;

        internal object Instance => _instance ??= Make();

        public BindInfo To<TConcrete>()
        {
            _concrete = typeof(TConcrete);
            return this;
        }

        /// <summary>
        /// Empty here, because every binding caches one instance anyway; in Zenject, a binding
        /// without AsSingle makes a new instance on each resolve.
        /// </summary>
        public void AsSingle()
        { }

        public void FromInstance(object instance) => _instance = instance;

        private object Make()
        {
            var constructor = _concrete.GetConstructors().MaxBy(constructor => constructor.GetParameters().Length);
            return constructor.Invoke(constructor.GetParameters().Select(parameter => container.Resolve(parameter.ParameterType)).ToArray());
        }
    }
}
