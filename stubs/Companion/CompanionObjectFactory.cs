// Stand-in for the maker's transit framework: the registry behind the framework's factories.
// An app registers its subclass of a customizable framework class; wherever the framework builds
// that class, it gets the app's subclass instead. Shared objects (such as the ticketing manager)
// are registered as instances.
using System;
using System.Collections.Generic;

namespace Com.Mentz.Common.CompanionObjects
{
    public static class CompanionObjectFactory
    {
        private static readonly Dictionary<Type, Type> _types = new Dictionary<Type, Type>();
        private static readonly Dictionary<Type, object> _instances = new Dictionary<Type, object>();

        public static void Register<TBase, TImplementation>() where TImplementation : TBase
        {
            _types[typeof(TBase)] = typeof(TImplementation);
        }

        public static void RegisterInstance<TBase>(TBase instance)
        {
            _instances[typeof(TBase)] = instance;
        }

        /// <summary>The class that the framework builds for a base: the registered one, else the base.</summary>
        public static Type GetImplementationType(Type baseType)
        {
            return _types.TryGetValue(baseType, out var type) ? type : baseType;
        }

        public static TBase Create<TBase>(params object[] args)
        {
            return (TBase)Activator.CreateInstance(GetImplementationType(typeof(TBase)), args);
        }

        public static TBase GetInstance<TBase>()
        {
            return _instances.TryGetValue(typeof(TBase), out var instance) ? (TBase)instance : default(TBase);
        }
    }
}
