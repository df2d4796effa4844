/*
 * Part of the frmVD form: link and help handlers that open other windows or targets, plus the
 * voltage-drop calculation. vdUpdate reads the input controls into shared vd* fields and calls the
 * lookup methods that fill vdCM and vdZ from the t8 and t9 tables by the selected size, conductor
 * and conduit. It then works out the drop in volts, the percent drop and the circuit impedance,
 * and writes them to the result labels. The lookups must run before the formulas that use their
 * fields. A selection with no matching case leaves the earlier value of that field in place.
 */
using System;
using System.Windows.Forms;
using Manco.Licensing;

namespace VoltageDrop
{
	public partial class frmVD : System.Windows.Forms.Form, ILicenseKeyProvider
	{
		/// <summary>
		/// A new Disclaimer form is created and shown modelessly on each click, so repeated clicks
		/// open more than one window.
		/// </summary>
		private void llbDisclaimer_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			Disclaimer disclaimer = new Disclaimer();
			disclaimer.Show();
		}
		/// <summary>
		/// The help file is named by a relative path, so it is resolved against the process's
		/// current working directory.
		/// </summary>
		private void btnHelp_Click(object sender, System.EventArgs e)
		{
			System.Diagnostics.Process.Start("vdHelp.chm");
		}
		private void llbSupport_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// The target comes from the LinkData attached to the clicked link; if that is null,
			// ToString throws before anything is started.
			System.Diagnostics.ProcessStartInfo sInfo = new System.Diagnostics.ProcessStartInfo(e.Link.LinkData.ToString());
			System.Diagnostics.Process.Start(sInfo);
		}
		private void llbFeedback_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// Same pattern as the support link: whatever LinkData holds is handed to
			// Process.Start.
			System.Diagnostics.ProcessStartInfo sInfo = new System.Diagnostics.ProcessStartInfo(e.Link.LinkData.ToString());
			System.Diagnostics.Process.Start(sInfo);

		}
		private void llbVisit_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// Same pattern again, using the LinkData of the visit link.
			System.Diagnostics.ProcessStartInfo sInfo = new System.Diagnostics.ProcessStartInfo(e.Link.LinkData.ToString());
			System.Diagnostics.Process.Start(sInfo);
		}


		/// <summary>
		/// Recomputes every result from the current control values. It has no return value and
		/// works only through the vd* fields and the labels, so any field it reads must be set in
		/// this method or by one of the update calls below.
		/// </summary>
		private void vdUpdate()
		{
			// get the CPP input
			if (this.nudVDcpp.Text != "")
			{
				// A blank or zero spin box gives vdCPP = 0, which later makes the per-conductor
				// current infinite or NaN and fails the vdCPP > 0 validity check.
				if (this.nudVDcpp.Value.ToString() != "0")
				vdCPP = Convert.ToDouble(this.nudVDcpp.Value);
			else
				vdCPP = 0;
			}
			else
				vdCPP = 0;
			
			// convert the textboxes to doubles
			if (this.tbxVDvolts.Text != "" && this.tbxVDvolts.Text != ".")
				vdVolts = ToDouble(this.tbxVDvolts.Text);
			else
				vdVolts = 0;
			if (this.tbxVDamps.Text != "" && this.tbxVDamps.Text != ".")
				vdAmps = ToDouble(this.tbxVDamps.Text);
			else
				vdAmps = 0;
			// For source 2 the power factor is forced to 100, so Acos(1) = 0 and the reactance
			// term of vdZE drops out, leaving only the corrected table value.
			if (vdSource == 2)
				vdPF = 100;
			else if (this.tbxVDpf.Text != "" && this.tbxVDpf.Text != ".")
				vdPF = ToDouble(this.tbxVDpf.Text);
			else
				vdPF = 0;

			// Both temperature boxes also reject "-" and "-.", since a negative number may be
			// part-way through being typed.
			if (this.tbxVDat.Text != "" && 
				this.tbxVDat.Text != "." &&
				this.tbxVDat.Text != "-" &&
				this.tbxVDat.Text != "-.")
				vdAT = ToDouble(this.tbxVDat.Text);
			else
				vdAT = 0;
			
			if (this.tbxVDot.Text != "" && 
				this.tbxVDot.Text != "." &&
				this.tbxVDot.Text != "-" &&
				this.tbxVDot.Text != "-.")
				vdOT = ToDouble(this.tbxVDot.Text);
			else
				vdOT = 0;

			// The distance in vdDFS multiplies every drop and impedance formula, so a 0 here gives
			// zero results and N/A.
			if (this.tbxVDdfs.Text != "" && this.tbxVDdfs.Text != ".")
				vdDFS = ToDouble(this.tbxVDdfs.Text);
			else
				vdDFS = 0;

			//get values of variables from methods
			vdCMupdate();
			// These calls must come before the formulas below, because they set vdZ, vdX, vdATCF
			// and vdCA from the current selections.
			vdZupdate();
			vdXupdate();
			vdATCFupdate();
			vdCAupdate();

			// If the conductor selection is neither index, vdR2alfa keeps its earlier value.
			if (this.cbxVDconductorM.SelectedIndex == 0)
				vdR2alfa = 0.00323;
			else if (this.cbxVDconductorM.SelectedIndex == 1)
				vdR2alfa = 0.0033;
			
			// Corrects the table value linearly from 75 degrees. For example, with alfa 0.00323
			// and vdOT 25, the factor is 1 + 0.00323 × (−50) = 0.8385; at vdOT 75 the factor is 1.
			vdZ2 = vdZ * (1 + (vdR2alfa * (vdOT - 75)));

			// Combines the resistive and reactive parts by power factor. At PF 80 this gives 0.8 ×
			// vdZ2 + sin(acos 0.8) × vdX = 0.8 × vdZ2 + 0.6 × vdX.
			vdZE = (vdZ2 * (vdPF / 100)) + (vdX * Math.Sin(Math.Acos(vdPF / 100)));

			// vdK is scaled by vdCM here and divided by vdCM again in the source 1 and 3 formulas,
			// so vdCM cancels. The drop then depends only on vdZE, amps, vdCPP and vdDFS.
			vdK = vdCM * (vdZE / 1000);

			// various formulas based on circuit source
			if (vdSource == 1)
			{
				this.lblVDcil.Text = "Circuit Impedance:";
				// Single-phase drop uses a factor of 2 for the out-and-back path, and current is
				// split evenly across the parallel conductors. With vdCPP at 0, the division gives
				// infinity or NaN; the result is then hidden by the vdCPP > 0 check below.
				vdE = (2 * vdK * ((vdAmps / vdCPP) * vdDFS)) / vdCM;
			}
			else if (vdSource == 3)
			{
				this.lblVDcil.Text = "Circuit Impedance:";
				// The factor 1.732 approximates the same √3 that the vdCI line for this source
				// computes exactly with Math.Sqrt(3).
				vdE = ((1.732 * vdK) * ((vdAmps / vdCPP) * vdDFS)) / vdCM;
			}
			else if (vdSource == 2)
			{
				this.lblVDcil.Text = "Circuit Resistance:";
				// Worked example: vdZE 0.2, 100 A, one conductor and distance 100 give 0.0002 ×
				// 100 × 100 × 2 = 4 V. The source 1 formula gives the same 4 V once vdCM cancels.
				vdE = ((vdAmps / vdCPP) * (vdZE / 1000) * vdDFS) * 2;
			}
			// A fraction, not a percent; it is multiplied by 100 only for display. With 4 V on 240
			// V this is 0.01667, shown as 1.67 %.
			vdP = (vdE / vdVolts);

			// If vdSource is none of 1, 2 or 3, vdE and vdCI keep their earlier values.
			if (vdSource == 1 || vdSource == 2)
				vdCI = ((((vdZE / 1000) * vdDFS) * 2) / vdCPP);
			else if (vdSource == 3)
				vdCI = ((((vdZE / 1000) * vdDFS) * (Math.Sqrt(3))) / vdCPP);
			
			// check for valid input then put the results to their boxes
			if (vdDFS > 0 && vdCPP > 0 && vdCI > 0 && vdVolts > 0 && vdAmps > 0 && 
				vdPF > 0 && vdPF <= 100 && this.tbxVDot.Text != "" && 
				this.tbxVDot.Text != "." && this.tbxVDot.Text != "-" &&
				this.tbxVDot.Text != "-.")
			{
				this.lblVDvdv.Text = Math.Round(vdE, 2, System.MidpointRounding.AwayFromZero).ToString() + " Volts";
				this.lblVDvdp.Text = Math.Round(vdP * 100, 2, System.MidpointRounding.AwayFromZero).ToString() + " %";
				// The impedance is shown only when the correction factor is positive; a factor of
				// 0 swaps in the lblVDnoATCF label instead. A negative factor leaves both labels
				// as they were.
				if (vdATCF > 0)
				{
					this.lblVDci.Text = Math.Round(vdCI, 6, System.MidpointRounding.AwayFromZero).ToString() + " Ohms";
					this.lblVDci.Visible = true;
					this.lblVDnoATCF.Visible = false;
				}
				else if (vdATCF == 0)
				{
					this.lblVDci.Visible = false;
					this.lblVDnoATCF.Visible = true;
				}
			}
			else
			{
				// Any invalid input shows N/A, but the visibility of lblVDci and lblVDnoATCF is
				// not changed on this path.
				this.lblVDvdv.Text = "N/A";
				this.lblVDvdp.Text = "N/A";
				this.lblVDci.Text = "N/A";
			}

			// parallel conductor note
			if (vdCPP > 1)
				if (this.cbxVDcs.Text == "1" || 
					this.cbxVDcs.Text == "2" || 
					this.cbxVDcs.Text == "3" || 
					this.cbxVDcs.Text == "4" || 
					this.cbxVDcs.Text == "6" || 
					this.cbxVDcs.Text == "8" || 
					this.cbxVDcs.Text == "10" || 
					this.cbxVDcs.Text == "12" || 
					this.cbxVDcs.Text == "14" || 
					this.cbxVDcs.Text == "16" || 
					this.cbxVDcs.Text == "18")
					this.lblVDpc.Visible = true;
				else
					this.lblVDpc.Visible = false;
			else
				this.lblVDpc.Visible = false;

			// check for violations in conductor capacity
			if (this.ckxVDcl.Checked)
			{
				// With the box checked, the allowed current is 80 % of vdCA × vdATCF × vdCPP. For
				// example, 100 × 0.9 × 2 = 180 A becomes 144 A, so a 150 A load raises the note
				// only when checked. Requiring vdATCF > 0 stops a zero factor from flagging every
				// load.
				if ((Math.Round(vdAmps, 2, System.MidpointRounding.AwayFromZero) > (vdCA * vdATCF * vdCPP * 0.8)) && vdATCF > 0)
					this.lblVDcaNote.Visible = true;
				else
					this.lblVDcaNote.Visible = false;
			}
			else if (!(this.ckxVDcl.Checked))
			{
				// Unchecked, the full product is the limit. Amps are rounded to two places first,
				// so tiny excesses below 0.005 A do not raise the note.
				if ((Math.Round(vdAmps, 2, System.MidpointRounding.AwayFromZero) > (vdCA * vdATCF * vdCPP)) && vdATCF > 0)
					this.lblVDcaNote.Visible = true;
				else
					this.lblVDcaNote.Visible = false;
			}
		}
		/// <summary>
		/// Sets vdCM from column 0 of t8, using the size selection as a row offset. Selections
		/// outside the listed cases leave vdCM unchanged.
		/// </summary>
		private void vdCMupdate()
		{
			if (vdSource == 1 || vdSource == 3)
			{
				// For sources 1 and 3, index i reads row i + 8, so indices 0 to 23 cover rows 8 to
				// 31.
				switch (this.cbxVDcs.SelectedIndex) 
				{
					case 0: 
						vdCM = t8[8, 0]; break;
					case 1: 
						vdCM = t8[9, 0]; break;
					case 2: 
						vdCM = t8[10, 0]; break;
					case 3: 
						vdCM = t8[11, 0]; break;
					case 4: 
						vdCM = t8[12, 0]; break;
					case 5: 
						vdCM = t8[13, 0]; break;
					case 6: 
						vdCM = t8[14, 0]; break;
					case 7: 
						vdCM = t8[15, 0]; break;
					case 8: 
						vdCM = t8[16, 0]; break;
					case 9: 
						vdCM = t8[17, 0]; break;
					case 10: 
						vdCM = t8[18, 0]; break;
					case 11: 
						vdCM = t8[19, 0]; break;
					case 12: 
						vdCM = t8[20, 0]; break;
					case 13: 
						vdCM = t8[21, 0]; break;
					case 14: 
						vdCM = t8[22, 0]; break;
					case 15: 
						vdCM = t8[23, 0]; break;
					case 16: 
						vdCM = t8[24, 0]; break;
					case 17: 
						vdCM = t8[25, 0]; break;
					case 18: 
						vdCM = t8[26, 0]; break;
					case 19: 
						vdCM = t8[27, 0]; break;
					case 20: 
						vdCM = t8[28, 0]; break;
					case 21: 
						vdCM = t8[29, 0]; break;
					case 22: 
						vdCM = t8[30, 0]; break;
					case 23: 
						vdCM = t8[31, 0]; break;
				}
			}
			else if (vdSource == 2)
			{
				// dc circuits
				switch (this.cbxVDcs.SelectedIndex) 
				{
					// For source 2, index i reads row i + 6, covering rows 6 to 35. The same t8
					// row is therefore reached by an index two higher than under sources 1 and 3.
					case 0: 
						vdCM = t8[6, 0]; break;
					case 1: 
						vdCM = t8[7, 0]; break;
					case 2: 
						vdCM = t8[8, 0]; break;
					case 3: 
						vdCM = t8[9, 0]; break;
					case 4: 
						vdCM = t8[10, 0]; break;
					case 5: 
						vdCM = t8[11, 0]; break;
					case 6: 
						vdCM = t8[12, 0]; break;
					case 7: 
						vdCM = t8[13, 0]; break;
					case 8: 
						vdCM = t8[14, 0]; break;
					case 9: 
						vdCM = t8[15, 0]; break;
					case 10: 
						vdCM = t8[16, 0]; break;
					case 11: 
						vdCM = t8[17, 0]; break;
					case 12: 
						vdCM = t8[18, 0]; break;
					case 13: 
						vdCM = t8[19, 0]; break;
					case 14: 
						vdCM = t8[20, 0]; break;
					case 15: 
						vdCM = t8[21, 0]; break;
					case 16: 
						vdCM = t8[22, 0]; break;
					case 17: 
						vdCM = t8[23, 0]; break;
					case 18: 
						vdCM = t8[24, 0]; break;
					case 19: 
						vdCM = t8[25, 0]; break;
					case 20: 
						vdCM = t8[26, 0]; break;
					case 21: 
						vdCM = t8[27, 0]; break;
					case 22: 
						vdCM = t8[28, 0]; break;
					case 23: 
						vdCM = t8[29, 0]; break;
					case 24: 
						vdCM = t8[30, 0]; break;
					case 25: 
						vdCM = t8[31, 0]; break;
					case 26: 
						vdCM = t8[32, 0]; break;
					case 27: 
						vdCM = t8[33, 0]; break;
					case 28: 
						vdCM = t8[34, 0]; break;
					case 29: 
						vdCM = t8[35, 0]; break;
				}
			}
		}
		/// <summary>
		/// Sets vdZ from t9 for sources 1 and 3, and from t8 for source 2. The conductor selection
		/// picks the column group, and the size selection picks the row.
		/// </summary>
		private void vdZupdate()
		{
			if (vdSource == 1 || vdSource == 3)
			{
				// Conductor index 0 uses t9 columns 0 to 2, chosen directly by the conduit index,
				// with row equal to the size index (0 to 20).
				if (this.cbxVDconductorM.SelectedIndex == 0)
				{
					if (this.cbxVDconduitM.SelectedIndex == 0)
					{
						switch (this.cbxVDcs.SelectedIndex) 
						{
							case 0: 
								vdZ = t9[0, 0]; break;
							case 1: 
								vdZ = t9[1, 0]; break;
							case 2: 
								vdZ = t9[2, 0]; break;
							case 3: 
								vdZ = t9[3, 0]; break;
							case 4: 
								vdZ = t9[4, 0]; break;
							case 5: 
								vdZ = t9[5, 0]; break;
							case 6: 
								vdZ = t9[6, 0]; break;
							case 7: 
								vdZ = t9[7, 0]; break;
							case 8: 
								vdZ = t9[8, 0]; break;
							case 9: 
								vdZ = t9[9, 0]; break;
							case 10: 
								vdZ = t9[10, 0]; break;
							case 11: 
								vdZ = t9[11, 0]; break;
							case 12: 
								vdZ = t9[12, 0]; break;
							case 13: 
								vdZ = t9[13, 0]; break;
							case 14: 
								vdZ = t9[14, 0]; break;
							case 15: 
								vdZ = t9[15, 0]; break;
							case 16: 
								vdZ = t9[16, 0]; break;
							case 17: 
								vdZ = t9[17, 0]; break;
							case 18: 
								vdZ = t9[18, 0]; break;
							case 19: 
								vdZ = t9[19, 0]; break;
							case 20: 
								vdZ = t9[20, 0]; break;
						}
					}
					else if (this.cbxVDconduitM.SelectedIndex == 1)
					{
						switch (this.cbxVDcs.SelectedIndex) 
						{
							case 0: 
								vdZ = t9[0, 1]; break;
							case 1: 
								vdZ = t9[1, 1]; break;
							case 2: 
								vdZ = t9[2, 1]; break;
							case 3: 
								vdZ = t9[3, 1]; break;
							case 4: 
								vdZ = t9[4, 1]; break;
							case 5: 
								vdZ = t9[5, 1]; break;
							case 6: 
								vdZ = t9[6, 1]; break;
							case 7: 
								vdZ = t9[7, 1]; break;
							case 8: 
								vdZ = t9[8, 1]; break;
							case 9: 
								vdZ = t9[9, 1]; break;
							case 10: 
								vdZ = t9[10, 1]; break;
							case 11: 
								vdZ = t9[11, 1]; break;
							case 12: 
								vdZ = t9[12, 1]; break;
							case 13: 
								vdZ = t9[13, 1]; break;
							case 14: 
								vdZ = t9[14, 1]; break;
							case 15: 
								vdZ = t9[15, 1]; break;
							case 16: 
								vdZ = t9[16, 1]; break;
							case 17: 
								vdZ = t9[17, 1]; break;
							case 18: 
								vdZ = t9[18, 1]; break;
							case 19: 
								vdZ = t9[19, 1]; break;
							case 20: 
								vdZ = t9[20, 1]; break;
						}
					}
					else if (this.cbxVDconduitM.SelectedIndex == 2)
					{
						switch (this.cbxVDcs.SelectedIndex) 
						{
							case 0: 
								vdZ = t9[0, 2]; break;
							case 1: 
								vdZ = t9[1, 2]; break;
							case 2: 
								vdZ = t9[2, 2]; break;
							case 3: 
								vdZ = t9[3, 2]; break;
							case 4: 
								vdZ = t9[4, 2]; break;
							case 5: 
								vdZ = t9[5, 2]; break;
							case 6: 
								vdZ = t9[6, 2]; break;
							case 7: 
								vdZ = t9[7, 2]; break;
							case 8: 
								vdZ = t9[8, 2]; break;
							case 9: 
								vdZ = t9[9, 2]; break;
							case 10: 
								vdZ = t9[10, 2]; break;
							case 11: 
								vdZ = t9[11, 2]; break;
							case 12: 
								vdZ = t9[12, 2]; break;
							case 13: 
								vdZ = t9[13, 2]; break;
							case 14: 
								vdZ = t9[14, 2]; break;
							case 15: 
								vdZ = t9[15, 2]; break;
							case 16: 
								vdZ = t9[16, 2]; break;
							case 17: 
								vdZ = t9[17, 2]; break;
							case 18: 
								vdZ = t9[18, 2]; break;
							case 19: 
								vdZ = t9[19, 2]; break;
							case 20: 
								vdZ = t9[20, 2]; break;
						}
					}
				}

				// Conductor index 1 uses columns 3 to 5 (3 plus the conduit index) and shifts rows
				// by one. Size index i reads row i + 1, so row 0 is reached only with conductor
				// index 0, and only 20 sizes are listed.
				if (this.cbxVDconductorM.SelectedIndex == 1)
				{
					if (this.cbxVDconduitM.SelectedIndex == 0)
					{
						// Example: size index 0 with conduit index 0 reads t9[1, 3], the same row
						// that size index 1 reads in column 0.
						switch (this.cbxVDcs.SelectedIndex) 
						{
							case 0: 
								vdZ = t9[1, 3]; break;
							case 1: 
								vdZ = t9[2, 3]; break;
							case 2: 
								vdZ = t9[3, 3]; break;
							case 3: 
								vdZ = t9[4, 3]; break;
							case 4: 
								vdZ = t9[5, 3]; break;
							case 5: 
								vdZ = t9[6, 3]; break;
							case 6: 
								vdZ = t9[7, 3]; break;
							case 7: 
								vdZ = t9[8, 3]; break;
							case 8: 
								vdZ = t9[9, 3]; break;
							case 9: 
								vdZ = t9[10, 3]; break;
							case 10: 
								vdZ = t9[11, 3]; break;
							case 11: 
								vdZ = t9[12, 3]; break;
							case 12: 
								vdZ = t9[13, 3]; break;
							case 13: 
								vdZ = t9[14, 3]; break;
							case 14: 
								vdZ = t9[15, 3]; break;
							case 15: 
								vdZ = t9[16, 3]; break;
							case 16: 
								vdZ = t9[17, 3]; break;
							case 17: 
								vdZ = t9[18, 3]; break;
							case 18: 
								vdZ = t9[19, 3]; break;
							case 19: 
								vdZ = t9[20, 3]; break;
						}
					}
					else if (this.cbxVDconduitM.SelectedIndex == 1)
					{
						switch (this.cbxVDcs.SelectedIndex) 
						{
							case 0: 
								vdZ = t9[1, 4]; break;
							case 1: 
								vdZ = t9[2, 4]; break;
							case 2: 
								vdZ = t9[3, 4]; break;
							case 3: 
								vdZ = t9[4, 4]; break;
							case 4: 
								vdZ = t9[5, 4]; break;
							case 5: 
								vdZ = t9[6, 4]; break;
							case 6: 
								vdZ = t9[7, 4]; break;
							case 7: 
								vdZ = t9[8, 4]; break;
							case 8: 
								vdZ = t9[9, 4]; break;
							case 9: 
								vdZ = t9[10, 4]; break;
							case 10: 
								vdZ = t9[11, 4]; break;
							case 11: 
								vdZ = t9[12, 4]; break;
							case 12: 
								vdZ = t9[13, 4]; break;
							case 13: 
								vdZ = t9[14, 4]; break;
							case 14: 
								vdZ = t9[15, 4]; break;
							case 15: 
								vdZ = t9[16, 4]; break;
							case 16: 
								vdZ = t9[17, 4]; break;
							case 17: 
								vdZ = t9[18, 4]; break;
							case 18: 
								vdZ = t9[19, 4]; break;
							case 19: 
								vdZ = t9[20, 4]; break;
						}
					}
					else if (this.cbxVDconduitM.SelectedIndex == 2)
					{
						switch (this.cbxVDcs.SelectedIndex) 
						{
							case 0: 
								vdZ = t9[1, 5]; break;
							case 1: 
								vdZ = t9[2, 5]; break;
							case 2: 
								vdZ = t9[3, 5]; break;
							case 3: 
								vdZ = t9[4, 5]; break;
							case 4: 
								vdZ = t9[5, 5]; break;
							case 5: 
								vdZ = t9[6, 5]; break;
							case 6: 
								vdZ = t9[7, 5]; break;
							case 7: 
								vdZ = t9[8, 5]; break;
							case 8: 
								vdZ = t9[9, 5]; break;
							case 9: 
								vdZ = t9[10, 5]; break;
							case 10: 
								vdZ = t9[11, 5]; break;
							case 11: 
								vdZ = t9[12, 5]; break;
							case 12: 
								vdZ = t9[13, 5]; break;
							case 13: 
								vdZ = t9[14, 5]; break;
							case 14: 
								vdZ = t9[15, 5]; break;
							case 15: 
								vdZ = t9[16, 5]; break;
							case 16: 
								vdZ = t9[17, 5]; break;
							case 17: 
								vdZ = t9[18, 5]; break;
							case 18: 
								vdZ = t9[19, 5]; break;
							case 19: 
								vdZ = t9[20, 5]; break;
						}
					}
				}
			}
			else if (vdSource == 2)
			{
				// dc circuits
				if (this.cbxVDconductorM.SelectedIndex == 0)
				{
					// For source 2, conductor index 0 reads t8 column 1 at row index + 6. This is
					// the same row offset vdCMupdate uses for this source, so vdCM and vdZ come
					// from one row.
					switch (this.cbxVDcs.SelectedIndex) 
					{
						case 0: 
							vdZ = t8[6, 1]; break;
						case 1: 
							vdZ = t8[7, 1]; break;
						case 2: 
							vdZ = t8[8, 1]; break;
						case 3: 
							vdZ = t8[9, 1]; break;
						case 4: 
							vdZ = t8[10, 1]; break;
						case 5: 
							vdZ = t8[11, 1]; break;
						case 6: 
							vdZ = t8[12, 1]; break;
						case 7: 
							vdZ = t8[13, 1]; break;
						case 8: 
							vdZ = t8[14, 1]; break;
						case 9: 
							vdZ = t8[15, 1]; break;
						case 10: 
							vdZ = t8[16, 1]; break;
						case 11: 
							vdZ = t8[17, 1]; break;
						case 12: 
							vdZ = t8[18, 1]; break;
						case 13: 
							vdZ = t8[19, 1]; break;
						case 14: 
							vdZ = t8[20, 1]; break;
						case 15: 
							vdZ = t8[21, 1]; break;
						case 16: 
							vdZ = t8[22, 1]; break;
						case 17: 
							vdZ = t8[23, 1]; break;
						case 18: 
							vdZ = t8[24, 1]; break;
						case 19: 
							vdZ = t8[25, 1]; break;
						case 20: 
							vdZ = t8[26, 1]; break;
						case 21: 
							vdZ = t8[27, 1]; break;
						case 22: 
							vdZ = t8[28, 1]; break;
						case 23: 
							vdZ = t8[29, 1]; break;
						case 24: 
							vdZ = t8[30, 1]; break;
						case 25: 
							vdZ = t8[31, 1]; break;
						case 26: 
							vdZ = t8[32, 1]; break;
						case 27: 
							vdZ = t8[33, 1]; break;
						case 28: 
							vdZ = t8[34, 1]; break;
						case 29: 
							vdZ = t8[35, 1]; break;
					}
				}
				else if (this.cbxVDconductorM.SelectedIndex == 1)
				{
					// Conductor index 1 reads column 3 of the same rows. Any other conductor or
					// size selection leaves vdZ at its earlier value.
					switch (this.cbxVDcs.SelectedIndex) 
					{
						case 0: 
							vdZ = t8[6, 3]; break;
						case 1: 
							vdZ = t8[7, 3]; break;
						case 2: 
							vdZ = t8[8, 3]; break;
						case 3: 
							vdZ = t8[9, 3]; break;
						case 4: 
							vdZ = t8[10, 3]; break;
						case 5: 
							vdZ = t8[11, 3]; break;
						case 6: 
							vdZ = t8[12, 3]; break;
						case 7: 
							vdZ = t8[13, 3]; break;
						case 8: 
							vdZ = t8[14, 3]; break;
						case 9: 
							vdZ = t8[15, 3]; break;
						case 10: 
							vdZ = t8[16, 3]; break;
						case 11: 
							vdZ = t8[17, 3]; break;
						case 12: 
							vdZ = t8[18, 3]; break;
						case 13: 
							vdZ = t8[19, 3]; break;
						case 14: 
							vdZ = t8[20, 3]; break;
						case 15: 
							vdZ = t8[21, 3]; break;
						case 16: 
							vdZ = t8[22, 3]; break;
						case 17: 
							vdZ = t8[23, 3]; break;
						case 18: 
							vdZ = t8[24, 3]; break;
						case 19: 
							vdZ = t8[25, 3]; break;
						case 20: 
							vdZ = t8[26, 3]; break;
						case 21: 
							vdZ = t8[27, 3]; break;
						case 22: 
							vdZ = t8[28, 3]; break;
						case 23: 
							vdZ = t8[29, 3]; break;
						case 24: 
							vdZ = t8[30, 3]; break;
						case 25: 
							vdZ = t8[31, 3]; break;
						case 26: 
							vdZ = t8[32, 3]; break;
						case 27: 
							vdZ = t8[33, 3]; break;
						case 28: 
							vdZ = t8[34, 3]; break;
						case 29: 
							vdZ = t8[35, 3]; break;
					}
				}
			}
		}
	}
}
