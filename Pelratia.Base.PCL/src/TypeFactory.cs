using System;
using Xamarin.Forms;

namespace Pelratia.Base
{
    /// <summary>
    /// Creates instances of a type by its parameterless constructor.
    /// </summary>
    public interface ITypeFactory
    {
        T Create<T>();
    }

    /// <summary>
    /// Holds the ITypeFactory that the libraries create objects, pages and models with: the one
    /// registered with the DependencyService, unless one is set.
    /// </summary>
    public static class TypeFactory
    {
        private static ITypeFactory current;

        public static ITypeFactory Current
        {
            get
            {
                if (current == null)
                    current = DependencyService.Get<ITypeFactory>() ?? new ActivatorTypeFactory();
                return current;
            }
            set { current = value; }
        }

        private class ActivatorTypeFactory : ITypeFactory
        {
            public T Create<T>()
            {
                return Activator.CreateInstance<T>();
            }
        }
    }
}
