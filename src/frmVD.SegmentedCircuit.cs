using System;
using System.Web.Services;
using System.Windows.Forms;

using Manco;
using Manco.Licensing;

namespace VoltageDrop
{
	public partial class frmVD : Form, ILicenseKeyProvider
	{
		/// <summary>
		/// Sums the per-segment drop and impedance, counting a segment only when it and every
		/// segment before it are in use. The flags must form an unbroken run from svdL1. With
		/// svdL1, svdL2 and svdL4 set but svdL3 clear, no branch matches and both totals fall to 0.
		/// </summary>
		private void svdCircuitTotalUpdate()
		{
			//  Update Total Voltage Drop
			if (svdL1 && svdL2 && svdL3 && svdL4 && svdL5 && svdL6 && svdL7)
			{
			   // All seven segments are in use, so svdE through svdE6 are added. Each later branch
			   // drops the last term as the run of flags gets one shorter.
			   svdEtotal = svdE + svdE1 + svdE2 + svdE3 + svdE4 + svdE5 + svdE6;
			}
			else if (svdL1 && svdL2 && svdL3 && svdL4 && svdL5 && svdL6 && !svdL7)
			{
			   svdEtotal = svdE + svdE1 + svdE2 + svdE3 + svdE4 + svdE5;
			}
			else if (svdL1 && svdL2 && svdL3 && svdL4 && svdL5 && !svdL6 && !svdL7)
			{
			   svdEtotal = svdE + svdE1 + svdE2 + svdE3 + svdE4;
			}
			else if (svdL1 && svdL2 && svdL3 && svdL4 && !svdL5 && !svdL6 && !svdL7)
			{
			   svdEtotal = svdE + svdE1 + svdE2 + svdE3;
			}
			else if (svdL1 && svdL2 && svdL3 && !svdL4 && !svdL5 && !svdL6 && !svdL7)
			{
			   svdEtotal = svdE + svdE1 + svdE2;
			}
			else if (svdL1 && svdL2 && !svdL3 && !svdL4 && !svdL5 && !svdL6 && !svdL7)
			{
			   svdEtotal = svdE + svdE1;
			}
			else if (svdL1 && !svdL2 && !svdL3 && !svdL4 && !svdL5 && !svdL6 && !svdL7)
			{
			   svdEtotal = svdE;
			}
			else
			{
			   // A gap in the flags, or no segments at all, gives a total of 0 rather than a
			   // partial sum.
			   svdEtotal = 0;
			}

			//  Update Circuit Impedance
			if (svdL1 && !svdL2 && !svdL3 && !svdL4 && !svdL5 && !svdL6 && !svdL7)
			{
			   svdCItotal = svdCI;
			}
			else if (svdL1 && svdL2 && !svdL3 && !svdL4 && !svdL5 && !svdL6 && !svdL7)
			{
			   svdCItotal = svdCI + svdCI1;
			}
			else if (svdL1 && svdL2 && svdL3 && !svdL4 && !svdL5 && !svdL6 && !svdL7)
			{
			   svdCItotal = svdCI + svdCI1 + svdCI2;
			}
			else if (svdL1 && svdL2 && svdL3 && svdL4 && !svdL5 && !svdL6 && !svdL7)
			{
			   svdCItotal = svdCI + svdCI1 + svdCI2 + svdCI3;
			}
			else if (svdL1 && svdL2 && svdL3 && svdL4 && svdL5 && !svdL6 && !svdL7)
			{
			   svdCItotal = svdCI + svdCI1 + svdCI2 + svdCI3 + svdCI4;
			}
			else if (svdL1 && svdL2 && svdL3 && svdL4 && svdL5 && svdL6 && !svdL7)
			{
			   svdCItotal = svdCI + svdCI1 + svdCI2 + svdCI3 + svdCI4 + svdCI5;
			}
			else if (svdL1 && svdL2 && svdL3 && svdL4 && svdL5 && svdL6 && svdL7)
			{
			   svdCItotal = svdCI + svdCI1 + svdCI2 + svdCI3 + svdCI4 + svdCI5 + svdCI6;
			}
			else
			{
			   // Same rule as the drop total: an unbroken run of flags or nothing.
			   svdCItotal = 0;
			}

			//  Update Labels
			if (svdSource == 1 || svdSource == 3)
			   lblSVDcil.Text = "Circuit Impedance:";
			else if (svdSource == 2)
			   lblSVDcil.Text = "Circuit Resistance:";

			// Results are shown only when the supply volts are positive and the power factor is in
			// (0, 100], so it is a percentage. The temperature box must also hold more than a
			// partial entry; "", ".", "-" and "-." are what can be left while a number is still
			// being typed.
			if (svdVolts > 0 && svdPF > 0 && svdPF <= 100 && tbxSVDot.Text != "" && tbxSVDot.Text != "." && tbxSVDot.Text != "-" && tbxSVDot.Text != "-.")
			{
			   lblSVDvdv.Text = Math.Round(svdEtotal, 2, MidpointRounding.AwayFromZero).ToString() + " Volts";
			   // Percent drop is measured against the supply voltage. For example, 3.6 V of drop
			   // on 120 V gives 3.6 / 120 * 100 = 3 %. svdVolts > 0 above keeps this from dividing
			   // by zero.
			   lblSVDvdp.Text = Math.Round((svdEtotal / svdVolts) * 100.0, 2, MidpointRounding.AwayFromZero).ToString() + " %";

			   // svdATCF is 0 when the temperatures fall outside the correction table. In that
			   // case a notice replaces the impedance.
			   if (svdATCF > 0)
			   {
				  lblSVDci.Text = Math.Round(svdCItotal, 6, MidpointRounding.AwayFromZero).ToString() + " Ohms";
				  lblSVDci.Visible = true;
				  lblSVDnoATCF.Visible = false;
			   }
			   else if (svdATCF == 0)
			   {
				  lblSVDci.Visible = false;
				  lblSVDnoATCF.Visible = true;
			   }

			   if (ckxSVDcl.Checked == true)
			   {
				  // With ckxSVDcl checked, only 80 % of the corrected capacity is allowed. For
				  // example, a capacity of 100 A with a factor of 0.88 gives 100 * 0.88 * 0.8 =
				  // 70.4 A, so a total of 70.41 A shows the note. The total is rounded to two
				  // places before the comparison.
				  if (svdAmps > 0 && svdDFS > 0 && cbxSVDcs.Text != "" && Math.Round(svdA, 2, MidpointRounding.AwayFromZero) > svdCA * svdATCF * 0.8 && svdATCF > 0)
				  {
					 lblSVDcaNote.Visible = true;
				  }
				  else
				  {
					 lblSVDcaNote.Visible = false;
				  }
			   }
			   else if (ckxSVDcl.Checked == false)
			   {
				  // Without the 80 % limit the threshold is the capacity times the correction
				  // factor. With 100 A and 0.88 that is 88 A.
				  if (svdAmps > 0 && svdDFS > 0 && cbxSVDcs.Text != "" && Math.Round(svdA, 2, MidpointRounding.AwayFromZero) > svdCA * svdATCF && svdATCF > 0)
				  {
					 lblSVDcaNote.Visible = true;
				  }
				  else
				  {
					 lblSVDcaNote.Visible = false;
				  }
			   }
			}
			else
			{
			   // Not enough input to compute, so the three result labels show N/A.
			   lblSVDvdv.Text = "N/A";
			   lblSVDvdp.Text = "N/A";
			   lblSVDci.Text = "N/A";
			}
		}

		/// <summary>
		/// Picks the ambient temperature correction factor from t31016atc. The row comes from the
		/// ambient temperature svdAT and the column from svdOT. Ambient bands are 5 degrees wide up
		/// to 60 and 10 wide up to 80, and each band includes its upper bound. Ambient at or below
		/// 25, including negative values, uses row 0.
		/// </summary>
		private void svdATCFupdate()
		{
		  // Column 0 covers svdOT up to and including 60.
		  if (svdOT <= 60)
		  {
			 if (svdAT <= 25)
			 {
				svdATCF = t31016atc[0, 0];
			 }
			 else if (svdAT > 25 && svdAT <= 30)
			 {
				svdATCF = t31016atc[1, 0];
			 }
			 else if (svdAT > 30 && svdAT <= 35)
			 {
				svdATCF = t31016atc[2, 0];
			 }
			 else if (svdAT > 35 && svdAT <= 40)
			 {
				svdATCF = t31016atc[3, 0];
			 }
			 else if (svdAT > 40 && svdAT <= 45)
			 {
				svdATCF = t31016atc[4, 0];
			 }
			 else if (svdAT > 45 && svdAT <= 50)
			 {
				svdATCF = t31016atc[5, 0];
			 }
			 else if (svdAT > 50 && svdAT <= 55)
			 {
				svdATCF = t31016atc[6, 0];
			 }
			 else if (svdAT > 55 && svdAT <= 60)
			 {
				svdATCF = t31016atc[7, 0];
			 }
			 else if (svdAT > 60 && svdAT <= 70)
			 {
				svdATCF = t31016atc[8, 0];
			 }
			 else if (svdAT > 70 && svdAT <= 80)
			 {
				svdATCF = t31016atc[9, 0];
			 }
			 else if (svdAT > 80)
			 {
				// Ambient above 80 has no table entry, so the factor is 0, which the display
				// treats as "no correction".
				svdATCF = 0;
			 }
		  }

		  // Column 1 covers svdOT above 60 up to 75. For example, svdOT 75 with svdAT 32 reads
		  // t31016atc[2, 1].
		  if (svdOT > 60 && svdOT <= 75)
		  {
			 if (svdAT <= 25)
			 {
				svdATCF = t31016atc[0, 1];
			 }
			 else if (svdAT > 25 && svdAT <= 30)
			 {
				svdATCF = t31016atc[1, 1];
			 }
			 else if (svdAT > 30 && svdAT <= 35)
			 {
				svdATCF = t31016atc[2, 1];
			 }
			 else if (svdAT > 35 && svdAT <= 40)
			 {
				svdATCF = t31016atc[3, 1];
			 }
			 else if (svdAT > 40 && svdAT <= 45)
			 {
				svdATCF = t31016atc[4, 1];
			 }
			 else if (svdAT > 45 && svdAT <= 50)
			 {
				svdATCF = t31016atc[5, 1];
			 }
			 else if (svdAT > 50 && svdAT <= 55)
			 {
				svdATCF = t31016atc[6, 1];
			 }
			 else if (svdAT > 55 && svdAT <= 60)
			 {
				svdATCF = t31016atc[7, 1];
			 }
			 else if (svdAT > 60 && svdAT <= 70)
			 {
				svdATCF = t31016atc[8, 1];
			 }
			 else if (svdAT > 70 && svdAT <= 80)
			 {
				svdATCF = t31016atc[9, 1];
			 }
			 else if (svdAT > 80)
			 {
				svdATCF = 0;
			 }
		  }

		  // Column 2 covers svdOT above 75 up to 90.
		  if (svdOT > 75 && svdOT <= 90)
		  {
			 if (svdAT <= 25)
			 {
				svdATCF = t31016atc[0, 2];
			 }
			 else if (svdAT > 25 && svdAT <= 30)
			 {
				svdATCF = t31016atc[1, 2];
			 }
			 else if (svdAT > 30 && svdAT <= 35)
			 {
				svdATCF = t31016atc[2, 2];
			 }
			 else if (svdAT > 35 && svdAT <= 40)
			 {
				svdATCF = t31016atc[3, 2];
			 }
			 else if (svdAT > 40 && svdAT <= 45)
			 {
				svdATCF = t31016atc[4, 2];
			 }
			 else if (svdAT > 45 && svdAT <= 50)
			 {
				svdATCF = t31016atc[5, 2];
			 }
			 else if (svdAT > 50 && svdAT <= 55)
			 {
				svdATCF = t31016atc[6, 2];
			 }
			 else if (svdAT > 55 && svdAT <= 60)
			 {
				svdATCF = t31016atc[7, 2];
			 }
			 else if (svdAT > 60 && svdAT <= 70)
			 {
				svdATCF = t31016atc[8, 2];
			 }
			 else if (svdAT > 70 && svdAT <= 80)
			 {
				svdATCF = t31016atc[9, 2];
			 }
			 else if (svdAT > 80)
			 {
				svdATCF = 0;
			 }
		  }

		  // svdOT above 90 has no column, so the factor is 0.
		  if (svdOT > 90)
		  {
			 svdATCF = 0;
		  }
		}

		/// <summary>
		/// Selects the whole entry on click so that typing replaces the old value.
		/// </summary>
		private void tbxSVDvolts_Click(System.Object sender, System.EventArgs e)
		{
		   tbxSVDvolts.SelectAll();
		}

		/// <summary>
		/// Lets through only digits (48 to 57), '.' (46) and backspace (8). Pasted text bypasses
		/// this, so TextChanged checks the text again.
		/// </summary>
		private void tbxSVDvolts_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
		   // Decimals
		   if ((e.KeyChar >= 48 && e.KeyChar <= 57) || e.KeyChar == 46 || e.KeyChar == 8)
		   {
			  e.Handled = false;
		   }
		   else
		   {
			  e.Handled = true;
		   }
		}

		private void tbxSVDvolts_TextChanged(System.Object sender, System.EventArgs e)
		{
		   // The pattern matches two dots anywhere or any character other than a digit or dot. On
		   // a match, nothing is recalculated and the previous results stay on screen.
		   if (System.Text.RegularExpressions.Regex.IsMatch(this.tbxSVDvolts.Text, "[0-9]*[.][0-9]*[.][0-9]*|[^0-9.]"))
		   {
			  MessageBox.Show("Enter Valid Decimal Numbers", "Input Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
		   }
		   else
		   {
			  // The order matters. Inputs are read first, then the loads, then segments 1 to 7 in
			  // order. The circuit total comes last because it sums the values each segment update
			  // stores.
			  svdCircuitInputUpdate();

			  //  Amps/Watts Update
			  svdAmpsWattsUpdate();

			  //  Update Segment 1
			  svdSegUpdate();

			  //  Update Branch Circuit Feeder 1
			  svdSeg1Update();

			  //  Update Branch Circuit Feeder 2
			  svdSeg2Update();

			  //  Update Branch Circuit Feeder 3
			  svdSeg3Update();

			  //  Update Branch Circuit Feeder 4
			  svdSeg4Update();

			  //  Update Branch Circuit Feeder 5
			  svdSeg5Update();

			  //  Update Branch Circuit Feeder 6
			  svdSeg6Update();

			  //  Update Circuit Total
			  svdCircuitTotalUpdate();
		   }
		}

		private void tbxSVDpf_Click(System.Object sender, System.EventArgs e)
		{
		   tbxSVDpf.SelectAll();
		}

		/// <summary>
		/// Same key filter as the voltage box.
		/// </summary>
		private void tbxSVDpf_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
		   // Decimals
		   if ((e.KeyChar >= 48 && e.KeyChar <= 57) || e.KeyChar == 46 || e.KeyChar == 8)
		   {
			  e.Handled = false;
		   }
		   else
		   {
			  e.Handled = true;
		   }
		}

		private void tbxSVDpf_TextChanged(System.Object sender, System.EventArgs e)
		{
		   if (System.Text.RegularExpressions.Regex.IsMatch(this.tbxSVDpf.Text, "[0-9]*[.][0-9]*[.][0-9]*|[^0-9.]"))
		   {
			  MessageBox.Show("Enter Valid Decimal Numbers", "Input Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
		   }
		   else
		   {
			  svdCircuitInputUpdate();

			  //  Amps/Watts Update
			  svdAmpsWattsUpdate();

			  //  Update Segment 1
			  svdSegUpdate();

			  //  Update Branch Circuit Feeder 1
			  svdSeg1Update();

			  //  Update Branch Circuit Feeder 2
			  svdSeg2Update();

			  //  Update Branch Circuit Feeder 3
			  svdSeg3Update();

			  //  Update Branch Circuit Feeder 4
			  svdSeg4Update();

			  //  Update Branch Circuit Feeder 5
			  svdSeg5Update();

			  //  Update Branch Circuit Feeder 6
			  svdSeg6Update();

			  //  Update Circuit Total
			  svdCircuitTotalUpdate();
		   }
		}

		private void tbxSVDot_Click(System.Object sender, System.EventArgs e)
		{
		   tbxSVDot.SelectAll();
		}

		/// <summary>
		/// Temperatures may be negative, so '-' (45) is also allowed.
		/// </summary>
		private void tbxSVDot_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
		   // Decimals and Negative
		   if ((e.KeyChar >= 48 && e.KeyChar <= 57) || e.KeyChar == 46 || e.KeyChar == 45 || e.KeyChar == 8)
		   {
			  e.Handled = false;
		   }
		   else
		   {
			  e.Handled = true;
		   }
		}

		private void tbxSVDot_TextChanged(System.Object sender, System.EventArgs e)
		{
		   // Besides the decimal checks, this rejects a '-' that follows a digit or dot, and a
		   // second '-'. So a minus sign is accepted only as the first character.
		   if (System.Text.RegularExpressions.Regex.IsMatch(this.tbxSVDot.Text, "[0-9]*[.][0-9]*[.][0-9]*|[0-9.]+[-]|[0-9.]*[-][0-9.]*[-][0-9.]*|[^0-9.-]"))
		   {
			  MessageBox.Show("Enter Valid Decimal Numbers", "Input Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
		   }
		   else
		   {
			  svdCircuitInputUpdate();

			  //  Amps/Watts Update
			  svdAmpsWattsUpdate();

			  //  Update Segment 1
			  svdSegUpdate();

			  //  Update Branch Circuit Feeder 1
			  svdSeg1Update();

			  //  Update Branch Circuit Feeder 2
			  svdSeg2Update();

			  //  Update Branch Circuit Feeder 3
			  svdSeg3Update();

			  //  Update Branch Circuit Feeder 4
			  svdSeg4Update();

			  //  Update Branch Circuit Feeder 5
			  svdSeg5Update();

			  //  Update Branch Circuit Feeder 6
			  svdSeg6Update();

			  //  Update Circuit Total
			  svdCircuitTotalUpdate();
		   }
		}

		private void tbxSVDat_Click(System.Object sender, System.EventArgs e)
		{
		   tbxSVDat.SelectAll();
		}

		private void tbxSVDat_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
		   // Decimals and Negative
		   if ((e.KeyChar >= 48 && e.KeyChar <= 57) || e.KeyChar == 46 || e.KeyChar == 45 || e.KeyChar == 8)
		   {
			  e.Handled = false;
		   }
		   else
		   {
			  e.Handled = true;
		   }
		}

		private void tbxSVDat_TextChanged(System.Object sender, System.EventArgs e)
		{
		   // Same rule as the other temperature box: a single leading minus at most.
		   if (System.Text.RegularExpressions.Regex.IsMatch(this.tbxSVDat.Text, "[0-9]*[.][0-9]*[.][0-9]*|[0-9.]+[-]|[0-9.]*[-][0-9.]*[-][0-9.]*|[^0-9.-]"))
		   {
			  MessageBox.Show("Enter Valid Decimal Numbers", "Input Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
		   }
		   else
		   {
			  svdCircuitInputUpdate();

			  //  Amps/Watts Update
			  svdAmpsWattsUpdate();

			  //  Update Segment 1
			  svdSegUpdate();

			  //  Update Branch Circuit Feeder 1
			  svdSeg1Update();

			  //  Update Branch Circuit Feeder 2
			  svdSeg2Update();

			  //  Update Branch Circuit Feeder 3
			  svdSeg3Update();

			  //  Update Branch Circuit Feeder 4
			  svdSeg4Update();

			  //  Update Branch Circuit Feeder 5
			  svdSeg5Update();

			  //  Update Branch Circuit Feeder 6
			  svdSeg6Update();

			  //  Update Circuit Total
			  svdCircuitTotalUpdate();
		   }
		}

		/// <summary>
		/// The conductor size lists for all seven segments are rebuilt before inputs are read, so
		/// the calculation sees sizes valid for the new material.
		/// </summary>
		private void cbxSVDconductorM_SelectedIndexChanged(System.Object sender, System.EventArgs e)
		{
		   svdCScbxUpdate();
		   svdCS1cbxUpdate();
		   svdCS2cbxUpdate();
		   svdCS3cbxUpdate();
		   svdCS4cbxUpdate();
		   svdCS5cbxUpdate();
		   svdCS6cbxUpdate();
		   svdCircuitInputUpdate();

		   //  Amps/Watts Update
		   svdAmpsWattsUpdate();

		   //  Update Segment 1
		   svdSegUpdate();

		   //  Update Branch Circuit Feeder 1
		   svdSeg1Update();

		   //  Update Branch Circuit Feeder 2
		   svdSeg2Update();

		   //  Update Branch Circuit Feeder 3
		   svdSeg3Update();

		   //  Update Branch Circuit Feeder 4
		   svdSeg4Update();

		   //  Update Branch Circuit Feeder 5
		   svdSeg5Update();

		   //  Update Branch Circuit Feeder 6
		   svdSeg6Update();

		   //  Update Circuit Total
		   svdCircuitTotalUpdate();
		}

		private void cbxSVDconduitM_SelectedIndexChanged(System.Object sender, System.EventArgs e)
		{
		   svdCircuitInputUpdate();

		   //  Amps/Watts Update
		   svdAmpsWattsUpdate();

		   //  Update Segment 1
		   svdSegUpdate();

		   //  Update Branch Circuit Feeder 1
		   svdSeg1Update();

		   //  Update Branch Circuit Feeder 2
		   svdSeg2Update();

		   //  Update Branch Circuit Feeder 3
		   svdSeg3Update();

		   //  Update Branch Circuit Feeder 4
		   svdSeg4Update();

		   //  Update Branch Circuit Feeder 5
		   svdSeg5Update();

		   //  Update Branch Circuit Feeder 6
		   svdSeg6Update();

		   //  Update Circuit Total
		   svdCircuitTotalUpdate();
		}

		/// <summary>
		/// This does not test Checked, so it also runs when this button is being cleared as another
		/// one is chosen.
		/// </summary>
		private void rdoSVD1p_CheckedChanged(System.Object sender, System.EventArgs e)
		{
		   // svdSource: 1 single phase, 3 three phase, 2 DC. The circuit total uses 2 to label the
		   // result as resistance rather than impedance.
		   svdSource = 1;

		   // Size lists depend on the source type, so they are rebuilt before recalculating.
		   svdCScbxUpdate();
		   svdCS1cbxUpdate();
		   svdCS2cbxUpdate();
		   svdCS3cbxUpdate();
		   svdCS4cbxUpdate();
		   svdCS5cbxUpdate();
		   svdCS6cbxUpdate();
		   svdCircuitInputUpdate();

		   //  Amps/Watts Update
		   svdAmpsWattsUpdate();

		   //  Update Segment 1
		   svdSegUpdate();

		   //  Update Branch Circuit Feeder 1
		   svdSeg1Update();

		   //  Update Branch Circuit Feeder 2
		   svdSeg2Update();

		   //  Update Branch Circuit Feeder 3
		   svdSeg3Update();

		   //  Update Branch Circuit Feeder 4
		   svdSeg4Update();

		   //  Update Branch Circuit Feeder 5
		   svdSeg5Update();

		   //  Update Branch Circuit Feeder 6
		   svdSeg6Update();

		   //  Update Circuit Total
		   svdCircuitTotalUpdate();
		}

		private void rdoSVD3p_CheckedChanged(System.Object sender, System.EventArgs e)
		{
		   svdSource = 3;

		   svdCScbxUpdate();
		   svdCS1cbxUpdate();
		   svdCS2cbxUpdate();
		   svdCS3cbxUpdate();
		   svdCS4cbxUpdate();
		   svdCS5cbxUpdate();
		   svdCS6cbxUpdate();
		   svdCircuitInputUpdate();

		   //  Amps/Watts Update
		   svdAmpsWattsUpdate();

		   //  Update Segment 1
		   svdSegUpdate();

		   //  Update Branch Circuit Feeder 1
		   svdSeg1Update();

		   //  Update Branch Circuit Feeder 2
		   svdSeg2Update();

		   //  Update Branch Circuit Feeder 3
		   svdSeg3Update();

		   //  Update Branch Circuit Feeder 4
		   svdSeg4Update();

		   //  Update Branch Circuit Feeder 5
		   svdSeg5Update();

		   //  Update Branch Circuit Feeder 6
		   svdSeg6Update();

		   //  Update Circuit Total
		   svdCircuitTotalUpdate();
		}

		private void rdoSVDdc_CheckedChanged(System.Object sender, System.EventArgs e)
		{
		   svdSource = 2;

		   svdCScbxUpdate();
		   svdCS1cbxUpdate();
		   svdCS2cbxUpdate();
		   svdCS3cbxUpdate();
		   svdCS4cbxUpdate();
		   svdCS5cbxUpdate();
		   svdCS6cbxUpdate();
		   svdCircuitInputUpdate();

		   //  Amps/Watts Update
		   svdAmpsWattsUpdate();

		   //  Update Segment 1
		   svdSegUpdate();

		   //  Update Branch Circuit Feeder 1
		   svdSeg1Update();

		   //  Update Branch Circuit Feeder 2
		   svdSeg2Update();

		   //  Update Branch Circuit Feeder 3
		   svdSeg3Update();

		   //  Update Branch Circuit Feeder 4
		   svdSeg4Update();

		   //  Update Branch Circuit Feeder 5
		   svdSeg5Update();

		   //  Update Branch Circuit Feeder 6
		   svdSeg6Update();

		   //  Update Circuit Total
		   svdCircuitTotalUpdate();
		}

		/// <summary>
		/// Only the continuous-load limit changes here, so inputs and loads are not read again. The
		/// segments and total are recalculated.
		/// </summary>
		private void ckxSVDcl_CheckedChanged(System.Object sender, System.EventArgs e)
		{

		   //  Update Segment 1
		   svdSegUpdate();

		   //  Update Branch Circuit Feeder 1
		   svdSeg1Update();

		   //  Update Branch Circuit Feeder 2
		   svdSeg2Update();

		   //  Update Branch Circuit Feeder 3
		   svdSeg3Update();

		   //  Update Branch Circuit Feeder 4
		   svdSeg4Update();

		   //  Update Branch Circuit Feeder 5
		   svdSeg5Update();

		   //  Update Branch Circuit Feeder 6
		   svdSeg6Update();

		   //  Update Circuit Total
		   svdCircuitTotalUpdate();
		}

		/// <summary>
		/// The button text holds the state. svdAWselect is 1 for amps and 2 for watts. Any other
		/// text leaves the selection unchanged but still recalculates.
		/// </summary>
		private void btnSVDamps_Click(System.Object sender, System.EventArgs e)
		{
		   if (btnSVDamps.Text == "Amps")
		   {
			  btnSVDamps.Text = "Watts";
			  svdAWselect = 2;
		   }
		   else if (btnSVDamps.Text == "Watts")
		   {
			  btnSVDamps.Text = "Amps";
			  svdAWselect = 1;
		   }
		   svdCircuitInputUpdate();

		   //  Amps/Watts Update
		   svdAmpsWattsUpdate();

		   //  Update Segment 1
		   svdSegUpdate();

		   //  Update Branch Circuit Feeder 1
		   svdSeg1Update();

		   //  Update Branch Circuit Feeder 2
		   svdSeg2Update();

		   //  Update Branch Circuit Feeder 3
		   svdSeg3Update();

		   //  Update Branch Circuit Feeder 4
		   svdSeg4Update();

		   //  Update Branch Circuit Feeder 5
		   svdSeg5Update();

		   //  Update Branch Circuit Feeder 6
		   svdSeg6Update();

		   //  Update Circuit Total
		   svdCircuitTotalUpdate();
		}

		/// <summary>
		/// svdVPselect is 1 for volts and 2 for percent, and it follows the button text the same
		/// way.
		/// </summary>
		private void btnSVDvdvp_Click(System.Object sender, System.EventArgs e)
		{
		   if (btnSVDvdvp.Text == "Volts")
		   {
			  btnSVDvdvp.Text = "%";
			  svdVPselect = 2;
		   }
		   else if (btnSVDvdvp.Text == "%")
		   {
			  btnSVDvdvp.Text = "Volts";
			  svdVPselect = 1;
		   }
		   svdCircuitInputUpdate();

		   //  Amps/Watts Update
		   svdAmpsWattsUpdate();

		   //  Update Segment 1
		   svdSegUpdate();

		   //  Update Branch Circuit Feeder 1
		   svdSeg1Update();

		   //  Update Branch Circuit Feeder 2
		   svdSeg2Update();

		   //  Update Branch Circuit Feeder 3
		   svdSeg3Update();

		   //  Update Branch Circuit Feeder 4
		   svdSeg4Update();

		   //  Update Branch Circuit Feeder 5
		   svdSeg5Update();

		   //  Update Branch Circuit Feeder 6
		   svdSeg6Update();

		   //  Update Circuit Total
		   svdCircuitTotalUpdate();
		}

		/// <summary>
		/// Reads the seven load boxes and builds cumulative downstream loads. Each segment carries
		/// its own load plus every later one. For example, loads of 10, 5 and 2 in the first three
		/// boxes give 17, 7 and 2.
		/// </summary>
		private void svdAmpsWattsUpdate()
		{
		   //  Convert Text to Doubles
		   if (tbxSVDamps.Text != "" && tbxSVDamps.Text != ".")
		   {
			  svdAmps = ToDouble(tbxSVDamps.Text);
		   }
		   else
		   {
			  svdAmps = 0;
		   }

		   if (tbxSVDamps1.Text != "" && tbxSVDamps1.Text != ".")
		   {
			  svdAmps1 = ToDouble(tbxSVDamps1.Text);
		   }
		   else
		   {
			  svdAmps1 = 0;
		   }

		   if (tbxSVDamps2.Text != "" && tbxSVDamps2.Text != ".")
		   {
			  svdAmps2 = ToDouble(tbxSVDamps2.Text);
		   }
		   else
		   {
			  svdAmps2 = 0;
		   }

		   if (tbxSVDamps3.Text != "" && tbxSVDamps3.Text != ".")
		   {
			  svdAmps3 = ToDouble(tbxSVDamps3.Text);
		   }
		   else
		   {
			  svdAmps3 = 0;
		   }

		   if (tbxSVDamps4.Text != "" && tbxSVDamps4.Text != ".")
		   {
			  svdAmps4 = ToDouble(tbxSVDamps4.Text);
		   }
		   else
		   {
			  svdAmps4 = 0;
		   }

		   if (tbxSVDamps5.Text != "" && tbxSVDamps5.Text != ".")
		   {
			  svdAmps5 = ToDouble(tbxSVDamps5.Text);
		   }
		   else
		   {
			  svdAmps5 = 0;
		   }

		   if (tbxSVDamps6.Text != "" && tbxSVDamps6.Text != ".")
		   {
			  svdAmps6 = ToDouble(tbxSVDamps6.Text);
		   }
		   else
		   {
			  svdAmps6 = 0;
		   }


		   // In amps mode only the svdA values are set, and in watts mode only the svdW values.
		   // The set not in use keeps its last values.
		   if (svdAWselect == 1)
		   {
			  svdA = svdAmps + svdAmps1 + svdAmps2 + svdAmps3 + svdAmps4 + svdAmps5 + svdAmps6;
			  svdA1 = svdAmps1 + svdAmps2 + svdAmps3 + svdAmps4 + svdAmps5 + svdAmps6;
			  svdA2 = svdAmps2 + svdAmps3 + svdAmps4 + svdAmps5 + svdAmps6;
			  svdA3 = svdAmps3 + svdAmps4 + svdAmps5 + svdAmps6;
			  svdA4 = svdAmps4 + svdAmps5 + svdAmps6;
			  svdA5 = svdAmps5 + svdAmps6;
			  svdA6 = svdAmps6;
		   }
		   else if (svdAWselect == 2)
		   {
			  svdW = svdAmps + svdAmps1 + svdAmps2 + svdAmps3 + svdAmps4 + svdAmps5 + svdAmps6;
			  svdW1 = svdAmps1 + svdAmps2 + svdAmps3 + svdAmps4 + svdAmps5 + svdAmps6;
			  svdW2 = svdAmps2 + svdAmps3 + svdAmps4 + svdAmps5 + svdAmps6;
			  svdW3 = svdAmps3 + svdAmps4 + svdAmps5 + svdAmps6;
			  svdW4 = svdAmps4 + svdAmps5 + svdAmps6;
			  svdW5 = svdAmps5 + svdAmps6;
			  svdW6 = svdAmps6;
		   }
		}

		private void tbxSVDamps_Click(System.Object sender, System.EventArgs e)
		{
		   tbxSVDamps.SelectAll();
		}

		private void tbxSVDamps_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
		   // Decimals
		   if ((e.KeyChar >= 48 && e.KeyChar <= 57) || e.KeyChar == 46 || e.KeyChar == 8)
		   {
			  e.Handled = false;
		   }
		   else
		   {
			  e.Handled = true;
		   }
		}

		/// <summary>
		/// Load changes skip svdCircuitInputUpdate and start at the load sums. The segment updates
		/// still run in order before the total.
		/// </summary>
		private void tbxSVDamps_TextChanged(System.Object sender, System.EventArgs e)
		{
		   if (System.Text.RegularExpressions.Regex.IsMatch(this.tbxSVDamps.Text, "[0-9]*[.][0-9]*[.][0-9]*|[^0-9.]"))
		   {
			  MessageBox.Show("Enter Valid Decimal Numbers", "Input Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
		   }
		   else
		   {
			  //  Amps/Watts Update
			  svdAmpsWattsUpdate();

			  //  Update Segment 1
			  svdSegUpdate();

			  //  Update Branch Circuit Feeder 1
			  svdSeg1Update();

			  //  Update Branch Circuit Feeder 2
			  svdSeg2Update();

			  //  Update Branch Circuit Feeder 3
			  svdSeg3Update();

			  //  Update Branch Circuit Feeder 4
			  svdSeg4Update();

			  //  Update Branch Circuit Feeder 5
			  svdSeg5Update();

			  //  Update Branch Circuit Feeder 6
			  svdSeg6Update();

			  //  Update Circuit Total
			  svdCircuitTotalUpdate();
		   }
		}

		private void tbxSVDamps1_Click(System.Object sender, System.EventArgs e)
		{
		   tbxSVDamps1.SelectAll();
		}

		private void tbxSVDamps1_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
		   // Decimals
		   if ((e.KeyChar >= 48 && e.KeyChar <= 57) || e.KeyChar == 46 || e.KeyChar == 8)
		   {
			  e.Handled = false;
		   }
		   else
		   {
			  e.Handled = true;
		   }
		}

		private void tbxSVDamps1_TextChanged(System.Object sender, System.EventArgs e)
		{
		   if (System.Text.RegularExpressions.Regex.IsMatch(this.tbxSVDamps1.Text, "[0-9]*[.][0-9]*[.][0-9]*|[^0-9.]"))
		   {
			  MessageBox.Show("Enter Valid Decimal Numbers", "Input Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
		   }
		   else
		   {
			  //  Amps/Watts Update
			  svdAmpsWattsUpdate();

			  //  Update Segment 1
			  svdSegUpdate();

			  //  Update Branch Circuit Feeder 1
			  svdSeg1Update();

			  //  Update Branch Circuit Feeder 2
			  svdSeg2Update();

			  //  Update Branch Circuit Feeder 3
			  svdSeg3Update();

			  //  Update Branch Circuit Feeder 4
			  svdSeg4Update();

			  //  Update Branch Circuit Feeder 5
			  svdSeg5Update();

			  //  Update Branch Circuit Feeder 6
			  svdSeg6Update();

			  //  Update Circuit Total
			  svdCircuitTotalUpdate();
		   }
		}

		private void tbxSVDamps2_Click(System.Object sender, System.EventArgs e)
		{
		   tbxSVDamps2.SelectAll();
		}

		private void tbxSVDamps2_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
		   // Decimals
		   if ((e.KeyChar >= 48 && e.KeyChar <= 57) || e.KeyChar == 46 || e.KeyChar == 8)
		   {
			  e.Handled = false;
		   }
		   else
		   {
			  e.Handled = true;
		   }
		}

		private void tbxSVDamps2_TextChanged(System.Object sender, System.EventArgs e)
		{
		   if (System.Text.RegularExpressions.Regex.IsMatch(this.tbxSVDamps2.Text, "[0-9]*[.][0-9]*[.][0-9]*|[^0-9.]"))
		   {
			  MessageBox.Show("Enter Valid Decimal Numbers", "Input Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
		   }
		   else
		   {
			  //  Amps/Watts Update
			  svdAmpsWattsUpdate();

			  //  Update Segment 1
			  svdSegUpdate();

			  //  Update Branch Circuit Feeder 1
			  svdSeg1Update();

			  //  Update Branch Circuit Feeder 2
			  svdSeg2Update();

			  //  Update Branch Circuit Feeder 3
			  svdSeg3Update();

			  //  Update Branch Circuit Feeder 4
			  svdSeg4Update();

			  //  Update Branch Circuit Feeder 5
			  svdSeg5Update();

			  //  Update Branch Circuit Feeder 6
			  svdSeg6Update();

			  //  Update Circuit Total
			  svdCircuitTotalUpdate();
		   }
		}

		private void tbxSVDamps3_Click(System.Object sender, System.EventArgs e)
		{
		   tbxSVDamps3.SelectAll();
		}

		private void tbxSVDamps3_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
		   // Decimals
		   if ((e.KeyChar >= 48 && e.KeyChar <= 57) || e.KeyChar == 46 || e.KeyChar == 8)
		   {
			  e.Handled = false;
		   }
		   else
		   {
			  e.Handled = true;
		   }
		}

		private void tbxSVDamps3_TextChanged(System.Object sender, System.EventArgs e)
		{
		   if (System.Text.RegularExpressions.Regex.IsMatch(this.tbxSVDamps3.Text, "[0-9]*[.][0-9]*[.][0-9]*|[^0-9.]"))
		   {
			  MessageBox.Show("Enter Valid Decimal Numbers", "Input Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
		   }
		   else
		   {
			  //  Amps/Watts Update
			  svdAmpsWattsUpdate();

			  //  Update Segment 1
			  svdSegUpdate();

			  //  Update Branch Circuit Feeder 1
			  svdSeg1Update();

			  //  Update Branch Circuit Feeder 2
			  svdSeg2Update();

			  //  Update Branch Circuit Feeder 3
			  svdSeg3Update();

			  //  Update Branch Circuit Feeder 4
			  svdSeg4Update();

			  //  Update Branch Circuit Feeder 5
			  svdSeg5Update();

			  //  Update Branch Circuit Feeder 6
			  svdSeg6Update();

			  //  Update Circuit Total
			  svdCircuitTotalUpdate();
		   }
		}

		private void tbxSVDamps4_Click(System.Object sender, System.EventArgs e)
		{
		   tbxSVDamps4.SelectAll();
		}

		private void tbxSVDamps4_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
		   // Decimals
		   if ((e.KeyChar >= 48 && e.KeyChar <= 57) || e.KeyChar == 46 || e.KeyChar == 8)
		   {
			  e.Handled = false;
		   }
		   else
		   {
			  e.Handled = true;
		   }
		}

		private void tbxSVDamps4_TextChanged(System.Object sender, System.EventArgs e)
		{
		   if (System.Text.RegularExpressions.Regex.IsMatch(this.tbxSVDamps4.Text, "[0-9]*[.][0-9]*[.][0-9]*|[^0-9.]"))
		   {
			  MessageBox.Show("Enter Valid Decimal Numbers", "Input Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
		   }
		   else
		   {
			  //  Amps/Watts Update
			  svdAmpsWattsUpdate();

			  //  Update Segment 1
			  svdSegUpdate();

			  //  Update Branch Circuit Feeder 1
			  svdSeg1Update();

			  //  Update Branch Circuit Feeder 2
			  svdSeg2Update();

			  //  Update Branch Circuit Feeder 3
			  svdSeg3Update();

			  //  Update Branch Circuit Feeder 4
			  svdSeg4Update();

			  //  Update Branch Circuit Feeder 5
			  svdSeg5Update();

			  //  Update Branch Circuit Feeder 6
			  svdSeg6Update();

			  //  Update Circuit Total
			  svdCircuitTotalUpdate();
		   }
		}

		private void tbxSVDamps5_Click(System.Object sender, System.EventArgs e)
		{
		   tbxSVDamps5.SelectAll();
		}

		private void tbxSVDamps5_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
		   // Decimals
		   if ((e.KeyChar >= 48 && e.KeyChar <= 57) || e.KeyChar == 46 || e.KeyChar == 8)
		   {
			  e.Handled = false;
		   }
		   else
		   {
			  e.Handled = true;
		   }
		}

		private void tbxSVDamps5_TextChanged(System.Object sender, System.EventArgs e)
		{
		   if (System.Text.RegularExpressions.Regex.IsMatch(this.tbxSVDamps5.Text, "[0-9]*[.][0-9]*[.][0-9]*|[^0-9.]"))
		   {
			  MessageBox.Show("Enter Valid Decimal Numbers", "Input Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
		   }
		   else
		   {
			  //  Amps/Watts Update
			  svdAmpsWattsUpdate();

			  //  Update Segment 1
			  svdSegUpdate();

			  //  Update Branch Circuit Feeder 1
			  svdSeg1Update();

			  //  Update Branch Circuit Feeder 2
			  svdSeg2Update();

			  //  Update Branch Circuit Feeder 3
			  svdSeg3Update();

			  //  Update Branch Circuit Feeder 4
			  svdSeg4Update();

			  //  Update Branch Circuit Feeder 5
			  svdSeg5Update();

			  //  Update Branch Circuit Feeder 6
			  svdSeg6Update();

			  //  Update Circuit Total
			  svdCircuitTotalUpdate();
		   }
		}

		private void tbxSVDamps6_Click(System.Object sender, System.EventArgs e)
		{
		   tbxSVDamps6.SelectAll();
		}

		private void tbxSVDamps6_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
		   // Decimals
		   if ((e.KeyChar >= 48 && e.KeyChar <= 57) || e.KeyChar == 46 || e.KeyChar == 8)
		   {
			  e.Handled = false;
		   }
		   else
		   {
			  e.Handled = true;
		   }
		}

		private void tbxSVDamps6_TextChanged(System.Object sender, System.EventArgs e)
		{
		   if (System.Text.RegularExpressions.Regex.IsMatch(this.tbxSVDamps6.Text, "[0-9]*[.][0-9]*[.][0-9]*|[^0-9.]"))
		   {
			  MessageBox.Show("Enter Valid Decimal Numbers", "Input Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
		   }
		   else
		   {
			  //  Amps/Watts Update
			  svdAmpsWattsUpdate();

			  //  Update Segment 1
			  svdSegUpdate();

			  //  Update Branch Circuit Feeder 1
			  svdSeg1Update();

			  //  Update Branch Circuit Feeder 2
			  svdSeg2Update();

			  //  Update Branch Circuit Feeder 3
			  svdSeg3Update();

			  //  Update Branch Circuit Feeder 4
			  svdSeg4Update();

			  //  Update Branch Circuit Feeder 5
			  svdSeg5Update();

			  //  Update Branch Circuit Feeder 6
			  svdSeg6Update();

			  //  Update Circuit Total
			  svdCircuitTotalUpdate();
		   }
		}
	}
}
