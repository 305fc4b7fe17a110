using System;
using System.IO;
using System.Diagnostics;
using System.ComponentModel;
using System.Configuration.Install;
using Microsoft.Win32;

namespace InstallerPro
{
	/// <summary>
	/// Lets the install tools find and run this installer class.
	/// </summary>
	[RunInstaller(true)]
	public class CustomInstallerPro : System.Configuration.Install.Installer
	{
		private const string CEAPPMGR_PATH = @"SOFTWARE\Microsoft\Windows\CurrentVersion\App Paths\CEAPPMGR.EXE";		// path where CEAPPMGR.EXE is located
		private const string ACTIVESYNC_INSTALL_PATH = @"SOFTWARE\Microsoft\Windows CE Services";	// path in registry where location of ActiveSync is recorded
		private const string INSTALLED_DIR = "InstalledDir";		// key in registry for the location of ActiveSync
		private const string CEAPPMGR_EXE_FILE = "CEAPPMGR.EXE";	// CEAPPMGR.EXE program file name
		private const string CEAPPMGR_INI_FILE = "setup.ini";		// Calc2UPro.CAB INI file name
		private const string CEAPPMGR_INI_FILE1 = "NETCFv2.ini";	// .NET Framework v2 for CF INI file name
		private const string APP_SUBDIR = @"\Dalratec Calc2UPro";	// sub directory appended to ActiveSync install path when installing Calc2UPro files

		private System.ComponentModel.Container components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
		}
		#endregion

		/// <summary>
		/// BeforeInstall copies every file found here, so the package files must be in place before
		/// it runs.
		/// </summary>
		private string TEMP_PATH = Environment.SystemDirectory + @"\TEMP\Calc2UPro";	// location where Calc2UPro.CAB is located

		public CustomInstallerPro()
		{
			// This call is required by the Designer.
			InitializeComponent();

			this.BeforeInstall += new InstallEventHandler(this.CustomInstallerPro_BeforeInstall);
			this.AfterInstall += new InstallEventHandler(this.CustomInstallerPro_AfterInstall);
			this.BeforeUninstall += new InstallEventHandler(this.CustomInstallerPro_BeforeUninstall);
		}

		/// <summary>
		/// This function returns the ActiveSync application directory name
		/// </summary>
		/// <returns>application directory name</returns>
		private string GetAppInstallDirectory()
		{
			RegistryKey localKey = Registry.LocalMachine.OpenSubKey(ACTIVESYNC_INSTALL_PATH);
    
			if (localKey == null)
			{
				// An exception here stops the install or uninstall step that called this.
				throw new Exception("ActiveSync is not installed.");
			}

			// get install path from ActiveSync
			string installDir = (string)localKey.GetValue(INSTALLED_DIR);
			// APP_SUBDIR starts with a backslash, so plain concatenation gives
			// "<InstalledDir>\<subdir>".
			string appDir = installDir + APP_SUBDIR;	// append application subdirectory to ActiveSync install directory

			localKey.Close();

			return appDir;
		}

		/// <summary>
		/// This event function is called by the installer BEFORE uninstalling. It removes the Calc2UPro files
		/// and their directory from the installation location
		/// </summary>
		/// <param name="sender">sender</param>
		/// <param name="e">installer event</param>
		private void CustomInstallerPro_BeforeUninstall(object sender, InstallEventArgs e)
		{
			string appDir = GetAppInstallDirectory();

			// nothing to remove when the folder is already gone
			if (!Directory.Exists(appDir))
			{
				return;
			}

			// delete any existing Calc2UPro files
			foreach (string f in Directory.GetFiles(appDir))
			{
				File.Delete(f);
			}

			// This non-recursive delete needs an empty folder, so the files go first; any
			// subfolder would make it throw.
			Directory.Delete(appDir);
		}

		/// <summary>
		/// This event function is called by the installer AFTER the Calc2UPro files were installed. It removes
		/// the temporary files.
		/// </summary>
		/// <param name="sender">sender</param>
		/// <param name="e">installer event</param>
		private void CustomInstallerPro_AfterInstall(object sender, InstallEventArgs e)
		{
			// remove temporary files
			foreach (string f in Directory.GetFiles(TEMP_PATH))
			{
				// Only the files go; the TEMP_PATH folder itself stays. They were already copied
				// out in BeforeInstall.
				File.Delete(f);
			}
		}

		/// <summary>
		/// This event function is called by the installer BEFORE Calc2UPro files are installed. This allows the installer to
		/// copy these files to the installation location
		/// </summary>
		/// <param name="sender">sender</param>
		/// <param name="e">installer event</param>
		private void CustomInstallerPro_BeforeInstall(object sender, InstallEventArgs e)
		{
			// copy Calc2UPro files to device
			string appDir = GetAppInstallDirectory();
			
			// Does nothing if the folder already exists.
			Directory.CreateDirectory(appDir);

			// copy files to this machines ActiveSync Application folder\Dalratec Calc2UPro
			foreach (string f in Directory.GetFiles(TEMP_PATH))
			{
				// Overwrite is on so a repeat install replaces files left by an earlier one.
				File.Copy(f, Path.Combine(appDir, Path.GetFileName(f)), true);
			}

			// reinstall Calc2UPro.CAB to device
			RegistryKey appPath = Registry.LocalMachine.OpenSubKey(CEAPPMGR_PATH);
			// A null name reads the key's default value, which holds the full path of the manager
			// program.
			string pathToCeappmgr = (string)appPath.GetValue(null);
			appPath.Close();

			// The path is quoted because the folder name holds a space. Process.Start returns
			// without waiting, so both manager runs are launched back to back, app package first,
			// then the runtime.
			Process.Start(pathToCeappmgr, "\"" + Path.Combine(appDir, CEAPPMGR_INI_FILE) + "\"");

			// reinstall .NET Framework v2.0 CAB to device
			RegistryKey appPath1 = Registry.LocalMachine.OpenSubKey(CEAPPMGR_PATH);
			string pathToCeappmgr1 = (string)appPath1.GetValue(null);
			appPath1.Close();

			Process.Start(pathToCeappmgr1, "\"" + Path.Combine(appDir, CEAPPMGR_INI_FILE1) + "\"");
		}
	}
}
