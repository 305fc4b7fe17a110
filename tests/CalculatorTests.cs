/*
 * Drives the calculator window through key presses and menu items, then checks the display, the
 * memory and degree labels, the relabelled keys, and the Convert, Finance and About windows. Each
 * test opens its own window through CalcWindow. Within a test, each Press call continues from the
 * state the previous one left.
 */
using System.Linq;
using System.Windows.Forms;
using CalcApp;
using Xunit;

namespace Tests
{
	public class CalculatorTests
	{
		[Fact]
		public void ArithmeticRunsEachPendingOperatorAndCapsTheDisplay()
		{
			using (CalcWindow calc = new CalcWindow())
			{
				Assert.Equal("42", calc.Press("1 2 + 3 0 ="));
				// Operators run left to right, not by precedence: pressing * runs the pending 2 +
				// 3, and then 5 * 4 = 20.
				Assert.Equal("20", calc.Press("2 + 3 * 4 ="));
				Assert.Equal("10", calc.Press("2 * 3 + 4 ="));
				Assert.Equal("6", calc.Press("5 + 3 - 2 ="));
				Assert.Equal("2", calc.Press("6 + 2 / 4 ="));
				Assert.Equal("4.5", calc.Press("1 . 5 * 3 ="));
				Assert.Equal("0.333333333333", calc.Press("1 / 3 ="));
				// the result goes on as the left operand
				Assert.Equal("1.333333333333", calc.Press("+ 1 ="));
				// Fifteen 1 keys leave fourteen on the display; further digits are dropped.
				Assert.Equal("11111111111111", calc.Press("C 1 1 1 1 1 1 1 1 1 1 1 1 1 1 1"));
			}
		}

		[Fact]
		public void EditingAndClearingKeys()
		{
			using (CalcWindow calc = new CalcWindow())
			{
				// +/- negates the entry being typed, so this computes 2 + -3.
				Assert.Equal("-1", calc.Press("2 + 3 +/- ="));
				Assert.Equal("124", calc.Press("C 1 2 3 <-- 4"));
				// Backspace on -5 leaves 0, not a bare minus sign.
				Assert.Equal("0", calc.Press("C 5 +/- <--"));
				Assert.Equal("0", calc.Press("C . +/-"));
				Assert.Equal("4", calc.Press("5 + 3 C 2 + 2 ="));
				// In this sequence CE, like C in the previous press, drops the pending 5 +, so
				// only 1 + 1 is computed.
				Assert.Equal("2", calc.Press("5 + 3 CE 1 + 1 ="));
			}
		}

		[Fact]
		public void MemoryStoresRecallsAndClears()
		{
			using (CalcWindow calc = new CalcWindow())
			{
				Assert.Equal("7", calc.Press("7 M+ C MR"));
				// lblMM shows M while memory holds a value, and MC empties it.
				Assert.Equal("M", calc.Label("lblMM"));
				calc.Press("MC");
				Assert.Equal("", calc.Label("lblMM"));
				Assert.Equal("0", calc.Press("C MR"));
			}
		}

		[Fact]
		public void BasicSetFunctions()
		{
			using (CalcWindow calc = new CalcWindow())
			{
				Assert.Equal("4", calc.Press("9 Sqrt + 1 ="));
				Assert.Equal("1024", calc.Press("2 x^y 1 0 ="));
				Assert.Equal("16", calc.Press("4 x^2"));
				Assert.Equal("0.25", calc.Press("4 1/x"));
				Assert.Equal("0.5", calc.Press("5 0 %"));
				Assert.Equal("2.718281828459", calc.Press("1 Exp"));
				// e squared is 7.38905609893065; the shown ...930 means the twelfth decimal is cut
				// off, not rounded.
				Assert.Equal("7.389056098930", calc.Press("2 Exp"));
			}
		}

		[Fact]
		public void AlgebraSetFunctions()
		{
			using (CalcWindow calc = new CalcWindow())
			{
				calc.Menu("Algebra");
				// Menu switches the key set first; 5 ! is 5 * 4 * 3 * 2 = 120.
				Assert.Equal("120", calc.Press("5 !"));
				Assert.Equal("8", calc.Press("2 x^3"));
				Assert.Equal("5", calc.Press("C ( 2 + 3 )"));
			}
		}

		[Fact]
		public void TrigoBasicWorksInDegreesAndRadians()
		{
			using (CalcWindow calc = new CalcWindow())
			{
				calc.Menu("Trigo - Basic");
				// DR> switches to degrees, shown as DEG in lblDegR, so sin 30 is 0.5 and Sin-1 of
				// 0.5 returns 30.
				Assert.Equal("0.5", calc.Press("DR> 3 0 Sin"));
				Assert.Equal("DEG", calc.Label("lblDegR"));
				Assert.Equal("30", calc.Press("0 . 5 Sin-1"));
				// Back in radians, Tan-1 of 1 is pi / 4 = 0.7853981633974..., again cut to twelve
				// decimals.
				Assert.Equal("0.785398163397", calc.Press("DR 1 Tan-1"));
				Assert.Equal("RAD", calc.Label("lblDegR"));
				Assert.Equal("3.141592653589", calc.Press("C Pi"));
			}
		}

		[Fact]
		public void TrigoExtFunctions()
		{
			using (CalcWindow calc = new CalcWindow())
			{
				calc.Menu("Trigo - Ext");
				Assert.Equal("0.301029995663", calc.Press("2 Log"));
				Assert.Equal("2.718281828459", calc.Press("1 E^z"));
				Assert.Equal("100", calc.Press("2 10^x"));
				// A digit pressed after a result starts a fresh entry, so the display shows sinh
				// 2, not the sine of a number built from both.
				Assert.Equal("3.626860407847", calc.Press("C 1 Sinh 2 Sinh"));
				Assert.Equal("0.881373587019", calc.Press("C 1 Sinh-1"));
			}
		}

		[Fact]
		public void FunctionSetsRelabelTheKeys()
		{
			using (CalcWindow calc = new CalcWindow())
			{
				calc.Menu("Trigo - Ext");
				Assert.Equal("Sinh Sinh-1 Cosh Cosh-1 Tanh Tanh-1 10^x E^z Log Ln", SharedKeys(calc));
				calc.Menu("Basic");
				Assert.Equal("<-- CE MC % MS 1/x x^y x^2 Exp sqrt", SharedKeys(calc));
			}
		}

		/// <summary>
		/// Reads the labels of ten keys by control name in a fixed order, so any relabelling shows
		/// up as a changed string.
		/// </summary>
		private static string SharedKeys(CalcWindow calc)
		{
			string[] names = { "imgBtnBackward", "imgBtnCE", "imgBtnMC", "imgBtnPercent", "imgBtnMS", "imgBtn1divx", "imgBtnXpowY", "imgBtnXpow2", "imgBtnExp", "imgBtnSqrt" };
			return string.Join(" ", names.Select(n => ((Controlbutton.Imagesbutton)calc.Form.Controls[n]).imageText.Trim()));
		}

		[Fact]
		public void AboutShowsTheProduct()
		{
			using (CalcWindow calc = new CalcWindow())
			{
				calc.Menu("About");
				Assert.StartsWith("Calc2UPro ", CalcWindow.Opened<About>().Controls["lblProduct"].Text);
			}
		}

		[Fact]
		public void ConvertWindowConvertsUnits()
		{
			using (CalcWindow calc = new CalcWindow())
			{
				calc.Menu("Convert");
				Form convert = CalcWindow.Opened<Calcconvert>();
				Assert.StartsWith("6.2137", Converted(convert, "10", 0));
				Assert.Equal("212", Converted(convert, "100", 4));
				Assert.Equal("Enter a number.", Converted(convert, "", 0));
			}
		}

		/// <summary>
		/// Fills the window's controls and clicks Convert; the combo index picks the conversion by
		/// list position.
		/// </summary>
		private static string Converted(Form convert, string value, int conversion)
		{
			convert.Controls["txtValue"].Text = value;
			((ComboBox)convert.Controls["cboConversion"]).SelectedIndex = conversion;
			((Button)convert.Controls["btnConvert"]).PerformClick();
			return convert.Controls["lblResult"].Text;
		}

		[Fact]
		public void FinanceWindowGivesLoanPayments()
		{
			using (CalcWindow calc = new CalcWindow())
			{
				calc.Menu("Finance");
				Form finance = CalcWindow.Opened<Finance>();
				Assert.Equal("Monthly: 88.85\nTotal: 1066.19", Loan(finance, "1000", "12", "1"));
				Assert.Equal("Monthly: 100.00\nTotal: 1200.00", Loan(finance, "1200", "0", "1"));
				Assert.Equal("Enter a number in each field.", Loan(finance, "1000", "", "1"));
			}
		}

		private static string Loan(Form finance, string amount, string rate, string years)
		{
			finance.Controls["txtAmount"].Text = amount;
			finance.Controls["txtRate"].Text = rate;
			finance.Controls["txtYears"].Text = years;
			((Button)finance.Controls["btnCalculate"]).PerformClick();
			return finance.Controls["lblResult"].Text;
		}

		[Fact]
		public void TrialRefusedClosesTheWindow()
		{
			Calcdefault form = new Calcdefault();
			form.a = "Trial";
			// Load closes the window; Mono's Show then goes on with the closed window and throws.
			Record.Exception(() => form.Show());
			// The refused trial check is seen only as the window ending up disposed; the exception
			// from Show is recorded so that it doesn't fail the test.
			Assert.True(form.IsDisposed);
		}
	}
}
