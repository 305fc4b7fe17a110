using System.Drawing;
using System.Windows.Forms;

namespace Controlbutton
{
	/// <summary>
	/// A calculator key: its Image fills the key and its imageText is drawn over it in the key's
	/// Font. The text is read at every paint, so a new imageText shows after Invalidate.
	/// </summary>
	public class Imagesbutton : System.Windows.Forms.Control
	{
		public Image Image;
		public string imageText;

		protected override void OnPaint(PaintEventArgs e)
		{
			if (this.Image != null)
			{
				e.Graphics.DrawImage(this.Image, this.ClientRectangle);
			}
			using (StringFormat format = new StringFormat())
			using (Brush brush = new SolidBrush(this.ForeColor))
			{
				format.Alignment = StringAlignment.Center;
				format.LineAlignment = StringAlignment.Center;
				e.Graphics.DrawString(this.imageText, this.Font, brush, this.ClientRectangle, format);
			}
			base.OnPaint(e);
		}
	}
}
