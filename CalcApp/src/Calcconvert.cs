/*
 * Converts one typed number between kilometres and miles, kilograms and pounds, or Celsius and
 * Fahrenheit. The Convert click parses the text box, picks a formula by the drop-down's index, and
 * writes the result or a prompt to the label.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CalcApp
{
	/// <summary>
	/// Converts a value between units: length, weight and temperature.
	/// </summary>
	public class Calcconvert : System.Windows.Forms.Form
	{
		private System.Windows.Forms.TextBox txtValue;
		private System.Windows.Forms.ComboBox cboConversion;
		private System.Windows.Forms.Button btnConvert;
		private System.Windows.Forms.Label lblResult;

		public Calcconvert()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Shows the value converted with the chosen conversion, in the order of the list.
		/// </summary>
		private void btnConvert_Click(object sender, System.EventArgs e)
		{
			double value;
			if (!double.TryParse(this.txtValue.Text, out value))
			{
				this.lblResult.Text = "Enter a number.";
				return;
			}
			double result = 0;
			// Case numbers are positions in the drop-down list, so reordering its items changes
			// which formula runs; with nothing selected, no case matches and 0 is shown.
			switch (this.cboConversion.SelectedIndex)
			{
				case 0:
					// 10 km gives 10 / 1.609344 = 6.2137...
					result = value / 1.609344;
					break;
				case 1:
					result = value * 1.609344;
					break;
				case 2:
					result = value / 0.45359237;
					break;
				case 3:
					result = value * 0.45359237;
					break;
				case 4:
					// 100 gives 100 * 9 / 5 + 32 = 212.
					result = value * 9 / 5 + 32;
					break;
				case 5:
					result = (value - 32) * 5 / 9;
					break;
			}
			this.lblResult.Text = Convert.ToString(result);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.txtValue = new System.Windows.Forms.TextBox();
			this.cboConversion = new System.Windows.Forms.ComboBox();
			this.btnConvert = new System.Windows.Forms.Button();
			this.lblResult = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// txtValue
			// 
			this.txtValue.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular);
			this.txtValue.Location = new System.Drawing.Point(10, 20);
			this.txtValue.Name = "txtValue";
			this.txtValue.Size = new System.Drawing.Size(220, 26);
			this.txtValue.TabIndex = 0;
			// 
			// cboConversion
			// 
			this.cboConversion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboConversion.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
			this.cboConversion.Items.AddRange(new object[] {
				"km to mile",
				"mile to km",
				"kg to lb",
				"lb to kg",
				"Celsius to Fahrenheit",
				"Fahrenheit to Celsius"});
			this.cboConversion.Location = new System.Drawing.Point(10, 60);
			this.cboConversion.Name = "cboConversion";
			this.cboConversion.Size = new System.Drawing.Size(220, 24);
			this.cboConversion.SelectedIndex = 0;
			this.cboConversion.TabIndex = 1;
			// 
			// btnConvert
			// 
			this.btnConvert.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.btnConvert.Location = new System.Drawing.Point(70, 100);
			this.btnConvert.Name = "btnConvert";
			this.btnConvert.Size = new System.Drawing.Size(100, 30);
			this.btnConvert.TabIndex = 2;
			this.btnConvert.Text = "Convert";
			this.btnConvert.Click += new System.EventHandler(this.btnConvert_Click);
			// 
			// lblResult
			// 
			this.lblResult.BackColor = System.Drawing.Color.LightSteelBlue;
			this.lblResult.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Regular);
			this.lblResult.Location = new System.Drawing.Point(10, 145);
			this.lblResult.Name = "lblResult";
			this.lblResult.Size = new System.Drawing.Size(220, 28);
			this.lblResult.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// Calcconvert
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.Color.LightSteelBlue;
			this.ClientSize = new System.Drawing.Size(240, 268);
			this.Controls.Add(this.txtValue);
			this.Controls.Add(this.cboConversion);
			this.Controls.Add(this.btnConvert);
			this.Controls.Add(this.lblResult);
			this.Name = "Calcconvert";
			this.Text = "Convert";
			this.ResumeLayout(false);

		}
		#endregion
	}
}
