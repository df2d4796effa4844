/*
 * Event handlers for the ML inputs filter keystrokes, check the whole text with a regular
 * expression, and call mlUpdate to recompute whenever the input is acceptable. Radio buttons set
 * mlSource or mlVDvp first, and conductor or source changes run mlCScbxUpdate before mlUpdate.
 * mwsUpdate reads every MWS text box into fields, treating blank or partial entries as zero. It
 * then runs a fixed chain: the correction factor from mwsATCFupdate, the per-size ampacities, the
 * parallel counts and a per-size update chosen by the selected size, and finally the output
 * labels. mwsCScbxUpdate rebuilds the size list for the current source.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Security;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Security.Permissions;
using Manco.Licensing;
using System.Text.RegularExpressions;

namespace VoltageDrop
{
	public partial class frmVD : System.Windows.Forms.Form, ILicenseKeyProvider 
	{
		/// <summary>
		/// Selecting the whole text lets the next keystroke replace the old value instead of
		/// inserting into it.
		/// </summary>
		void tbxMLot_Click(object sender, System.EventArgs e)
		{
			tbxMLot.SelectAll();
		}

		/// <summary>
		/// Only ASCII digits (48 to 57), the dot (46), backspace (8) and the minus sign (45) get
		/// through; any other key is marked handled and never reaches the box. Where the dot or
		/// minus lands is not checked, so "1-2" or "1..2" can still be typed and is left for
		/// tbxMLot_TextChanged to catch.
		/// </summary>
		void tbxMLot_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (e.KeyChar >= 48 && e.KeyChar <= 57 ||
				e.KeyChar == 46 ||
				e.KeyChar == 8 ||
				e.KeyChar == 45)
			{
				//Ok
				e.Handled = false;
			}
			else
			{
				e.Handled = true;
			}
		}

		/// <summary>
		/// The pattern succeeds on bad text: two dots, a minus after a digit or dot, two minus
		/// signs, or any character other than a digit, dot or minus. It also catches pasted text
		/// that KeyPress never saw. For example, "-12.5" does not match and reaches mlUpdate, while
		/// "12-" matches the second alternative and "1.2.3" matches the first.
		/// </summary>
		void tbxMLot_TextChanged(object sender, System.EventArgs e)
		{
			Regex regex2 = new Regex(@"[0-9]*[.][0-9]*[.][0-9]*|[0-9.]+[-]|[0-9.]*[-][0-9.]*[-][0-9.]*|[^0-9.-]");
			Match matchtextOT = regex2.Match(tbxMLot.Text);

			if(matchtextOT.Success == true)
			{
				// Only a message is shown and mlUpdate is skipped, so nothing is recomputed from
				// the rejected text, which stays in the box.
				MessageBox.Show("Enter Valid Decimal Numbers", "Input Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
			}
			else
			{
				mlUpdate();
			}	
		}

		void tbxMLat_Click(object sender, System.EventArgs e)
		{
			tbxMLat.SelectAll();
		}

		/// <summary>
		/// Same key filter as tbxMLot_KeyPress, including the minus sign, so this field also
		/// accepts negative numbers.
		/// </summary>
		void tbxMLat_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (e.KeyChar >= 48 && e.KeyChar <= 57 ||
				e.KeyChar == 46 ||
				e.KeyChar == 8 ||
				e.KeyChar == 45)
			{
				//Ok
				e.Handled = false;
			}
			else
			{
				e.Handled = true;
			}
		}

		/// <summary>
		/// Same pattern and outcome as tbxMLot_TextChanged, applied to tbxMLat.
		/// </summary>
		void tbxMLat_TextChanged(object sender, System.EventArgs e)
		{
			Regex regex2 = new Regex(@"[0-9]*[.][0-9]*[.][0-9]*|[0-9.]+[-]|[0-9.]*[-][0-9.]*[-][0-9.]*|[^0-9.-]");
			Match matchtextAT = regex2.Match(tbxMLat.Text);

			if(matchtextAT.Success == true)
			{
				MessageBox.Show("Enter Valid Decimal Numbers", "Input Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
			}
			else
			{
				mlUpdate();
			}		
		}

		void tbxMLvd_Click(object sender, System.EventArgs e)
		{
			tbxMLvd.SelectAll();
		}

		/// <summary>
		/// The minus sign (45) is left out here, so this field takes only non-negative numbers.
		/// </summary>
		void tbxMLvd_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (e.KeyChar >= 48 && e.KeyChar <= 57 ||
				e.KeyChar == 46 ||
				e.KeyChar == 8)
			{
				//Ok
				e.Handled = false;
			}
			else
			{
				e.Handled = true;
			}
		}

		/// <summary>
		/// This shorter pattern has no minus alternatives: it matches text with two dots or any
		/// character other than a digit or dot. So "2.5" passes, while "2.5.1" and "-2" show the
		/// error.
		/// </summary>
		void tbxMLvd_TextChanged(object sender, System.EventArgs e)
		{
			Regex regex = new Regex(@"[0-9]*[.][0-9]*[.][0-9]*|[^0-9.]");
			Match matchtextVD = regex.Match(tbxMLvd.Text);

			if(matchtextVD.Success == true)
			{
				MessageBox.Show("Enter Valid Decimal Numbers", "Input Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
			}
			else
			{
				mlUpdate();
			}
		}

		/// <summary>
		/// Select(0, 3) highlights the first three characters of the spin box text, so typing
		/// replaces a value of up to three digits.
		/// </summary>
		void nudMLcpp_Enter(object sender, System.EventArgs e)
		{
			nudMLcpp.Select(0, 3);
		}

		void nudMLcpp_Click(object sender, System.EventArgs e)
		{
			nudMLcpp.Select(0, 3);
		}

		void nudMLcpp_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{

			// Only digits and backspace are accepted; a dot or minus is rejected, so the count can
			// only be typed as a whole number.
			if (e.KeyChar >= 48 && e.KeyChar <= 57 ||
				e.KeyChar == 8)
			{
				//Ok
				e.Handled = false;
			}
			else
			{
				e.Handled = true;
				// After a rejected key, the first three characters are highlighted again so the
				// next digit overwrites them.
				nudMLcpp.Select(0, 3);
			}
		}

		void nudMLcpp_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// mlUpdate runs on every key release, not only when ValueChanged fires.
			mlUpdate();
		}
		
        void nudMLcpp_ValueChanged(object sender, System.EventArgs e)
		{
			// Value is a decimal turned into text, so any decimal point or minus sign matches
			// [^0-9]. For example, 4 gives "4", which passes to mlUpdate, while 2.5 gives "2.5",
			// which shows the error.
			Regex regex2 = new Regex(@"[^0-9]");
			Match matchtext = regex2.Match(nudMLcpp.Value.ToString());

			if(matchtext.Success == true)
			{
				MessageBox.Show("Enter Valid Decimal Numbers", "Input Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
			}
			else
			{
				mlUpdate();
			}	
		}

		void cbxMLconductorM_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// mlCScbxUpdate runs before mlUpdate, so whatever it changes is in place when the
			// results are recomputed.
			mlCScbxUpdate();
			mlUpdate();
		}

		void cbxMLcs_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			mlUpdate();
		}

		void cbxMLconduitM_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			mlUpdate();
		}

		void rdoML1p_CheckedChanged(object sender, System.EventArgs e)
		{
			// Same coding that mwsUpdate uses for mwsSource: 1 is single phase, 3 is three phase
			// and 2 is DC.
			mlSource = 1;
			mlCScbxUpdate();
			mlUpdate();
		}

		void rdoML3p_CheckedChanged(object sender, System.EventArgs e)
		{
			mlSource = 3;
			mlCScbxUpdate();
			mlUpdate();
		}

		void rdoMLdc_CheckedChanged(object sender, System.EventArgs e)
		{
			mlSource = 2;
			mlCScbxUpdate();
			mlUpdate();
		}

		void rdoMLvdV_CheckedChanged(object sender, System.EventArgs e)
		{
			// Same coding as mwsVDvp: 1 means the drop is entered in volts and 2 means it is
			// entered in percent.
			mlVDvp = 1;
			mlUpdate();
		}

		void rdoMLvdP_CheckedChanged(object sender, System.EventArgs e)
		{
			mlVDvp = 2;
			mlUpdate();
		}

		void ckxMLcl_CheckedChanged(object sender, System.EventArgs e)
		{
            mlUpdate();
		}

		/// <summary>
		/// Recomputes the whole MWS result from the current control values. Every field read below
		/// feeds the calculation chain, so the parsing must finish before the calculations start.
		/// </summary>
		void mwsUpdate()
		{
			if (tbxMWSvolts.Text != "" && tbxMWSvolts.Text != ".")
			{
				mwsVolts = ToDouble(tbxMWSvolts.Text);
			}
			else
			{
				mwsVolts = 0.0;
			}

			if (tbxMWSamps.Text != "" && tbxMWSamps.Text != ".")
			{
				mwsAmps = ToDouble(tbxMWSamps.Text);
			}
			else
			{
				mwsAmps = 0.0;
			}

			if (mwsSource == 2) //DC
			{
				// DC forces 100 so the later check that the value is above 0 and at most 100
				// always passes for DC, whatever tbxMWSpf holds.
				mwsPF = 100;
			}
			else
			{
				if (tbxMWSpf.Text != "" && tbxMWSpf.Text != ".")
				{
					mwsPF = ToDouble(tbxMWSpf.Text);
				}
				else
				{
					mwsPF = 0.0;
				}
			}

			// These two fields accept negative input, so a lone "-" or "-." is also treated as
			// 0.0.
			if (tbxMWSat.Text != "" && tbxMWSat.Text != "." && tbxMWSat.Text != "-" && tbxMWSat.Text != "-.")
			{
				mwsAT = ToDouble(tbxMWSat.Text);
			}
			else
			{
				mwsAT = 0.0;
			}

			if (tbxMWSot.Text != "" && tbxMWSot.Text != "." && tbxMWSot.Text != "-" && tbxMWSot.Text != "-.")
			{
				mwsOT = ToDouble(tbxMWSot.Text);
			}
			else
			{
				mwsOT = 0.0;
			}

			if (mwsVDvp == 1) //Volts
			{
				if (tbxMWSvd.Text != "" && tbxMWSvd.Text != ".")
				{
					mwsE = ToDouble(tbxMWSvd.Text);
				}
				else
				{
					mwsE = 0;
				}
			}

			if (mwsVDvp == 2) //%
			{
				// A percent is turned into volts against mwsVolts. For example, 3 in the box with
				// 480 V gives (3/100) × 480 = 14.4. If mwsVDvp is neither 1 nor 2, mwsE keeps its
				// previous value.
				if (tbxMWSvd.Text != "" && tbxMWSvd.Text != ".")
				{
					mwsE = (ToDouble(tbxMWSvd.Text)/100) * mwsVolts;
				}
				else
				{
					mwsE = 0;
				}
			}

			if (tbxMWSdfs.Text != "" && tbxMWSdfs.Text != ".")
			{
				mwsDFS = ToDouble(tbxMWSdfs.Text);
			}
			else
			{
				mwsDFS = 0;
			}

            // When checked, the table factor 0.8 and the amps factor 1.25 are used; their product
            // is 1.0. Unchecked, both are 1.0.
            if (ckxMWScl.Checked == true)
            {
                mwsCLt31016Factor = 0.8;
                mwsCLampsFactor = 1.25;
            }
            else if (ckxMWScl.Checked == false)
            {
                mwsCLt31016Factor = 1.0;
                mwsCLampsFactor = 1.0;
            }

			//Calculations
			mwsATCFupdate();
			mwsEFFzTableUpdate();
			mwsKupdate();

            // Each per-size calc reads mwsATCF and mwsCLt31016Factor, which are set above, so
            // these calls must stay after mwsATCFupdate and the checkbox block.
            mws14ampsCalc();
			mws12ampsCalc();
			mws10ampsCalc();
			mws8ampsCalc();
			mws6ampsCalc();
			mws4ampsCalc();
			mws3ampsCalc();
			mws2ampsCalc();
			mws1ampsCalc();
			mws1OampsCalc();
			mws2OampsCalc();
			mws3OampsCalc();
			mws4OampsCalc();
			mws250ampsCalc();
			mws300ampsCalc();
			mws350ampsCalc();
			mws400ampsCalc();
			mws500ampsCalc();
			mws600ampsCalc();
			mws700ampsCalc();
			mws750ampsCalc();
			mws800ampsCalc();
			mws900ampsCalc();
			mws1000ampsCalc();
			mws1250ampsCalc();
			mws1500ampsCalc();
			mws1750ampsCalc();
			mws2000ampsCalc();

			// Runs only after every per-size ampacity above has been refreshed for this pass.
			mwsMaxPCampsSet();

			mwsPCnumCalcCA();
			mwsPCnumCalcVD();

			if (mwsSource == 1 || mwsSource == 3) //1Ph or 3Ph
			{
				// The AC sizes 750 and 1000 call the mws750aPCupdate and mws1000aPCupdate
				// variants. Text not in these cases calls no per-size update.
				switch (cbxMWScsM.Text)
				{
					case "1/0":
						mws1OPCupdate();
						break;
					case "2/0":
						mws2OPCupdate();
						break;
					case "3/0":
						mws3OPCupdate();
						break;
					case "4/0":
						mws4OPCupdate();
						break;
					case "250":
						mws250PCupdate();
						break;
					case "300":
						mws300PCupdate();
						break;
					case "350":
						mws350PCupdate();
						break;
					case "400":
						mws400PCupdate();
						break;
					case "500":
						mws500PCupdate();
						break;
					case "600":
						mws600PCupdate();
						break;
					case "750":
						mws750aPCupdate();
						break;
					case "1000":
						mws1000aPCupdate();
						break;
				}
			}
			else if (mwsSource == 2) //DC
			{
				// DC offers additional sizes (700, 800, 900, 1250 to 2000), and its 750 and 1000
				// cases call the variants without the "a".
				switch (cbxMWScsM.Text)
				{
					case "1/0":
						mws1OPCupdate();
						break;
					case "2/0":
						mws2OPCupdate();
						break;
					case "3/0":
						mws3OPCupdate();
						break;
					case "4/0":
						mws4OPCupdate();
						break;
					case "250":
						mws250PCupdate();
						break;
					case "300":
						mws300PCupdate();
						break;
					case "350":
						mws350PCupdate();
						break;
					case "400":
						mws400PCupdate();
						break;
					case "500":
						mws500PCupdate();
						break;
					case "600":
						mws600PCupdate();
						break;
					case "700":
						mws700PCupdate();
						break;
					case "750":
						mws750PCupdate();
						break;
					case "800":
						mws800PCupdate();
						break;
					case "900":
						mws900PCupdate();
						break;
					case "1000":
						mws1000PCupdate();
						break;
					case "1250":
						mws1250PCupdate();
						break;
					case "1500":
						mws1500PCupdate();
						break;
					case "1750":
						mws1750PCupdate();
						break;
					case "2000":
						mws2000PCupdate();
						break;
				}

			}

			//Output
			if (mwsE <= mwsVolts && mwsDFS > 0 && mwsE > 0 && mwsVolts > 0 && mwsAmps > 0 && mwsPF > 0 && mwsPF <= 100 && tbxMWSot.Text != "" && tbxMWSot.Text !="." && tbxMWSot.Text != "-" && tbxMWSot.Text != "-.") //good imput
			{
				// Reached only when the drop is positive and no larger than the supply, the
				// distance, volts and amps are positive, and the value in mwsPF is in (0, 100].
				// tbxMWSot is tested as text, so a blank entry goes to N/A even though mwsOT is
				// 0.0. A blank tbxMWSat is not tested and counts as 0.
				lblMWSvdEcv.Visible = false;
				lblMWScpp.Text = mwsCPP.ToString();
				lblMWScs.Text = "#" + mwsMWS;

                if (mwsATCF > 0)
                {
                    mwsCMRupdate();

                    if (mwsSource == 1 || mwsSource == 2)
                    {
                        // Single phase and DC use a factor of 2. For example, mwsCMR 10.8, mwsDFS
                        // 100 and mwsCPP 1 give (10.8/1000) × 100 × 2 / 1 = 2.16.
                        mwsCI = ((mwsCMR / 1000) * mwsDFS) * 2 / mwsCPP;
                    }
                    else if (mwsSource == 3)
                    {
                        // Three phase uses √3 in place of 2. The same inputs give 1.08 × 1.7320508
                        // ≈ 1.870615.
                        mwsCI = ((mwsCMR / 1000) * mwsDFS) * Math.Sqrt(3) / mwsCPP;
                    }

                    // Rounded to six decimal places, with midpoints rounded away from zero.
                    lblMWSci.Text = (Math.Round(mwsCI, 6, MidpointRounding.AwayFromZero)).ToString() + " Ohms";
                    lblMWSci.Visible = true;
                    lblMWSnoATCF.Visible = false;

                }
                else if (mwsATCF == 0)
                {
                    // A zero factor from mwsATCFupdate means no table value applies, so the size
                    // and count labels are blanked and only the notice is shown.
                    lblMWScpp.Text = "";
                    lblMWScs.Text = "";
                    lblMWSci.Visible = false;
                    lblMWSnoATCF.Visible = true;
                }

                // The note appears when mwsOT is above 75 and the chosen size is not 14, 12 or 10.
                if (mwsOT > 75 && mwsMWS != "14" && mwsMWS != "12" && mwsMWS != "10")
                {
                    lblMWSotNote.Visible = true;
                }
                else
                {
				    lblMWSotNote.Visible = false;                        
                }

			}
			else //Bad imput
			{
				// lblMWSci keeps its current visibility; only its text becomes N/A.
				lblMWScpp.Text = "N/A";
				lblMWScs.Text ="N/A";
				lblMWSci.Text = "N/A";

				if (mwsE > mwsVolts)
				{
					// Only this case gets its own label; other invalid inputs show just the N/A
					// values.
					lblMWSvdEcv.Visible = true;
				}
				else
				{
					lblMWSvdEcv.Visible = false;
				}
			}
		}

		/// <summary>
		/// Rebuilds the size list for the current source and conductor, then re-selects the
		/// previous size, so a size present in both the old and new lists stays chosen.
		/// </summary>
		void mwsCScbxUpdate()
		{
			// The text is saved before Items.Clear, because clearing the list drops the current
			// selection.
			mwsCS = cbxMWScsM.Text;

			if (mwsSource == 1  || mwsSource == 3) //1Ph || 3Ph
			{
				cbxMWScsM.Items.Clear();

				// The copper and aluminum lists are identical. If no conductor is selected (index
				// -1), the AC branch leaves the list empty.
				if (cbxMWSconductorM.SelectedIndex == 0) //Cu
				{
					cbxMWScsM.Items.Add("1/0");
					cbxMWScsM.Items.Add("2/0");
					cbxMWScsM.Items.Add("3/0");
					cbxMWScsM.Items.Add("4/0");
					cbxMWScsM.Items.Add("250");
					cbxMWScsM.Items.Add("300");
					cbxMWScsM.Items.Add("350");
					cbxMWScsM.Items.Add("400");
					cbxMWScsM.Items.Add("500");
					cbxMWScsM.Items.Add("600");
					cbxMWScsM.Items.Add("750");
					cbxMWScsM.Items.Add("1000");
					cbxMWScsM.SelectedItem = mwsCS;
				}
				else if (cbxMWSconductorM.SelectedIndex == 1) //Al
				{
					cbxMWScsM.Items.Add("1/0");
					cbxMWScsM.Items.Add("2/0");
					cbxMWScsM.Items.Add("3/0");
					cbxMWScsM.Items.Add("4/0");
					cbxMWScsM.Items.Add("250");
					cbxMWScsM.Items.Add("300");
					cbxMWScsM.Items.Add("350");
					cbxMWScsM.Items.Add("400");
					cbxMWScsM.Items.Add("500");
					cbxMWScsM.Items.Add("600");
					cbxMWScsM.Items.Add("750");
					cbxMWScsM.Items.Add("1000");
					cbxMWScsM.SelectedItem = mwsCS;
				}
			}
			else if (mwsSource == 2) //DC
			{
				cbxMWScsM.Items.Clear();
				cbxMWScsM.Items.Add("1/0");
				cbxMWScsM.Items.Add("2/0");
				cbxMWScsM.Items.Add("3/0");
				cbxMWScsM.Items.Add("4/0");
				cbxMWScsM.Items.Add("250");
				cbxMWScsM.Items.Add("300");
				cbxMWScsM.Items.Add("350");
				cbxMWScsM.Items.Add("400");
				cbxMWScsM.Items.Add("500");
				cbxMWScsM.Items.Add("600");
				cbxMWScsM.Items.Add("700");
				cbxMWScsM.Items.Add("750");
				cbxMWScsM.Items.Add("1000");
				cbxMWScsM.Items.Add("1250");
				cbxMWScsM.Items.Add("1500");
				cbxMWScsM.Items.Add("1750");
				cbxMWScsM.Items.Add("2000");
				cbxMWScsM.SelectedItem = mwsCS;
			}
		}

		/// <summary>
		/// Picks a column by mwsOT band (60 or less, up to 75, up to 90) and a row by mwsAT band
		/// (25 or less, then steps of 5 up to 60 and steps of 10 up to 80). For example, mwsOT 75
		/// and mwsAT 33 give t31016atc[2,1]. Values at or below the lowest band, including
		/// negatives, use row or column 0.
		/// </summary>
		void mwsATCFupdate()
		{
			if (mwsOT <= 60) //60
			{
				if (mwsAT <= 25)
				{
					mwsATCF = t31016atc[0,0];
				}
				else if (mwsAT > 25 && mwsAT <= 30)
				{
					mwsATCF = t31016atc[1,0];
				}
				else if (mwsAT > 30 && mwsAT <= 35)
				{
					mwsATCF = t31016atc[2,0];
				}
				else if (mwsAT > 35 && mwsAT <= 40)
				{
					mwsATCF = t31016atc[3,0];
				}
				else if (mwsAT > 40 && mwsAT <= 45)
				{
					mwsATCF = t31016atc[4,0];
				}
				else if (mwsAT > 45 && mwsAT <= 50)
				{
					mwsATCF = t31016atc[5,0];
				}
				else if (mwsAT > 50 && mwsAT <= 55)
				{
					mwsATCF = t31016atc[6,0];
				}
				else if (mwsAT > 55 && mwsAT <= 60)
				{
					mwsATCF = t31016atc[7,0];
				}
				else if (mwsAT > 60 && mwsAT <= 70)
				{
					mwsATCF = t31016atc[8,0];
				}
				else if (mwsAT > 70 && mwsAT <= 80)
				{
					mwsATCF = t31016atc[9,0];
				}
				else if (mwsAT > 80)
				{
					// An mwsAT above 80 gives 0, which mwsUpdate treats as no factor available.
					mwsATCF = 0;
				}
			}

			if (mwsOT > 60 && mwsOT <= 75) //75
			{
				if (mwsAT <= 25) 
				{
					mwsATCF = t31016atc[0,1];
				}
				else if (mwsAT > 25 && mwsAT <= 30)
				{
					mwsATCF = t31016atc[1,1];
				}
				else if (mwsAT > 30 && mwsAT <= 35)
				{
					mwsATCF = t31016atc[2,1];
				}
				else if (mwsAT > 35 && mwsAT <= 40) 
				{
					mwsATCF = t31016atc[3,1];
				}
				else if (mwsAT > 40 && mwsAT <= 45)
				{
					mwsATCF = t31016atc[4,1];
				}
				else if (mwsAT > 45 && mwsAT <= 50)
				{
					mwsATCF = t31016atc[5,1];
				}
				else if (mwsAT > 50 && mwsAT <= 55)
				{
					mwsATCF = t31016atc[6,1];
				}
				else if (mwsAT > 55 && mwsAT <= 60)
				{
					mwsATCF = t31016atc[7,1];
				}
				else if (mwsAT > 60 && mwsAT <= 70)
				{
					mwsATCF = t31016atc[8,1];
				}
				else if (mwsAT > 70 && mwsAT <= 80)
				{
					mwsATCF = t31016atc[9,1];
				}
				else if (mwsAT > 80)
				{
					mwsATCF = 0;
				}
			}

			if (mwsOT > 75 && mwsOT <= 90) //90
			{
				if (mwsAT <= 25)
				{
					mwsATCF = t31016atc[0,2];
				}
				else if (mwsAT > 25 && mwsAT <= 30) 
				{
					mwsATCF = t31016atc[1,2];
				}
				else if (mwsAT > 30 && mwsAT <= 35)
				{
					mwsATCF = t31016atc[2,2];
				}
				else if (mwsAT > 35 && mwsAT <= 40) 
				{
					mwsATCF = t31016atc[3,2];
				}
				else if (mwsAT > 40 && mwsAT <= 45)
				{
					mwsATCF = t31016atc[4,2];
				}
				else if (mwsAT > 45 && mwsAT <= 50)
				{
					mwsATCF = t31016atc[5,2];
				}
				else if (mwsAT > 50 && mwsAT <= 55)
				{
					mwsATCF = t31016atc[6,2];
				}
				else if (mwsAT > 55 && mwsAT <= 60)
				{
					mwsATCF = t31016atc[7,2];
				}
				else if (mwsAT > 60 && mwsAT <= 70)
				{
					mwsATCF = t31016atc[8,2];
				}
				else if (mwsAT > 70 && mwsAT <= 80)
				{
					mwsATCF = t31016atc[9,2];
				}
				else if (mwsAT > 80)
				{
					mwsATCF = 0;
				}
			}

			if (mwsOT > 90)
			{
				// Above 90 the factor is 0 whatever mwsAT is; this test runs last, so it also
				// overrides any earlier branch.
				mwsATCF = 0;  //not applicable
			}
		}

		/// <summary>
		/// Copper only; aluminum gives 0. The result is the table value, with 5 added in the 60 and
		/// 75 columns and 10 added in the 90 column, times mwsCLt31016Factor and mwsATCF, capped at
		/// 15 × mwsCLt31016Factor. If the conductor index is neither 0 nor 1, mws14amps keeps its
		/// previous value.
		/// </summary>
		void mws14ampsCalc()
		{
			if (cbxMWSconductorM.SelectedIndex == 0) //Cu
			{
				if (mwsOT <= 60) //60
				{
					// For example, with a table entry of 15 and mwsATCF 0.94, (15 + 5) × 1.0 ×
					// 0.94 = 18.8 exceeds 15, so the result is 15. With the 0.8 factor, the cap
					// becomes 12.
					if ((t31016[2,0] + 5) * mwsCLt31016Factor * mwsATCF <= 15 * mwsCLt31016Factor)
					{
						mws14amps = (t31016[2,0] + 5) * mwsCLt31016Factor * mwsATCF;
					}
					else
					{
						mws14amps = 15 * mwsCLt31016Factor;
					}
				}
				else if (mwsOT > 60 && mwsOT <= 75) //75
				{
					if ((t31016[2,1] + 5) * mwsCLt31016Factor * mwsATCF <= 15 * mwsCLt31016Factor)
					{
						mws14amps = (t31016[2,1] + 5) * mwsCLt31016Factor * mwsATCF;
					}
					else
					{
						mws14amps = 15 * mwsCLt31016Factor;
					}
				}
				else if (mwsOT > 75 && mwsOT <= 90) //90
				{
					// The 90 column adds 10 rather than 5 before the factors are applied.
					if ((t31016[2,2] + 10) * mwsCLt31016Factor * mwsATCF <= 15 * mwsCLt31016Factor)
					{
						mws14amps = (t31016[2,2] + 10) * mwsCLt31016Factor * mwsATCF;
					}
					else
					{
						mws14amps = 15 * mwsCLt31016Factor; 
					}
				}
				else if (mwsOT > 90)
				{
					mws14amps = 0;
				}
			}
			else if (cbxMWSconductorM.SelectedIndex == 1)
			{
				mws14amps = 0;
			}
		}

		/// <summary>
		/// Same scheme as mws14ampsCalc, using row 3. The cap is 20 × factor for copper (columns 0
		/// to 2) and 15 × factor for aluminum (columns 3 to 5).
		/// </summary>
		void mws12ampsCalc()
		{
			if (cbxMWSconductorM.SelectedIndex == 0) //Cu
			{
				if (mwsOT <= 60) //60
				{
					if ((t31016[3,0] + 5) * mwsCLt31016Factor * mwsATCF <= 20 * mwsCLt31016Factor)
					{
						mws12amps = (t31016[3,0] + 5) * mwsCLt31016Factor * mwsATCF;
					}
					else
					{
						mws12amps = 20 * mwsCLt31016Factor;
					}
				}
				else if (mwsOT > 60 && mwsOT <= 75) //75
				{
					if ((t31016[3,1] + 5) * mwsCLt31016Factor * mwsATCF <= 20 * mwsCLt31016Factor)
					{
						mws12amps = (t31016[3,1] + 5) * mwsCLt31016Factor * mwsATCF;
					}
					else
					{
						mws12amps = 20 * mwsCLt31016Factor;
					}
				}
				else if (mwsOT > 75 && mwsOT <= 90) //90
				{
					if ((t31016[3,2] + 10) * mwsCLt31016Factor * mwsATCF <= 20 * mwsCLt31016Factor)
					{
						mws12amps = (t31016[3,2] + 10) * mwsCLt31016Factor * mwsATCF;
					}
					else
					{
						mws12amps = 20 * mwsCLt31016Factor; 
					}
				}
				else if (mwsOT > 90)
				{
					mws12amps = 0;
				}
			}
			else if (cbxMWSconductorM.SelectedIndex == 1) //Al
			{
				if (mwsOT <= 60) //60
				{
					// Aluminum reads columns 3 to 5 of the same table row, with the lower cap of
					// 15.
					if ((t31016[3,3] + 5) * mwsCLt31016Factor * mwsATCF <= 15 * mwsCLt31016Factor)
					{
						mws12amps = (t31016[3,3] + 5) * mwsCLt31016Factor * mwsATCF;
					}
					else
					{
						mws12amps = 15 * mwsCLt31016Factor;
					}
				}
				else if (mwsOT > 60 && mwsOT <= 75) //75
				{
					if ((t31016[3,4] + 5) * mwsCLt31016Factor * mwsATCF <= 15 * mwsCLt31016Factor)
					{
						mws12amps = (t31016[3,4] + 5) * mwsCLt31016Factor * mwsATCF;
					}
					else 
					{
						mws12amps = 15 * mwsCLt31016Factor;
					}
				}
				else if (mwsOT > 75 && mwsOT <= 90) //90
				{
					if ((t31016[3,5] + 10) * mwsCLt31016Factor * mwsATCF <= 15 * mwsCLt31016Factor)
					{
						mws12amps = (t31016[3,5] + 10) * mwsCLt31016Factor * mwsATCF;
					}
					else
					{
						mws12amps = 15 * mwsCLt31016Factor; 
					}
				}
				else if (mwsOT > 90)
				{
					mws12amps = 0;
				}
			}
		}

		/// <summary>
		/// Row 4, capped at 30 × factor for copper and 25 × factor for aluminum. Unlike the smaller
		/// sizes, the 60 column adds nothing; the 75 column adds 5 and the 90 column adds 10.
		/// </summary>
		void mws10ampsCalc()
		{
			if (cbxMWSconductorM.SelectedIndex == 0) //Cu
			{
				if (mwsOT <= 60) //60
				{
					// No addition in the 60 column, so the table value is scaled directly.
					if ((t31016[4,0]) * mwsCLt31016Factor * mwsATCF <= 30 * mwsCLt31016Factor)
					{
						mws10amps = (t31016[4,0]) * mwsCLt31016Factor * mwsATCF;
					}
					else
					{
						mws10amps = 30 * mwsCLt31016Factor;
					}
				}
				else if (mwsOT > 60 && mwsOT <= 75) //75
				{
					if ((t31016[4,1] + 5) * mwsCLt31016Factor * mwsATCF <= 30 * mwsCLt31016Factor)
					{
						mws10amps = (t31016[4,1] + 5) * mwsCLt31016Factor * mwsATCF;
					}
					else
					{
						mws10amps = 30 * mwsCLt31016Factor;
					}
				}
				else if (mwsOT > 75 && mwsOT <= 90) //90
				{
					if ((t31016[4,2] + 10) * mwsCLt31016Factor * mwsATCF <= 30 * mwsCLt31016Factor)
					{
						mws10amps = (t31016[4,2] + 10) * mwsCLt31016Factor * mwsATCF;
					}
					else
					{
						mws10amps = 30 * mwsCLt31016Factor; 
					}
				}
				else if (mwsOT > 90)
				{
					mws10amps = 0;
				}
			}
			else if (cbxMWSconductorM.SelectedIndex == 1) //Al
			{
				if (mwsOT <= 60) //60
				{
					// The aluminum 60 column also has no addition, with a cap of 25.
					if ((t31016[4,3]) * mwsCLt31016Factor * mwsATCF <= 25 * mwsCLt31016Factor)
					{
						mws10amps = (t31016[4,3]) * mwsCLt31016Factor * mwsATCF;
					}
					else
					{
						mws10amps = 25 * mwsCLt31016Factor;
					}
				}
				else if (mwsOT > 60 && mwsOT <= 75) //75
				{
					if ((t31016[4,4] + 5) * mwsCLt31016Factor * mwsATCF <= 25 * mwsCLt31016Factor)
					{
						mws10amps = (t31016[4,4] + 5) * mwsCLt31016Factor * mwsATCF;
					}
					else
					{
						mws10amps = 25 * mwsCLt31016Factor;
					}
				}
				else if (mwsOT > 75 && mwsOT <= 90) //90
				{
					if ((t31016[4,5] + 10) * mwsCLt31016Factor * mwsATCF <= 25 * mwsCLt31016Factor)
					{
						mws10amps = (t31016[4,5] + 10) * mwsCLt31016Factor * mwsATCF;
					}
					else
					{
						mws10amps = 25 * mwsCLt31016Factor; 
					}
				}
				else if (mwsOT > 90)
				{
					mws10amps = 0;
				}
			}
		}

		/// <summary>
		/// From this size up there is no addition and no cap: the result is the row-5 value times
		/// both factors. Columns 0 to 2 are copper and 3 to 5 are aluminum.
		/// </summary>
		void mws8ampsCalc()
		{
			if (cbxMWSconductorM.SelectedIndex == 0) //Cu
			{
				if (mwsOT <= 60) //60
				{
					mws8amps = (t31016[5,0]) * mwsCLt31016Factor * mwsATCF;
				}
				else if (mwsOT > 60 && mwsOT <= 75) //75
				{
					mws8amps = (t31016[5,1]) * mwsCLt31016Factor * mwsATCF;
				}
				else if (mwsOT > 75 && mwsOT <= 90) //90
				{
					mws8amps = (t31016[5,2]) * mwsCLt31016Factor * mwsATCF;
				}
				else if (mwsOT > 90)
				{
					mws8amps = 0;
				}
			}
			else if (cbxMWSconductorM.SelectedIndex == 1) //Al
			{
				if (mwsOT <= 60) //60
				{
					mws8amps = (t31016[5,3]) * mwsCLt31016Factor * mwsATCF;
				}
				else if (mwsOT > 60 && mwsOT <= 75) //75
				{
					mws8amps = (t31016[5,4]) * mwsCLt31016Factor * mwsATCF;
				}
				else if (mwsOT > 75 && mwsOT <= 90) //90
				{
					mws8amps = (t31016[5,5]) * mwsCLt31016Factor * mwsATCF;
				}
				else if (mwsOT > 90)
				{
					mws8amps = 0;
				}
			}
		}

		/// <summary>
		/// Same uncapped scaling as mws8ampsCalc, using row 6.
		/// </summary>
		void mws6ampsCalc()
		{
			if (cbxMWSconductorM.SelectedIndex == 0) //Cu
			{
				if (mwsOT <= 60) //60
				{
					mws6amps = (t31016[6,0]) * mwsCLt31016Factor * mwsATCF;
				}
				else if (mwsOT > 60 && mwsOT <= 75) //75
				{
					mws6amps = (t31016[6,1]) * mwsCLt31016Factor * mwsATCF;
				}
				else if (mwsOT > 75 && mwsOT <= 90) //90
				{
					mws6amps = (t31016[6,2]) * mwsCLt31016Factor * mwsATCF;
				}
				else if (mwsOT > 90)
				{
					mws6amps = 0;
				}
			}
			else if (cbxMWSconductorM.SelectedIndex == 1) //Al
			{
				if (mwsOT <= 60) //60
				{
					mws6amps = (t31016[6,3]) * mwsCLt31016Factor * mwsATCF;
				}
				else if (mwsOT > 60 && mwsOT <= 75) //75
				{
					mws6amps = (t31016[6,4]) * mwsCLt31016Factor * mwsATCF;
				}
				else if (mwsOT > 75 && mwsOT <= 90) //90
				{
					mws6amps = (t31016[6,5]) * mwsCLt31016Factor * mwsATCF;
				}
				else if (mwsOT > 90)
				{
					mws6amps = 0;
				}
			}
		}

		/// <summary>
		/// Same uncapped scaling as mws8ampsCalc, using row 7; an mwsOT above 90 gives 0.
		/// </summary>
		void mws4ampsCalc()
		{
			if (cbxMWSconductorM.SelectedIndex == 0) //Cu
			{
				if (mwsOT <= 60) //60
				{
					mws4amps = (t31016[7,0]) * mwsCLt31016Factor * mwsATCF;
				}
				else if (mwsOT > 60 && mwsOT <= 75) //75
				{
					mws4amps = (t31016[7,1]) * mwsCLt31016Factor * mwsATCF;
				}
				else if (mwsOT > 75 && mwsOT <= 90) //90
				{
					mws4amps = (t31016[7,2]) * mwsCLt31016Factor * mwsATCF;
				}
				else if (mwsOT > 90)
				{
					mws4amps = 0;
				}
			}
			else if (cbxMWSconductorM.SelectedIndex == 1) //Al
			{
				if (mwsOT <= 60) //60
				{
					mws4amps = (t31016[7,3]) * mwsCLt31016Factor * mwsATCF;
				}
				else if (mwsOT > 60 && mwsOT <= 75) //75
				{
					mws4amps = (t31016[7,4]) * mwsCLt31016Factor * mwsATCF;
				}
				else if (mwsOT > 75 && mwsOT <= 90) //90
				{
					mws4amps = (t31016[7,5]) * mwsCLt31016Factor * mwsATCF;
				}
				else if (mwsOT > 90)
				{
					mws4amps = 0;
				}
			}
		}
	}
}
