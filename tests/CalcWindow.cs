using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CalcApp;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
	/// <summary>
	/// The calculator window, created directly behind the registration check, pressed key by key
	/// through the labels its keys show.
	/// </summary>
	internal sealed class CalcWindow : IDisposable
	{
		public readonly Calcdefault Form = new Calcdefault();

		public CalcWindow()
		{
			Form.Show();
		}

		public string Display
		{
			get { return Label("label2"); }
		}

		public string Label(string name)
		{
			return Form.Controls[name].Text;
		}

		/// <summary>
		/// Presses the keys whose labels are given, separated by spaces, and returns the display.
		/// </summary>
		public string Press(string keys)
		{
			foreach (string label in keys.Split(' '))
			{
				Click(Form.Controls.OfType<Controlbutton.Imagesbutton>().Single(k => k.imageText.Trim() == label));
			}
			return Display;
		}

		public void Menu(string text)
		{
			Form.Menu.MenuItems[0].MenuItems.Cast<MenuItem>().Single(m => m.Text == text).PerformClick();
		}

		public static void Click(Control control)
		{
			typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
		}

		/// <summary>
		/// The window of type T that the calculator opened.
		/// </summary>
		public static T Opened<T>() where T : Form
		{
			return Application.OpenForms.OfType<T>().Single();
		}

		public void Dispose()
		{
			foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
			{
				form.Dispose();
			}
			Form.Dispose();
		}
	}
}
