/*
 * Runs the built installer assembly through the install-tool program under Mono and checks its
 * effect on files and the registry. Install moves three package files from a fixed temp folder
 * into an app folder under the recorded install directory and starts the manager program on both
 * .ini files; uninstall deletes that folder. Each test records the two machine-wide registry
 * values it may change, registers the manager against a fresh directory, and seeds the temp
 * folder; Dispose restores the values and deletes the files. Run keeps the last program's standard
 * output in a field for the message checks.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Microsoft.Win32;
using Xunit;

namespace Tests
{
	/// <summary>
	/// The installer, run by the install tool stand-in against the ActiveSync stand-in, as the
	/// README says. What ActiveSync's registry keys held before is put back after each test.
	/// </summary>
	public class InstallerTests : IDisposable
	{
		private const string SERVICES = @"SOFTWARE\Microsoft\Windows CE Services";
		private const string MANAGER = @"SOFTWARE\Microsoft\Windows\CurrentVersion\App Paths\CEAPPMGR.EXE";
		private const string TEMP_PATH = "/TEMP/Calc2UPro";

		private static readonly string bin = AppDomain.CurrentDomain.BaseDirectory;
		/// <summary>
		/// Field initializers run before the constructor registers the manager, so Dispose can put
		/// back what was there before.
		/// </summary>
		private readonly object installedDir = Read(SERVICES, "InstalledDir");
		private readonly object managerPath = Read(MANAGER, null);
		/// <summary>
		/// A fresh folder name for every test, since each test gets a new instance; it becomes the
		/// recorded install directory.
		/// </summary>
		private readonly string activeSync = Path.Combine(Path.GetTempPath(), "activesync-" + Guid.NewGuid().ToString("N"));
		private readonly string log = Path.Combine(bin, "CEAPPMGR.log");

		public InstallerTests()
		{
			Directory.CreateDirectory(activeSync);
			Directory.CreateDirectory(TEMP_PATH);
			// Removes pushes logged by earlier runs, so the polling below sees only this test's.
			File.Delete(log);
			Assert.Equal(0, Run("CEAPPMGR.exe", "/register \"" + activeSync + "\""));
			foreach (string name in new string[] { "setup.ini", "NETCFv2.ini", "Calc2UPro.CAB" })
			{
				File.WriteAllText(Path.Combine(TEMP_PATH, name), name);
			}
		}

		public void Dispose()
		{
			Restore(SERVICES, "InstalledDir", installedDir);
			Restore(MANAGER, null, managerPath);
			Directory.Delete(activeSync, true);
			foreach (string f in Directory.GetFiles(TEMP_PATH))
			{
				File.Delete(f);
			}
		}

		private static object Read(string path, string name)
		{
			using (RegistryKey key = Registry.LocalMachine.OpenSubKey(path))
			{
				return key == null ? null : key.GetValue(name);
			}
		}

		private static void Restore(string path, string name, object value)
		{
			if (value == null)
			{
				// Nothing was there before, so the whole key is deleted rather than left holding
				// the test's value.
				Registry.LocalMachine.DeleteSubKeyTree(path, false);
				return;
			}
			using (RegistryKey key = Registry.LocalMachine.CreateSubKey(path))
			{
				key.SetValue(name, value);
			}
		}

		private string output;

		/// <summary>
		/// Runs one of the built programs under Mono, with the backslash paths mapped, and returns
		/// its exit code.
		/// </summary>
		private int Run(string program, string arguments)
		{
			ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + Path.Combine(bin, program) + "\" " + arguments);
			start.UseShellExecute = false;
			start.RedirectStandardOutput = true;
			// MONO_IOMAP=all lets the programs' backslash paths resolve on a case-sensitive Unix
			// file system.
			start.EnvironmentVariables["MONO_IOMAP"] = "all";
			using (Process process = Process.Start(start))
			{
				// Output is read to the end before waiting, so a full pipe can't stall the child
				// while the test waits on it.
				output = process.StandardOutput.ReadToEnd();
				process.WaitForExit();
				return process.ExitCode;
			}
		}

		private int Install(string option)
		{
			return Run("InstallTool.exe", option + "\"" + Path.Combine(bin, "InstallerPro.dll") + "\"");
		}

		private string AppDir
		{
			get { return Path.Combine(activeSync, "Dalratec Calc2UPro"); }
		}

		[Fact]
		public void InstallCopiesThePackageAndPushesBothIniFiles()
		{
			Assert.Equal(0, Install(""));
			// Ordinal sorting puts upper case first: C, then N, then s.
			string[] installed = Array.ConvertAll(Directory.GetFiles(AppDir), Path.GetFileName);
			Array.Sort(installed, StringComparer.Ordinal);
			Assert.Equal(new string[] { "Calc2UPro.CAB", "NETCFv2.ini", "setup.ini" }, installed);
			Assert.Empty(Directory.GetFiles(TEMP_PATH));

			// The manager runs are started without waiting for them.
			string pushed = "";
			// Polls up to 100 times at 100 ms, about ten seconds in all, until both .ini names
			// appear.
			for (int i = 0; i < 100 && !(pushed.Contains("setup.ini") && pushed.Contains("NETCFv2.ini")); i++)
			{
				Thread.Sleep(100);
				pushed = File.Exists(log) ? File.ReadAllText(log) : "";
			}
			Assert.Contains("Dalratec Calc2UPro/setup.ini", pushed);
			Assert.Contains("Dalratec Calc2UPro/NETCFv2.ini", pushed);
		}

		[Fact]
		public void UninstallRemovesTheInstalledFolder()
		{
			Assert.Equal(0, Install(""));
			Assert.Equal(0, Install("/u "));
			Assert.False(Directory.Exists(AppDir));
			// a second uninstall finds the folder already gone
			Assert.Equal(0, Install("/u "));
		}

		[Fact]
		public void WithoutActiveSyncInstallAndUninstallStop()
		{
			// With the install-directory key gone, both runs exit with 1 and the message, and the
			// three package files stay in the temp folder.
			Registry.LocalMachine.DeleteSubKeyTree(SERVICES, false);
			Assert.Equal(1, Install(""));
			Assert.Equal("ActiveSync is not installed.", output.Trim());
			Assert.Equal(3, Directory.GetFiles(TEMP_PATH).Length);
			Assert.Equal(1, Install("/u "));
			Assert.Equal("ActiveSync is not installed.", output.Trim());
		}
	}
}
