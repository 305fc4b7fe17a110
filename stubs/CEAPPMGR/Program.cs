// STAND-IN: ActiveSync's Application Manager (CEAPPMGR.EXE) pushes a device package named by
// an .ini file to a connected device. There is neither ActiveSync nor a device here, so this
// small program only records what it was asked to push.
//   CEAPPMGR /register <folder>   writes the registry values an ActiveSync install leaves
//   CEAPPMGR "<path>.ini"         checks the file is there and appends its path to CEAPPMGR.log
using System;
using System.IO;
using System.Reflection;
using Microsoft.Win32;

namespace CEAPPMGR
{
	internal static class Program
	{
		private static int Main(string[] args)
		{
			string self = Assembly.GetExecutingAssembly().Location;

			if (args.Length == 2 && args[0] == "/register")
			{
				RegistryKey services = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Microsoft\Windows CE Services");
				services.SetValue("InstalledDir", args[1]);
				services.Close();

				RegistryKey appPath = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\App Paths\CEAPPMGR.EXE");
				appPath.SetValue(null, self);
				appPath.Close();
				return 0;
			}

			if (args.Length != 1 || !File.Exists(args[0]))
			{
				Console.Error.WriteLine("CEAPPMGR: no such .ini file: " + string.Join(" ", args));
				return 1;
			}

			File.AppendAllText(Path.Combine(Path.GetDirectoryName(self), "CEAPPMGR.log"), "push " + args[0] + Environment.NewLine);
			return 0;
		}
	}
}
