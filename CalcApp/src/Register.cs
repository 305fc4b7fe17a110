/*
 * Takes a registration code in one text box. The Register click refuses empty text with a message;
 * otherwise it hands the text to Settings, which writes it under the current user's registry key,
 * and then closes the window.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CalcApp
{
	/// <summary>
	/// Asks for the registration code and stores what the user types in Settings.RegistrationCode.
	/// Closing it ends the run; the next start checks the stored code.
	/// </summary>
	public class Register : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblCode;
		private System.Windows.Forms.TextBox txtCode;
		private System.Windows.Forms.Button btnRegister;
		private System.Windows.Forms.Label lblMessage;

		public Register()
		{
			InitializeComponent();
		}

		private void btnRegister_Click(object sender, System.EventArgs e)
		{
			// Only empty text is refused; spaces or any other text are stored exactly as typed.
			if (this.txtCode.Text.Length == 0)
			{
				this.lblMessage.Text = "Please enter the registration code.";
				return;
			}
			Settings.RegistrationCode = this.txtCode.Text;
			this.Close();
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.lblCode = new System.Windows.Forms.Label();
			this.txtCode = new System.Windows.Forms.TextBox();
			this.btnRegister = new System.Windows.Forms.Button();
			this.lblMessage = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// lblCode
			// 
			this.lblCode.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.lblCode.Location = new System.Drawing.Point(10, 20);
			this.lblCode.Name = "lblCode";
			this.lblCode.Size = new System.Drawing.Size(220, 20);
			this.lblCode.Text = "Registration code";
			// 
			// txtCode
			// 
			this.txtCode.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular);
			this.txtCode.Location = new System.Drawing.Point(10, 45);
			this.txtCode.Name = "txtCode";
			this.txtCode.Size = new System.Drawing.Size(220, 26);
			this.txtCode.TabIndex = 0;
			// 
			// btnRegister
			// 
			this.btnRegister.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.btnRegister.Location = new System.Drawing.Point(70, 85);
			this.btnRegister.Name = "btnRegister";
			this.btnRegister.Size = new System.Drawing.Size(100, 30);
			this.btnRegister.TabIndex = 1;
			this.btnRegister.Text = "Register";
			this.btnRegister.Click += new System.EventHandler(this.btnRegister_Click);
			// 
			// lblMessage
			// 
			this.lblMessage.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);
			this.lblMessage.Location = new System.Drawing.Point(10, 130);
			this.lblMessage.Name = "lblMessage";
			this.lblMessage.Size = new System.Drawing.Size(220, 40);
			// 
			// Register
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.Color.LightSteelBlue;
			this.ClientSize = new System.Drawing.Size(240, 268);
			this.Controls.Add(this.lblCode);
			this.Controls.Add(this.txtCode);
			this.Controls.Add(this.btnRegister);
			this.Controls.Add(this.lblMessage);
			this.Name = "Register";
			this.Text = "Register";
			this.ResumeLayout(false);

		}
		#endregion
	}
}
