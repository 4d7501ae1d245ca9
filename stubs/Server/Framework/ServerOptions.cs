// Stand-in server (see Program.cs): its command-line options.
using System;
using System.Collections.Generic;

namespace Pelratia.Stubs.Server.Framework
{
	public class ServerOptions
	{
		public const string Usage = "usage: Pelratia.Stubs.Server [--urls http://127.0.0.1:5080[;...]] [--data FILE] [--uploads DIR] [--quiet]";

		/// <summary>The prefixes listened on; the first one is the server's own address, handed to clients at sign-in.</summary>
		public List<string> Urls { get; } = new List<string>();

		public string DataFile { get; set; }

		public bool Quiet { get; set; }

		/// <summary>Where files posted to the upload handler are kept.</summary>
		public string UploadFolder { get; set; } = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "pelratia-stand-in-uploads");

		public string OwnUrl => Urls[0].TrimEnd('/');

		public static ServerOptions Parse(string[] args)
		{
			var options = new ServerOptions();
			for (int i = 0; i < args.Length; i++)
			{
				string arg = args[i];
				string value = null;
				int eq = arg.IndexOf('=');
				if (arg.StartsWith("--") && eq > 0)
				{
					value = arg.Substring(eq + 1);
					arg = arg.Substring(0, eq);
				}

				switch (arg)
				{
					case "--urls":
						value = value ?? Next(args, ref i, arg);
						foreach (string url in value.Split(new[] { ';', ',' }, StringSplitOptions.RemoveEmptyEntries))
						{
							options.Urls.Add(url.Trim());
						}
						break;
					case "--data":
						options.DataFile = value ?? Next(args, ref i, arg);
						break;
					case "--uploads":
						options.UploadFolder = value ?? Next(args, ref i, arg);
						break;
					case "--quiet":
						options.Quiet = true;
						break;
					default:
						throw new ArgumentException("Unknown option " + args[i]);
				}
			}

			if (options.Urls.Count == 0)
			{
				options.Urls.Add("http://127.0.0.1:5080");
			}
			return options;
		}

		private static string Next(string[] args, ref int i, string name)
		{
			if (i + 1 >= args.Length)
			{
				throw new ArgumentException(name + " needs a value");
			}
			return args[++i];
		}
	}
}
