using Microsoft.Win32;

namespace CalcApp
{
	/// <summary>
	/// Settings kept from one run to the next, under the current user's registry key for this
	/// program.
	/// </summary>
	internal static class Settings
	{
		private const string KEY_PATH = @"Software\Calc2UPro";

		/// <summary>
		/// The registration code the user typed, or null when nothing was stored.
		/// </summary>
		public static string RegistrationCode
		{
			get
			{
				RegistryKey key = Registry.CurrentUser.OpenSubKey(KEY_PATH);
				if (key == null)
				{
					return null;
				}
				string code = (string)key.GetValue("RegistrationCode");
				key.Close();
				return code;
			}
			set
			{
				RegistryKey key = Registry.CurrentUser.CreateSubKey(KEY_PATH);
				key.SetValue("RegistrationCode", value);
				key.Close();
			}
		}
	}
}
