// Stand-in for MvvmCross (not served here): the IoC provider interface the app registers and resolves through.
namespace MvvmCross.IoC
{
    /// <summary>
    /// Has fewer members than MvvmCross's interface, which also offers Create, GetSingleton and
    /// CreateChildContainer.
    /// </summary>
    public interface IMvxIoCProvider
    {
        bool CanResolve<T>();
        bool CanResolve(Type type);

        T Resolve<T>();
        object Resolve(Type type);

        bool TryResolve<T>(out T resolved);
        bool TryResolve(Type type, out object resolved);

        T IoCConstruct<T>();
        object IoCConstruct(Type type);

        void RegisterSingleton<TInterface>(TInterface theObject);
        void RegisterSingleton<TInterface>(Func<TInterface> theConstructor);
        void RegisterSingleton(Type tInterface, object theObject);

        void RegisterType<TFrom, TTo>() where TTo : TFrom;
        void RegisterType<TInterface>(Func<TInterface> constructor);
        void RegisterType(Type tFrom, Type tTo);

        void LazyConstructAndRegisterSingleton<TInterface, TType>() where TType : TInterface;
    }
}
