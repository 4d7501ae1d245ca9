// Stand-in server (see Program.cs): one service at one URL path; reads a request's parameters,
// calls the handler's method of the same name and writes the reply as the client's contract
// expects it (wrapper "<Op>Response", result "<Op>Result", DataContractSerializer).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Xml;

namespace Pelratia.Stubs.Server.Framework
{
	public class HandledService
	{
		private readonly Dictionary<string, ServiceOperation> byAction = new Dictionary<string, ServiceOperation>(StringComparer.Ordinal);
		private readonly Dictionary<string, ServiceOperation> byName = new Dictionary<string, ServiceOperation>(StringComparer.Ordinal);

		public HandledService(string path, ServiceHandler handler, List<ServiceOperation> operations)
		{
			Path = NormalisePath(path);
			Handler = handler;
			Operations = operations;

			MethodInfo[] methods = handler.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
			foreach (ServiceOperation operation in operations)
			{
				if (operation.Handler == null)
				{
					operation.Handler = Choose(methods, operation);
				}
				byAction[operation.Action] = operation;
				byName[operation.Name] = operation;
			}
		}

		public string Path { get; }

		public ServiceHandler Handler { get; }

		public Type HandlerType => Handler.GetType();

		public List<ServiceOperation> Operations { get; }

		public int HandledOperationCount => Operations.Count(o => o.Handler != null);

		public static string NormalisePath(string path)
		{
			path = (path ?? "/").Trim();
			if (!path.StartsWith("/"))
			{
				path = "/" + path;
			}
			return path.TrimEnd('/').ToLowerInvariant();
		}

		/// <summary>
		/// The handler's method for an operation: the one of the same name (of several, the one whose
		/// parameter names best match the operation's). Arguments are bound by parameter name, so a
		/// handler needs to take only the parameters it filters by, and may take a business type as object.
		/// </summary>
		private static MethodInfo Choose(MethodInfo[] methods, ServiceOperation operation)
		{
			return methods.Where(m => m.Name == operation.Name)
				.OrderByDescending(m => m.GetParameters().Count(p => operation.Parameters.Any(o => string.Equals(o.Name, p.Name, StringComparison.OrdinalIgnoreCase))))
				.FirstOrDefault();
		}

		private static object[] Bind(MethodInfo method, ServiceOperation operation, object[] arguments)
		{
			ParameterInfo[] parameters = method.GetParameters();
			var values = new object[parameters.Length];
			for (int i = 0; i < parameters.Length; i++)
			{
				Type type = parameters[i].ParameterType.IsByRef ? parameters[i].ParameterType.GetElementType() : parameters[i].ParameterType;
				int index = operation.Parameters.FindIndex(o => string.Equals(o.Name, parameters[i].Name, StringComparison.OrdinalIgnoreCase));
				object value = index >= 0 ? arguments[index] : null;
				if (value != null && !type.IsInstanceOfType(value))
				{
					try
					{
						value = type.IsEnum ? Enum.ToObject(type, Convert.ToInt64(value)) : Convert.ChangeType(value, Nullable.GetUnderlyingType(type) ?? type, System.Globalization.CultureInfo.InvariantCulture);
					}
					catch (Exception)
					{
						value = null;
					}
				}
				if (value == null && type.IsValueType && Nullable.GetUnderlyingType(type) == null)
				{
					value = Activator.CreateInstance(type);
				}
				values[i] = value;
			}
			return values;
		}

		public ServiceOperation Find(string action, string wrapperName)
		{
			if (!string.IsNullOrEmpty(action) && byAction.TryGetValue(action, out ServiceOperation operation))
			{
				return operation;
			}
			if (!string.IsNullOrEmpty(wrapperName) && byName.TryGetValue(wrapperName, out operation))
			{
				return operation;
			}
			return null;
		}

		/// <summary>Answers one request; throws StandInFault for what the stand-in cannot answer.</summary>
		public Message Dispatch(Message request, CallContext call)
		{
			using (XmlDictionaryReader reader = request.GetReaderAtBodyContents())
			{
				reader.MoveToContent();
				string requestNamespace = reader.NamespaceURI;
				ServiceOperation operation = Find(call.Action, reader.LocalName);
				if (operation == null)
				{
					throw new StandInFault(string.Format("{0} has no operation for action '{1}' (body <{2}>).", Path, call.Action, reader.LocalName));
				}
				call.Operation = operation;
				if (operation.Handler == null)
				{
					throw new StandInFault(string.Format("The stand-in server does not answer {0} on {1}.", operation.Name, Path));
				}

				object[] arguments = ReadParameters(reader, operation);
				call.Arguments = arguments;

				object[] handlerArguments = Bind(operation.Handler, operation, arguments);

				object result;
				try
				{
					Handler.Call = call;
					result = operation.Handler.Invoke(Handler, handlerArguments);
				}
				catch (TargetInvocationException ex)
				{
					System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
					throw;
				}
				finally
				{
					Handler.Call = null;
				}

				// Out parameters of the operation are taken from the handler's parameters of the same name.
				ParameterInfo[] handlerParameters = operation.Handler.GetParameters();
				object[] outValues = operation.OutParameters
					.Select(o => Array.FindIndex(handlerParameters, p => p.IsOut && string.Equals(p.Name, o.Name, StringComparison.OrdinalIgnoreCase)))
					.Select(i => i >= 0 ? handlerArguments[i] : null)
					.ToArray();
				// No action on the reply: under SOAP 1.1 without addressing it would be written as a
				// mustUnderstand header that the client refuses.
				return Message.CreateMessage(MessageVersion.Soap11, (string)null, new ReplyBodyWriter(operation, operation.HasContract ? operation.Namespace : requestNamespace, result, outValues));
			}
		}

		private static object[] ReadParameters(XmlDictionaryReader reader, ServiceOperation operation)
		{
			var values = new object[operation.Parameters.Count];
			for (int i = 0; i < values.Length; i++)
			{
				Type type = operation.Parameters[i].Type;
				values[i] = type.IsValueType ? Activator.CreateInstance(type) : null;
			}

			if (reader.IsEmptyElement)
			{
				return values;
			}

			reader.ReadStartElement();
			reader.MoveToContent();
			while (reader.NodeType == XmlNodeType.Element)
			{
				int index = operation.Parameters.FindIndex(p => p.Name == reader.LocalName);
				// A parameter the handler does not take is not read: reading a business object runs its
				// constructor, which may need the device (e.g. LeaveRequest reads the cache).
				if (index < 0 || (operation.Handler != null && !operation.Handler.GetParameters().Any(p => string.Equals(p.Name, reader.LocalName, StringComparison.OrdinalIgnoreCase))))
				{
					reader.Skip();
				}
				else
				{
					OperationParameter parameter = operation.Parameters[index];
					var serializer = new DataContractSerializer(parameter.Type, parameter.Name, reader.NamespaceURI);
					values[index] = serializer.ReadObject(reader, false);
				}
				reader.MoveToContent();
			}
			return values;
		}

		private class ReplyBodyWriter : BodyWriter
		{
			private readonly ServiceOperation operation;
			private readonly string ns;
			private readonly object result;
			private readonly object[] outValues;

			public ReplyBodyWriter(ServiceOperation operation, string ns, object result, object[] outValues) : base(true)
			{
				this.operation = operation;
				this.ns = ns;
				this.result = result;
				this.outValues = outValues;
			}

			protected override void OnWriteBodyContents(XmlDictionaryWriter writer)
			{
				writer.WriteStartElement(operation.ResponseWrapperName, ns);
				if (operation.ReturnType != typeof(void))
				{
					new DataContractSerializer(operation.ReturnType, operation.ResultName, ns).WriteObject(writer, result);
				}
				for (int i = 0; i < operation.OutParameters.Count; i++)
				{
					OperationParameter parameter = operation.OutParameters[i];
					new DataContractSerializer(parameter.Type, parameter.Name, ns).WriteObject(writer, outValues[i]);
				}
				writer.WriteEndElement();
			}
		}
	}

	/// <summary>A request the stand-in refuses; sent back as a SOAP fault whose reason is the message.</summary>
	public class StandInFault : Exception
	{
		public StandInFault(string message) : base(message)
		{
		}
	}
}
