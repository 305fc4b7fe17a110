// STAND-IN: ActiveSync's Application Manager (CEAPPMGR.EXE) pushes a device package named by
// an .ini file to a connected device. There is neither ActiveSync nor a device here, so this
// small program only records what it was asked to push.
//   CEAPPMGR /register <folder>   writes the registry values an ActiveSync install leaves
//   CEAPPMGR "<path>.ini"         checks the file is there and appends its path to CEAPPMGR.log
using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using Microsoft.Win32;

namespace CEAPPMGR
{
	internal static class Program
	{
		private const int O_WRONLY_CREAT_APPEND = 0x441;

		[DllImport("libc")]
		private static extern int open(string path, int flags, int mode);

		[DllImport("libc")]
		private static extern IntPtr write(int fd, byte[] buffer, IntPtr count);

		[DllImport("libc")]
		private static extern int close(int fd);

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

			// The installer starts its two runs at once. Mono's FileMode.Append seeks to the end
			// and writes there, so one run's line could overwrite the other's; O_APPEND can't.
			int log = open(Path.Combine(Path.GetDirectoryName(self), "CEAPPMGR.log"), O_WRONLY_CREAT_APPEND, 420);
			byte[] line = Encoding.UTF8.GetBytes("push " + args[0] + "\n");
			write(log, line, (IntPtr)line.Length);
			close(log);
			return 0;
		}
	}
}
