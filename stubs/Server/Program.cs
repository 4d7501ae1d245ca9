// Stand-in for the back end's WCF services. Not the back end:
// a console program on loopback that answers the SOAP 1.1 calls the clients of part 001 make, from
// the records of a data file and from what the clients save while it runs.
//
//   dotnet run --project stubs/Server -- --urls http://127.0.0.1:5080 --data stubs/Server/sample-data.xml
using System;
using System.Threading;
using Pelratia.Stubs.Server.Framework;

namespace Pelratia.Stubs.Server
{
	public static class Program
	{
		public static int Main(string[] args)
		{
			ServerOptions options;
			try
			{
				options = ServerOptions.Parse(args);
			}
			catch (ArgumentException ex)
			{
				Console.Error.WriteLine(ex.Message);
				Console.Error.WriteLine(ServerOptions.Usage);
				return 2;
			}

			DataStore store = DataStore.Load(options.DataFile);
			using (var host = new SoapHost(options, store))
			{
				host.Start();
				Console.WriteLine("Stand-in server listening on {0} (data: {1})", string.Join(";", options.Urls), options.DataFile ?? "none");
				foreach (var service in host.Services)
				{
					Console.WriteLine("  {0} -> {1} ({2} operations handled)", service.Path, service.HandlerType.Name, service.HandledOperationCount);
				}

				var stop = new ManualResetEventSlim();
				Console.CancelKeyPress += (s, e) => { e.Cancel = true; stop.Set(); };
				AppDomain.CurrentDomain.ProcessExit += (s, e) => stop.Set();
				stop.Wait();
			}
			return 0;
		}
	}
}
