using System;
using System.Drawing;
using System.Windows.Forms;

namespace VoltageDrop
{
	/// <summary>
	/// A small window with the program's name, shown while the licence is checked and the main
	/// form is built.
	/// </summary>
	public class Splash : Form
	{
		private static Splash splash;

		public Splash()
		{
			Label lblName = new Label();
			lblName.Dock = DockStyle.Fill;
			lblName.Font = new Font("Microsoft Sans Serif", 18F, FontStyle.Bold);
			lblName.Text = "Voltage Drop";
			lblName.TextAlign = ContentAlignment.MiddleCenter;
			Controls.Add(lblName);
			ClientSize = new Size(320, 120);
			FormBorderStyle = FormBorderStyle.FixedSingle;
			ControlBox = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterScreen;
			Text = "Voltage Drop";
		}

		public static void StartSplashScreen()
		{
			splash = new Splash();
			splash.Show();
			splash.Update();
		}

		public static void StopSplashScreen()
		{
			if (splash != null)
			{
				splash.Close();
				splash = null;
			}
		}
	}
}
