/*
 * Drives the impedance input panel of the voltage-drop form. It filters keystrokes in three
 * numeric text boxes, rechecks their full text with a regex, and sends each accepted change to
 * iUpdate. It also rebuilds the conductor-size list whenever the source radio buttons or the
 * conductor material change. The shared field iSource (1, 3 or 2, set by the radio handlers) picks
 * which size list iCScbxUpdate builds. The field iCS carries the chosen size across that rebuild.
 */
using System;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using Manco.Licensing;

namespace VoltageDrop
{
	public partial class frmVD : Form,Manco.Licensing.ILicenseKeyProvider
	{
/////////////////////////////////////// FUNCTION //////////////////////////////////////////////
		void iCScbxUpdate()
		{
			// Saves the current size text before Items.Clear wipes the list, so the same size can
			// be put back as SelectedItem when the new list still contains it.
			iCS = cbxIcs.Text;
			// The non-short-circuit | evaluates both comparisons but gives the same result as ||.
			// Sources 1 and 3 share the material-dependent lists.
			if (iSource == 1 | iSource == 3)
			{
				cbxIcs.Items.Clear();
				// A material index other than 0 or 1, such as -1 with nothing selected, leaves the
				// list empty after the Clear above.
				if (cbxIconductorM.SelectedIndex == 0)	// COPPER
				{
					cbxIcs.Items.Add("14");
					cbxIcs.Items.Add("12");
					cbxIcs.Items.Add("10");
					cbxIcs.Items.Add("8");
					cbxIcs.Items.Add("6");
					cbxIcs.Items.Add("4");
					cbxIcs.Items.Add("3");
					cbxIcs.Items.Add("2");
					cbxIcs.Items.Add("1");
					cbxIcs.Items.Add("1/0");
					cbxIcs.Items.Add("2/0");
					cbxIcs.Items.Add("3/0");
					cbxIcs.Items.Add("4/0");
					cbxIcs.Items.Add("250");
					cbxIcs.Items.Add("300");
					cbxIcs.Items.Add("350");
					cbxIcs.Items.Add("400");
					cbxIcs.Items.Add("500");
					cbxIcs.Items.Add("600");
					cbxIcs.Items.Add("750");
					cbxIcs.Items.Add("1000");
					cbxIcs.SelectedItem = iCS;
				}
				else if (cbxIconductorM.SelectedIndex == 1)	// ALUMINUM
				{
					// Same sizes as the first list, minus "14", so it starts at "12".
					cbxIcs.Items.Add("12");
					cbxIcs.Items.Add("10");
					cbxIcs.Items.Add("8");
					cbxIcs.Items.Add("6");
					cbxIcs.Items.Add("4");
					cbxIcs.Items.Add("3");
					cbxIcs.Items.Add("2");
					cbxIcs.Items.Add("1");
					cbxIcs.Items.Add("1/0");
					cbxIcs.Items.Add("2/0");
					cbxIcs.Items.Add("3/0");
					cbxIcs.Items.Add("4/0");
					cbxIcs.Items.Add("250");
					cbxIcs.Items.Add("300");
					cbxIcs.Items.Add("350");
					cbxIcs.Items.Add("400");
					cbxIcs.Items.Add("500");
					cbxIcs.Items.Add("600");
					cbxIcs.Items.Add("750");
					cbxIcs.Items.Add("1000");
					cbxIcs.SelectedItem = iCS;
				}
			}
			else if (iSource == 2)
			{
				// For source 2 the list ignores material and is longer at both ends: it adds "18"
				// and "16" and fills in 700, 800, 900 and 1250 through 2000.
				cbxIcs.Items.Clear();
				cbxIcs.Items.Add("18");
				cbxIcs.Items.Add("16");
				cbxIcs.Items.Add("14");
				cbxIcs.Items.Add("12");
				cbxIcs.Items.Add("10");
				cbxIcs.Items.Add("8");
				cbxIcs.Items.Add("6");
				cbxIcs.Items.Add("4");
				cbxIcs.Items.Add("3");
				cbxIcs.Items.Add("2");
				cbxIcs.Items.Add("1");
				cbxIcs.Items.Add("1/0");
				cbxIcs.Items.Add("2/0");
				cbxIcs.Items.Add("3/0");
				cbxIcs.Items.Add("4/0");
				cbxIcs.Items.Add("250");
				cbxIcs.Items.Add("300");
				cbxIcs.Items.Add("350");
				cbxIcs.Items.Add("400");
				cbxIcs.Items.Add("500");
				cbxIcs.Items.Add("600");
				cbxIcs.Items.Add("700");
				cbxIcs.Items.Add("750");
				cbxIcs.Items.Add("800");
				cbxIcs.Items.Add("900");
				cbxIcs.Items.Add("1000");
				cbxIcs.Items.Add("1250");
				cbxIcs.Items.Add("1500");
				cbxIcs.Items.Add("1750");
				cbxIcs.Items.Add("2000");
				cbxIcs.SelectedItem = iCS;
			}
		}
/////////////////////////////////////// EVENTS ///////////////////////////////////
		void tbxIpf_Click(object sender, EventArgs e)
		{
			// Selecting all on click lets the next keystrokes replace the old value instead of
			// appending to it.
			tbxIpf.SelectAll();
		}//////////////////////////////////////////////////////////////////////////////////////
		void tbxIpf_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Codes 48 to 57 are the digits '0' to '9', 46 is '.', and 8 is backspace. Setting
			// Handled to true drops the key. Pasted text skips this filter, which is why
			// TextChanged checks again.
			if ((e.KeyChar>=48 && e.KeyChar<=57) || e.KeyChar==46 || e.KeyChar==8)//Allow only numbers, decimal point, and backspace
			{
				e.Handled=false;
			}
			else
			{
				e.Handled = true;
			}
		}//////////////////////////////////////////////////////////////////////////////////////
		void tbxIpf_TextChanged(object sender, EventArgs e)
		{
			// Matches text with two dots anywhere, such as "1.2.3", or any character other than a
			// digit or dot. On a match the error is shown, the bad text stays, and iUpdate is not
			// called. Empty text and a lone "." pass and reach iUpdate.
			if(Regex.IsMatch(tbxIpf.Text, @"[0-9]*[.][0-9]*[.][0-9]*|[^0-9.]")==true)
			{
				MessageBox.Show("Enter Valid Decimal Numbers", "Input Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			else
			{			
				iUpdate();
			} 
		}//////////////////////////////////////////////////////////////////////////////////////
		void tbxIot_Click(object sender, EventArgs e)
		{
			tbxIot.SelectAll();
		}//////////////////////////////////////////////////////////////////////////////////////
		void tbxIot_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Adds code 45, the minus sign, so this box can take negative values.
			if ((e.KeyChar>=48 && e.KeyChar<=57) || e.KeyChar==46 || e.KeyChar==45 || e.KeyChar==8)//Allow only numbers, decimal point, -, and backspace
			{
				e.Handled=false;
			}
			else
			{
				e.Handled = true;
			}
		}//////////////////////////////////////////////////////////////////////////////////////
		void tbxIot_TextChanged(object sender, EventArgs e)
		{
			// Besides the two-dot and bad-character checks, this also rejects a minus that follows
			// a digit or dot ("5-") and any second minus ("--1"). A single leading minus, as in
			// "-3.5", passes.
			if(Regex.IsMatch(tbxIot.Text, @"[0-9]*[.][0-9]*[.][0-9]*|[0-9.]+[-]|[0-9.]*[-][0-9.]*[-][0-9.]*|[^0-9.-]")==true)
			{
				MessageBox.Show("Enter Valid Decimal Numbers", "Input Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			else
			{			
				iUpdate();
			}
		}//////////////////////////////////////////////////////////////////////////////////////
		void tbxIdfs_Click(object sender, EventArgs e)
		{
			tbxIdfs.SelectAll();
		}//////////////////////////////////////////////////////////////////////////////////////
		void tbxIdfs_KeyPress(object sender, KeyPressEventArgs e)
		{
			if ((e.KeyChar>=48 && e.KeyChar<=57) || e.KeyChar==46 || e.KeyChar==8)//Allow only numbers, decimal point, and backspace
			{
				e.Handled=false;
			}
			else
			{
				e.Handled = true;
			}
		}//////////////////////////////////////////////////////////////////////////////////////
		void tbxIdfs_TextChanged(object sender, EventArgs e)
		{

			// Same check as the first box: no minus allowed, and at most one dot.
			if(Regex.IsMatch(tbxIdfs.Text, @"[0-9]*[.][0-9]*[.][0-9]*|[^0-9.]")==true)
			{
				MessageBox.Show("Enter Valid Decimal Numbers", "Input Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			else
			{			
				iUpdate();
			}
		}//////////////////////////////////////////////////////////////////////////////////////
		void cbxIconductorM_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Rebuilds the size list before recomputing, so iUpdate sees the list that matches the
			// new material.
			iCScbxUpdate(); iUpdate();
		}
		void cbxIcs_SelectedIndexChanged(object sender, EventArgs e)
		{
			iUpdate();
		}///////////////////////////////////////////////////////////////////////////////////
		void cbxIconduitM_SelectedIndexChanged(object sender, EventArgs e)
		{
			iUpdate();
		}///////////////////////////////////////////////////////////////////////////////////
		void rdoI1p_CheckedChanged(object sender, EventArgs e)
		{
			// iSource must be set before iCScbxUpdate runs, because that method branches on it to
			// choose the size list.
			iSource = 1; iCScbxUpdate(); iUpdate();
		}///////////////////////////////////////////////////////////////////////////////////
		void rdoI3p_CheckedChanged(object sender, EventArgs e)
		{
			iSource = 3; iCScbxUpdate(); iUpdate();
		}///////////////////////////////////////////////////////////////////////////////////
		void rdoIdc_CheckedChanged(object sender, EventArgs e)
		{
			iSource = 2; iCScbxUpdate(); iUpdate();
		}
		protected override void Dispose(bool disposing)
		{
			// components is null when the designer created no components, so it is disposed only
			// when present and only on an explicit dispose.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
