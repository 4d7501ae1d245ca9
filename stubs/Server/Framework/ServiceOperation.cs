// Stand-in server (see Program.cs): one operation of a contract, as a client sends it over
// BasicHttpBinding (document/literal, wrapped, DataContractSerializer).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using System.Threading.Tasks;

namespace Pelratia.Stubs.Server.Framework
{
	public class ServiceOperation
	{
		public string Name { get; set; }

		public string Action { get; set; }

		public string Namespace { get; set; }

		public List<OperationParameter> Parameters { get; } = new List<OperationParameter>();

		/// <summary>Parameters the reply carries back (out/ref parameters of the End method or sync method).</summary>
		public List<OperationParameter> OutParameters { get; } = new List<OperationParameter>();

		/// <summary>typeof(void) for one-way or void operations.</summary>
		public Type ReturnType { get; set; }

		public bool IsOneWay { get; set; }

		/// <summary>Whether a client contract describes it (else the handler's method does, and the reply takes the request's namespace).</summary>
		public bool HasContract { get; set; }

		/// <summary>The handler's method for it, or null where the stand-in does not answer this operation.</summary>
		public MethodInfo Handler { get; set; }

		public string RequestWrapperName => Name;

		public string ResponseWrapperName => Name + "Response";

		public string ResultName => Name + "Result";

		public override string ToString()
		{
			return Name + "(" + string.Join(", ", Parameters.Select(p => p.Type.Name + " " + p.Name)) + ")";
		}

		/// <summary>
		/// Reads the operations of a client contract: Begin/End pairs (AsyncPattern), Task-returning
		/// and plain methods, named as WCF names them (the method name without Begin/Async unless
		/// the attribute gives a Name).
		/// </summary>
		public static List<ServiceOperation> FromContract(Type contract)
		{
			var contractAttribute = contract.GetCustomAttribute<ServiceContractAttribute>();
			string ns = contractAttribute?.Namespace ?? "http://tempuri.org/";
			string contractName = contractAttribute?.Name ?? contract.Name;
			if (!ns.EndsWith("/"))
			{
				ns += "/";
			}

			var methods = contract.GetMethods().Concat(contract.GetInterfaces().SelectMany(i => i.GetMethods())).ToList();
			var operations = new List<ServiceOperation>();

			foreach (MethodInfo method in methods)
			{
				var attribute = method.GetCustomAttribute<OperationContractAttribute>();
				if (attribute == null)
				{
					continue;
				}

				var operation = new ServiceOperation { Namespace = ns, IsOneWay = attribute.IsOneWay, HasContract = true };
				ParameterInfo[] parameters = method.GetParameters();
				Type returnType = method.ReturnType;
				MethodInfo resultMethod = method;

				if (attribute.AsyncPattern && method.Name.StartsWith("Begin"))
				{
					string baseName = method.Name.Substring(5);
					operation.Name = attribute.Name ?? baseName;
					parameters = parameters.Take(parameters.Length - 2).ToArray();
					resultMethod = methods.FirstOrDefault(m => m.Name == "End" + baseName);
					returnType = resultMethod?.ReturnType ?? typeof(void);
				}
				else if (typeof(Task).IsAssignableFrom(returnType))
				{
					operation.Name = attribute.Name ?? (method.Name.EndsWith("Async") ? method.Name.Substring(0, method.Name.Length - 5) : method.Name);
					returnType = returnType.IsGenericType ? returnType.GetGenericArguments()[0] : typeof(void);
				}
				else
				{
					operation.Name = attribute.Name ?? method.Name;
				}

				operation.Action = attribute.Action ?? (ns + contractName + "/" + operation.Name);
				operation.ReturnType = returnType;

				foreach (ParameterInfo parameter in parameters)
				{
					if (parameter.IsOut)
					{
						continue;
					}
					Type type = parameter.ParameterType.IsByRef ? parameter.ParameterType.GetElementType() : parameter.ParameterType;
					operation.Parameters.Add(new OperationParameter(parameter.Name, type));
				}

				if (resultMethod != null)
				{
					foreach (ParameterInfo parameter in resultMethod.GetParameters().Where(p => p.ParameterType.IsByRef))
					{
						operation.OutParameters.Add(new OperationParameter(parameter.Name, parameter.ParameterType.GetElementType()));
					}
				}

				operations.Add(operation);
			}
			return operations;
		}

		/// <summary>The operations of a service without a contract type: the handler's own public methods.</summary>
		public static List<ServiceOperation> FromHandler(Type handler, string contractName, string ns)
		{
			if (!ns.EndsWith("/"))
			{
				ns += "/";
			}
			var operations = new List<ServiceOperation>();
			foreach (MethodInfo method in handler.GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
			{
				if (method.IsSpecialName)
				{
					continue;
				}
				var operation = new ServiceOperation
				{
					Name = method.Name,
					Namespace = ns,
					Action = ns + contractName + "/" + method.Name,
					ReturnType = method.ReturnType,
					Handler = method
				};
				foreach (ParameterInfo parameter in method.GetParameters())
				{
					operation.Parameters.Add(new OperationParameter(parameter.Name, parameter.ParameterType));
				}
				operations.Add(operation);
			}
			return operations;
		}
	}

	public class OperationParameter
	{
		public OperationParameter(string name, Type type)
		{
			Name = name;
			Type = type;
		}

		public string Name { get; }

		public Type Type { get; }
	}
}
