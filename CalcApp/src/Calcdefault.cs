/*
 * Runs a keypad calculator form. Digit, dot and sign keys build the current entry as text in
 * label2 and in key. Operator keys move that text into cal.value1 or cal.value2 and call cal.count
 * with an operator code from btnoperator and the degreeMode flag. The Functions menu picks one of
 * four modes, stored in mnItemclick. Switching mode relabels ten shared buttons, and each of those
 * buttons' handlers switches on mnItemclick to choose its operation. Where a handler shows
 * cal.total, the text is cut to 14 characters. Entry depends on newNumber, flagDot, numpress,
 * cal.op, lastkey and lastkeyequal, which each handler leaves set for the next key.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CalcApp
{
	/// <summary>
	/// Main calculator form. The state is spread across string fields: lastkey, lastkeyequal,
	/// degreeMode and mnItemclick. Every handler reads these and resets them, so a new key handler
	/// must leave the same values behind as its neighbours do.
	/// </summary>
	public class Calcdefault : System.Windows.Forms.Form
	{

		#region Wizard-generated portion
		/// <summary>
		/// Container released by Dispose, but only when it is non-null and Dispose is called with
		/// disposing true.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.MainMenu mainMenu1;
		/// <summary>
		/// The Functions submenu. It holds the four mode items, Convert, Finance, a "-" separator
		/// and About, and its text is set back to "Functions" each time the form is activated.
		/// </summary>
		private System.Windows.Forms.MenuItem menuItemPro;
		/// <summary>
		/// mnItem1 to mnItem4 are the Basic, Algebra, Trigo - Basic and Trigo - Ext mode items.
		/// Each mode handler checks its own item and unchecks the other three, so exactly one shows
		/// a check mark after a mode change.
		/// </summary>
		private System.Windows.Forms.MenuItem mnItem2;
		private System.Windows.Forms.MenuItem mnItem3;
		private System.Windows.Forms.MenuItem mnItem1;
		private System.Windows.Forms.MenuItem mnItem4;
		/// <summary>
		/// mnItem5 and mnItem6 open the Convert and Finance forms. They uncheck all four mode items
		/// but leave mnItemclick as it was, so the keypad keeps working in the previous mode.
		/// </summary>
		private System.Windows.Forms.MenuItem mnItem5;
		private System.Windows.Forms.MenuItem mnItem6;
		/// <summary>
		/// Top-level menu entry with empty text; its Click handler has an empty body.
		/// </summary>
		private System.Windows.Forms.MenuItem menuItem2;
		private System.Windows.Forms.MenuItem menuItem3;
		/// <summary>
		/// About item; the sibling menuItem3 only draws a "-" separator line.
		/// </summary>
		private System.Windows.Forms.MenuItem menuItem4;

		//------------------
		private Controlbutton.Imagesbutton imgBtnMinus;
		private Controlbutton.Imagesbutton imgBtnMulty;
		private Controlbutton.Imagesbutton imgBtnDivide;
		/// <summary>
		/// imgBtnExp, imgBtnXpow2, imgBtn1divx, imgBtnMS, imgBtnSqrt, imgBtnXpowY, imgBtnPercent,
		/// imgBtnMC, imgBtnCE and imgBtnBackward are the ten mode keys. Their imageText is
		/// rewritten by every mode menu handler, and their click handlers choose the operation by
		/// mnItemclick.
		/// </summary>
		private Controlbutton.Imagesbutton imgBtnExp;
		private Controlbutton.Imagesbutton imgBtnXpow2;
		private Controlbutton.Imagesbutton imgBtndot;
		/// <summary>
		/// The ten digit buttons each have their own handler with identical logic apart from the
		/// digit text. A change to entry rules must be made in all ten handlers.
		/// </summary>
		private Controlbutton.Imagesbutton imgBtn2;
		private Controlbutton.Imagesbutton imgBtn5;
		private Controlbutton.Imagesbutton imgBtn8;
		private Controlbutton.Imagesbutton imgBtn1divx;
		private Controlbutton.Imagesbutton imgBtn0;
		private Controlbutton.Imagesbutton imgBtnMS;
		private Controlbutton.Imagesbutton imgBtnMR;
		private Controlbutton.Imagesbutton imgBtnEqual;
		private Controlbutton.Imagesbutton imgBtn3;
		private Controlbutton.Imagesbutton imgBtn6;
		private Controlbutton.Imagesbutton imgBtn9;
		private Controlbutton.Imagesbutton imgBtnSqrt;
		private Controlbutton.Imagesbutton imgBtnXpowY;
		private Controlbutton.Imagesbutton imgBtn1;
		private Controlbutton.Imagesbutton imgBtn4;
		private Controlbutton.Imagesbutton imgBtn7;
		private Controlbutton.Imagesbutton imgBtnPercent;
		private Controlbutton.Imagesbutton imgBtnMC;
		private Controlbutton.Imagesbutton imgBtnMplus;
		private Controlbutton.Imagesbutton imgBtnPlusMinus;
		private Controlbutton.Imagesbutton imgBtnC;
		private Controlbutton.Imagesbutton imgBtnCE;
		private Controlbutton.Imagesbutton imgBtnBackward;

		/// <summary>
		/// Shared calculation state. Handlers write operand text into value1 and value2, call count
		/// with an operator code and degreeMode, and read the result from total. The op flag is
		/// also read by the digit, dot and MR keys to decide whether input starts a new number.
		/// </summary>
		Calculator cal = new Calculator();

		//Label
		System.Windows.Forms.Label label1;

		//Button
		Controlbutton.Imagesbutton imgButtonPlus;
		/// <summary>
		/// Memory indicator: MS in Basic mode and M+ set it to "M", and every MC press clears it,
		/// whatever the mode.
		/// </summary>
		System.Windows.Forms.Label lblMM;
		/// <summary>
		/// Angle indicator showing "RAD" or "DEG". The DR keys in Trigo - Basic change it in the
		/// same step as degreeMode, so the label matches what count receives.
		/// </summary>
		System.Windows.Forms.Label lblDegR;

		// true while the next digit may start a new number in place of the display
		public bool newNumber = true;
		/// <summary>
		/// Cleared by the dot key so a second dot in one entry is ignored. Operators, results, C,
		/// CE and M+ set it back to true. +/- and backspace recompute it from whether the text
		/// contains ".".
		/// </summary>
		public bool flagDot = true;
		/// <summary>
		/// Text of the number being entered, copied from label2 after digit, dot, +/-, backspace,
		/// Pi and MR. Operator keys move it into cal.value1, or into value2 when value1 is already
		/// set, but only when lastkey is "digit".
		/// </summary>
		public string key;
		/// <summary>
		/// null means radians; the DR keys set "press" for degrees. The value is passed unchanged
		/// to every count call in this class, so any non-null value selects degrees.
		/// </summary>
		public string degreeMode;
		/// <summary>
		/// Scratch text of cal.total before it is cut to 14 characters for the display.
		/// </summary>
		public string ans;
		/// <summary>
		/// Single memory register. MS in Basic mode and M+ overwrite it rather than adding to it,
		/// MC in Basic mode sets it to 0, and MR shows it.
		/// </summary>
		public double memory;
		/// <summary>
		/// Counts entry keys since the last reset. Digit and dot keys increment it first and act
		/// only while the new value is below 15. Starting from 0, presses 1 to 14 are accepted and
		/// the 15th and later are ignored, although they still increment the counter.
		/// </summary>
		public double numpress;
		/// <summary>
		/// Operator code handed to cal.count. Binary keys (+ - * / x^y) store it for the next
		/// calculation. Unary keys set it just before calling count, and = and the Algebra ")" key
		/// clear it to null after computing.
		/// </summary>
		public string btnoperator;
		private System.Windows.Forms.TextBox txtCount;
		/// <summary>
		/// Main display. Its exact text matters: digit keys treat "0" and " " as an empty display,
		/// the Algebra keys write "(" and ")" into it, and backspace edits it directly.
		/// </summary>
		private System.Windows.Forms.Label label2;
		/// <summary>
		/// Mode name. It must match the case labels "Basic", "Algebra", "Trigo - Basic" and "Trigo
		/// - Ext" exactly; any other value makes the mode-key switches do nothing.
		/// </summary>
		public string mnItemclick;
		public string keyback;
		/// <summary>
		/// Last key class: "digit" after digits, dot, Pi and MR; "operator" after binary operators
		/// and some functions; "=" after equals and most unary functions; null after C. "digit"
		/// decides whether an operator copies key into an operand, and "=" makes the next digit
		/// clear both operands.
		/// </summary>
		public string lastkey;
		/// <summary>
		/// Only the Cos-1 key in Trigo - Basic sets this to "oper", and every digit-like key sets
		/// it back to null. While it is "oper", digit keys, Pi and MR clear both operands just as
		/// they do after "=".
		/// </summary>
		public string lastkeyequal;
		/// <summary>
		/// Set to "Mplus" by M+ and by the Basic MS key.
		/// </summary>
		public string keyMplus;

		/// <summary>
		/// Form1_Load runs the trial-period check only when this holds "Trial".
		/// </summary>
		public string a;
		#endregion

		/// <summary>
		/// Fields such as mnItemclick and the labels' start texts are set in Form1_Load, which runs
		/// on the Load event after this constructor.
		/// </summary>
		public Calcdefault()
		{			
			// Must run before anything else touches the controls: it creates every button and
			// label, sets their first labels and attaches all click handlers.
			InitializeComponent();
		}


		/// <summary>
		/// Puts the form into Basic mode with an empty display and radians selected, then
		/// optionally runs a trial-period check.
		/// </summary>
		private void Form1_Load(object sender, System.EventArgs e)
		{
			

			// Without this, mnItemclick would be null and none of the mode-key switches would
			// match a case until a mode menu item is picked.
			mnItemclick = "Basic";
			// A single space, which the digit keys accept as an empty display, so the first digit
			// replaces it instead of appending.
			label2.Text = " ";
			// Matches the default null degreeMode, which count receives as radians.
			lblDegR.Text = "RAD";
			lblMM.Text = "";

			//Menu Check Basic
			this.mnItem1.Checked = true;
			this.mnItem2.Checked = false;
			this.mnItem3.Checked = false;
			this.mnItem4.Checked = false;

			// Starts the entry limit from zero so the first 14 digit or dot presses are accepted.
			numpress = 0;

			// The check runs only when field a equals "Trial"; otherwise loading ends here.
			if(a=="Trial")			
			{					

			
				// Builds the trial checker with a name, a period value of 15, a text and a key
				// string, all passed as given.
				Kolsoft.SecureTrial.SecureTrial st = new Kolsoft.SecureTrial.SecureTrial("Calc2UPro",15,"http://www.pocketgear.com website","YOUR_TRIAL_KEY");
				// Keeps the form above other windows while the trial check runs; the designer code
				// also sets TopMost.
				this.TopMost= true;

				// A false result from CheckTrialPeriod closes the form straight away, still inside
				// Load.
				if (st.CheckTrialPeriod() == false)
				{					
					this.Close();
				}			
							
			}
		}

		//---------------
		private void mnItem3_Click(object sender, System.EventArgs e)
		{
			// Switches to Trigo - Basic. The check marks are set first, then numpress is reset so
			// the entry limit starts again.
			this.mnItem1.Checked = false;
			this.mnItem2.Checked = false;
			this.mnItem3.Checked = true;
			this.mnItem4.Checked = false;
			numpress = 0;
			//--------
			mnItemclick = "Trigo - Basic";
			//--
			imgBtnBackward.imageText = "Sin";
			// In this mode Backward, CE, MC, Percent, MS and 1/x become sin, arcsin, cos, arccos,
			// tan and arctan. The handlers pick these operations through mnItemclick, not through
			// the label text.
			imgBtnCE.imageText = "Sin-1";

			imgBtnMC.imageText = "Cos";
			imgBtnPercent.imageText = "Cos-1";
			imgBtnMS.imageText = "Tan";
			imgBtn1divx.imageText = "Tan-1";
			// Xpow2 turns into a key that enters π as a typed number.
			imgBtnXpow2.imageText = "Pi";
			// Both Exp and Sqrt act as the degree/radian toggle in this mode.
			imgBtnExp.imageText = "DR>";
			imgBtnSqrt.imageText = "DR";
			imgBtnXpowY.imageText = "x^y";
			//--------
			imgBtnCE.Invalidate();
			// Changing imageText alone does not repaint. Each relabeled button is invalidated so
			// it redraws with its new text.
			imgBtnPercent.Invalidate();
			imgBtnBackward.Invalidate();
			imgBtnMC.Invalidate();
			imgBtnMS.Invalidate();
			imgBtn1divx.Invalidate();
			imgBtnXpow2.Invalidate();
			imgBtnXpowY.Invalidate();
			imgBtnExp.Invalidate();
			imgBtnSqrt.Invalidate();
		}
		//----------

		
		private void mnItem1_Click(object sender, System.EventArgs e)
		{
			// Returns to Basic mode and restores the default labels on all ten mode keys.
			this.mnItem1.Checked = true;
			this.mnItem2.Checked = false;
			this.mnItem3.Checked = false;
			this.mnItem4.Checked = false;
			numpress = 0;
			//------
			mnItemclick="Basic";
			// These labels mirror what the designer sets, so Basic looks the same after a switch
			// as it did at start-up.
			imgBtnCE .imageText = "CE";
			imgBtnPercent.imageText = "%";
			imgBtnBackward.imageText = "<--";
			imgBtnMC.imageText = "MC";
			imgBtnMS.imageText = "MS";
			imgBtn1divx.imageText = "1/x";
			imgBtnXpow2.imageText = "x^2";
			// x^y keeps the same label in Basic, Algebra and Trigo - Basic; only Trigo - Ext
			// relabels it, to "10^x".
			imgBtnXpowY.imageText = "x^y";
			imgBtnExp.imageText = "Exp";
			imgBtnSqrt.imageText = "sqrt";
			//--------
			imgBtnCE.Invalidate();
			imgBtnPercent.Invalidate();
			imgBtnBackward.Invalidate();
			imgBtnMC.Invalidate();
			imgBtnMS.Invalidate();
			imgBtn1divx.Invalidate();
			imgBtnXpow2.Invalidate();
			imgBtnXpowY.Invalidate();
			imgBtnExp.Invalidate();
			imgBtnSqrt.Invalidate();
		}
		//-----
	    //---
		private void mnItem2_Click(object sender, System.EventArgs e)
		{
			// Switches to Algebra mode. CE becomes factorial, Backward and MC become "(" and ")",
			// and MS becomes cube; the others keep their Basic operations.
			this.mnItem1.Checked = false;
			this.mnItem2.Checked = true;
			this.mnItem3.Checked = false;
			this.mnItem4.Checked = false;
			numpress = 0;
			//-------
			mnItemclick = "Algebra";
			//----
			//---------------
			imgBtnCE.imageText = "!";
			imgBtnPercent.imageText = "%";
			imgBtnBackward.imageText = "(";
			// The ")" label belongs to imgBtnMC, whose handler in Algebra mode computes the
			// pending binary operation like the = key.
			imgBtnMC.imageText = ")";
			imgBtnMS.imageText = "x^3";
			imgBtnXpow2.imageText = "x^2";
			imgBtnExp.imageText = "Exp";
			imgBtnSqrt.imageText = "sqrt";
			imgBtn1divx.imageText = "1/x";
			imgBtnXpowY.imageText = "x^y";
			//-----
			//-----
			imgBtnCE.Invalidate();
			imgBtnPercent.Invalidate();
			imgBtnBackward.Invalidate();
			imgBtnMC.Invalidate();
			imgBtnMS.Invalidate();
			imgBtn1divx.Invalidate();
			imgBtnXpow2.Invalidate();
			imgBtnXpowY.Invalidate();
			imgBtnExp.Invalidate();
			imgBtnSqrt.Invalidate();

		}
		//---
		private void mnItem4_Click(object sender, System.EventArgs e)
		{
			// Switches to Trigo - Ext, where the mode keys run hyperbolic functions, their
			// inverses, 10^x, e^x, log and ln.
			this.mnItem1.Checked = false;
			this.mnItem2.Checked = false;
			this.mnItem3.Checked = false;
			this.mnItem4.Checked = true;
			numpress = 0;
			//------
			mnItemclick = "Trigo - Ext";
			//---
			imgBtnBackward.imageText = "Sinh";
			//----------
			imgBtnCE.Font = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Bold);
			// Three buttons get an 8-point bold font just before they receive the six-character
			// labels "Sinh-1", "Cosh-1" and "Tanh-1".
			imgBtnCE.imageText = "Sinh-1";

			imgBtnMC.imageText = "Cosh";

			imgBtnPercent.Font = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Bold);			
			imgBtnPercent.imageText = "Cosh-1";
			
			imgBtnMS.imageText = "Tanh";
			
			imgBtn1divx.Font = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Bold);
			imgBtn1divx.imageText = "Tanh-1";
			
			imgBtnXpowY.imageText = "10^x";
			// The label reads " E^z", but the handler passes the operator code "ex" to count.
			imgBtnXpow2.imageText = " E^z";
			imgBtnExp.imageText = "Log";
			imgBtnSqrt.imageText = "Ln";
			//--------
			imgBtnCE.Invalidate();
			imgBtnPercent.Invalidate();
			imgBtnBackward.Invalidate();
			imgBtnMC.Invalidate();
			imgBtnMS.Invalidate();
			imgBtn1divx.Invalidate();
			imgBtnXpow2.Invalidate();
			imgBtnXpowY.Invalidate();
			imgBtnExp.Invalidate();
			imgBtnSqrt.Invalidate();
		}
		//---------------

		private void mnItem5_Click(object sender, System.EventArgs e)
		{
			// Each click creates and shows a new Convert form. Show returns at once, so this form
			// stays usable while the Convert form is open.
			Calcconvert cto = new Calcconvert();
			cto.Show();
			// All four mode check marks are cleared even though mnItemclick still holds the last
			// mode.
			this.mnItem1.Checked = false;
			this.mnItem2.Checked = false;
			this.mnItem3.Checked = false;
			this.mnItem4.Checked = false;
			numpress = 0;
		}
		/// <summary>
		/// Handler for the blank top-level menu entry; its body is empty.
		/// </summary>
		private void menuItem2_Click(object sender, System.EventArgs e)
		{

		}
		#region imgBtn
		/// <summary>
		/// Handles the 0 key. This and the other nine digit handlers share one pattern: count the
		/// press, choose between replacing and appending, and clear stale operands after a result.
		/// They then mark lastkey as "digit" so the next operator copies key into an operand.
		/// </summary>
		private void imgBtn0_Click(object sender, System.EventArgs e)
		{
			// Incremented before the limit test, and also when the press is then ignored.
			numpress++;
			// Starts a new number when the display shows "0" or is blank, or when an operator has
			// just been pressed, but only while newNumber allows it. Otherwise the digit is
			// appended.
			if ((this.label2.Text == "0" || this.label2.Text == " " || cal.op) && newNumber)
			{
				// After "=" or the Cos-1 key, the shown value is a finished result. Clearing both
				// operands makes this digit start a new calculation instead of becoming value2 of
				// the old one.
				if (this.lastkey == "=" || this.lastkeyequal == "oper")
				{
					cal.value1 = null;
					cal.value2 = null;
				}
				// The limit blocks the 15th and later presses of one entry; an operator or result
				// resets numpress to 0.
				if (numpress<15)
				{
					this.label2.Text = "0";
					key = this.label2.Text;
					// After the first digit of an entry, newNumber is false, so later digits fail
					// the replace test and append.
					newNumber = false;
				}
			}
			else
			{
				if (this.lastkey == "=" || this.lastkeyequal == "oper")
				{
					cal.value1 = null;
					cal.value2 = null;
				}
				if (numpress<15)
				{
					this.label2.Text += "0";
					key = this.label2.Text;
				}
			}
			// Lets the next operator, =, +/- or mode key know that key holds a freshly typed
			// number to copy into an operand.
			lastkey = "digit";
			// Clears the Cos-1 marker so it affects only the first digit after that key.
			lastkeyequal = null;
		}

		/// <summary>
		/// Same steps as imgBtn0_Click with the digit "1".
		/// </summary>
		private void imgBtn1_Click(object sender, System.EventArgs e)
		{
			numpress++;
			if ((this.label2.Text == "0" || this.label2.Text == " " || cal.op) && newNumber)
			{
				// This operand reset is repeated in both branches, so a digit after a result
				// clears the operands whether it replaces or appends to the display.
				if (this.lastkey == "=" || this.lastkeyequal == "oper")
				{
					cal.value1 = null;
					cal.value2 = null;
				}
				if (numpress<15)
				{
					this.label2.Text = "1";
					key = this.label2.Text;
					newNumber = false;
				}
			}
			else
			{
				if (this.lastkey == "=" || this.lastkeyequal == "oper")
				{
					cal.value1 = null;
					cal.value2 = null;
				}
				if (numpress<15)
				{
					this.label2.Text += "1";
					key = this.label2.Text;
				}
			}
			lastkey = "digit";
			lastkeyequal = null;
		}

		/// <summary>
		/// Same steps as imgBtn0_Click with the digit "2".
		/// </summary>
		private void imgBtn2_Click(object sender, System.EventArgs e)
		{
			numpress++;
			if ((this.label2.Text == "0" || this.label2.Text == " " || cal.op) && newNumber)
			{
				if (this.lastkey == "=" || this.lastkeyequal == "oper")
				{
					cal.value1 = null;
					cal.value2 = null;
				}
				if (numpress<15)
				{
					this.label2.Text = "2";
					key = this.label2.Text;
					newNumber = false;
				}
			}
			else
			{
				if (this.lastkey == "=" || this.lastkeyequal == "oper")
				{
					cal.value1 = null;
					cal.value2 = null;
				}
				if (numpress<15)
				{
					this.label2.Text += "2";
					key = this.label2.Text;
				}
			}
			lastkey = "digit";
			lastkeyequal = null;
		}

		/// <summary>
		/// Same steps as imgBtn0_Click with the digit "3".
		/// </summary>
		private void imgBtn3_Click(object sender, System.EventArgs e)
		{
			numpress++;
			if ((this.label2.Text == "0" || this.label2.Text == " " || cal.op) && newNumber)
			{
				if (this.lastkey == "=" || this.lastkeyequal == "oper")
				{
					cal.value1 = null;
					cal.value2 = null;
				}
				if (numpress<15)
				{
					this.label2.Text = "3";
					key = this.label2.Text;
					newNumber = false;
				}
			}
			else
			{
				if (this.lastkey == "=" || this.lastkeyequal == "oper")
				{
					cal.value1 = null;
					cal.value2 = null;
				}
				if (numpress<15)
				{
					this.label2.Text += "3";
					key = this.label2.Text;
				}
			}
			lastkey = "digit";
			lastkeyequal = null;
		}

		/// <summary>
		/// Same steps as imgBtn0_Click with the digit "4". Example from start-up: the display is "
		/// " and newNumber is true, so pressing 4 shows "4" and clears newNumber; pressing 2 then
		/// fails the test and appends, giving "42".
		/// </summary>
		private void imgBtn4_Click(object sender, System.EventArgs e)
		{
			numpress++;
			// After an operator, cal.op and newNumber are both true, so a digit replaces the shown
			// operand (for example, "42" becomes "7") instead of appending to it.
			if ((this.label2.Text == "0" || this.label2.Text == " " || cal.op) && newNumber)
			{
				if (this.lastkey == "=" || this.lastkeyequal == "oper")
				{
					cal.value1 = null;
					cal.value2 = null;
				}
				if (numpress<15)
				{
					this.label2.Text = "4";
					key = this.label2.Text;
					newNumber = false;
				}
			}
			else
			{
				if (this.lastkey == "=" || this.lastkeyequal == "oper")
				{
					cal.value1 = null;
					cal.value2 = null;
				}
				if (numpress<15)
				{
					this.label2.Text += "4";
					key = this.label2.Text;
				}
			}
			lastkey = "digit";
			lastkeyequal = null;
		}

		/// <summary>
		/// Same steps as imgBtn0_Click with the digit "5".
		/// </summary>
		private void imgBtn5_Click(object sender, System.EventArgs e)
		{
			numpress++;
			if ((this.label2.Text == "0" || this.label2.Text == " " || cal.op) && newNumber)
			{
				if (this.lastkey == "=" || this.lastkeyequal == "oper")
				{
					cal.value1 = null;
					cal.value2 = null;
				}
				if (numpress<15)
				{
					this.label2.Text = "5";
					key = this.label2.Text;
					newNumber = false;
				}
			}
			else
			{
				if (this.lastkey == "=" || this.lastkeyequal == "oper")
				{
					cal.value1 = null;
					cal.value2 = null;
				}
				if (numpress<15)
				{
					this.label2.Text += "5";
					key = this.label2.Text;
				}
			}
			lastkey = "digit";
			lastkeyequal = null;
		}

		/// <summary>
		/// Same steps as imgBtn0_Click with the digit "6".
		/// </summary>
		private void imgBtn6_Click(object sender, System.EventArgs e)
		{
			numpress++;
			if ((this.label2.Text == "0" || this.label2.Text == " " || cal.op) && newNumber)
			{
				if (this.lastkey == "=" || this.lastkeyequal == "oper")
				{
					cal.value1 = null;
					cal.value2 = null;
				}
				if (numpress<15)
				{
					this.label2.Text = "6";
					key = this.label2.Text;
					newNumber = false;
				}
			}
			else
			{
				if (this.lastkey == "=" || this.lastkeyequal == "oper")
				{
					cal.value1 = null;
					cal.value2 = null;
				}
				if (numpress<15)
				{
					this.label2.Text += "6";
					key = this.label2.Text;
				}
			}
			lastkey = "digit";
			lastkeyequal = null;
		}

		/// <summary>
		/// Same steps as imgBtn0_Click with the digit "7".
		/// </summary>
		private void imgBtn7_Click(object sender, System.EventArgs e)
		{
			numpress++;
			if ((this.label2.Text == "0" || this.label2.Text == " " || cal.op) && newNumber)
			{
				if (this.lastkey == "=" || this.lastkeyequal == "oper")
				{
					cal.value1 = null;
					cal.value2 = null;
				}
				if (numpress<15)
				{
					this.label2.Text = "7";
					key = this.label2.Text;
					newNumber = false;
				}
			}
			else
			{
				if (this.lastkey == "=" || this.lastkeyequal == "oper")
				{
					cal.value1 = null;
					cal.value2 = null;
				}
				if (numpress<15)
				{
					this.label2.Text += "7";
					key = this.label2.Text;
				}
			}
			lastkey = "digit";
			lastkeyequal = null;
		}

		/// <summary>
		/// Same steps as imgBtn0_Click with the digit "8".
		/// </summary>
		private void imgBtn8_Click(object sender, System.EventArgs e)
		{
			numpress++;
			if ((this.label2.Text == "0" || this.label2.Text == " " || cal.op) && newNumber)
			{
				if (this.lastkey == "=" || this.lastkeyequal == "oper")
				{
					cal.value1 = null;
					cal.value2 = null;
				}
				if (numpress<15)
				{
					this.label2.Text = "8";
					key = this.label2.Text;
					newNumber = false;
				}
			}
			else
			{
				if (this.lastkey == "=" || this.lastkeyequal == "oper")
				{
					cal.value1 = null;
					cal.value2 = null;
				}
				if (numpress<15)
				{
					this.label2.Text += "8";
					key = this.label2.Text;
				}
			}
			lastkey = "digit";
			lastkeyequal = null;
		}

		/// <summary>
		/// Same steps as imgBtn0_Click with the digit "9".
		/// </summary>
		private void imgBtn9_Click(object sender, System.EventArgs e)
		{
			numpress++;
			if ((this.label2.Text == "0" || this.label2.Text == " " || cal.op) && newNumber)
			{
				if (this.lastkey == "=" || this.lastkeyequal == "oper")
				{
					cal.value1 = null;
					cal.value2 = null;
				}
				if (numpress<15)
				{
					this.label2.Text = "9";
					key = this.label2.Text;
					newNumber = false;
				}
			}
			else
			{
				if (this.lastkey == "=" || this.lastkeyequal == "oper")
				{
					cal.value1 = null;
					cal.value2 = null;
				}
				if (numpress<15)
				{
					this.label2.Text += "9";
					key = this.label2.Text;
				}
			}
			lastkey = "digit";
			lastkeyequal = null;
		}

		/// <summary>
		/// Finishes a binary calculation. Example for 12 + 3 =: the + key stored "12" in value1 and
		/// the code "+" in btnoperator, then 3 set key to "3". Here key fills value2, count
		/// receives ("12", "3", "+", degreeMode), and total is shown.
		/// </summary>
		private void imgBtnEqual_Click(object sender, System.EventArgs e)
		{
			// Only a freshly typed number is stored. Pressing = twice does not copy the shown
			// result back into an operand.
			if (this.lastkey == "digit")
			{
				if (cal.value1 == null)
					cal.value1 = key;
				else
					cal.value2 = key;
			}

			// With only one operand set (for example "5 ="), nothing is computed; only lastkey
			// changes.
			if (cal.value1 != null && cal.value2 != null)
			{
				//----------------
				cal.count(cal.value1, cal.value2, btnoperator,degreeMode);
				ans = Convert.ToString(cal.total);
				// Results shorter than 14 characters show in full. Longer text is cut to its first
				// 14 characters, so a 17-character result such as 0.333333333333333 shows as
				// 0.333333333333.
				if(ans.Length<14)
				{
					this.label2.Text = ans ;
				}
				else
				{
					this.label2.Text = ans.Substring(0,14);
				}
				cal.op = true;	
				// value2 is emptied and value1 is kept as it is, so the next binary operator fills
				// value2 from the next typed number.
				cal.value2 = null;
				btnoperator = null;
				numpress = 0;
				// These flags make the next digit replace the shown result, and the cleared
				// numpress gives that entry a fresh 14-key limit.
				newNumber = true;
				flagDot = true;				

			}
			// Makes the next digit clear both operands, so typing after a result starts a new
			// calculation.
			lastkey = "=";
		}

		/// <summary>
		/// The + key. It stores the typed number, runs any pending binary operation, then records
		/// "+" as the operator for the next one. Example for 2 + 3 +: the second press stores "3"
		/// into value2 and calls count with the earlier "+" before btnoperator is overwritten.
		/// </summary>
		private void imgButtonPlus_Click(object sender, System.EventArgs e)
		{
			if (this.lastkey == "digit")
			{
				if (cal.value1 == null)
					cal.value1 = key;
				else
					cal.value2 = key;
			}
			// op together with newNumber makes the next digit replace the display instead of
			// appending to the shown value.
			cal.op = true;
			newNumber = true;
			flagDot = true;

			numpress = 0;
			if (cal.value1 != null && cal.value2 != null)
			{
				// count must run before btnoperator is reassigned below, because it applies the
				// operator chosen by the previous key. This handler does not update the display.
				cal.count(cal.value1, cal.value2, btnoperator,degreeMode);
				
			}
			// Stored only; it is applied when the next operator, =, or the Algebra ")" key finds
			// both operands set.
			btnoperator = "+";
			// "operator" keeps the operands alive for the next digit; only "=" or "oper" would
			// clear them.
			lastkey = "operator";
		}

		/// <summary>
		/// The - key: same steps as the + key, then it records "-".
		/// </summary>
		private void imgBtnMinus_Click(object sender, System.EventArgs e)
		{
			if (this.lastkey == "digit")
			{
				if (cal.value1 == null)
					cal.value1 = key;
				else
					cal.value2 = key;
			}
			cal.op = true;
			newNumber = true;
			flagDot = true;
			numpress = 0;

			if (cal.value1 != null && cal.value2 != null)
			{
				cal.count(cal.value1, cal.value2, btnoperator,degreeMode);
				
			}
			btnoperator = "-";
			lastkey = "operator";
		}

		/// <summary>
		/// The * key: same steps as the + key, then it records "*".
		/// </summary>
		private void imgBtnMulty_Click(object sender, System.EventArgs e)
		{
			if (this.lastkey == "digit")
			{
				if (cal.value1 == null)
					cal.value1 = key;
				else
					cal.value2 = key;
			}
			cal.op = true;
			newNumber = true;
			flagDot = true;
			numpress = 0;

			if (cal.value1 != null && cal.value2 != null)
			{
				cal.count(cal.value1, cal.value2, btnoperator,degreeMode);
				
			}
			btnoperator = "*";
			lastkey = "operator";
		}

		/// <summary>
		/// The / key: same steps as the + key, then it records "/".
		/// </summary>
		private void imgBtnDivide_Click(object sender, System.EventArgs e)
		{
			if (this.lastkey == "digit")
			{
				if (cal.value1 == null)
					cal.value1 = key;
				else
					cal.value2 = key;
			}
			cal.op = true;
			newNumber = true;
			flagDot = true;
			numpress = 0;

			if (cal.value1 != null && cal.value2 != null)
			{
				cal.count(cal.value1, cal.value2, btnoperator,degreeMode);
				
			}
			btnoperator = "/";
			lastkey = "operator";
		}

		/// <summary>
		/// Full clear. It resets the display, both operands, the total, the operator and lastkey.
		/// Memory is kept.
		/// </summary>
		private void imgBtnC_Click(object sender, System.EventArgs e)
		{
			this.label2.Text = "0";
			newNumber = true;
			flagDot = true;
			numpress = 0;
			cal.total = 0;
			cal.value1 = null;
			cal.value2 = null;
			// With op false, a following digit starts a new number only because the display now
			// reads "0" and newNumber is true.
			cal.op = false;
			btnoperator = null;
			// Clearing lastkey stops the next operator from copying a stale key into value1.
			lastkey = null;
		}

		/// <summary>
		/// Decimal point. flagDot allows only one dot per entry. A dot pressed as the first key
		/// shows "0.", and key becomes "0.".
		/// </summary>
		private void imgBtndot_Click(object sender, System.EventArgs e)
		{
			numpress++;
			// A second dot is ignored, but the press still counts toward numpress and sets lastkey
			// to "digit".
			if (flagDot)
			{
				// Unlike the digit keys, this test does not accept a " " display, only "0" or an
				// operator state.
				if ((this.label2.Text == "0" || cal.op) && newNumber)
				{
					if (numpress<15)
					{
						// Only a previous "=" clears the operands here; the Cos-1 "oper" marker is
						// not checked by the dot key.
						if (this.lastkey == "=")
						{
							cal.value1 = null;
							cal.value2 = null;
						}
						this.label2.Text = "0.";
						key = this.label2.Text;
						newNumber = false;
						flagDot = false;
					}
				}
				else
				{						
					if (numpress<15)
					{
						if (this.lastkey == "=")
						{
							cal.value1 = null;
							cal.value2 = null;
						}
						// Appends to the entry, so "12" becomes "12." and key follows it.
						this.label2.Text += ".";
						key = this.label2.Text;
						flagDot = false;
					}
				}
			}
			lastkey = "digit";
			lastkeyequal = null;
		}

		/// <summary>
		/// Runs the x^2 key in Basic and Algebra, enters π in Trigo - Basic, and runs e^x in Trigo
		/// - Ext, chosen by mnItemclick.
		/// </summary>
		private void imgBtnXpow2_Click(object sender, System.EventArgs e)
		{
			switch (mnItemclick)
			{
				#region Basic 1
				case "Basic":
				{
					if (this.lastkey == "digit")
					{
						if (cal.value1 == null)
							cal.value1 = key;
						else
							cal.value2 = key;
					}
					cal.op = true;
					newNumber = true;
					flagDot = true;
					numpress = 0;
					// Unary keys set the operator code before calling count, unlike binary keys,
					// which store it for later.
					btnoperator = "X2";
					// The unary operation runs only when value1 is set and value2 is empty. If
					// count is skipped, the display shows whatever cal.total already holds.
					if (cal.value1 != null && cal.value2 == null)
					{
						cal.count(cal.value1, cal.value2, btnoperator,degreeMode);
						
					}
					// Shows cal.total without storing it into value1 here.
					ans = Convert.ToString(cal.total);
					if(ans.Length<14)
					{
						this.label2.Text = ans;
					}
					else
					{
						label2.Text = ans.Substring(0,14);
					}
					// lastkey "=" makes a digit pressed next start a new calculation instead of
					// using the result as an operand.
					lastkey = "=";
					break;
				}
				#endregion
				#region Algebra 1
				// Same steps as the Basic case, with the same "X2" code.
				case "Algebra":
				{
					if (this.lastkey == "digit")
					{
						if (cal.value1 == null)
							cal.value1 = key;
						else
							cal.value2 = key;
					}
					cal.op = true;
					newNumber = true;
					flagDot = true;
					numpress = 0;
					btnoperator = "X2";
					if (cal.value1 != null && cal.value2 == null)
					{
						cal.count(cal.value1, cal.value2, btnoperator,degreeMode);
						
					}
					ans = Convert.ToString(cal.total);
					if(ans.Length<14)
					{
						this.label2.Text = ans;
					}
					else
					{
						label2.Text = ans.Substring(0,14);
					}
					lastkey = "=";
					break;
				}
				#endregion
				#region Trigo Basic
				// Enters π as if typed. Like a digit, it either replaces the display or,
				// mid-entry, replaces it as well, and it clears stale operands after a result.
				case "Trigo - Basic":
				{
					if (this.label2.Text == "0" || cal.op )
					{
						if (newNumber)
						{
							if (this.lastkey == "=" || this.lastkeyequal == "oper")
							{
								cal.value1 = null;
								cal.value2 = null;
							}
							// Both branches show the first 14 characters of Math.PI's text,
							// 3.141592653589, and copy them into key so an operator can store them
							// as an operand.
							ans = Convert.ToString(Math.PI);
							this.label2.Text = ans.Substring(0,14);
							key = this.label2.Text;
							// Only the replace branch clears newNumber, matching the digit keys.
							newNumber = false;
						}
					}
					else
					{
						if (this.lastkey == "=" || this.lastkeyequal == "oper")
						{
							cal.value1 = null;
							cal.value2 = null;
						}
						ans = Convert.ToString(Math.PI);
						this.label2.Text = ans.Substring(0,14);
						key = this.label2.Text;
					}
					// Marks π as a typed number so the next operator or function copies key into
					// an operand.
					lastkey = "digit";
					lastkeyequal = null;
					break;
				}
				#endregion
				#region Trigo Ext
				case "Trigo - Ext":
				{
					if (this.lastkey == "digit")
					{
						if (cal.value1 == null)
							cal.value1 = key;
						else
							cal.value2 = key;
					}
					cal.op = true;
					newNumber = true;
					flagDot = true;
					numpress = 0;
					// Unary e^x code; it runs on value1 when value2 is empty, like the Basic x^2
					// case.
					btnoperator = "ex";
					if (cal.value1 != null && cal.value2 == null)
					{
						cal.count(cal.value1, cal.value2, btnoperator,degreeMode);
						
					}
					ans = Convert.ToString(cal.total);
					if(ans.Length<14)
					{
						this.label2.Text = ans;
					}
					else
					{
						label2.Text = ans.Substring(0,14);
					}
					lastkey = "=";
					break;
				}
				#endregion
			}

		}

		/// <summary>
		/// x^y is a binary operator in Basic, Algebra and Trigo - Basic, and a unary 10^x in Trigo
		/// - Ext. Each case first stores the typed number and runs any pending operation.
		/// </summary>
		private void imgBtnXpowY_Click(object sender, System.EventArgs e)
		{
			switch (mnItemclick)
			{
				#region Basic 2
				case "Basic":
				{
					if (this.lastkey == "digit")
					{
						if (cal.value1 == null)
							cal.value1 = key;
						else
							cal.value2 = key;
					}
					cal.op = true;
					newNumber = true;
					flagDot = true;
					numpress = 0;
					if (cal.value1 != null && cal.value2 != null)
					{
						// As with +, a pending operation runs with the previous operator before
						// "Powery" is stored.
						cal.count(cal.value1, cal.value2, btnoperator,degreeMode);
						
					}
					// "Powery" waits, like "+", for the exponent to be typed and for = or another
					// operator.
					btnoperator = "Powery";
					lastkey = "operator";
					break;
				}
				#endregion
				#region Algebra 2
				case "Algebra":
				{
					if (this.lastkey == "digit")
					{
						if (cal.value1 == null)
							cal.value1 = key;
						else
							cal.value2 = key;
					}
					cal.op = true;
					newNumber = true;
					flagDot = true;
					numpress = 0;
					if (cal.value1 != null && cal.value2 != null)
					{
						cal.count(cal.value1, cal.value2, btnoperator,degreeMode);
						
					}
					btnoperator = "Powery";
					lastkey = "operator";
					break;
				}
				#endregion
				#region Trigo Basic 2
				case "Trigo - Basic":
				{
					if (this.lastkey == "digit")
					{
						if (cal.value1 == null)
							cal.value1 = key;
						else
							cal.value2 = key;
					}
					cal.op = true;
					newNumber = true;
					flagDot = true;
					numpress = 0;
					if (cal.value1 != null && cal.value2 != null)
					{
						cal.count(cal.value1, cal.value2, btnoperator,degreeMode);
						
					}
					btnoperator = "Powery";
					lastkey = "operator";
					break;
				}
				#endregion
				#region Trigo Ext 2
				case "Trigo - Ext":
				{
					if (this.lastkey == "digit")
					{
						if (cal.value1 == null)
							cal.value1 = key;
						else
							cal.value2 = key;
					}
					cal.op = true;
					newNumber = true;
					flagDot = true;
					numpress = 0;
					// In Trigo - Ext the key is unary. The code "10x" is set first and count runs
					// immediately on value1.
					btnoperator = "10x";
					if (cal.value1 != null && cal.value2 == null)
					{
						cal.count(cal.value1, cal.value2, btnoperator,degreeMode);
						
					}
					ans = Convert.ToString(cal.total);
					if(ans.Length<14)
					{
						this.label2.Text = ans;
					}
					else
					{
						label2.Text = ans.Substring(0,14);
					}
					// Marks the shown value as a result, so the next digit clears both operands.
					lastkey = "=";
					break;
				}
				#endregion

			}

		}
		
		/// <summary>
		/// Flips the sign of either the number being typed or, after an operator or result, the
		/// stored value1. lastkey is left unchanged.
		/// </summary>
		private void imgBtnPlusMinus_Click(object sender, System.EventArgs e)
		{
			// Counts toward the 14-key entry limit like a digit does.
			numpress++;
			if (this.lastkey == "digit")
			{
				if(numpress<15)
				{
					// Positive text gets a leading "-". Zero and negative values go through
					// Math.Abs. For example, "12" becomes "-12", "-12" becomes "12", and "0" stays
					// "0".
					if (Convert.ToDouble(key) > 0)
					{
						this.label2.Text = "-" + key;
					}
					else
					{
						this.label2.Text = Convert.ToString(Math.Abs(Convert.ToDouble(key)));
					}
					key = this.label2.Text;
					// op false and newNumber true mean a following digit appends, unless the
					// display reads "0". For example, "-12" followed by 3 becomes "-123".
					cal.op = false;
					newNumber = true;
					// Recomputed because the new text may already contain a dot, for example
					// "-1.5".
					flagDot = key.IndexOf(".") < 0;
				}
		 
			}
			else
			{
                if(numpress<15)
				{
					// Outside an entry, the sign change works on value1 and writes the new text
					// back into it, so the next calculation uses the flipped value.
					key = cal.value1;
					if (Convert.ToDouble(key) > 0)
					{
						this.label2.Text = "-" + key;
					}
					else
					{
						this.label2.Text = Convert.ToString(Math.Abs(Convert.ToDouble(key)));
					}
					cal.value1 = this.label2.Text;
				}
			}
		}

		/// <summary>
		/// Stores a value in memory. A freshly typed number is used if there is one, otherwise the
		/// stored value1. memory is overwritten, not added to.
		/// </summary>
		private void imgBtnMplus_Click(object sender, System.EventArgs e)
		{
			if (this.lastkey == "digit")
			{
				// The typed number passes through value1 on its way to memory and is cleared from
				// there below.
				cal.value1 = key;
				memory = Convert.ToDouble(cal.value1);
			}
			else
			{
				memory = Convert.ToDouble(cal.value1);
			}
			this.lblMM.Text = "M";
			keyMplus = "Mplus";
			// Emptying value1 makes the next typed number the first operand of a new calculation.
			cal.value1 = null;
			cal.op = true;
			newNumber = true;
			flagDot = true;
			numpress = 0;
		}

		/// <summary>
		/// Backspace in Basic mode; in the other modes it opens a bracket (Algebra) or runs sin or
		/// sinh.
		/// </summary>
		private void imgBtnBackward_Click(object sender, System.EventArgs e)
		{
			switch (mnItemclick)
			{
				#region Basic 3
				case "Basic":
				{
					string text;
					text = this.label2.Text;
					// Backspace is ignored straight after a result, so the computed value cannot
					// be edited. With one digit left it falls back to "0". The next digit extends
					// what is left.
					if (this.lastkey != "=")
					{
						// TrimStart ignores a leading minus when counting digits, so "-5" falls
						// back to "0" rather than to "-". "123" becomes "12".
						if(text.TrimStart('-').Length>1)
						{
							text = text.Substring(0,text.Length-1);
						}
						else
						{
							text = "0";
						}
						this.label2.Text = text;
						key = this.label2.Text;
						cal.op = false;
						newNumber = true;
						flagDot = text.IndexOf(".") < 0;
						// numpress is set to the new text length, including any "-" or "."; for
						// "12" it becomes 2, leaving 12 more accepted key presses.
						numpress = text.Length;
					}
					break;
				}
				#endregion
				#region Algebra 3
				case "Algebra":
				{
					// Shows "(" and stores the typed number without computing anything. The
					// display text is then overwritten by the next digit, since op and newNumber
					// are set.
					this.label2.Text = "(";
					if (this.lastkey == "digit")
					{
						if (cal.value1 == null)
							cal.value1 = key;
						else
							cal.value2 = key;
					}
					cal.op = true;
					newNumber = true;
					flagDot = true;
					numpress = 0;

					// "operator" keeps the stored operand when the next number is typed.
					lastkey = "operator";
					break;
				}
				#endregion
				#region Trigo Basic 3
				case "Trigo - Basic":
				{
					if (this.lastkey == "digit")
					{
						if (cal.value1 == null)
							cal.value1 = key;
						else
							cal.value2 = key;
					}
					cal.op = true;
					newNumber = true;
					flagDot = true;
					numpress = 0;
					// Sine code; degreeMode tells count whether value1 is in degrees or radians.
					btnoperator = "Sin";
					// Both branches call count with the same arguments. In degree mode (degreeMode
					// set) or with two operands, the else branch runs.
					if (cal.value1 != null && cal.value2 == null && degreeMode==null)
					{
						cal.count(cal.value1, cal.value2, btnoperator,degreeMode);
						
						ans = Convert.ToString(cal.total);
						if(ans.Length<14)
						{
							this.label2.Text = ans;
						}
						else
						{
							label2.Text = ans.Substring(0,14);
						}
					}
					else
					{
						cal.count(cal.value1, cal.value2, btnoperator,degreeMode);
						
						ans = Convert.ToString(cal.total);
						if(ans.Length<14)
						{
							this.label2.Text = ans;
						}
						else
						{
							label2.Text = ans.Substring(0,14);
						}
					}
					// With lastkey "operator", the operands stay set, so the next typed number is
					// stored into value2 rather than replacing value1.
					lastkey = "operator";
					break;
				}
				#endregion
				#region Trigo Ext 3
				case "Trigo - Ext":
				{
					if (this.lastkey == "digit")
					{
						if (cal.value1 == null)
							cal.value1 = key;
						else
							cal.value2 = key;
					}
					cal.op = true;
					newNumber = true;
					flagDot = true;
					numpress = 0;
					// Unary hyperbolic sine, computed only when value1 is set and value2 is empty.
					btnoperator = "Sinh";
					if (cal.value1 != null && cal.value2 == null)
					{
						cal.count(cal.value1, cal.value2, btnoperator,degreeMode);
						
					}
					ans = Convert.ToString(cal.total);
					if(ans.Length<14)
					{
						this.label2.Text = ans;
					}
					else
					{
						label2.Text = ans.Substring(0,14);
					}
					// Marks the result so the next digit starts a new calculation.
					lastkey = "=";
					break;
				}
				#endregion
			}
		}

		/// <summary>
		/// Memory clear in Basic mode; in the other modes it acts as the ")" key (Algebra), cos or
		/// cosh. The indicator is cleared first in every mode.
		/// </summary>
		private void imgBtnMC_Click(object sender, System.EventArgs e)
		{
			this.lblMM.Text = "";
			switch (mnItemclick)
			{
				#region Basic 4
				case "Basic":
				{
					memory = 0;
					break;
				}
				#endregion
				#region Algebra 4
				case "Algebra":
				{
					// ")" is shown first and replaced by the result only when both operands are
					// set.
					this.label2.Text = ")";
					if (this.lastkey == "digit")
					{
						if (cal.value1 == null)
							cal.value1 = key;
						else
							cal.value2 = key;
					}
					// In Algebra this works like =: it computes the pending binary operation,
					// keeps value1, and clears value2 and the operator.
					if (cal.value1 != null && cal.value2 != null)
					{
						cal.count(cal.value1, cal.value2, btnoperator,degreeMode);
						
						ans = System.Convert.ToString(cal.total);
						if(ans.Length<14)
						{
							this.label2.Text = ans ;
						}
						else
						{
							this.label2.Text = ans.Substring(0,14);
						}
						cal.op = true;	
						cal.value2 = null;
						btnoperator = null;
						numpress = 0;
						newNumber = true;
						flagDot = true;
					}
					lastkey = "=";
					break;
				}
				#endregion
				#region Trigo Basic 4
				case "Trigo - Basic":
				{
					if (this.lastkey == "digit")
					{
						if (cal.value1 == null)
							cal.value1 = key;
						else
							cal.value2 = key;
					}
					cal.op = true;
					newNumber = true;
					flagDot = true;
					numpress = 0;
					// Cosine code, passed with degreeMode as in the sin case.
					btnoperator = "Cos";
					if (cal.value1 != null && cal.value2 == null && degreeMode == null)
					{
						cal.count(cal.value1, cal.value2, btnoperator,degreeMode);
						
						ans = Convert.ToString(cal.total);
						if(ans.Length<14)
						{
							this.label2.Text = ans;
						}
						else
						{
							label2.Text = ans.Substring(0,14);
						}
					}
					else
					{
						cal.count(cal.value1, cal.value2, btnoperator,degreeMode);
						
						ans = Convert.ToString(cal.total);
						if(ans.Length<14)
						{
							this.label2.Text = ans;
						}
						else
						{
							label2.Text = ans.Substring(0,14);
						}
					}
					lastkey = "operator";
					break;
				}
				#endregion
				#region Trigo Ext 4
				case "Trigo - Ext":
				{
					if (this.lastkey == "digit")
					{
						if (cal.value1 == null)
							cal.value1 = key;
						else
							cal.value2 = key;
					}
					cal.op = true;
					newNumber = true;
					flagDot = true;
					numpress = 0;
					btnoperator = "Cosh";
					if (cal.value1 != null && cal.value2 == null)
					{
						cal.count(cal.value1, cal.value2, btnoperator,degreeMode);
						
					}
					ans = Convert.ToString(cal.total);
					if(ans.Length<14)
					{
						this.label2.Text = ans;
					}
					else
					{
						label2.Text = ans.Substring(0,14);
					}
					// Marks the result so the next digit clears the operands.
					lastkey = "=";
					break;
				}
				#endregion
			}
		}

		/// <summary>
		/// Memory recall shows the stored value only when a new number could start. In the middle
		/// of an entry, only lastkey changes.
		/// </summary>
		private void imgBtnMR_Click(object sender, System.EventArgs e)
		{
			// The test matches the digit keys except that a " " display does not count as empty.
			if ((this.label2.Text == "0" || cal.op) && newNumber)
			{
				if (this.lastkey == "=" || this.lastkeyequal == "oper")
				{
					cal.value1 = null;
					cal.value2 = null;
				}
				// Shows the memory as text and makes it the current entry in key.
				this.label2.Text = Convert.ToString(memory);
				key = this.label2.Text;
				numpress = 0;
				cal.op = true;
				// newNumber stays true after a recall, so a following digit replaces the recalled
				// value instead of appending to it.
				newNumber = true;
				flagDot = true;
			}
			// Marks the recalled value as typed input so the next operator stores it as an
			// operand.
			lastkey = "digit";
			lastkeyequal = null;
		}

		/// <summary>
		/// Clear entry in Basic mode; factorial in Algebra; arcsin and inverse sinh in the
		/// trigonometry modes.
		/// </summary>
		private void imgBtnCE_Click_1(object sender, System.EventArgs e)
		{
			switch (mnItemclick)
			{
				#region Basic 5
				case "Basic":
				{
					// In Basic this clears the display, both operands, total, op and the operator
					// like C does, but it leaves lastkey as it was.
					this.label2.Text = "0";
					newNumber = true;
					flagDot = true;
					cal.total = 0;
					cal.value1 = null;
					cal.value2 = null;
					cal.op = false;
					numpress = 0;
					btnoperator = null;
					break;
				}
				#endregion
				#region Algebra 5
				case "Algebra":
				{					
					if (this.lastkey == "digit")
					{
						if (cal.value1 == null)
							cal.value1 = key;
						else
							cal.value2 = key;
					}
					cal.op = true;
					newNumber = true;
					flagDot = true;
					numpress = 0;
					// Factorial code, computed on value1 when value2 is empty.
					btnoperator = "!";
					if (cal.value1 != null && cal.value2 == null)
					{
						cal.count(cal.value1, cal.value2, btnoperator,degreeMode);
						
					}
					ans = Convert.ToString(cal.total);
					if(ans.Length<14)
					{
						this.label2.Text = ans;
					}
					else
					{
						label2.Text = ans.Substring(0,14);
					}
					lastkey = "=";
					break;
				}
				#endregion
				#region Trigo Basic 5
				case "Trigo - Basic":
				{
					if (this.lastkey == "digit")
					{
						if (cal.value1 == null)
							cal.value1 = key;
						else
							cal.value2 = key;
					}
					cal.op = true;
					newNumber = true;
					flagDot = true;
					numpress = 0;
					// Arcsine code; degreeMode tells count which angle unit to use for the result.
					btnoperator = "Sin-1";
					if (cal.value1 != null && cal.value2 == null && degreeMode==null)
					{
						cal.count(cal.value1, cal.value2, btnoperator,degreeMode);
						
						ans = Convert.ToString(cal.total);
						if(ans.Length<14)
						{
							this.label2.Text = ans;
						}
						else
						{
							label2.Text = ans.Substring(0,14);
						}
					}
					else
					{
						cal.count(cal.value1, cal.value2, btnoperator,degreeMode);
						
						ans = Convert.ToString(cal.total);
						if(ans.Length<14)
						{
							this.label2.Text = ans;
						}
						else
						{
							label2.Text = ans.Substring(0,14);
						}
					}
					lastkey = "operator";
					break;
				}
				#endregion
				#region Trigo Ext 5
				case "Trigo - Ext":
				{
					if (this.lastkey == "digit")
					{
						if (cal.value1 == null)
							cal.value1 = key;
						else
							cal.value2 = key;
					}
					cal.op = true;
					newNumber = true;
					flagDot = true;
					numpress = 0;
					// Inverse hyperbolic sine code, computed like the other unary Trigo - Ext
					// keys.
					btnoperator = "Sinh-1";
					if (cal.value1 != null && cal.value2 == null)
					{
						cal.count(cal.value1, cal.value2, btnoperator,degreeMode);
						
					}
					ans = Convert.ToString(cal.total);
					if(ans.Length<14)
					{
						this.label2.Text = ans;
					}
					else
					{
						label2.Text = ans.Substring(0,14);
					}
					lastkey = "=";
					break;
				}
				#endregion
			}
		}
		
		/// <summary>
		/// This is the handler that InitializeComponent attaches to imgBtnMC. Per mode it clears
		/// memory, closes a bracket, or runs cos or cosh, and it clears the M indicator first in
		/// every mode.
		/// </summary>
		private void imgBtnMC_Click_1(object sender, System.EventArgs e)
		{
			this.lblMM.Text = "";
			switch (mnItemclick)
			{
				#region Basic 6
				case "Basic":
				{
					memory = 0;
					break;
				}
				#endregion
				#region Algebra 6
				case "Algebra":
				{
					// As in Algebra ")", this text stays only if no calculation is pending.
					this.label2.Text = ")";
					if (this.lastkey == "digit")
					{
						if (cal.value1 == null)
							cal.value1 = key;
						else
							cal.value2 = key;
					}
					// Both operands must be set for ")" to compute. A lone number only changes
					// lastkey to "=", which makes the next digit clear the operands.
					if (cal.value1 != null && cal.value2 != null)
					{
						cal.count(cal.value1, cal.value2, btnoperator,degreeMode);
						
						ans = System.Convert.ToString(cal.total);
						if(ans.Length<14)
						{
							this.label2.Text = ans ;
						}
						else
						{
							this.label2.Text = ans.Substring(0,14);
						}
						cal.op = true;	
						cal.value2 = null;
						btnoperator = null;
						numpress = 0;
						newNumber = true;
						flagDot = true;
					}
					lastkey = "=";
					break;
				}
				#endregion
				#region Trigo Basic 6
				case "Trigo - Basic":
				{
					if (this.lastkey == "digit")
					{
						if (cal.value1 == null)
							cal.value1 = key;
						else
							cal.value2 = key;
					}
					cal.op = true;
					newNumber = true;
					flagDot = true;
					numpress = 0;
					// The Trigo - Basic MC label reads "Cos", and this code matches it.
					btnoperator = "Cos";
					if (cal.value1 != null && cal.value2 == null && degreeMode==null)
					{
						cal.count(cal.value1, cal.value2, btnoperator,degreeMode);
						
						ans = Convert.ToString(cal.total);
						if(ans.Length<14)
						{
							this.label2.Text = ans;
						}
						else
						{
							label2.Text = ans.Substring(0,14);
						}
					}
					else
					{
						cal.count(cal.value1, cal.value2, btnoperator,degreeMode);
						
						ans = Convert.ToString(cal.total);
						if(ans.Length<14)
						{
							this.label2.Text = ans;
						}
						else
						{
							label2.Text = ans.Substring(0,14);
						}
					}
					lastkey = "operator";
					break;
				}
				#endregion
				#region Trigo Ext 6
				case "Trigo - Ext":
				{
					if (this.lastkey == "digit")
					{
						if (cal.value1 == null)
							cal.value1 = key;
						else
							cal.value2 = key;
					}
					cal.op = true;
					newNumber = true;
					flagDot = true;
					numpress = 0;
					// Hyperbolic cosine code, computed on value1 when value2 is empty.
					btnoperator = "Cosh";
					if (cal.value1 != null && cal.value2 == null)
					{
						cal.count(cal.value1, cal.value2, btnoperator,degreeMode);
						
					}
					ans = Convert.ToString(cal.total);
					if(ans.Length<14)
					{
						this.label2.Text = ans;
					}
					else
					{
						label2.Text = ans.Substring(0,14);
					}
					lastkey = "=";
					break;
				}
				#endregion
			}
		}

		/// <summary>
		/// Percent in Basic and Algebra; arccos and inverse cosh in the trigonometry modes.
		/// </summary>
		private void imgBtnPercent_Click(object sender, System.EventArgs e)
		{
			switch (mnItemclick)
			{
				#region Basic 7
				case "Basic":
				{
					if (this.lastkey == "digit")
					{
						if (cal.value1 == null)
							cal.value1 = key;
						else
							cal.value2 = key;
					}
					cal.op = true;
					newNumber = true;
					flagDot = true;
					numpress = 0;
					// Here % is unary: count runs at once on value1 with the code "%".
					btnoperator = "%";
					if (cal.value1 != null && cal.value2 == null)
					{
						cal.count(cal.value1, cal.value2, btnoperator,degreeMode);
						
					}
					ans = Convert.ToString(cal.total);
					if(ans.Length<14)
					{
						this.label2.Text = ans;
					}
					else
					{
						label2.Text = ans.Substring(0,14);
					}
					lastkey = "=";
					break;
				}
				#endregion
				#region Algebra 7
				case "Algebra":
				{
					if (this.lastkey == "digit")
					{
						if (cal.value1 == null)
							cal.value1 = key;
						else
							cal.value2 = key;
					}
					cal.op = true;
					newNumber = true;
					flagDot = true;
					numpress = 0;
					// Same unary "%" handling as the Basic case.
					btnoperator = "%";
					if (cal.value1 != null && cal.value2 == null)
					{
						cal.count(cal.value1, cal.value2, btnoperator,degreeMode);
						
					}
					ans = Convert.ToString(cal.total);
					if(ans.Length<14)
					{
						this.label2.Text = ans;
					}
					else
					{
						label2.Text = ans.Substring(0,14);
					}
					lastkey = "=";
					break;
				}
				#endregion
				#region Trigo Basic 7
				case "Trigo - Basic":
				{
					if (this.lastkey == "digit")
					{
						if (cal.value1 == null)
							cal.value1 = key;
						else
							cal.value2 = key;
					}
					cal.op = true;
					newNumber = true;
					flagDot = true;
					numpress = 0;
					// Arccosine code, passed with degreeMode.
					btnoperator = "Cos-1";
					if (cal.value1 != null && cal.value2 == null && degreeMode==null)
					{
						cal.count(cal.value1, cal.value2, btnoperator,degreeMode);
						
						ans = Convert.ToString(cal.total);
						if(ans.Length<14)
						{
							this.label2.Text = ans;
						}
						else
						{
							label2.Text = ans.Substring(0,14);
						}
					}
					else
					{
						cal.count(cal.value1, cal.value2, btnoperator,degreeMode);
						
						ans = Convert.ToString(cal.total);
						if(ans.Length<14)
						{
							this.label2.Text = ans;
						}
						else
						{
							label2.Text = ans.Substring(0,14);
						}
					}
					lastkey = "operator";
					// The only place that sets lastkeyequal to "oper". The next digit, Pi or MR
					// then clears both operands, even though lastkey is "operator".
					lastkeyequal = "oper";
					break;
				}
				#endregion
				#region Trigo Ext 7
				case "Trigo - Ext":
				{
					if (this.lastkey == "digit")
					{
						if (cal.value1 == null)
							cal.value1 = key;
						else
							cal.value2 = key;
					}
					cal.op = true;
					newNumber = true;
					flagDot = true;
					numpress = 0;
					// Inverse hyperbolic cosine code, computed like the other Trigo - Ext keys.
					btnoperator = "Cosh-1";
					if (cal.value1 != null && cal.value2 == null)
					{
						cal.count(cal.value1, cal.value2, btnoperator,degreeMode);
						
					}
					ans = Convert.ToString(cal.total);
					if(ans.Length<14)
					{
						this.label2.Text = ans;
					}
					else
					{
						label2.Text = ans.Substring(0,14);
					}
					lastkey = "=";
					break;
				}
				#endregion
			}
		}

		/// <summary>
		/// Memory store in Basic mode; cube in Algebra; tan and tanh in the trigonometry modes.
		/// </summary>
		private void imgBtnMS_Click(object sender, System.EventArgs e)
		{
			switch (mnItemclick)
			{
				#region Basic 8
				case "Basic":
				{
					// The Basic case repeats the M+ handler step for step: memory is overwritten
					// and value1 is emptied.
					if (this.lastkey == "digit")
					{
						cal.value1 = key;
						memory = Convert.ToDouble(cal.value1);
					}
					else
					{
						memory = Convert.ToDouble(cal.value1);
					}
					this.lblMM.Text = "M";
					keyMplus = "Mplus";
					cal.value1 = null;
					cal.op = true;
					newNumber = true;
					flagDot = true;
					numpress = 0;
					break;
				}
				#endregion
				#region Algebra 8
				case "Algebra":
				{
					if (this.lastkey == "digit")
					{
						if (cal.value1 == null)
							cal.value1 = key;
						else
							cal.value2 = key;
					}
					cal.op = true;
					newNumber = true;
					flagDot = true;
					numpress = 0;
					// Cube code "x3", although the button label reads "x^3".
					btnoperator = "x3";
					if (cal.value1 != null && cal.value2 == null)
					{
						cal.count(cal.value1, cal.value2, btnoperator,degreeMode);
						
					}
					ans = Convert.ToString(cal.total);
					if(ans.Length<14)
					{
						this.label2.Text = ans;
					}
					else
					{
						label2.Text = ans.Substring(0,14);
					}
					lastkey = "=";
					break;
				}
				#endregion
				#region Trigo Basic 8
				case "Trigo - Basic":
				{
					if (this.lastkey == "digit")
					{
						if (cal.value1 == null)
							cal.value1 = key;
						else
							cal.value2 = key;
					}
					cal.op = true;
					newNumber = true;
					flagDot = true;
					numpress = 0;
					// Tangent code, passed with degreeMode.
					btnoperator = "Tan";
					if (cal.value1 != null && cal.value2 == null && degreeMode==null)
					{
						cal.count(cal.value1, cal.value2, btnoperator,degreeMode);
						
						ans = Convert.ToString(cal.total);
						if(ans.Length<14)
						{
							this.label2.Text = ans;
						}
						else
						{
							label2.Text = ans.Substring(0,14);
						}
					}
					else
					{
						cal.count(cal.value1, cal.value2, btnoperator,degreeMode);
						
						ans = Convert.ToString(cal.total);
						if(ans.Length<14)
						{
							this.label2.Text = ans;
						}
						else
						{
							label2.Text = ans.Substring(0,14);
						}
					}
					lastkey = "operator";
					break;
				}
				#endregion
				#region Trigo Ext 8
				case "Trigo - Ext":
				{
					if (this.lastkey == "digit")
					{
						if (cal.value1 == null)
							cal.value1 = key;
						else
							cal.value2 = key;
					}
					cal.op = true;
					newNumber = true;
					flagDot = true;
					numpress = 0;
					// Hyperbolic tangent code, computed on value1 when value2 is empty.
					btnoperator = "Tanh";
					if (cal.value1 != null && cal.value2 == null)
					{
						cal.count(cal.value1, cal.value2, btnoperator,degreeMode);
						
					}
					ans = Convert.ToString(cal.total);
					if(ans.Length<14)
					{
						this.label2.Text = ans;
					}
					else
					{
						label2.Text = ans.Substring(0,14);
					}
					lastkey = "=";
					break;
				}
				#endregion
			}
		}

		/// <summary>
		/// Reciprocal in Basic and Algebra; arctan and inverse tanh in the trigonometry modes.
		/// </summary>
		private void imgBtn1divx_Click_1(object sender, System.EventArgs e)
		{
			switch (mnItemclick)
			{
				#region Basic 9
				case "Basic":
				{
					if (this.lastkey == "digit")
					{
						if (cal.value1 == null)
							cal.value1 = key;
						else
							cal.value2 = key;
					}
					cal.op = true;
					newNumber = true;
					flagDot = true;
					numpress = 0;
					// The reciprocal code is "/x", not the label "1/x".
					btnoperator = "/x";
					if (cal.value1 != null && cal.value2 == null)
					{
						cal.count(cal.value1, cal.value2, btnoperator,degreeMode);
						
					}
					ans = Convert.ToString(cal.total);
					if(ans.Length<14)
					{
						this.label2.Text = ans;
					}
					else
					{
						label2.Text = ans.Substring(0,14);
					}
					lastkey = "=";
					break;
				}
				#endregion
				#region Algebra 9
				case "Algebra":
				{
					if (this.lastkey == "digit")
					{
						if (cal.value1 == null)
							cal.value1 = key;
						else
							cal.value2 = key;
					}
					cal.op = true;
					newNumber = true;
					flagDot = true;
					numpress = 0;
					btnoperator = "/x";
					if (cal.value1 != null && cal.value2 == null)
					{
						cal.count(cal.value1, cal.value2, btnoperator,degreeMode);
						
					}
					ans = Convert.ToString(cal.total);
					if(ans.Length<14)
					{
						this.label2.Text = ans;
					}
					else
					{
						label2.Text = ans.Substring(0,14);
					}
					lastkey = "=";
					break;
				}
				#endregion
				#region Trigo Basic 9
				case "Trigo - Basic":
				{
					if (this.lastkey == "digit")
					{
						if (cal.value1 == null)
							cal.value1 = key;
						else
							cal.value2 = key;
					}
					cal.op = true;
					newNumber = true;
					flagDot = true;
					numpress = 0;
					// Arctangent code, passed with degreeMode.
					btnoperator = "Tan-1";
					if (cal.value1 != null && cal.value2 == null && degreeMode==null)
					{
						cal.count(cal.value1, cal.value2, btnoperator,degreeMode);
						
						ans = Convert.ToString(cal.total);
						if(ans.Length<14)
						{
							this.label2.Text = ans;
						}
						else
						{
							label2.Text = ans.Substring(0,14);
						}
					}
					else
					{
						cal.count(cal.value1, cal.value2, btnoperator,degreeMode);
						
						ans = Convert.ToString(cal.total);
						if(ans.Length<14)
						{
							this.label2.Text = ans;
						}
						else
						{
							label2.Text = ans.Substring(0,14);
						}
					}
					lastkey = "operator";
					break;
				}
				#endregion
				#region Trigo Ext 9
				case "Trigo - Ext":
				{
					if (this.lastkey == "digit")
					{
						if (cal.value1 == null)
							cal.value1 = key;
						else
							cal.value2 = key;
					}
					cal.op = true;
					newNumber = true;
					flagDot = true;
					numpress = 0;
					// Inverse hyperbolic tangent code, computed like the other Trigo - Ext keys.
					btnoperator = "Tanh-1";
					if (cal.value1 != null && cal.value2 == null)
					{
						cal.count(cal.value1, cal.value2, btnoperator,degreeMode);
						
					}
					ans = Convert.ToString(cal.total);
					if(ans.Length<14)
					{
						this.label2.Text = ans;
					}
					else
					{
						label2.Text = ans.Substring(0,14);
					}
					lastkey = "=";
					break;
				}
				#endregion
			}
		}

		/// <summary>
		/// Exp in Basic and Algebra, the degree/radian toggle in Trigo - Basic, and log in Trigo -
		/// Ext.
		/// </summary>
		private void imgBtnExp_Click(object sender, System.EventArgs e)
		{
			switch (mnItemclick)
			{
				#region Basic 10
				case "Basic":
				{
					if (this.lastkey == "digit")
					{
						if (cal.value1 == null)
							cal.value1 = key;
						else
							cal.value2 = key;
					}
					cal.op = true;
					newNumber = true;
					flagDot = true;
					numpress = 0;
					btnoperator = "Exp";
					if (cal.value1 != null && cal.value2 == null)
					{
						cal.count(cal.value1, cal.value2, btnoperator,degreeMode);
						
						
					}
					ans = Convert.ToString(cal.total);
					// The test is reversed compared with the other handlers, but the display is
					// the same. For a 14-character result both forms show the whole text, since
					// Substring(0,14) returns it unchanged.
					if(ans.Length>14)
					{
						this.label2.Text = ans.Substring(0,14);
					}
					else
					{
						this.label2.Text = ans ;
					}
					lastkey = "=";
					break;
				}
				#endregion
				#region Algebra 10
				case "Algebra":
				{
					if (this.lastkey == "digit")
					{
						if (cal.value1 == null)
							cal.value1 = key;
						else
							cal.value2 = key;
					}
					cal.op = true;
					newNumber = true;
					flagDot = true;
					numpress = 0;
					btnoperator = "Exp";
					if (cal.value1 != null && cal.value2 == null)
					{
						cal.count(cal.value1, cal.value2, btnoperator,degreeMode);
						
					}
					ans = Convert.ToString(cal.total);
					if(ans.Length>14)
					{
						this.label2.Text = ans.Substring(0,14);
					}
					else
					{
						this.label2.Text = ans ;
					}
					lastkey = "=";
					break;
				}
				#endregion
				#region Trigo Basic 10
				// In Trigo - Basic, the "DR>" and "DR" keys both toggle between degrees and
				// radians. The label and degreeMode must change together because count reads only
				// degreeMode.
				case "Trigo - Basic":
				{
					// Each press flips the unit. From the start state (null, "RAD"), one press
					// gives "press" and "DEG", and a second press returns to null and "RAD". No
					// operand or display state changes.
					if(degreeMode==null)
					{
						this.lblDegR.Text = "DEG";
						degreeMode= "press";
					}
					else
					{						
						this.lblDegR.Text = "RAD";
						degreeMode= null;
					}
					break;
				}
				#endregion
				#region Trigo Ext 10
				case "Trigo - Ext":
				{
					if (this.lastkey == "digit")
					{
						if (cal.value1 == null)
							cal.value1 = key;
						else
							cal.value2 = key;
					}
					cal.op = true;
					newNumber = true;
					flagDot = true;
					numpress = 0;
					// Logarithm code, computed on value1 when value2 is empty.
					btnoperator = "Log";
					if (cal.value1 != null && cal.value2 == null)
					{
						cal.count(cal.value1, cal.value2, btnoperator,degreeMode);
						
					}
					ans = Convert.ToString(cal.total);
					if(ans.Length>14)
					{
						this.label2.Text = ans.Substring(0,14);
					}
					else
					{
						this.label2.Text = ans ;
					}
					// Unlike the other unary Trigo - Ext keys, this one ends with lastkey
					// "operator" and empties value1. The next typed number then becomes value1 of
					// a new calculation instead of clearing the operands through "=".
					lastkey = "operator";
					cal.value1 = null;
					break;
				}
				#endregion
			}
		}

		/// <summary>
		/// Square root in Basic and Algebra, the second degree/radian toggle in Trigo - Basic, and
		/// natural log in Trigo - Ext.
		/// </summary>
		private void imgBtnSqrt_Click(object sender, System.EventArgs e)
		{
			switch (mnItemclick)
			{
				#region Basic 11
				case "Basic":
				{
					if (this.lastkey == "digit")
					{
						if (cal.value1 == null)
							cal.value1 = key;
						else
							cal.value2 = key;
					}
					cal.op = true;
					newNumber = true;
					flagDot = true;
					numpress = 0;
					// Square-root code, computed on value1 when value2 is empty.
					btnoperator = "sqrt";
					if (cal.value1 != null && cal.value2 == null)
					{
						cal.count(cal.value1, cal.value2, btnoperator,degreeMode);
						
					}
					ans = Convert.ToString(cal.total);
					if(ans.Length<14)
					{
						this.label2.Text = ans;
					}
					else
					{
						label2.Text = ans.Substring(0,14);
					}
					lastkey = "=";
					break;
				}
				#endregion
				#region Algebra 11
				case "Algebra":
				{
					if (this.lastkey == "digit")
					{
						if (cal.value1 == null)
							cal.value1 = key;
						else
							cal.value2 = key;
					}
					cal.op = true;
					newNumber = true;
					flagDot = true;
					numpress = 0;
					btnoperator = "sqrt";
					if (cal.value1 != null && cal.value2 == null)
					{
						cal.count(cal.value1, cal.value2, btnoperator,degreeMode);
						
					}
					ans = Convert.ToString(cal.total);
					if(ans.Length<14)
					{
						this.label2.Text = ans;
					}
					else
					{
						label2.Text = ans.Substring(0,14);
					}
					lastkey = "=";
					break;
				}
				#endregion
				#region Trigo Basic 11
				case "Trigo - Basic":
				{
					// Same toggle as the Trigo - Basic Exp key, so the "DR>" and "DR" keys both
					// flip the same degreeMode value.
					if(degreeMode==null)
					{
						this.lblDegR.Text = "DEG";
						degreeMode= "press";
					}
					else
					{						
						this.lblDegR.Text = "RAD";
						degreeMode= null;
					}
					break;
				}
				#endregion
				#region Trigo Ext 11
				case "Trigo - Ext":
				{
					if (this.lastkey == "digit")
					{
						if (cal.value1 == null)
							cal.value1 = key;
						else
							cal.value2 = key;
					}
					cal.op = true;
					newNumber = true;
					flagDot = true;
					numpress = 0;
					// Natural-log code. Afterwards value1 is emptied, as with the Log key, so the
					// result is not reused as an operand.
					btnoperator = "Ln";
					if (cal.value1 != null && cal.value2 == null)
					{
						cal.count(cal.value1, cal.value2, btnoperator,degreeMode);
						
					}
					ans = Convert.ToString(cal.total);
					if(ans.Length<14)
					{
						this.label2.Text = ans;
					}
					else
					{
						label2.Text = ans.Substring(0,14);
					}
					lastkey = "operator";
					cal.value1 = null;
					break;
				}
				#endregion
			}
		}
		#endregion

		//--
		private void mnItem6_Click(object sender, System.EventArgs e)
		{
			// Each click shows a new Finance form without blocking this one, and clears the mode
			// check marks while leaving mnItemclick unchanged.
			Finance fa = new Finance();
			fa.Show();
			this.mnItem1.Checked = false;
			this.mnItem2.Checked = false;
			this.mnItem3.Checked = false;
			this.mnItem4.Checked = false;
			numpress=0;
		}
		//---
		private void menuItem4_Click(object sender, System.EventArgs e)
		{
			// Each click creates and shows a new About form.
			About ab = new About();
			ab.Show();
		}

		private void Calcdefault_Activated(object sender, System.EventArgs e)
		{
			// Runs on every activation, setting the submenu caption to "Functions" again whenever
			// the form returns to the front.
			menuItemPro.Text = "Functions";
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{		
			// Managed components are released only when disposing is true; the base class then
			// releases the form itself.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Calcdefault));
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.menuItemPro = new System.Windows.Forms.MenuItem();
			this.mnItem1 = new System.Windows.Forms.MenuItem();
			this.mnItem2 = new System.Windows.Forms.MenuItem();
			this.mnItem3 = new System.Windows.Forms.MenuItem();
			this.mnItem4 = new System.Windows.Forms.MenuItem();
			this.mnItem5 = new System.Windows.Forms.MenuItem();
			this.mnItem6 = new System.Windows.Forms.MenuItem();
			this.menuItem3 = new System.Windows.Forms.MenuItem();
			this.menuItem4 = new System.Windows.Forms.MenuItem();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.label1 = new System.Windows.Forms.Label();
			this.lblMM = new System.Windows.Forms.Label();
			this.lblDegR = new System.Windows.Forms.Label();
			this.txtCount = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.imgButtonPlus = new Controlbutton.Imagesbutton();
			this.imgBtnMinus = new Controlbutton.Imagesbutton();
			this.imgBtnMulty = new Controlbutton.Imagesbutton();
			this.imgBtnDivide = new Controlbutton.Imagesbutton();
			this.imgBtnExp = new Controlbutton.Imagesbutton();
			this.imgBtnXpow2 = new Controlbutton.Imagesbutton();
			this.imgBtndot = new Controlbutton.Imagesbutton();
			this.imgBtn2 = new Controlbutton.Imagesbutton();
			this.imgBtn5 = new Controlbutton.Imagesbutton();
			this.imgBtn8 = new Controlbutton.Imagesbutton();
			this.imgBtn1divx = new Controlbutton.Imagesbutton();
			this.imgBtn0 = new Controlbutton.Imagesbutton();
			this.imgBtnMS = new Controlbutton.Imagesbutton();
			this.imgBtnMR = new Controlbutton.Imagesbutton();
			this.imgBtnEqual = new Controlbutton.Imagesbutton();
			this.imgBtn3 = new Controlbutton.Imagesbutton();
			this.imgBtn6 = new Controlbutton.Imagesbutton();
			this.imgBtn9 = new Controlbutton.Imagesbutton();
			this.imgBtnSqrt = new Controlbutton.Imagesbutton();
			this.imgBtnXpowY = new Controlbutton.Imagesbutton();
			this.imgBtn1 = new Controlbutton.Imagesbutton();
			this.imgBtn4 = new Controlbutton.Imagesbutton();
			this.imgBtn7 = new Controlbutton.Imagesbutton();
			this.imgBtnPercent = new Controlbutton.Imagesbutton();
			this.imgBtnMC = new Controlbutton.Imagesbutton();
			this.imgBtnMplus = new Controlbutton.Imagesbutton();
			this.imgBtnPlusMinus = new Controlbutton.Imagesbutton();
			this.imgBtnC = new Controlbutton.Imagesbutton();
			this.imgBtnCE = new Controlbutton.Imagesbutton();
			this.imgBtnBackward = new Controlbutton.Imagesbutton();
			this.SuspendLayout();
			// 
			// mainMenu1
			// 
			this.mainMenu1.MenuItems.Add(this.menuItemPro);
			this.mainMenu1.MenuItems.Add(this.menuItem2);
			// 
			// menuItemPro
			// 
			this.menuItemPro.MenuItems.Add(this.mnItem1);
			this.menuItemPro.MenuItems.Add(this.mnItem2);
			this.menuItemPro.MenuItems.Add(this.mnItem3);
			this.menuItemPro.MenuItems.Add(this.mnItem4);
			this.menuItemPro.MenuItems.Add(this.mnItem5);
			this.menuItemPro.MenuItems.Add(this.mnItem6);
			this.menuItemPro.MenuItems.Add(this.menuItem3);
			this.menuItemPro.MenuItems.Add(this.menuItem4);
			this.menuItemPro.Text = "Functions";
			// 
			// mnItem1
			// 
			this.mnItem1.Checked = true;
			this.mnItem1.Text = "Basic";
			this.mnItem1.Click += new System.EventHandler(this.mnItem1_Click);
			// 
			// mnItem2
			// 
			this.mnItem2.Text = "Algebra";
			this.mnItem2.Click += new System.EventHandler(this.mnItem2_Click);
			// 
			// mnItem3
			// 
			this.mnItem3.Text = "Trigo - Basic";
			this.mnItem3.Click += new System.EventHandler(this.mnItem3_Click);
			// 
			// mnItem4
			// 
			this.mnItem4.Text = "Trigo - Ext";
			this.mnItem4.Click += new System.EventHandler(this.mnItem4_Click);
			// 
			// mnItem5
			// 
			this.mnItem5.Text = "Convert";
			this.mnItem5.Click += new System.EventHandler(this.mnItem5_Click);
			// 
			// mnItem6
			// 
			this.mnItem6.Text = "Finance";
			this.mnItem6.Click += new System.EventHandler(this.mnItem6_Click);
			// 
			// menuItem3
			// 
			this.menuItem3.Text = "-";
			// 
			// menuItem4
			// 
			this.menuItem4.Text = "About";
			this.menuItem4.Click += new System.EventHandler(this.menuItem4_Click);
			// 
			// menuItem2
			// 
			this.menuItem2.Text = "";
			this.menuItem2.Click += new System.EventHandler(this.menuItem2_Click);
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.Color.LightSteelBlue;
			this.label1.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular);
			this.label1.Location = new System.Drawing.Point(12, 124);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(219, 25);
			this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblMM
			// 
			this.lblMM.BackColor = System.Drawing.Color.LightSteelBlue;
			this.lblMM.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Regular);
			this.lblMM.Location = new System.Drawing.Point(12, 27);
			this.lblMM.Name = "lblMM";
			this.lblMM.Size = new System.Drawing.Size(14, 14);
			// 
			// lblDegR
			// 
			this.lblDegR.BackColor = System.Drawing.Color.LightSteelBlue;
			this.lblDegR.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Regular);
			this.lblDegR.Location = new System.Drawing.Point(13, 15);
			this.lblDegR.Name = "lblDegR";
			this.lblDegR.Size = new System.Drawing.Size(25, 10);
			// 
			// txtCount
			// 
			this.txtCount.Enabled = false;
			this.txtCount.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Regular);
			this.txtCount.Location = new System.Drawing.Point(5, 9);
			this.txtCount.MaxLength = 20;
			this.txtCount.Name = "txtCount";
			this.txtCount.Size = new System.Drawing.Size(232, 37);
			this.txtCount.TabIndex = 0;
			this.txtCount.TabStop = false;
			// 
			// label2
			// 
			this.label2.BackColor = System.Drawing.Color.LightSteelBlue;
			this.label2.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular);
			this.label2.Location = new System.Drawing.Point(10, 14);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(222, 28);
			this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// imgButtonPlus
			// 
			this.imgButtonPlus.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.imgButtonPlus.Image = ((System.Drawing.Image)(resources.GetObject("imgButtonPlus.Image")));
			this.imgButtonPlus.imageText = " +";
			this.imgButtonPlus.Location = new System.Drawing.Point(192, 230);
			this.imgButtonPlus.Name = "imgButtonPlus";
			this.imgButtonPlus.Size = new System.Drawing.Size(47, 38);
			this.imgButtonPlus.TabIndex = 103;
			this.imgButtonPlus.Click += new System.EventHandler(this.imgButtonPlus_Click);
			// 
			// imgBtnMinus
			// 
			this.imgBtnMinus.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Regular);
			this.imgBtnMinus.Image = ((System.Drawing.Image)(resources.GetObject("imgBtnMinus.Image")));
			this.imgBtnMinus.imageText = "-";
			this.imgBtnMinus.Location = new System.Drawing.Point(192, 196);
			this.imgBtnMinus.Name = "imgBtnMinus";
			this.imgBtnMinus.Size = new System.Drawing.Size(47, 38);
			this.imgBtnMinus.TabIndex = 75;
			this.imgBtnMinus.Click += new System.EventHandler(this.imgBtnMinus_Click);
			// 
			// imgBtnMulty
			// 
			this.imgBtnMulty.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Regular);
			this.imgBtnMulty.Image = ((System.Drawing.Image)(resources.GetObject("imgBtnMulty.Image")));
			this.imgBtnMulty.imageText = "*";
			this.imgBtnMulty.Location = new System.Drawing.Point(192, 161);
			this.imgBtnMulty.Name = "imgBtnMulty";
			this.imgBtnMulty.Size = new System.Drawing.Size(47, 38);
			this.imgBtnMulty.TabIndex = 74;
			this.imgBtnMulty.Click += new System.EventHandler(this.imgBtnMulty_Click);
			// 
			// imgBtnDivide
			// 
			this.imgBtnDivide.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.imgBtnDivide.Image = ((System.Drawing.Image)(resources.GetObject("imgBtnDivide.Image")));
			this.imgBtnDivide.imageText = " /";
			this.imgBtnDivide.Location = new System.Drawing.Point(192, 127);
			this.imgBtnDivide.Name = "imgBtnDivide";
			this.imgBtnDivide.Size = new System.Drawing.Size(47, 38);
			this.imgBtnDivide.TabIndex = 73;
			this.imgBtnDivide.Click += new System.EventHandler(this.imgBtnDivide_Click);
			// 
			// imgBtnExp
			// 
			this.imgBtnExp.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.imgBtnExp.Image = ((System.Drawing.Image)(resources.GetObject("imgBtnExp.Image")));
			this.imgBtnExp.imageText = "Exp";
			this.imgBtnExp.Location = new System.Drawing.Point(192, 93);
			this.imgBtnExp.Name = "imgBtnExp";
			this.imgBtnExp.Size = new System.Drawing.Size(47, 38);
			this.imgBtnExp.TabIndex = 72;
			this.imgBtnExp.Click += new System.EventHandler(this.imgBtnExp_Click);
			// 
			// imgBtnXpow2
			// 
			this.imgBtnXpow2.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.imgBtnXpow2.Image = ((System.Drawing.Image)(resources.GetObject("imgBtnXpow2.Image")));
			this.imgBtnXpow2.imageText = " x^2";
			this.imgBtnXpow2.Location = new System.Drawing.Point(192, 58);
			this.imgBtnXpow2.Name = "imgBtnXpow2";
			this.imgBtnXpow2.Size = new System.Drawing.Size(47, 38);
			this.imgBtnXpow2.TabIndex = 70;
			this.imgBtnXpow2.Click += new System.EventHandler(this.imgBtnXpow2_Click);
			// 
			// imgBtndot
			// 
			this.imgBtndot.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Regular);
			this.imgBtndot.Image = ((System.Drawing.Image)(resources.GetObject("imgBtndot.Image")));
			this.imgBtndot.imageText = " .";
			this.imgBtndot.Location = new System.Drawing.Point(98, 230);
			this.imgBtndot.Name = "imgBtndot";
			this.imgBtndot.Size = new System.Drawing.Size(47, 38);
			this.imgBtndot.TabIndex = 71;
			this.imgBtndot.Click += new System.EventHandler(this.imgBtndot_Click);
			// 
			// imgBtn2
			// 
			this.imgBtn2.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Regular);
			this.imgBtn2.Image = ((System.Drawing.Image)(resources.GetObject("imgBtn2.Image")));
			this.imgBtn2.imageText = " 2";
			this.imgBtn2.Location = new System.Drawing.Point(98, 196);
			this.imgBtn2.Name = "imgBtn2";
			this.imgBtn2.Size = new System.Drawing.Size(47, 38);
			this.imgBtn2.TabIndex = 87;
			this.imgBtn2.Click += new System.EventHandler(this.imgBtn2_Click);
			// 
			// imgBtn5
			// 
			this.imgBtn5.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Regular);
			this.imgBtn5.Image = ((System.Drawing.Image)(resources.GetObject("imgBtn5.Image")));
			this.imgBtn5.imageText = " 5";
			this.imgBtn5.Location = new System.Drawing.Point(98, 161);
			this.imgBtn5.Name = "imgBtn5";
			this.imgBtn5.Size = new System.Drawing.Size(47, 38);
			this.imgBtn5.TabIndex = 86;
			this.imgBtn5.Click += new System.EventHandler(this.imgBtn5_Click);
			// 
			// imgBtn8
			// 
			this.imgBtn8.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Regular);
			this.imgBtn8.Image = ((System.Drawing.Image)(resources.GetObject("imgBtn8.Image")));
			this.imgBtn8.imageText = " 8";
			this.imgBtn8.Location = new System.Drawing.Point(98, 127);
			this.imgBtn8.Name = "imgBtn8";
			this.imgBtn8.Size = new System.Drawing.Size(47, 38);
			this.imgBtn8.TabIndex = 85;
			this.imgBtn8.Click += new System.EventHandler(this.imgBtn8_Click);
			// 
			// imgBtn1divx
			// 
			this.imgBtn1divx.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.imgBtn1divx.Image = ((System.Drawing.Image)(resources.GetObject("imgBtn1divx.Image")));
			this.imgBtn1divx.imageText = " 1/x";
			this.imgBtn1divx.Location = new System.Drawing.Point(98, 93);
			this.imgBtn1divx.Name = "imgBtn1divx";
			this.imgBtn1divx.Size = new System.Drawing.Size(47, 38);
			this.imgBtn1divx.TabIndex = 84;
			this.imgBtn1divx.Click += new System.EventHandler(this.imgBtn1divx_Click_1);
			// 
			// imgBtn0
			// 
			this.imgBtn0.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Regular);
			this.imgBtn0.Image = ((System.Drawing.Image)(resources.GetObject("imgBtn0.Image")));
			this.imgBtn0.imageText = " 0";
			this.imgBtn0.Location = new System.Drawing.Point(51, 230);
			this.imgBtn0.Name = "imgBtn0";
			this.imgBtn0.Size = new System.Drawing.Size(47, 38);
			this.imgBtn0.TabIndex = 69;
			this.imgBtn0.Click += new System.EventHandler(this.imgBtn0_Click);
			// 
			// imgBtnMS
			// 
			this.imgBtnMS.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.imgBtnMS.Image = ((System.Drawing.Image)(resources.GetObject("imgBtnMS.Image")));
			this.imgBtnMS.imageText = " MS";
			this.imgBtnMS.Location = new System.Drawing.Point(98, 58);
			this.imgBtnMS.Name = "imgBtnMS";
			this.imgBtnMS.Size = new System.Drawing.Size(47, 38);
			this.imgBtnMS.TabIndex = 83;
			this.imgBtnMS.Click += new System.EventHandler(this.imgBtnMS_Click);
			// 
			// imgBtnMR
			// 
			this.imgBtnMR.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.imgBtnMR.Image = ((System.Drawing.Image)(resources.GetObject("imgBtnMR.Image")));
			this.imgBtnMR.imageText = "MR";
			this.imgBtnMR.Location = new System.Drawing.Point(4, 230);
			this.imgBtnMR.Name = "imgBtnMR";
			this.imgBtnMR.Size = new System.Drawing.Size(47, 38);
			this.imgBtnMR.TabIndex = 68;
			this.imgBtnMR.Click += new System.EventHandler(this.imgBtnMR_Click);
			// 
			// imgBtnEqual
			// 
			this.imgBtnEqual.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Regular);
			this.imgBtnEqual.Image = ((System.Drawing.Image)(resources.GetObject("imgBtnEqual.Image")));
			this.imgBtnEqual.imageText = " =";
			this.imgBtnEqual.Location = new System.Drawing.Point(145, 230);
			this.imgBtnEqual.Name = "imgBtnEqual";
			this.imgBtnEqual.Size = new System.Drawing.Size(47, 38);
			this.imgBtnEqual.TabIndex = 77;
			this.imgBtnEqual.Click += new System.EventHandler(this.imgBtnEqual_Click);
			// 
			// imgBtn3
			// 
			this.imgBtn3.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Regular);
			this.imgBtn3.Image = ((System.Drawing.Image)(resources.GetObject("imgBtn3.Image")));
			this.imgBtn3.imageText = " 3";
			this.imgBtn3.Location = new System.Drawing.Point(145, 196);
			this.imgBtn3.Name = "imgBtn3";
			this.imgBtn3.Size = new System.Drawing.Size(47, 38);
			this.imgBtn3.TabIndex = 82;
			this.imgBtn3.Click += new System.EventHandler(this.imgBtn3_Click);
			// 
			// imgBtn6
			// 
			this.imgBtn6.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Regular);
			this.imgBtn6.Image = ((System.Drawing.Image)(resources.GetObject("imgBtn6.Image")));
			this.imgBtn6.imageText = " 6";
			this.imgBtn6.Location = new System.Drawing.Point(145, 161);
			this.imgBtn6.Name = "imgBtn6";
			this.imgBtn6.Size = new System.Drawing.Size(47, 38);
			this.imgBtn6.TabIndex = 81;
			this.imgBtn6.Click += new System.EventHandler(this.imgBtn6_Click);
			// 
			// imgBtn9
			// 
			this.imgBtn9.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Regular);
			this.imgBtn9.Image = ((System.Drawing.Image)(resources.GetObject("imgBtn9.Image")));
			this.imgBtn9.imageText = " 9";
			this.imgBtn9.Location = new System.Drawing.Point(145, 127);
			this.imgBtn9.Name = "imgBtn9";
			this.imgBtn9.Size = new System.Drawing.Size(47, 38);
			this.imgBtn9.TabIndex = 80;
			this.imgBtn9.Click += new System.EventHandler(this.imgBtn9_Click);
			// 
			// imgBtnSqrt
			// 
			this.imgBtnSqrt.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.imgBtnSqrt.Image = ((System.Drawing.Image)(resources.GetObject("imgBtnSqrt.Image")));
			this.imgBtnSqrt.imageText = "Sqrt";
			this.imgBtnSqrt.Location = new System.Drawing.Point(145, 93);
			this.imgBtnSqrt.Name = "imgBtnSqrt";
			this.imgBtnSqrt.Size = new System.Drawing.Size(47, 38);
			this.imgBtnSqrt.TabIndex = 79;
			this.imgBtnSqrt.Click += new System.EventHandler(this.imgBtnSqrt_Click);
			// 
			// imgBtnXpowY
			// 
			this.imgBtnXpowY.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.imgBtnXpowY.Image = ((System.Drawing.Image)(resources.GetObject("imgBtnXpowY.Image")));
			this.imgBtnXpowY.imageText = " x^y";
			this.imgBtnXpowY.Location = new System.Drawing.Point(145, 58);
			this.imgBtnXpowY.Name = "imgBtnXpowY";
			this.imgBtnXpowY.Size = new System.Drawing.Size(47, 38);
			this.imgBtnXpowY.TabIndex = 78;
			this.imgBtnXpowY.Click += new System.EventHandler(this.imgBtnXpowY_Click);
			// 
			// imgBtn1
			// 
			this.imgBtn1.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Regular);
			this.imgBtn1.Image = ((System.Drawing.Image)(resources.GetObject("imgBtn1.Image")));
			this.imgBtn1.imageText = " 1";
			this.imgBtn1.Location = new System.Drawing.Point(51, 196);
			this.imgBtn1.Name = "imgBtn1";
			this.imgBtn1.Size = new System.Drawing.Size(47, 38);
			this.imgBtn1.TabIndex = 97;
			this.imgBtn1.Click += new System.EventHandler(this.imgBtn1_Click);
			// 
			// imgBtn4
			// 
			this.imgBtn4.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Regular);
			this.imgBtn4.Image = ((System.Drawing.Image)(resources.GetObject("imgBtn4.Image")));
			this.imgBtn4.imageText = " 4";
			this.imgBtn4.Location = new System.Drawing.Point(51, 161);
			this.imgBtn4.Name = "imgBtn4";
			this.imgBtn4.Size = new System.Drawing.Size(47, 38);
			this.imgBtn4.TabIndex = 96;
			this.imgBtn4.Click += new System.EventHandler(this.imgBtn4_Click);
			// 
			// imgBtn7
			// 
			this.imgBtn7.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Regular);
			this.imgBtn7.Image = ((System.Drawing.Image)(resources.GetObject("imgBtn7.Image")));
			this.imgBtn7.imageText = " 7";
			this.imgBtn7.Location = new System.Drawing.Point(51, 127);
			this.imgBtn7.Name = "imgBtn7";
			this.imgBtn7.Size = new System.Drawing.Size(47, 38);
			this.imgBtn7.TabIndex = 95;
			this.imgBtn7.Click += new System.EventHandler(this.imgBtn7_Click);
			// 
			// imgBtnPercent
			// 
			this.imgBtnPercent.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.imgBtnPercent.Image = ((System.Drawing.Image)(resources.GetObject("imgBtnPercent.Image")));
			this.imgBtnPercent.imageText = " %";
			this.imgBtnPercent.Location = new System.Drawing.Point(51, 93);
			this.imgBtnPercent.Name = "imgBtnPercent";
			this.imgBtnPercent.Size = new System.Drawing.Size(47, 38);
			this.imgBtnPercent.TabIndex = 94;
			this.imgBtnPercent.Click += new System.EventHandler(this.imgBtnPercent_Click);
			// 
			// imgBtnMC
			// 
			this.imgBtnMC.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.imgBtnMC.Image = ((System.Drawing.Image)(resources.GetObject("imgBtnMC.Image")));
			this.imgBtnMC.imageText = " MC";
			this.imgBtnMC.Location = new System.Drawing.Point(51, 58);
			this.imgBtnMC.Name = "imgBtnMC";
			this.imgBtnMC.Size = new System.Drawing.Size(47, 38);
			this.imgBtnMC.TabIndex = 93;
			this.imgBtnMC.Click += new System.EventHandler(this.imgBtnMC_Click_1);
			// 
			// imgBtnMplus
			// 
			this.imgBtnMplus.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.imgBtnMplus.Image = ((System.Drawing.Image)(resources.GetObject("imgBtnMplus.Image")));
			this.imgBtnMplus.imageText = " M+";
			this.imgBtnMplus.Location = new System.Drawing.Point(4, 196);
			this.imgBtnMplus.Name = "imgBtnMplus";
			this.imgBtnMplus.Size = new System.Drawing.Size(47, 38);
			this.imgBtnMplus.TabIndex = 92;
			this.imgBtnMplus.Click += new System.EventHandler(this.imgBtnMplus_Click);
			// 
			// imgBtnPlusMinus
			// 
			this.imgBtnPlusMinus.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.imgBtnPlusMinus.Image = ((System.Drawing.Image)(resources.GetObject("imgBtnPlusMinus.Image")));
			this.imgBtnPlusMinus.imageText = "+/-";
			this.imgBtnPlusMinus.Location = new System.Drawing.Point(4, 161);
			this.imgBtnPlusMinus.Name = "imgBtnPlusMinus";
			this.imgBtnPlusMinus.Size = new System.Drawing.Size(47, 38);
			this.imgBtnPlusMinus.TabIndex = 91;
			this.imgBtnPlusMinus.Click += new System.EventHandler(this.imgBtnPlusMinus_Click);
			// 
			// imgBtnC
			// 
			this.imgBtnC.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.imgBtnC.Image = ((System.Drawing.Image)(resources.GetObject("imgBtnC.Image")));
			this.imgBtnC.imageText = " C";
			this.imgBtnC.Location = new System.Drawing.Point(4, 127);
			this.imgBtnC.Name = "imgBtnC";
			this.imgBtnC.Size = new System.Drawing.Size(47, 38);
			this.imgBtnC.TabIndex = 90;
			this.imgBtnC.Click += new System.EventHandler(this.imgBtnC_Click);
			// 
			// imgBtnCE
			// 
			this.imgBtnCE.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.imgBtnCE.Image = ((System.Drawing.Image)(resources.GetObject("imgBtnCE.Image")));
			this.imgBtnCE.imageText = " CE";
			this.imgBtnCE.Location = new System.Drawing.Point(4, 93);
			this.imgBtnCE.Name = "imgBtnCE";
			this.imgBtnCE.Size = new System.Drawing.Size(47, 38);
			this.imgBtnCE.TabIndex = 89;
			this.imgBtnCE.Click += new System.EventHandler(this.imgBtnCE_Click_1);
			// 
			// imgBtnBackward
			// 
			this.imgBtnBackward.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.imgBtnBackward.Image = ((System.Drawing.Image)(resources.GetObject("imgBtnBackward.Image")));
			this.imgBtnBackward.imageText = "<--";
			this.imgBtnBackward.Location = new System.Drawing.Point(4, 58);
			this.imgBtnBackward.Name = "imgBtnBackward";
			this.imgBtnBackward.Size = new System.Drawing.Size(47, 38);
			this.imgBtnBackward.TabIndex = 88;
			this.imgBtnBackward.Click += new System.EventHandler(this.imgBtnBackward_Click);
			// 
			// Calcdefault
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
			this.BackColor = System.Drawing.Color.LightSteelBlue;
			this.ClientSize = new System.Drawing.Size(240, 268);
			this.Controls.Add(this.lblMM);
			this.Controls.Add(this.lblDegR);
			this.Controls.Add(this.imgButtonPlus);
			this.Controls.Add(this.imgBtnMinus);
			this.Controls.Add(this.imgBtnMulty);
			this.Controls.Add(this.imgBtnDivide);
			this.Controls.Add(this.imgBtnExp);
			this.Controls.Add(this.imgBtnXpow2);
			this.Controls.Add(this.imgBtndot);
			this.Controls.Add(this.imgBtn2);
			this.Controls.Add(this.imgBtn5);
			this.Controls.Add(this.imgBtn8);
			this.Controls.Add(this.imgBtn1divx);
			this.Controls.Add(this.imgBtn0);
			this.Controls.Add(this.imgBtnMS);
			this.Controls.Add(this.imgBtnMR);
			this.Controls.Add(this.imgBtnEqual);
			this.Controls.Add(this.imgBtn3);
			this.Controls.Add(this.imgBtn6);
			this.Controls.Add(this.imgBtn9);
			this.Controls.Add(this.imgBtnSqrt);
			this.Controls.Add(this.imgBtnXpowY);
			this.Controls.Add(this.imgBtn1);
			this.Controls.Add(this.imgBtn4);
			this.Controls.Add(this.imgBtn7);
			this.Controls.Add(this.imgBtnPercent);
			this.Controls.Add(this.imgBtnMC);
			this.Controls.Add(this.imgBtnMplus);
			this.Controls.Add(this.imgBtnPlusMinus);
			this.Controls.Add(this.imgBtnC);
			this.Controls.Add(this.imgBtnCE);
			this.Controls.Add(this.imgBtnBackward);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.txtCount);
			this.Menu = this.mainMenu1;
			this.Name = "Calcdefault";
			this.Text = "Calc2UPro";
			this.TopMost = true;
			this.Activated += new System.EventHandler(this.Calcdefault_Activated);
			this.Load += new System.EventHandler(this.Form1_Load);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
