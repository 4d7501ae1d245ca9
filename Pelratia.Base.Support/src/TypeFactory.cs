/*
 * Creates an instance of T through its public parameterless constructor by reflection. If there is
 * no such constructor, or it throws, the error is logged and default(T) is returned, which is null
 * for reference types.
 */
using System;

[assembly: Xamarin.Forms.Dependency(typeof(Pelratia.Base.Support.TypeFactory))]
namespace Pelratia.Base.Support
{
	public class TypeFactory : ITypeFactory
	{
		#region Constructors

		public TypeFactory()
		{
		}

		#endregion

		#region Methods

		public T Create<T>()
		{
			try
			{
				return (T)typeof(T).GetConstructor(new Type[] { }).Invoke(new object[] { });
			}
			catch (Exception ex)
			{
				ErrorLogger.WriteLog(ex);
				return default(T);
			}
		}

		#endregion
	}
}
