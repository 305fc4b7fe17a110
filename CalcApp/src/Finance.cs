/*
 * Works out a fixed monthly loan payment and the total repaid from three text boxes; any box that
 * won't parse as a number stops the click with a prompt.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CalcApp
{
	/// <summary>
	/// Loan payments: the monthly payment and the total repaid for an amount, a yearly interest
	/// rate in percent and a number of years.
	/// </summary>
	public class Finance : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblAmount;
		private System.Windows.Forms.TextBox txtAmount;
		private System.Windows.Forms.Label lblRate;
		private System.Windows.Forms.TextBox txtRate;
		private System.Windows.Forms.Label lblYears;
		private System.Windows.Forms.TextBox txtYears;
		private System.Windows.Forms.Button btnCalculate;
		private System.Windows.Forms.Label lblResult;

		public Finance()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Pays the loan off in equal monthly payments. A zero rate divides the amount evenly over
		/// the months.
		/// </summary>
		private void btnCalculate_Click(object sender, System.EventArgs e)
		{
			double amount, rate, years;
			if (!double.TryParse(this.txtAmount.Text, out amount) || !double.TryParse(this.txtRate.Text, out rate)
				|| !double.TryParse(this.txtYears.Text, out years))
			{
				this.lblResult.Text = "Enter a number in each field.";
				return;
			}
			// Years become months and the yearly percent becomes a monthly fraction: 12 % over 1
			// year gives 12 months at 0.01.
			double months = years * 12;
			double monthlyRate = rate / 100 / 12;
			double payment;
			// The annuity formula divides by zero at rate 0, so this case splits the amount evenly
			// instead: 1200 over 12 months is 100.00.
			if (monthlyRate == 0)
			{
				payment = amount / months;
			}
			else
			{
				// 1000 at 0.01 for 12 months gives 10 / (1 - 1.01^-12) = 88.85; the total shows
				// 1066.19, not 1066.20, because it multiplies the unrounded payment.
				payment = amount * monthlyRate / (1 - Math.Pow(1 + monthlyRate, -months));
			}
			this.lblResult.Text = "Monthly: " + payment.ToString("0.00") + "\nTotal: " + (payment * months).ToString("0.00");
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.lblAmount = new System.Windows.Forms.Label();
			this.txtAmount = new System.Windows.Forms.TextBox();
			this.lblRate = new System.Windows.Forms.Label();
			this.txtRate = new System.Windows.Forms.TextBox();
			this.lblYears = new System.Windows.Forms.Label();
			this.txtYears = new System.Windows.Forms.TextBox();
			this.btnCalculate = new System.Windows.Forms.Button();
			this.lblResult = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// lblAmount
			// 
			this.lblAmount.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
			this.lblAmount.Location = new System.Drawing.Point(10, 14);
			this.lblAmount.Name = "lblAmount";
			this.lblAmount.Size = new System.Drawing.Size(110, 20);
			this.lblAmount.Text = "Loan amount";
			// 
			// txtAmount
			// 
			this.txtAmount.Location = new System.Drawing.Point(125, 12);
			this.txtAmount.Name = "txtAmount";
			this.txtAmount.Size = new System.Drawing.Size(105, 22);
			this.txtAmount.TabIndex = 0;
			// 
			// lblRate
			// 
			this.lblRate.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
			this.lblRate.Location = new System.Drawing.Point(10, 46);
			this.lblRate.Name = "lblRate";
			this.lblRate.Size = new System.Drawing.Size(110, 20);
			this.lblRate.Text = "Rate % a year";
			// 
			// txtRate
			// 
			this.txtRate.Location = new System.Drawing.Point(125, 44);
			this.txtRate.Name = "txtRate";
			this.txtRate.Size = new System.Drawing.Size(105, 22);
			this.txtRate.TabIndex = 1;
			// 
			// lblYears
			// 
			this.lblYears.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
			this.lblYears.Location = new System.Drawing.Point(10, 78);
			this.lblYears.Name = "lblYears";
			this.lblYears.Size = new System.Drawing.Size(110, 20);
			this.lblYears.Text = "Years";
			// 
			// txtYears
			// 
			this.txtYears.Location = new System.Drawing.Point(125, 76);
			this.txtYears.Name = "txtYears";
			this.txtYears.Size = new System.Drawing.Size(105, 22);
			this.txtYears.TabIndex = 2;
			// 
			// btnCalculate
			// 
			this.btnCalculate.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.btnCalculate.Location = new System.Drawing.Point(70, 112);
			this.btnCalculate.Name = "btnCalculate";
			this.btnCalculate.Size = new System.Drawing.Size(100, 30);
			this.btnCalculate.TabIndex = 3;
			this.btnCalculate.Text = "Calculate";
			this.btnCalculate.Click += new System.EventHandler(this.btnCalculate_Click);
			// 
			// lblResult
			// 
			this.lblResult.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular);
			this.lblResult.Location = new System.Drawing.Point(10, 155);
			this.lblResult.Name = "lblResult";
			this.lblResult.Size = new System.Drawing.Size(220, 50);
			// 
			// Finance
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.Color.LightSteelBlue;
			this.ClientSize = new System.Drawing.Size(240, 268);
			this.Controls.Add(this.lblAmount);
			this.Controls.Add(this.txtAmount);
			this.Controls.Add(this.lblRate);
			this.Controls.Add(this.txtRate);
			this.Controls.Add(this.lblYears);
			this.Controls.Add(this.txtYears);
			this.Controls.Add(this.btnCalculate);
			this.Controls.Add(this.lblResult);
			this.Name = "Finance";
			this.Text = "Finance";
			this.ResumeLayout(false);

		}
		#endregion
	}
}
