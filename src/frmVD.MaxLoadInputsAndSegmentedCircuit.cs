/*
 * Turns the chosen conductor size, conductor material and the lOT and lAT values into lCA and
 * lATCF by fixed lookups in t31016 and t31016atc. It also rebuilds the conductor-size list when
 * lSource or the material changes, and filters keystrokes and text for the panel's text boxes and
 * up-down control. Every accepted edit ends in a call to lUpdate. Invalid text shows a message box
 * and skips that call, leaving earlier results as they were. svdCircuitInputUpdate parses the svd
 * text boxes, reading empty or partial entries as zero, before calling svdATCFupdate.
 */
using System;
using System.Windows.Forms;
using Manco.Licensing;

namespace VoltageDrop
{
	public partial class frmVD : System.Windows.Forms.Form, ILicenseKeyProvider
	{
        /// <summary>
        /// Sets lCA from t31016. Material index 0 uses columns 0 to 2 and index 1 uses columns 3 to
        /// 5; the lOT band picks one column of that group, and cbxLcs.Text picks the row. If lOT is
        /// above 90, the material index is neither 0 nor 1, or the size text matches no case, lCA
        /// keeps its previous value. Example: index 1, lOT 75 and size "4/0" give t31016[14, 4].
        /// </summary>
        private void lCAupdate()
		{	
				// Only material indexes 0 and 1 are handled; with no selection (index -1) nothing
				// is assigned.
				if (cbxLconductorM.SelectedIndex == 0)
				{
					// Bands are closed at the top: 60 falls in the first band and 60.5 in the
					// second. Any value at or below 60, negatives included, uses the first column.
					if (lOT <= 60)
					{
						switch (cbxLcs.Text)
						{
							// Rows follow the listed order, from "18" at row 0 to "2000" at row
							// 29. These are the same thirty entries lCScbxUpdate offers when
							// lSource is 2.
							case "18": lCA = t31016[0, 0]; break;
							case "16": lCA = t31016[1, 0]; break;
							case "14": lCA = t31016[2, 0]; break;
							case "12": lCA = t31016[3, 0]; break;
							case "10": lCA = t31016[4, 0]; break;
							case "8": lCA = t31016[5, 0]; break;
							case "6": lCA = t31016[6, 0]; break;
							case "4": lCA = t31016[7, 0]; break;
							case "3": lCA = t31016[8, 0]; break;
							case "2": lCA = t31016[9, 0]; break;
							case "1": lCA = t31016[10, 0]; break;
							case "1/0": lCA = t31016[11, 0]; break;
							case "2/0": lCA = t31016[12, 0]; break;
							case "3/0": lCA = t31016[13, 0]; break;
							case "4/0": lCA = t31016[14, 0]; break;
							case "250": lCA = t31016[15, 0]; break;
							case "300": lCA = t31016[16, 0]; break;
							case "350": lCA = t31016[17, 0]; break;
							case "400": lCA = t31016[18, 0]; break;
							case "500": lCA = t31016[19, 0]; break;
							case "600": lCA = t31016[20, 0]; break;
							case "700": lCA = t31016[21, 0]; break;
							case "750": lCA = t31016[22, 0]; break;
							case "800": lCA = t31016[23, 0]; break;
							case "900": lCA = t31016[24, 0]; break;
							case "1000": lCA = t31016[25, 0]; break;
							case "1250": lCA = t31016[26, 0]; break;
							case "1500": lCA = t31016[27, 0]; break;
							case "1750": lCA = t31016[28, 0]; break;
							case "2000": lCA = t31016[29, 0]; break;
						}


					}
					else if (lOT > 60 && lOT <= 75)
					{
						switch (cbxLcs.Text)
						{
							case "18": lCA = t31016[0, 1]; break;
							case "16": lCA = t31016[1, 1]; break;
							case "14": lCA = t31016[2, 1]; break;
							case "12": lCA = t31016[3, 1]; break;
							case "10": lCA = t31016[4, 1]; break;
							case "8": lCA = t31016[5, 1]; break;
							case "6": lCA = t31016[6, 1]; break;
							case "4": lCA = t31016[7, 1]; break;
							case "3": lCA = t31016[8, 1]; break;
							case "2": lCA = t31016[9, 1]; break;
							case "1": lCA = t31016[10, 1]; break;
							case "1/0": lCA = t31016[11, 1]; break;
							case "2/0": lCA = t31016[12, 1]; break;
							case "3/0": lCA = t31016[13, 1]; break;
							case "4/0": lCA = t31016[14, 1]; break;
							case "250": lCA = t31016[15, 1]; break;
							case "300": lCA = t31016[16, 1]; break;
							case "350": lCA = t31016[17, 1]; break;
							case "400": lCA = t31016[18, 1]; break;
							case "500": lCA = t31016[19, 1]; break;
							case "600": lCA = t31016[20, 1]; break;
							case "700": lCA = t31016[21, 1]; break;
							case "750": lCA = t31016[22, 1]; break;
							case "800": lCA = t31016[23, 1]; break;
							case "900": lCA = t31016[24, 1]; break;
							case "1000": lCA = t31016[25, 1]; break;
							case "1250": lCA = t31016[26, 1]; break;
							case "1500": lCA = t31016[27, 1]; break;
							case "1750": lCA = t31016[28, 1]; break;
							case "2000": lCA = t31016[29, 1]; break;
						}
					}
					else if (lOT > 75 && lOT <= 90)
					{
						switch (cbxLcs.Text)
						{
							case "18": lCA = t31016[0, 2]; break;
							case "16": lCA = t31016[1, 2]; break;
							case "14": lCA = t31016[2, 2]; break;
							case "12": lCA = t31016[3, 2]; break;
							case "10": lCA = t31016[4, 2]; break;
							case "8": lCA = t31016[5, 2]; break;
							case "6": lCA = t31016[6, 2]; break;
							case "4": lCA = t31016[7, 2]; break;
							case "3": lCA = t31016[8, 2]; break;
							case "2": lCA = t31016[9, 2]; break;
							case "1": lCA = t31016[10, 2]; break;
							case "1/0": lCA = t31016[11, 2]; break;
							case "2/0": lCA = t31016[12, 2]; break;
							case "3/0": lCA = t31016[13, 2]; break;
							case "4/0": lCA = t31016[14, 2]; break;
							case "250": lCA = t31016[15, 2]; break;
							case "300": lCA = t31016[16, 2]; break;
							case "350": lCA = t31016[17, 2]; break;
							case "400": lCA = t31016[18, 2]; break;
							case "500": lCA = t31016[19, 2]; break;
							case "600": lCA = t31016[20, 2]; break;
							case "700": lCA = t31016[21, 2]; break;
							case "750": lCA = t31016[22, 2]; break;
							case "800": lCA = t31016[23, 2]; break;
							case "900": lCA = t31016[24, 2]; break;
							case "1000": lCA = t31016[25, 2]; break;
							case "1250": lCA = t31016[26, 2]; break;
							case "1500": lCA = t31016[27, 2]; break;
							case "1750": lCA = t31016[28, 2]; break;
							case "2000": lCA = t31016[29, 2]; break;
						}
					}
				}
				else if (cbxLconductorM.SelectedIndex == 1)
				{
					// Same row mapping as above, moved to columns 3, 4 and 5 for material index 1.
					if (lOT <= 60)
					{
						switch (cbxLcs.Text)
						{
							case "18": lCA = t31016[0, 3]; break;
							case "16": lCA = t31016[1, 3]; break;
							case "14": lCA = t31016[2, 3]; break;
							case "12": lCA = t31016[3, 3]; break;
							case "10": lCA = t31016[4, 3]; break;
							case "8": lCA = t31016[5, 3]; break;
							case "6": lCA = t31016[6, 3]; break;
							case "4": lCA = t31016[7, 3]; break;
							case "3": lCA = t31016[8, 3]; break;
							case "2": lCA = t31016[9, 3]; break;
							case "1": lCA = t31016[10, 3]; break;
							case "1/0": lCA = t31016[11, 3]; break;
							case "2/0": lCA = t31016[12, 3]; break;
							case "3/0": lCA = t31016[13, 3]; break;
							case "4/0": lCA = t31016[14, 3]; break;
							case "250": lCA = t31016[15, 3]; break;
							case "300": lCA = t31016[16, 3]; break;
							case "350": lCA = t31016[17, 3]; break;
							case "400": lCA = t31016[18, 3]; break;
							case "500": lCA = t31016[19, 3]; break;
							case "600": lCA = t31016[20, 3]; break;
							case "700": lCA = t31016[21, 3]; break;
							case "750": lCA = t31016[22, 3]; break;
							case "800": lCA = t31016[23, 3]; break;
							case "900": lCA = t31016[24, 3]; break;
							case "1000": lCA = t31016[25, 3]; break;
							case "1250": lCA = t31016[26, 3]; break;
							case "1500": lCA = t31016[27, 3]; break;
							case "1750": lCA = t31016[28, 3]; break;
							case "2000": lCA = t31016[29, 3]; break;
						}
					}
					else if (lOT > 60 && lOT <= 75)
					{
						switch (cbxLcs.Text)
						{
							case "18": lCA = t31016[0, 4]; break;
							case "16": lCA = t31016[1, 4]; break;
							case "14": lCA = t31016[2, 4]; break;
							case "12": lCA = t31016[3, 4]; break;
							case "10": lCA = t31016[4, 4]; break;
							case "8": lCA = t31016[5, 4]; break;
							case "6": lCA = t31016[6, 4]; break;
							case "4": lCA = t31016[7, 4]; break;
							case "3": lCA = t31016[8, 4]; break;
							case "2": lCA = t31016[9, 4]; break;
							case "1": lCA = t31016[10, 4]; break;
							case "1/0": lCA = t31016[11, 4]; break;
							case "2/0": lCA = t31016[12, 4]; break;
							case "3/0": lCA = t31016[13, 4]; break;
							case "4/0": lCA = t31016[14, 4]; break;
							case "250": lCA = t31016[15, 4]; break;
							case "300": lCA = t31016[16, 4]; break;
							case "350": lCA = t31016[17, 4]; break;
							case "400": lCA = t31016[18, 4]; break;
							case "500": lCA = t31016[19, 4]; break;
							case "600": lCA = t31016[20, 4]; break;
							case "700": lCA = t31016[21, 4]; break;
							case "750": lCA = t31016[22, 4]; break;
							case "800": lCA = t31016[23, 4]; break;
							case "900": lCA = t31016[24, 4]; break;
							case "1000": lCA = t31016[25, 4]; break;
							case "1250": lCA = t31016[26, 4]; break;
							case "1500": lCA = t31016[27, 4]; break;
							case "1750": lCA = t31016[28, 4]; break;
							case "2000": lCA = t31016[29, 4]; break;
						}
					}
					else if (lOT > 75 && lOT <= 90)
					{
						switch (cbxLcs.Text)
						{
							case "18": lCA = t31016[0, 5]; break;
							case "16": lCA = t31016[1, 5]; break;
							case "14": lCA = t31016[2, 5]; break;
							case "12": lCA = t31016[3, 5]; break;
							case "10": lCA = t31016[4, 5]; break;
							case "8": lCA = t31016[5, 5]; break;
							case "6": lCA = t31016[6, 5]; break;
							case "4": lCA = t31016[7, 5]; break;
							case "3": lCA = t31016[8, 5]; break;
							case "2": lCA = t31016[9, 5]; break;
							case "1": lCA = t31016[10, 5]; break;
							case "1/0": lCA = t31016[11, 5]; break;
							case "2/0": lCA = t31016[12, 5]; break;
							case "3/0": lCA = t31016[13, 5]; break;
							case "4/0": lCA = t31016[14, 5]; break;
							case "250": lCA = t31016[15, 5]; break;
							case "300": lCA = t31016[16, 5]; break;
							case "350": lCA = t31016[17, 5]; break;
							case "400": lCA = t31016[18, 5]; break;
							case "500": lCA = t31016[19, 5]; break;
							case "600": lCA = t31016[20, 5]; break;
							case "700": lCA = t31016[21, 5]; break;
							case "750": lCA = t31016[22, 5]; break;
							case "800": lCA = t31016[23, 5]; break;
							case "900": lCA = t31016[24, 5]; break;
							case "1000": lCA = t31016[25, 5]; break;
							case "1250": lCA = t31016[26, 5]; break;
							case "1500": lCA = t31016[27, 5]; break;
							case "1750": lCA = t31016[28, 5]; break;
							case "2000": lCA = t31016[29, 5]; break;
						}
					}
				}
		}
		/// <summary>
		/// Sets lATCF from t31016atc: the lOT band chooses column 0, 1 or 2, and lAT chooses one of
		/// ten rows. The lAT bands are 5 wide up to 60 and 10 wide from 60 to 80. Example: lOT 75
		/// and lAT 42 give column 1, row 4. Unlike lCAupdate, this lookup does not depend on the
		/// conductor material.
		/// </summary>
		private void lATCFupdate()
		{
				if (lOT <= 60)
				{
					// Any lAT at or below 25, negatives included, uses row 0.
					if (lAT <= 25)
					{
						lATCF = t31016atc[0, 0];
					}
					else if (lAT > 25 && lAT <= 30)
					{
						lATCF = t31016atc[1, 0];
					}
					else if (lAT > 30 && lAT <= 35)
					{
						lATCF = t31016atc[2, 0];
					}
					else if (lAT > 35 && lAT <= 40)
					{
						lATCF = t31016atc[3, 0];
					}
					else if (lAT > 40 && lAT <= 45)
					{
						lATCF = t31016atc[4, 0];
					}
					else if (lAT > 45 && lAT <= 50)
					{
						lATCF = t31016atc[5, 0];
					}
					else if (lAT > 50 && lAT <= 55)
					{
						lATCF = t31016atc[6, 0];
					}
					else if (lAT > 55 && lAT <= 60)
					{
						lATCF = t31016atc[7, 0];
					}
					else if (lAT > 60 && lAT <= 70)
					{
						lATCF = t31016atc[8, 0];
					}
					else if (lAT > 70 && lAT <= 80)
					{
						lATCF = t31016atc[9, 0];
					}
					else if (lAT > 80)
					{
						// An lAT above 80 has no table row and sets the factor to 0.
						lATCF = 0;
					}
				}
				// These are separate if statements rather than else-if, but the lOT ranges do not
				// overlap, so at most one block assigns lATCF.
				if (lOT > 60 && lOT <= 75)
				{
					if (lAT <= 25)
					{
						lATCF = t31016atc[0, 1];
					}
					else if (lAT > 25 && lAT <= 30)
					{
						lATCF = t31016atc[1, 1];
					}
					else if (lAT > 30 && lAT <= 35)
					{
						lATCF = t31016atc[2, 1];
					}
					else if (lAT > 35 && lAT <= 40)
					{
						lATCF = t31016atc[3, 1];
					}
					else if (lAT > 40 && lAT <= 45)
					{
						lATCF = t31016atc[4, 1];
					}
					else if (lAT > 45 && lAT <= 50)
					{
						lATCF = t31016atc[5, 1];
					}
					else if (lAT > 50 && lAT <= 55)
					{
						lATCF = t31016atc[6, 1];
					}
					else if (lAT > 55 && lAT <= 60)
					{
						lATCF = t31016atc[7, 1];
					}
					else if (lAT > 60 && lAT <= 70)
					{
						lATCF = t31016atc[8, 1];
					}
					else if (lAT > 70 && lAT <= 80)
					{
						lATCF = t31016atc[9, 1];
					}
					else if (lAT > 80)
					{
						lATCF = 0;
					}
				}
				if (lOT > 75 && lOT <= 90)
				{
					if (lAT <= 25)
					{
						lATCF = t31016atc[0, 2];
					}
					else if (lAT > 25 && lAT <= 30)
					{
						lATCF = t31016atc[1, 2];
					}
					else if (lAT > 30 && lAT <= 35)
					{
						lATCF = t31016atc[2, 2];
					}
					else if (lAT > 35 && lAT <= 40)
					{
						lATCF = t31016atc[3, 2];
					}
					else if (lAT > 40 && lAT <= 45)
					{
						lATCF = t31016atc[4, 2];
					}
					else if (lAT > 45 && lAT <= 50)
					{
						lATCF = t31016atc[5, 2];
					}
					else if (lAT > 50 && lAT <= 55)
					{
						lATCF = t31016atc[6, 2];
					}
					else if (lAT > 55 && lAT <= 60)
					{
						lATCF = t31016atc[7, 2];
					}
					else if (lAT > 60 && lAT <= 70)
					{
						lATCF = t31016atc[8, 2];
					}
					else if (lAT > 70 && lAT <= 80)
					{
						lATCF = t31016atc[9, 2];
					}
					else if (lAT > 80)
					{
						lATCF = 0;
					}
				}
				// An lOT above 90 lies outside every column and also yields 0.
				if (lOT > 90)
				{
					lATCF = 0;
				}
		}
		/// <summary>
		/// Rebuilds cbxLcs's items for the current lSource and conductor material, then tries to
		/// restore the size that was selected before.
		/// </summary>
		private void lCScbxUpdate()
		{
			// Saved before Items.Clear, because clearing the list can drop the current selection.
			lCS = cbxLcs.Text;

			// lSource 1 and 3 share shorter lists than lSource 2; any other lSource value leaves
			// the list untouched.
			if (lSource == 1 || lSource == 3)
			{
				cbxLcs.Items.Clear();

				if (cbxLconductorM.SelectedIndex == 0)
				{
					// Material index 0 starts at "14" and index 1 at "12". Neither list holds 18,
					// 16, 700, 800, 900 or sizes above 1000, although lCAupdate can map them.
					cbxLcs.Items.Add("14");
					cbxLcs.Items.Add("12");
					cbxLcs.Items.Add("10");
					cbxLcs.Items.Add("8");
					cbxLcs.Items.Add("6");
					cbxLcs.Items.Add("4");
					cbxLcs.Items.Add("3");
					cbxLcs.Items.Add("2");
					cbxLcs.Items.Add("1");
					cbxLcs.Items.Add("1/0");
					cbxLcs.Items.Add("2/0");
					cbxLcs.Items.Add("3/0");
					cbxLcs.Items.Add("4/0");
					cbxLcs.Items.Add("250");
					cbxLcs.Items.Add("300");
					cbxLcs.Items.Add("350");
					cbxLcs.Items.Add("400");
					cbxLcs.Items.Add("500");
					cbxLcs.Items.Add("600");
					cbxLcs.Items.Add("750");
					cbxLcs.Items.Add("1000");
					// Reapplies the saved size, so a change of source or material keeps the user's
					// choice wherever the new list contains it.
					cbxLcs.SelectedItem = lCS;
				}
				else if (cbxLconductorM.SelectedIndex == 1)
				{
					cbxLcs.Items.Add("12");
					cbxLcs.Items.Add("10");
					cbxLcs.Items.Add("8");
					cbxLcs.Items.Add("6");
					cbxLcs.Items.Add("4");
					cbxLcs.Items.Add("3");
					cbxLcs.Items.Add("2");
					cbxLcs.Items.Add("1");
					cbxLcs.Items.Add("1/0");
					cbxLcs.Items.Add("2/0");
					cbxLcs.Items.Add("3/0");
					cbxLcs.Items.Add("4/0");
					cbxLcs.Items.Add("250");
					cbxLcs.Items.Add("300");
					cbxLcs.Items.Add("350");
					cbxLcs.Items.Add("400");
					cbxLcs.Items.Add("500");
					cbxLcs.Items.Add("600");
					cbxLcs.Items.Add("750");
					cbxLcs.Items.Add("1000");
					cbxLcs.SelectedItem = lCS;
				}
			}
			else if (lSource == 2)
			{
				// lSource 2 offers all thirty sizes, one per row of t31016, whatever the material
				// index.
				cbxLcs.Items.Clear();
				cbxLcs.Items.Add("18");
				cbxLcs.Items.Add("16");
				cbxLcs.Items.Add("14");
				cbxLcs.Items.Add("12");
				cbxLcs.Items.Add("10");
				cbxLcs.Items.Add("8");
				cbxLcs.Items.Add("6");
				cbxLcs.Items.Add("4");
				cbxLcs.Items.Add("3");
				cbxLcs.Items.Add("2");
				cbxLcs.Items.Add("1");
				cbxLcs.Items.Add("1/0");
				cbxLcs.Items.Add("2/0");
				cbxLcs.Items.Add("3/0");
				cbxLcs.Items.Add("4/0");
				cbxLcs.Items.Add("250");
				cbxLcs.Items.Add("300");
				cbxLcs.Items.Add("350");
				cbxLcs.Items.Add("400");
				cbxLcs.Items.Add("500");
				cbxLcs.Items.Add("600");
				cbxLcs.Items.Add("700");
				cbxLcs.Items.Add("750");
				cbxLcs.Items.Add("800");
				cbxLcs.Items.Add("900");
				cbxLcs.Items.Add("1000");
				cbxLcs.Items.Add("1250");
				cbxLcs.Items.Add("1500");
				cbxLcs.Items.Add("1750");
				cbxLcs.Items.Add("2000");
				cbxLcs.SelectedItem = lCS;
			}
		}
		
		
		
        #region Event handlers
		/// <summary>
		/// Selecting the whole text on click lets the next keystroke replace the value instead of
		/// inserting into it.
		/// </summary>
		private void tbxLvolts_Click(object sender, System.EventArgs e)
		{
			tbxLvolts.SelectAll();
		}
		/// <summary>
		/// Lets only digits, '.' and backspace (character 8) through; marking any other key Handled
		/// discards it. Pasted text bypasses this filter, so TextChanged checks again.
		/// </summary>
		private void tbxLvolts_KeyPress (object sender, System.Windows.Forms.KeyPressEventArgs e)  
		{
			if ((e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == '.' || e.KeyChar == 8)
			{
				e.Handled = false;
			}
			else
			{
				e.Handled = true ;
			}
		}
		/// <summary>
		/// Recalculates only when the text could be an unsigned decimal. Otherwise a message box
		/// appears and lUpdate is skipped, so previous results stay as they were.
		/// </summary>
		private void tbxLvolts_TextChanged(object sender, System.EventArgs e)
		{
			// The pattern is unanchored, so it matches anywhere in the text: two dots, as in
			// "1.2.3", or any character that is not a digit or a dot. "", "." and "12." all pass.
			if (System.Text.RegularExpressions.Regex.IsMatch(tbxLvolts.Text, @"[0-9]*[.][0-9]*[.][0-9]*|[^0-9.]"))
			{
				System.Windows.Forms.MessageBox.Show("Enter Valid Decimal Numbers", "Input Error",System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
			}
			else 
			{
				lUpdate();
			}
		}
		private void tbxLpf_Click(object sender, System.EventArgs e)
		{
			tbxLpf.SelectAll();
		}

		/// <summary>
		/// Same key filter as tbxLvolts; tbxLdfs and tbxLvd below use it too.
		/// </summary>
		private void tbxLpf_KeyPress (object sender, System.Windows.Forms.KeyPressEventArgs e)  
		{
			if ((e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == '.' || e.KeyChar == 8)
			{
				e.Handled = false;
			}
			else
			{
				e.Handled = true ;
			}
		}
		private void tbxLpf_TextChanged(object sender, System.EventArgs e)
		{
			// Same unsigned pattern and skip-on-error behaviour as tbxLvolts_TextChanged.
			if (System.Text.RegularExpressions.Regex.IsMatch(tbxLpf.Text, @"[0-9]*[.][0-9]*[.][0-9]*|[^0-9.]"))
			{
				System.Windows.Forms.MessageBox.Show("Enter Valid Decimal Numbers", "Input Error",System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
			}
			else 
			{
				lUpdate();
			}
		}
		private void tbxLdfs_Click(object sender, System.EventArgs e)
		{
			tbxLdfs.SelectAll();
		}

		private void tbxLdfs_KeyPress (object sender, System.Windows.Forms.KeyPressEventArgs e)  
		{
			if ((e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == '.' || e.KeyChar == 8)
			{
				e.Handled = false;
			}
			else
			{
				e.Handled = true ;
			}
		}
		private void tbxLdfs_TextChanged(object sender, System.EventArgs e)
		{
			if (System.Text.RegularExpressions.Regex.IsMatch(tbxLdfs.Text, @"[0-9]*[.][0-9]*[.][0-9]*|[^0-9.]"))
			{
				System.Windows.Forms.MessageBox.Show("Enter Valid Decimal Numbers", "Input Error",System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
			}
			else 
			{
				lUpdate();
			}
		}
		private void tbxLot_Click(object sender, System.EventArgs e)
		{
			tbxLot.SelectAll();
		}

		private void tbxLot_KeyPress (object sender, System.Windows.Forms.KeyPressEventArgs e)  
		{
			// Also admits '-', so this field can hold a negative number.
			if ((e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == '.' || e.KeyChar == 8 || e.KeyChar == '-')
			{
				e.Handled = false;
			}
			else
			{
				e.Handled = true ;
			}
		}
		private void tbxLot_TextChanged(object sender, System.EventArgs e)
		{
			// Extends the unsigned pattern with three more rejections: a minus after a digit or
			// dot ("5-", ".-"), two minus signs, and any character other than a digit, dot or
			// minus. So "-12.5" passes, while "12-5" and "--3" are rejected.
			if (System.Text.RegularExpressions.Regex.IsMatch(tbxLot.Text, @"[0-9]*[.][0-9]*[.][0-9]*|[0-9.]+[-]|[0-9.]*[-][0-9.]*[-][0-9.]*|[^0-9.-]"))
			{
				System.Windows.Forms.MessageBox.Show("Enter Valid Decimal Numbers", "Input Error",System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
			}
			else 
			{
				lUpdate();
			}
		}
		private void tbxLat_Click(object sender, System.EventArgs e)
		{
			tbxLat.SelectAll();
		}

		private void tbxLat_KeyPress (object sender, System.Windows.Forms.KeyPressEventArgs e)  
		{
			if ((e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == '.' || e.KeyChar == 8 || e.KeyChar == '-')
			{
				e.Handled = false;
			}
			else
			{
				e.Handled = true ;
			}
		}
		private void tbxLat_TextChanged(object sender, System.EventArgs e)
		{
			// Same signed pattern as tbxLot_TextChanged.
			if (System.Text.RegularExpressions.Regex.IsMatch(tbxLat.Text, @"[0-9]*[.][0-9]*[.][0-9]*|[0-9.]+[-]|[0-9.]*[-][0-9.]*[-][0-9.]*|[^0-9.-]"))
			{
				System.Windows.Forms.MessageBox.Show("Enter Valid Decimal Numbers", "Input Error",System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
			}
			else 
			{
				lUpdate();
			}
		}
		private void tbxLvd_Click(object sender, System.EventArgs e)
		{
			tbxLvd.SelectAll();
		}

		private void tbxLvd_KeyPress (object sender, System.Windows.Forms.KeyPressEventArgs e)  
		{
			if ((e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == '.' || e.KeyChar == 8)
			{
				e.Handled = false;
			}
			else
			{
				e.Handled = true ;
			}
		}
		private void tbxLvd_TextChanged(object sender, System.EventArgs e)
		{
			if (System.Text.RegularExpressions.Regex.IsMatch(tbxLvd.Text, @"[0-9]*[.][0-9]*[.][0-9]*|[^0-9.]"))
			{
				System.Windows.Forms.MessageBox.Show("Enter Valid Decimal Numbers", "Input Error",System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
			}
			else 
			{
				lUpdate();
			}
		}


        /// <summary>
        /// The size list is rebuilt before recalculating, so lUpdate sees the sizes that fit the
        /// new material.
        /// </summary>
        private void cbxLconductorM_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            lCScbxUpdate();
            lUpdate();
        }
        private void cbxLcs_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            lUpdate();
        }
        private void nudLcpp_Click(object sender, System.EventArgs e)
        {
            // Highlights the first three characters of the up-down's text, so typing overwrites a
            // value of up to three digits.
            nudLcpp.Select(0, 3);
        }
        private void nudLcpp_Enter(object sender, System.EventArgs e)
        {
            // Does the same highlighting when focus arrives by keyboard.
            nudLcpp.Select(0, 3);
        }
        private void nudLcpp_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Accepts only digits and backspace, with no decimal point or sign.
            if ((e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == 8)
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
                // A rejected key also re-highlights the text, putting the control back into
                // overwrite mode.
                nudLcpp.Select(0, 3);
            }
        }
        private void nudLcpp_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Recalculates after every key release, in addition to ValueChanged.
            lUpdate();
        }
        private void nudLcpp_ValueChanged(object sender, System.EventArgs e)
        {
            // Value is a decimal, so its string form exposes any non-digit, such as the separator
            // in 2.5 or a leading minus; lUpdate is then skipped.
            if (System.Text.RegularExpressions.Regex.IsMatch(System.Convert.ToString(nudLcpp.Value), @"[^0-9]"))
            {
                System.Windows.Forms.MessageBox.Show("Enter Valid Decimal Numbers", "Input Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
            else
            {
                lUpdate();
            }
        }
        private void cbxLconduitM_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            lUpdate();
        }
        /// <summary>
        /// Sets lSource to 1; rdoL3p uses 3 and rdoLdc uses 2. The size list is refreshed before
        /// lUpdate so that the list and the lCA lookup agree.
        /// </summary>
        private void rdoL1p_CheckedChanged(object sender, System.EventArgs e)
        {
            lSource = 1;
			lCScbxUpdate();
            lUpdate();
        }
        private void rdoL3p_CheckedChanged(object sender, System.EventArgs e)
        {
            lSource = 3;
			lCScbxUpdate();
            lUpdate();
        }
        private void rdoLdc_CheckedChanged(object sender, System.EventArgs e)
        {
            lSource = 2;
			lCScbxUpdate();
            lUpdate();
        }
        private void rdoLvdP_CheckedChanged(object sender, System.EventArgs e)
        {
            // lVDvp is 2 for rdoLvdP and 1 for rdoLvdV; only that value changes here, not the size
            // list.
            lVDvp = 2;
            lUpdate();
        }
        private void rdoLvdV_CheckedChanged(object sender, System.EventArgs e)
        {
            lVDvp = 1;
            lUpdate();
        }
        private void ckxLcl_CheckedChanged(object sender, System.EventArgs e)
        {
            lUpdate();
        }
 

        private void svdCircuitInputUpdate()
        {
            // "" and a lone "." are what an unfinished entry can look like; both are read as 0.
            if (tbxSVDvolts.Text != "" && tbxSVDvolts.Text != ".")
            {
                svdVolts = ToDouble(tbxSVDvolts.Text);
            }
            else
            {
                svdVolts = 0;
            }
            // When svdSource is 2, svdPF is fixed at 100 and the text in tbxSVDpf is ignored.
            if (svdSource == 2)
            {
                svdPF = 100;
            }
            else if (tbxSVDpf.Text != "" && tbxSVDpf.Text != ".")
            {
                svdPF = ToDouble(tbxSVDpf.Text);
            }
            else
            {
                svdPF = 0;
            }
            // The signed fields also treat "-" and "-." as 0, which covers a minus sign typed
            // before any digits.
            if (tbxSVDat.Text != "" && tbxSVDat.Text != "." && tbxSVDat.Text != "-" && tbxSVDat.Text != "-.")
            {
                svdAT = ToDouble(tbxSVDat.Text);
            }
            else
            {
                svdAT = 0;
            }
            if (tbxSVDot.Text != "" && tbxSVDot.Text != "." && tbxSVDot.Text != "-" && tbxSVDot.Text != "-.")
            {
                svdOT = ToDouble(tbxSVDot.Text);
            }
            else
            {
                svdOT = 0;
            }

            // Called only once svdAT and svdOT hold the newly parsed values.
            svdATCFupdate();

			// Material index 0 gives 0.00323 and index 1 gives 0.0033; any other index leaves
			// svdR2alfa at its previous value.
			if (cbxSVDconductorM.SelectedIndex == 0)
            {
                svdR2alfa = .00323;
            }
            else if (cbxSVDconductorM.SelectedIndex == 1)
            {
                svdR2alfa = .0033;
            }
        }
		#endregion
	}
}
