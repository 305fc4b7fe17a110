/*
 * Tests the registration gate: Program.Main must open the Register window whether no code or
 * "12345" is stored, and Register must store a typed code or show a message for an empty field.
 * Each test sets the stored code through Store, and Dispose writes back the value read when xUnit
 * created the instance for that test. StartedWindow lets Main's message loop run until an Idle
 * handler closes the first form.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using CalcApp;
using Microsoft.Win32;
using Xunit;

namespace Tests
{
	/// <summary>
	/// The registration gate. What the user had stored is put back after each test.
	/// </summary>
	public class StartTests : IDisposable
	{
		private readonly string stored = Settings.RegistrationCode;

		public void Dispose()
		{
			Store(stored);
		}

		private static void Store(string code)
		{
			if (code != null)
			{
				Settings.RegistrationCode = code;
			}
			else
			{
				// Null means nothing is stored, so the value is deleted; passing false to
				// DeleteValue avoids an exception when the value is already missing.
				using (RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\Calc2UPro"))
				{
					key.DeleteValue("RegistrationCode", false);
				}
			}
		}

		/// <summary>
		/// Runs Program.Main and returns the first window it shows, closed at once.
		/// </summary>
		private static Form StartedWindow()
		{
			Form shown = null;
			// The null check makes only the first Idle event close a form, and closing it lets
			// Main return.
			EventHandler idle = (sender, e) =>
			{
				if (shown == null)
				{
					shown = Application.OpenForms[0];
					shown.Close();
				}
			};
			Application.Idle += idle;
			typeof(Calcdefault).Assembly.GetType("CalcApp.Program").GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
			Application.Idle -= idle;
			return shown;
		}

		[Fact]
		public void WithoutTheCodeTheRegisterWindowShows()
		{
			Store(null);
			Assert.IsType<Register>(StartedWindow());
			Store("12345");
			Assert.IsType<Register>(StartedWindow());
		}

		[Fact]
		public void RegisterStoresTheTypedCode()
		{
			Store(null);
			using (Register register = new Register())
			{
				register.Show();
				register.Controls["txtCode"].Text = "12345";
				((Button)register.Controls["btnRegister"]).PerformClick();
				Assert.Equal("12345", Settings.RegistrationCode);
				Assert.False(register.Visible);
			}
		}

		[Fact]
		public void RegisterWithAnEmptyFieldStoresNothing()
		{
			Store(null);
			using (Register register = new Register())
			{
				register.Show();
				((Button)register.Controls["btnRegister"]).PerformClick();
				Assert.Null(Settings.RegistrationCode);
				Assert.Equal("Please enter the registration code.", register.Controls["lblMessage"].Text);
			}
		}
	}
}
