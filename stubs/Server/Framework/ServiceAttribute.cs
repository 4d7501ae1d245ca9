// Stand-in server (see Program.cs): marks a handler class with the URL path it serves and the
// client contract (part 001) whose [OperationContract]s give the SOAP actions, names and types.
using System;

namespace Pelratia.Stubs.Server.Framework
{
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public sealed class ServiceAttribute : Attribute
	{
		/// <summary>
		/// The contract is named by its full type name and looked up at run time, so the server builds
		/// whichever parts of 001 are built. Where no such type is built (or, for a service that 001
		/// calls without a generated contract, e.g. the analytics upload, posted by hand), the handler's
		/// public methods are the operations, with the actions Namespace + simple name + "/" + method.
		/// </summary>
		public ServiceAttribute(string path, string contract)
		{
			Path = path;
			ContractTypeName = contract;
		}

		/// <summary>The path after the server address, as ServiceFactory builds it (compared without regard to case).</summary>
		public string Path { get; }

		public string ContractTypeName { get; }

		/// <summary>The contract's simple name (e.g. IDataService), for the actions where no contract type is built.</summary>
		public string ContractName => ContractTypeName.Substring(ContractTypeName.LastIndexOf('.') + 1);

		public string Namespace { get; set; } = "http://tempuri.org/";
	}
}
