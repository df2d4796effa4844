/*
 * Builds a fixed-size dialog in code, with a label holding the notice and a Close button. The
 * button's click handler closes the form, and the button is also the CancelButton, so pressing
 * Escape closes the dialog the same way.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace VoltageDrop
{
	/// <summary>
	/// The disclaimer opened from the Welcome tab.
	/// </summary>
	public class Disclaimer : Form
	{
		public Disclaimer()
		{
			Label lblDisclaimer = new Label();
			lblDisclaimer.Location = new Point(12, 12);
			lblDisclaimer.Size = new Size(400, 110);
			lblDisclaimer.Text = "The results of this program are estimates, worked out from the tables and formulas "
				+ "it holds. Check every result against the electrical code that applies to the installation "
				+ "before relying on it.\n\nThe program is provided as is, without warranty of any kind.";
			Button btnClose = new Button();
			btnClose.Location = new Point(337, 130);
			btnClose.Text = "Close";
			btnClose.Click += new EventHandler(btnClose_Click);
			Controls.AddRange(new Control[] { lblDisclaimer, btnClose });
			CancelButton = btnClose;
			ClientSize = new Size(424, 165);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			// CenterParent places the dialog over its owner when it is opened with ShowDialog.
			StartPosition = FormStartPosition.CenterParent;
			Text = "Disclaimer";
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			Close();
		}
	}
}
