/*
 * Recalculates results as the user edits the minimum-wire-size inputs, and computes the
 * maximum-load results. Each text box selects its contents on click, filters keystrokes in
 * KeyPress, and rechecks the whole text in TextChanged before calling mwsUpdate. Combo-box,
 * radio-button and checkbox handlers set the mwsSource or mwsVDvp codes where needed and then call
 * mwsUpdate. lUpdate reads the l-prefixed inputs into fields, calls lCMupdate and the other
 * l*update helpers, then derives lZE, lAmps and lCI and writes the result labels. lCMupdate maps
 * the conductor-size index to a row of t8.
 */
using System;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using Manco.Licensing;

namespace VoltageDrop
{
	public partial class frmVD : System.Windows.Forms.Form, Manco.Licensing.ILicenseKeyProvider
	{
		/// <summary>
		/// Selecting everything on click lets a typed value replace the old one in one go.
		/// </summary>
		private void tbxMWSvolts_Click(object sender, System.EventArgs e)
		{
			tbxMWSvolts.SelectAll();
		}

		/// <summary>
		/// Codes 48–57 are the digits, 46 is '.', and 8 is backspace; setting Handled to true drops
		/// the key. Text pasted through the context menu does not pass through this filter, so
		/// TextChanged checks the whole text again.
		/// </summary>
		private void tbxMWSvolts_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{	// Only allows for the entry to consist of decimals and numbers
			if ((e.KeyChar >= (char)48 && e.KeyChar <= (char)57) || e.KeyChar == (char)46 || e.KeyChar == 8)
				e.Handled = false;
			else
				e.Handled = true;
		}
		private void tbxMWSvolts_TextChanged(object sender, System.EventArgs e)
		{
			// The first alternative matches any text with two dots, such as "1.2." or "1..". The
			// second matches any character other than a digit or dot. On a match only the message
			// box is shown: the text is not reverted and mwsUpdate is skipped. "12.5" does not
			// match, so it recalculates.
			if (Regex.IsMatch(tbxMWSvolts.Text, "[0-9]*[.][0-9]*[.][0-9]*|[^0-9.]"))
				MessageBox.Show("Enter Valid Decimal Numbers", "Input Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			else
				mwsUpdate();
		}
		private void tbxMWSamps_Click(object sender, System.EventArgs e)
		{
			tbxMWSamps.SelectAll();
		}

		private void tbxMWSamps_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{	// Only allows for the entry to consist of decimals and numbers
			if ((e.KeyChar >= (char)48 && e.KeyChar <= (char)57) || e.KeyChar == (char)46 || e.KeyChar == 8)
				e.Handled = false;
			else
				e.Handled = true;
		}
		private void tbxMWSamps_TextChanged(object sender, System.EventArgs e)
		{
			if (Regex.IsMatch(tbxMWSamps.Text, "[0-9]*[.][0-9]*[.][0-9]*|[^0-9.]"))
				MessageBox.Show("Enter Valid Decimal Numbers", "Input Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			else
				mwsUpdate();
		}
		private void tbxMWSpf_Click(object sender, System.EventArgs e)
		{
			tbxMWSpf.SelectAll();
		}

		private void tbxMWSpf_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{	// Only allows for the entry to consist of decimals and numbers
			if ((e.KeyChar >= (char)48 && e.KeyChar <= (char)57) || e.KeyChar == (char)46 || e.KeyChar == 8)
				e.Handled = false;
			else
				e.Handled = true;
		}
		private void tbxMWSpf_TextChanged(object sender, System.EventArgs e)
		{
			if (Regex.IsMatch(tbxMWSpf.Text, "[0-9]*[.][0-9]*[.][0-9]*|[^0-9.]"))
				MessageBox.Show("Enter Valid Decimal Numbers", "Input Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			else
				mwsUpdate();
		}

		private void tbxMWSot_Click(object sender, System.EventArgs e)
		{
			tbxMWSot.SelectAll();
		}

		private void tbxMWSot_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{	// Only allows for the entry to consist of decimals and numbers
			// This box and tbxMWSat also accept '-' so that a negative value can be entered.
			if ((e.KeyChar >= (char)48 && e.KeyChar <= (char)57) || e.KeyChar == (char)46 || e.KeyChar == 8 || e.KeyChar == '-')
				e.Handled = false;
			else
				e.Handled = true;
		}
		private void tbxMWSot_TextChanged(object sender, System.EventArgs e)
		{
			// Besides two dots or a foreign character, this pattern rejects a minus that follows a
			// digit or dot ("5-") and two minus signs anywhere ("--5"). "-5.5" passes, and "-" or
			// "-." alone also pass.
			if (Regex.IsMatch(tbxMWSot.Text, "[0-9]*[.][0-9]*[.][0-9]*|[0-9.]+[-]|[0-9.]*[-][0-9.]*[-][0-9.]*|[^0-9.-]"))
				MessageBox.Show("Enter Valid Decimal Numbers", "Input Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			else
				mwsUpdate();
		}

		private void tbxMWSat_Click(object sender, System.EventArgs e)
		{
			tbxMWSat.SelectAll();
		}

		private void tbxMWSat_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{	// Only allows for the entry to consist of decimals and numbers
			if ((e.KeyChar >= (char)48 && e.KeyChar <= (char)57) || e.KeyChar == (char)46 || e.KeyChar == 8 || e.KeyChar == '-')
				e.Handled = false;
			else
				e.Handled = true;
		}
		private void tbxMWSat_TextChanged(object sender, System.EventArgs e)
		{
			if (Regex.IsMatch(tbxMWSat.Text, "[0-9]*[.][0-9]*[.][0-9]*|[0-9.]+[-]|[0-9.]*[-][0-9.]*[-][0-9.]*|[^0-9.-]"))
				MessageBox.Show("Enter Valid Decimal Numbers", "Input Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			else
				mwsUpdate();
		}

		private void tbxMWSdfs_Click(object sender, System.EventArgs e)
		{
			tbxMWSdfs.SelectAll();
		}

		private void tbxMWSdfs_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{	// Only allows for the entry to consist of decimals and numbers
			if ((e.KeyChar >= (char)48 && e.KeyChar <= (char)57) || e.KeyChar == (char)46 || e.KeyChar == 8)
				e.Handled = false;
			else
				e.Handled = true;
		}
		private void tbxMWSdfs_TextChanged(object sender, System.EventArgs e)
		{
			if (Regex.IsMatch(tbxMWSdfs.Text, "[0-9]*[.][0-9]*[.][0-9]*|[^0-9.]"))
				MessageBox.Show("Enter Valid Decimal Numbers", "Input Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			else
				mwsUpdate();
		}

		private void tbxMWSvd_Click(object sender, System.EventArgs e)
		{
			tbxMWSvd.SelectAll();
		}

		private void tbxMWSvd_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{	// Only allows for the entry to consist of decimals and numbers
			if ((e.KeyChar >= (char)48 && e.KeyChar <= (char)57) || e.KeyChar == (char)46 || e.KeyChar == 8)
				e.Handled = false;
			else
				e.Handled = true;
		}
		private void tbxMWSvd_TextChanged(object sender, System.EventArgs e)
		{
			if (Regex.IsMatch(tbxMWSvd.Text, "[0-9]*[.][0-9]*[.][0-9]*|[^0-9.]"))
				MessageBox.Show("Enter Valid Decimal Numbers", "Input Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			else
				mwsUpdate();
		}

		/// <summary>
		/// mwsCScbxUpdate runs before mwsUpdate, so whatever it changes is in place when the
		/// recalculation reads the form.
		/// </summary>
		private void cbxMWSconductorM_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			mwsCScbxUpdate();
			mwsUpdate();
		}

		private void cbxMWScsM_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			mwsUpdate();
		}

		private void cbxMWSconduitM_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			mwsUpdate();
		}

		/// <summary>
		/// The source buttons code mwsSource as 1, 3 and 2 respectively. Each handler then calls
		/// mwsCScbxUpdate before mwsUpdate, as the conductor-material handler does.
		/// </summary>
		private void rdoMWS1p_CheckedChanged(object sender, System.EventArgs e)
		{
			mwsSource = 1;
			mwsCScbxUpdate();
			mwsUpdate();
		}

		private void rdoMWS3p_CheckedChanged(object sender, System.EventArgs e)
		{
			mwsSource = 3;
			mwsCScbxUpdate();
			mwsUpdate();
		}

		private void rdoMWSdc_CheckedChanged(object sender, System.EventArgs e)
		{
			mwsSource = 2;
			mwsCScbxUpdate();
			mwsUpdate();
		}

		/// <summary>
		/// mwsVDvp is 1 for this button and 2 for rdoMWSvdP.
		/// </summary>
		private void rdoMWSvdV_CheckedChanged(object sender, System.EventArgs e)
		{
			mwsVDvp = 1;
			mwsUpdate();
		}

		private void rdoMWSvdP_CheckedChanged(object sender, System.EventArgs e)
		{
			mwsVDvp = 2;
			mwsUpdate();
		}

		private void ckxMWScl_CheckedChanged(object sender, System.EventArgs e)
		{
			mwsUpdate();
		}
		/// <summary>
		/// Empty text, a lone "." and, for the temperature boxes, "-" or "-." are all read as 0
		/// rather than parsed. Zero values then fail the final gate below, and the results show
		/// "N/A".
		/// </summary>
		private void lUpdate()
		{
			// If lCPP is 0, lAmps is multiplied by 0 and fails the lAmps > 0 gate, so the results
			// show "N/A".
			if (nudLcpp.Text != "" && nudLcpp.Value.ToString() != "0")
				lCPP = Convert.ToDouble(nudLcpp.Value);
			else
				lCPP = 0;

			if (tbxLvolts.Text != "" && tbxLvolts.Text != ".")
				lVolts = ToDouble(tbxLvolts.Text);
			else
				lVolts = 0;

			if (tbxLdfs.Text != "" && tbxLdfs.Text != ".")
				lDFS = ToDouble(tbxLdfs.Text);
			else
				lDFS = 0;
		
			// With lSource 2, PF is fixed at 100. Then Math.Sin(Math.Acos(1)) is 0, so lX drops
			// out of lZE.
			if (lSource == 2)
				lPF = 100;
			else if (tbxLpf.Text != "" && tbxLpf.Text != ".")
				lPF = ToDouble(tbxLpf.Text);
			else
				lPF = 0;

			if (tbxLat.Text != "" && tbxLat.Text != "." && tbxLat.Text != "-" && tbxLat.Text != "-.")
				lAT = ToDouble(tbxLat.Text);
			else
				lAT = 0;

			if (tbxLot.Text != "" && tbxLot.Text != "." && tbxLot.Text != "-" && tbxLot.Text != "-.")
				lOT = ToDouble(tbxLot.Text);
			else
				lOT = 0;
		
			// lVDvp 1 takes the drop in volts. lVDvp 2 takes it as a percent of lVolts: for
			// example, 3 at 240 V gives lE = 7.2. If the text is empty or ".", lE keeps its
			// earlier value.
			if (lVDvp == 1)
			{
				if (tbxLvd.Text != "" && tbxLvd.Text != ".")
					lE = ToDouble(tbxLvd.Text);
			}
			else if (lVDvp == 2)
			{
				if (tbxLvd.Text != "" && tbxLvd.Text != ".")
					lE = ((ToDouble(tbxLvd.Text))/100)*lVolts;
			}
			else
				lE = 0;
		
			// lCMupdate sets lCM from lSource and cbxLcs. It and the calls after it run before the
			// formulas below read lCM, lZ, lX, lATCF and lCA.
			lCMupdate();
			lZupdate();
			lXupdate();
			lATCFupdate();
			lCAupdate();
		
			// Any other index leaves lR2alfa at its previous value.
			if (cbxLconductorM.SelectedIndex == 0)
				lR2alfa = 0.00323;
			else if (cbxLconductorM.SelectedIndex == 1)
				lR2alfa = 0.0033;


			// This scales lZ from 75 degrees to lOT. For example, lZ 0.1, alfa 0.00323 and lOT 90
			// give 0.1 × 1.04845 = 0.104845.
			lZ2 = lZ * (1 + lR2alfa * (lOT - 75));
		
			// PF is a percent. PF 85 gives 0.85·lZ2 plus about 0.5268·lX.
			lZE = (lZ2 * (lPF/100)) + (lX * Math.Sin(Math.Acos(lPF / 100)));
		
			lK = lCM * (lZE/1000);

			// For sources 1 and 3, lK contains lCM, so lCM cancels out of lAmps. For source 1, lE
			// 6, lZE 0.2, lDFS 100 and lCPP 1 give 6 × 1000 / (2 × 0.2 × 100) = 150 amps.
			if (lSource == 1)
			{
				lblLcil.Text = "Circuit Impedance:";
				lAmps = (lCM * lE) / (2 * lK * lDFS) * lCPP;
			}
			else if (lSource == 3)
			{
				lblLcil.Text = "Circuit Impedance:";
				lAmps = (lCM * lE) / (1.732 * lK * lDFS) * lCPP;
			}
			else if (lSource == 2)
			{
				lblLcil.Text = "Circuit Resistance:";
				lAmps = (lE / (lZE/1000)) / (2 * lDFS) * lCPP;
			}
			
			// lCI is total path ohms shared among lCPP parallel sets. The three-phase case uses
			// Math.Sqrt(3), while lAmps above uses 1.732.
			if (lSource == 1 || lSource == 2)
				lCI = ((lZE/1000) * lDFS * 2)/lCPP;
			else if (lSource == 3)
				lCI = ((lZE/1000) * lDFS * Math.Sqrt(3))/lCPP;
		
			// Results are shown only when every input is positive, lE does not exceed lVolts, PF
			// is in (0, 100], and the lot text is more than a sign or dot.
			if (lAmps > 0 && lCI > 0 && lE <= lVolts && lE > 0 && lVolts > 0 && lDFS > 0 &&
				lPF > 0 && lPF <= 100 && tbxLot.Text != "" && tbxLot.Text != "." && tbxLot.Text != "-" && tbxLot.Text != "-.")
			{
				lblLvdEcv.Visible = false;
				// The shown value is the smaller of the rounded lAmps and the limit lCA × lATCF ×
				// lCPP, which is cut to 80% when ckxLcl is checked. For example, lCA 100, lATCF
				// 0.94 and lCPP 1 give a limit of 75.2, so 150 amps shows "75.2 Amps". When lATCF
				// is 0, neither branch runs and lblLamps keeps its old text.
				if (ckxLcl.Checked)
				{
					if (((Math.Round(lAmps, 2, MidpointRounding.AwayFromZero))) >= ((lCA) * lATCF * lCPP * .8) && lATCF > 0)
						lblLamps.Text = (lCA) * lATCF * lCPP * .8 + " Amps";
					else if (((Math.Round(lAmps, 2, MidpointRounding.AwayFromZero))) < ((lCA) * lATCF * lCPP * .8) && lATCF > 0)
						lblLamps.Text = Math.Round(lAmps, 2, MidpointRounding.AwayFromZero).ToString() + " Amps";
				}
				else if(!ckxLcl.Checked)
				{
					if (((Math.Round(lAmps, 2, MidpointRounding.AwayFromZero))) >= ((lCA) * lATCF * lCPP) && lATCF > 0)
						lblLamps.Text = (lCA) * lATCF * lCPP + " Amps";
					else if (((Math.Round(lAmps, 2, MidpointRounding.AwayFromZero))) < ((lCA) * lATCF * lCPP) && lATCF > 0)
						lblLamps.Text = Math.Round(lAmps, 2, MidpointRounding.AwayFromZero).ToString() + " Amps";
				}
				// With lATCF at 0, the impedance label is hidden and lblLnoATCF is shown instead.
				if (lATCF > 0)
				{
					lblLci.Text = Math.Round(lCI, 6, MidpointRounding.AwayFromZero).ToString() + " Ohms";
					lblLci.Visible = true;
					lblLnoATCF.Visible = false;
				}
				else if (lATCF == 0)
				{
					lblLci.Visible = false;
					lblLnoATCF.Visible = true;
				}
			}
			else
			{
				lblLamps.Text = "N/A";
				lblLci.Text = "N/A";
				// lblLvdEcv is shown only when the entered drop exceeds the voltage. Other
				// failures just show "N/A".
				if (lE > lVolts)
				{
					lblLvdEcv.Visible = true;
				}
				else
				{
					lblLvdEcv.Visible = false;
				}
			}

			// lblLpc is shown when lCPP is above 1 and the size text is one of the listed values.
			if (lCPP > 1 && (cbxLcs.Text == "1" || cbxLcs.Text == "2" || cbxLcs.Text == "3"
				|| cbxLcs.Text == "4" || cbxLcs.Text == "6" || cbxLcs.Text == "8"
				|| cbxLcs.Text == "10" || cbxLcs.Text == "12" || cbxLcs.Text == "14"
				|| cbxLcs.Text == "16" || cbxLcs.Text == "18"))
				lblLpc.Visible = true;
			else
				lblLpc.Visible = false;
		}
	
		/// <summary>
		/// Both switches read column 0 of t8. An index or source outside the cases leaves lCM
		/// unchanged.
		/// </summary>
		private void lCMupdate()
		{
			if (lSource == 1 || lSource == 3)
			{
				// For sources 1 and 3, index n reads row n + 8, so indexes 0–23 cover rows 8–31.
				switch (cbxLcs.SelectedIndex)
				{
					case 0:
						lCM = t8[8,0];
						break;
					case 1:
						lCM = t8[9,0];
						break;
					case 2:
						lCM = t8[10,0];
						break;
					case 3:
						lCM = t8[11,0];
						break;
					case 4:
						lCM = t8[12,0];
						break;
					case 5:
						lCM = t8[13,0];
						break;
					case 6:
						lCM = t8[14,0];
						break;
					case 7:
						lCM = t8[15,0];
						break;
					case 8:
						lCM = t8[16,0];
						break;
					case 9:
						lCM = t8[17,0];
						break;
					case 10:
						lCM = t8[18,0];
						break;
					case 11:
						lCM = t8[19,0];
						break;
					case 12:
						lCM = t8[20,0];
						break;
					case 13:
						lCM = t8[21,0];
						break;
					case 14:
						lCM = t8[22,0];
						break;
					case 15:
						lCM = t8[23,0];
						break;
					case 16:
						lCM = t8[24,0];
						break;
					case 17:
						lCM = t8[25,0];
						break;
					case 18:
						lCM = t8[26,0];
						break;
					case 19:
						lCM = t8[27,0];
						break;
					case 20:
						lCM = t8[28,0];
						break;
					case 21:
						lCM = t8[29,0];
						break;
					case 22:
						lCM = t8[30,0];
						break;
					case 23:
						lCM = t8[31,0];
						break;
				}
			}
			else if (lSource == 2)
			{
				// For source 2, index n reads row n + 6, so indexes 0–29 cover rows 6–35. The list
				// holds six more sizes here.
				switch (cbxLcs.SelectedIndex)
				{
					case 0:
						lCM = t8[6,0];
						break;
					case 1:
						lCM = t8[7,0];
						break;
					case 2:
						lCM = t8[8,0];
						break;
					case 3:
						lCM = t8[9,0];
						break;
					case 4:
						lCM = t8[10,0];
						break;
					case 5:
						lCM = t8[11,0];
						break;
					case 6:
						lCM = t8[12,0];
						break;
					case 7:
						lCM = t8[13,0];
						break;
					case 8:
						lCM = t8[14,0];
						break;
					case 9:
						lCM = t8[15,0];
						break;
					case 10:
						lCM = t8[16,0];
						break;
					case 11:
						lCM = t8[17,0];
						break;
					case 12:
						lCM = t8[18,0];
						break;
					case 13:
						lCM = t8[19,0];
						break;
					case 14:
						lCM = t8[20,0];
						break;
					case 15:
						lCM = t8[21,0];
						break;
					case 16:
						lCM = t8[22,0];
						break;
					case 17:
						lCM = t8[23,0];
						break;
					case 18:
						lCM = t8[24,0];
						break;
					case 19:
						lCM = t8[25,0];
						break;
					case 20:
						lCM = t8[26,0];
						break;
					case 21:
						lCM = t8[27,0];
						break;
					case 22:
						lCM = t8[28,0];
						break;
					case 23:
						lCM = t8[29,0];
						break;
					case 24:
						lCM = t8[30,0];
						break;
					case 25:
						lCM = t8[31,0];
						break;
					case 26:
						lCM = t8[32,0];
						break;
					case 27:
						lCM = t8[33,0];
						break;
					case 28:
						lCM = t8[34,0];
						break;
					case 29:
						lCM = t8[35,0];
						break;
				}
			}
		}		
	}
}
