// STAND-IN: the install tool that loads an assembly's installer classes and runs them. Mono's
// installutil calls Installer.Install and Uninstall, which are empty there and raise no events,
// so this small program raises the events itself, in the order the install tool does.
//   InstallTool <assembly>      BeforeInstall, then AfterInstall
//   InstallTool /u <assembly>   BeforeUninstall, then AfterUninstall
using System;
using System.Collections;
using System.ComponentModel;
using System.Configuration.Install;
using System.Reflection;

namespace InstallTool
{
	internal static class Program
	{
		private static int Main(string[] args)
		{
			bool uninstall = args.Length == 2 && args[0] == "/u";
			string[] events = uninstall
				? new string[] { "OnBeforeUninstall", "OnAfterUninstall" }
				: new string[] { "OnBeforeInstall", "OnAfterInstall" };

			try
			{
				foreach (Type type in Assembly.LoadFrom(args[args.Length - 1]).GetTypes())
				{
					RunInstallerAttribute run = (RunInstallerAttribute)Attribute.GetCustomAttribute(type, typeof(RunInstallerAttribute));
					if (run == null || !run.RunInstaller || !typeof(Installer).IsAssignableFrom(type))
					{
						continue;
					}

					Installer installer = (Installer)Activator.CreateInstance(type);
					IDictionary state = new Hashtable();
					foreach (string name in events)
					{
						typeof(Installer).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(installer, new object[] { state });
					}
				}
			}
			catch (Exception ex)
			{
				while (ex is TargetInvocationException && ex.InnerException != null)
				{
					ex = ex.InnerException;
				}
				Console.WriteLine(ex.Message);
				return 1;
			}
			return 0;
		}
	}
}
