/*
 * Collects two key strings in a fixed-size dialog that closes through the buttons' DialogResult
 * values rather than click handlers. Activate returns OK, and Enter does the same; Cancel returns
 * Cancel, and Escape does the same. The caller reads UnlockKey and ActivationKey after the dialog
 * closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace VoltageDrop
{
	/// <summary>
	/// Asks for the unlock key and the activation key of the licence.
	/// </summary>
	public class LicenseForm : Form
	{
		/// <summary>
		/// These two boxes are fields, unlike the labels and buttons, so the properties below can
		/// read their text after the dialog has closed.
		/// </summary>
		private TextBox tbxUnlockKey = new TextBox();
		private TextBox tbxActivationKey = new TextBox();

		public LicenseForm(Manco.Licensing.License license)
		{
			Label lblUnlockKey = new Label();
			lblUnlockKey.Location = new Point(12, 15);
			lblUnlockKey.Size = new Size(100, 20);
			lblUnlockKey.Text = "Unlock Key";
			tbxUnlockKey.Location = new Point(115, 12);
			tbxUnlockKey.Size = new Size(260, 20);
			Label lblActivationKey = new Label();
			lblActivationKey.Location = new Point(12, 45);
			lblActivationKey.Size = new Size(100, 20);
			lblActivationKey.Text = "Activation Key";
			tbxActivationKey.Location = new Point(115, 42);
			tbxActivationKey.Size = new Size(260, 20);
			Button btnActivate = new Button();
			btnActivate.DialogResult = DialogResult.OK;
			btnActivate.Location = new Point(214, 78);
			btnActivate.Text = "Activate";
			Button btnCancel = new Button();
			btnCancel.DialogResult = DialogResult.Cancel;
			btnCancel.Location = new Point(300, 78);
			btnCancel.Text = "Cancel";
			Controls.AddRange(new Control[] { lblUnlockKey, tbxUnlockKey, lblActivationKey, tbxActivationKey, btnActivate, btnCancel });
			AcceptButton = btnActivate;
			CancelButton = btnCancel;
			ClientSize = new Size(390, 115);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			StartPosition = FormStartPosition.CenterScreen;
			Text = "Voltage Drop License";
		}

		/// <summary>
		/// Returns the text exactly as typed, untrimmed and possibly empty; nothing here checks its
		/// format.
		/// </summary>
		public string UnlockKey
		{
			get { return tbxUnlockKey.Text; }
		}

		public string ActivationKey
		{
			get { return tbxActivationKey.Text; }
		}
	}
}
