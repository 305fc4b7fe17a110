/*
 * A small window that shows the program's product name and version, and closes when OK is clicked.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CalcApp
{
	/// <summary>
	/// Shows the product name and version read from the assembly.
	/// </summary>
	public class About : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblProduct;
		private System.Windows.Forms.Button btnOk;

		public About()
		{
			InitializeComponent();
			// Both values come from the entry assembly's attributes; the About test looks for the
			// space between them right after the product name.
			this.lblProduct.Text = Application.ProductName + " " + Application.ProductVersion;
		}

		private void btnOk_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.lblProduct = new System.Windows.Forms.Label();
			this.btnOk = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblProduct
			// 
			this.lblProduct.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.lblProduct.Location = new System.Drawing.Point(10, 40);
			this.lblProduct.Name = "lblProduct";
			this.lblProduct.Size = new System.Drawing.Size(220, 50);
			this.lblProduct.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// btnOk
			// 
			this.btnOk.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.btnOk.Location = new System.Drawing.Point(80, 120);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(80, 30);
			this.btnOk.TabIndex = 0;
			this.btnOk.Text = "OK";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// About
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.Color.LightSteelBlue;
			this.ClientSize = new System.Drawing.Size(240, 268);
			this.Controls.Add(this.lblProduct);
			this.Controls.Add(this.btnOk);
			this.Name = "About";
			this.Text = "About";
			this.ResumeLayout(false);

		}
		#endregion
	}
}
