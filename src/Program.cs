/*
 * Runs frmVD as the main form; closing it ends the program.
 */
using System;
using System.Windows.Forms;

namespace VoltageDrop
{
	static class Program
	{
		[STAThread]
		static void Main()
		{
			Application.Run(new frmVD());
		}
	}
}
