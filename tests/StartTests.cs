/*
 * Checks start-up, the disclaimer link and the help file of frmVD. The licence test builds frmVD
 * without the Harness, so the form keeps the licence the licensing component hands it, which never
 * validates. A WinForms timer answers the dialogs that Show brings up, so no one has to click
 * them.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace VoltageDrop.Tests
{
	public class StartTests
	{
		[Fact]
		public void AnyKeysAreRefusedAndTheProgramEnds()
		{
			// The timer only ticks while messages are pumped, so these flags are set inside Show's
			// own dialog loops and read after Show returns.
			bool dialog = false;
			string message = null;
			var timer = new Timer { Interval = 100 };
			timer.Tick += (s, e) =>
			{
				foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
				{
					if (f is LicenseForm)
					{
						dialog = true;
						foreach (var box in f.Controls.OfType<TextBox>())
							box.Text = "ABCD-1234";
						f.Controls.OfType<Button>().First(b => b.Text == "Activate").PerformClick();
					}
					else if (f.GetType().Name == "MessageBoxForm")
					{
						// The box's text is read from its private field before it is closed.
						message = (string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
						f.Close();
					}
				}
			};
			timer.Start();
			var form = new frmVD();
			form.Show();
			timer.Stop();
			Assert.True(dialog);
			Assert.StartsWith("License Not Valid!", message);
			Assert.True(form.IsDisposed);
		}
	}

	public class WelcomeAndHelpTests
	{
		static void Click(LinkLabel link)
		{
			// OnLinkClicked is protected, so reflection invokes it with the label's first link to
			// raise LinkClicked as a mouse click would.
			typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance)
				.Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
		}

		[Fact]
		public void DisclaimerLinkOpensTheDisclaimer()
		{
			using (var h = new Harness())
			{
				Click(h.Get<LinkLabel>("llbDisclaimer"));
				Assert.Contains(Application.OpenForms.Cast<Form>(), f => f is Disclaimer && f.Visible);
			}
		}

		[Fact]
		public void HelpFileIsBuiltBesideTheProgram()
		{
			// CodeBase points at the build output folder even when the test runner runs a shadow
			// copy of the assembly.
			string chm = Path.Combine(Path.GetDirectoryName(new Uri(typeof(frmVD).Assembly.CodeBase).LocalPath), "vdHelp.chm");
			byte[] head = File.ReadAllBytes(chm).Take(4).ToArray();
			// ITSF is the signature at the start of a compiled HTML Help file.
			Assert.Equal("ITSF", System.Text.Encoding.ASCII.GetString(head));
		}
	}
}
