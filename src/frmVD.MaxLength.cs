/*
 * Computes the longest conductor run for a given allowed drop and writes it, with the circuit
 * impedance, into the form's ML labels. mlUpdate reads every ML input box into fields and treats
 * blank or partial entries as zero. It then calls mlCMupdate, mlZupdate and three other update
 * methods to fill mlCM, mlZ, mlX, mlATCF and mlCA from the current combo selections, corrects mlZ
 * for temperature, and solves for length. The mlSource field picks both the formula and the table
 * rows: values 1 and 3 take the AC lookups, and 2 takes the DC ones. All results pass through
 * shared form fields, so the lookups must run before the formulas that read them.
 */
using System;
using System.Windows.Forms;
using Manco.Licensing;

namespace VoltageDrop
{
	public partial class frmVD : System.Windows.Forms.Form, ILicenseKeyProvider
	{
		/// <summary>
		/// Works out the longest run for the allowed drop: the Maximum Load calculation with the
		/// roles of length and current swapped.
		/// </summary>
		private void mlUpdate()
		{
			// A count of zero gives mlCPP = 0, which turns mlDFS into 0 below and so fails the
			// validity check, showing N/A.
			if (nudMLcpp.Text != "" && nudMLcpp.Value.ToString() != "0")
				mlCPP = Convert.ToDouble(nudMLcpp.Value);
			else
				mlCPP = 0;

			// A lone decimal point is typed on the way to a number, so it counts as zero rather
			// than being parsed.
			if (tbxMLvolts.Text != "" && tbxMLvolts.Text != ".")
				mlVolts = ToDouble(tbxMLvolts.Text);
			else
				mlVolts = 0;

			if (tbxMLamps.Text != "" && tbxMLamps.Text != ".")
				mlAmps = ToDouble(tbxMLamps.Text);
			else
				mlAmps = 0;

			// For source 2 the power factor is forced to 100, so Math.Acos(1) = 0 and the mlX term
			// in mlZE drops out.
			if (mlSource == 2)
				mlPF = 100;
			else if (tbxMLpf.Text != "" && tbxMLpf.Text != ".")
				mlPF = ToDouble(tbxMLpf.Text);
			else
				mlPF = 0;

			// Temperatures may be negative, so a lone minus sign and "-." are also held back as
			// incomplete entries.
			if (tbxMLat.Text != "" && tbxMLat.Text != "." && tbxMLat.Text != "-" && tbxMLat.Text != "-.")
				mlAT = ToDouble(tbxMLat.Text);
			else
				mlAT = 0;

			// mlOT drives the resistance correction at mlZ2, so a blank box is treated as 0
			// degrees, not as 75.
			if (tbxMLot.Text != "" && tbxMLot.Text != "." && tbxMLot.Text != "-" && tbxMLot.Text != "-.")
				mlOT = ToDouble(tbxMLot.Text);
			else
				mlOT = 0;

			// The allowed drop is either in volts (1) or a percentage of the supply (2). An empty
			// box leaves the previous mlE unchanged.
			if (mlVDvp == 1)
			{
				// Volts mode: for example, 7.2 typed here gives mlE = 7.2.
				if (tbxMLvd.Text != "" && tbxMLvd.Text != ".")
					mlE = ToDouble(tbxMLvd.Text);
			}
			else if (mlVDvp == 2)
			{
				if (tbxMLvd.Text != "" && tbxMLvd.Text != ".")
					mlE = ((ToDouble(tbxMLvd.Text))/100)*mlVolts;
			}
			else
				mlE = 0;

			// These must run before the formulas below, which read mlCM, mlZ, mlX, mlATCF and mlCA.
			mlCMupdate();
			mlZupdate();
			mlXupdate();
			mlATCFupdate();
			mlCAupdate();

			// Any other conductor index leaves mlR2alfa at whatever value it already held.
			if (cbxMLconductorM.SelectedIndex == 0)
				mlR2alfa = 0.00323;
			else if (cbxMLconductorM.SelectedIndex == 1)
				mlR2alfa = 0.0033;

			// At mlOT = 75 the factor is exactly 1. At 25 with 0.00323 it is 1 + 0.00323 * (-50) =
			// 0.8385, so mlZ is scaled down by about 16 percent.
			mlZ2 = mlZ * (1 + mlR2alfa * (mlOT - 75));
			// At power factor 85, mlZE = 0.85 * mlZ2 + mlX * sin(acos 0.85) = 0.85 * mlZ2 + 0.5268
			// * mlX.
			mlZE = (mlZ2 * (mlPF/100)) + (mlX * Math.Sin(Math.Acos(mlPF / 100)));
			// mlK appears in the AC formulas below. Because mlK = mlCM * mlZE / 1000, mlCM cancels
			// there whenever it is nonzero.
			mlK = mlCM * (mlZE/1000);

			// The length comes from the drop formulas of vdUpdate solved for the distance. A zero
			// current or zero mlK divides by zero, which the validity check below turns into N/A.
			if (mlSource == 1)
			{
				// Sources 1 and 3 differ only in the multiplier: 2 for source 1, 1.732 for source
				// 3.
				lblMLcil.Text = "Circuit Impedance:";
				// With mlE = 7.2, mlZE / 1000 = 0.0002, 20 amps and one conductor per phase: 7.2 /
				// (2 * 0.0002 * 20) = 900 feet. Parallel conductors multiply the length.
				mlDFS = (mlCM * mlE) / (2 * mlK * mlAmps) * mlCPP;
			}
			else if (mlSource == 3)
			{
				lblMLcil.Text = "Circuit Impedance:";
				mlDFS = (mlCM * mlE) / (1.732 * mlK * mlAmps) * mlCPP;
			}
			else if (mlSource == 2)
			{
				// DC reads as resistance because mlPF was forced to 100, so mlZE here is just the
				// temperature-corrected mlZ2 and mlCM plays no part.
				lblMLcil.Text = "Circuit Resistance:";
				mlDFS = (mlE / (mlZE/1000)) / (2 * mlAmps) * mlCPP;
			}

			// Continuing the 900-foot example: 0.0002 * 900 * 2 / 1 = 0.36 ohms, which equals 7.2
			// V / 20 A. Any other mlSource leaves both mlDFS and mlCI at their previous values.
			if (mlSource == 1 || mlSource == 2)
				mlCI = ((mlZE/1000) * mlDFS * 2)/mlCPP;
			else if (mlSource == 3)
				mlCI = ((mlZE/1000) * mlDFS * Math.Sqrt(3))/mlCPP;

			// tbxMLot is tested again by text because mlOT = 0 cannot tell a blank box from a real
			// 0 degrees. A NaN from 0/0 fails every comparison here, which lands in N/A.
			if (mlDFS > 0 && mlAmps > 0 && mlCI > 0 && mlE <= mlVolts && mlE > 0 && mlVolts > 0 &&
				mlPF > 0 && mlPF <= 100 && tbxMLot.Text != "" && tbxMLot.Text != "." && tbxMLot.Text != "-" && tbxMLot.Text != "-.")
			{
				lblMLvdEcv.Visible = false;
				// Rounding is away from zero, so 900.125 shows as 900.13 Feet.
				lblMLdfs.Text = Math.Round(mlDFS, 2, MidpointRounding.AwayFromZero).ToString() + " Feet";
				// A negative mlATCF matches neither branch, which leaves both labels in whatever
				// state they were.
				if (mlATCF > 0)
				{
					lblMLci.Text = Math.Round(mlCI, 6, MidpointRounding.AwayFromZero).ToString() + " Ohms";
					lblMLci.Visible = true;
					lblMLnoATCF.Visible = false;
				}
				else if (mlATCF == 0)
				{
					lblMLci.Visible = false;
					lblMLnoATCF.Visible = true;
				}
			}
			else
			{
				// Only the texts are reset here. The visibility of lblMLci and lblMLnoATCF stays
				// as it was.
				lblMLdfs.Text = "N/A";
				lblMLci.Text = "N/A";
				if (mlE > mlVolts)
				{
					// The warning appears only when the drop exceeds the supply. Other failures
					// show N/A with no note.
					lblMLvdEcv.Visible = true;
				}
				else
				{
					lblMLvdEcv.Visible = false;
				}
			}

			// The size check compares the combo's exact text, so only these listed strings
			// combined with more than one conductor per phase show lblMLpc.
			if (mlCPP > 1 && (cbxMLcs.Text == "1" || cbxMLcs.Text == "2" || cbxMLcs.Text == "3"
				|| cbxMLcs.Text == "4" || cbxMLcs.Text == "6" || cbxMLcs.Text == "8"
				|| cbxMLcs.Text == "10" || cbxMLcs.Text == "12" || cbxMLcs.Text == "14"
				|| cbxMLcs.Text == "16" || cbxMLcs.Text == "18"))
				lblMLpc.Visible = true;
			else
				lblMLpc.Visible = false;

			// check for violations in conductor capacity
			if (ckxMLcl.Checked)
			{
				// With the box checked, capacity is derated to 80 percent. For mlCA = 30, mlATCF =
				// 0.94 and one conductor: 30 * 0.94 * 0.8 = 22.56, so 25 amps shows the note. The
				// amps are rounded to 2 places before the comparison.
				if ((Math.Round(mlAmps, 2, MidpointRounding.AwayFromZero) > (mlCA * mlATCF * mlCPP * 0.8)) && mlATCF > 0)
					lblMLcaNote.Visible = true;
				else
					lblMLcaNote.Visible = false;
			}
			else if (!ckxMLcl.Checked)
			{
				// Unchecked, the same case compares 25 against 28.2 and hides the note. With
				// mlATCF = 0 the note is always hidden.
				if ((Math.Round(mlAmps, 2, MidpointRounding.AwayFromZero) > (mlCA * mlATCF * mlCPP)) && mlATCF > 0)
					lblMLcaNote.Visible = true;
				else
					lblMLcaNote.Visible = false;
			}
		}
		/// <summary>
		/// Selects a t8 column-0 value by conductor size. AC size lists start at t8 row 8 and offer
		/// 24 sizes; DC lists start at row 6 and offer 30 sizes, so the same combo index means a
		/// different row depending on the source type. An index outside the cases leaves mlCM
		/// unchanged.
		/// </summary>
		private void mlCMupdate()
		{
			// An mlSource outside 1 to 3 matches neither branch and leaves mlCM unchanged.
			if (mlSource == 1 || mlSource == 3)
			{
				// AC index i reads row i + 8: index 5 gives t8[13, 0], and the last index, 23,
				// gives row 31.
				switch (this.cbxMLcs.SelectedIndex) 
				{
					case 0: 
						mlCM = t8[8, 0]; break;
					case 1: 
						mlCM = t8[9, 0]; break;
					case 2: 
						mlCM = t8[10, 0]; break;
					case 3: 
						mlCM = t8[11, 0]; break;
					case 4: 
						mlCM = t8[12, 0]; break;
					case 5: 
						mlCM = t8[13, 0]; break;
					case 6: 
						mlCM = t8[14, 0]; break;
					case 7: 
						mlCM = t8[15, 0]; break;
					case 8: 
						mlCM = t8[16, 0]; break;
					case 9: 
						mlCM = t8[17, 0]; break;
					case 10: 
						mlCM = t8[18, 0]; break;
					case 11: 
						mlCM = t8[19, 0]; break;
					case 12: 
						mlCM = t8[20, 0]; break;
					case 13: 
						mlCM = t8[21, 0]; break;
					case 14: 
						mlCM = t8[22, 0]; break;
					case 15: 
						mlCM = t8[23, 0]; break;
					case 16: 
						mlCM = t8[24, 0]; break;
					case 17: 
						mlCM = t8[25, 0]; break;
					case 18: 
						mlCM = t8[26, 0]; break;
					case 19: 
						mlCM = t8[27, 0]; break;
					case 20: 
						mlCM = t8[28, 0]; break;
					case 21: 
						mlCM = t8[29, 0]; break;
					case 22: 
						mlCM = t8[30, 0]; break;
					case 23: 
						mlCM = t8[31, 0]; break;
				}
			}
			else if (mlSource == 2)
			{
				// dc circuits
				switch (this.cbxMLcs.SelectedIndex) 
				{
					// DC index i reads row i + 6: index 5 gives t8[11, 0], and index 29 gives row
					// 35.
					case 0: 
						mlCM = t8[6, 0]; break;
					case 1: 
						mlCM = t8[7, 0]; break;
					case 2: 
						mlCM = t8[8, 0]; break;
					case 3: 
						mlCM = t8[9, 0]; break;
					case 4: 
						mlCM = t8[10, 0]; break;
					case 5: 
						mlCM = t8[11, 0]; break;
					case 6: 
						mlCM = t8[12, 0]; break;
					case 7: 
						mlCM = t8[13, 0]; break;
					case 8: 
						mlCM = t8[14, 0]; break;
					case 9: 
						mlCM = t8[15, 0]; break;
					case 10: 
						mlCM = t8[16, 0]; break;
					case 11: 
						mlCM = t8[17, 0]; break;
					case 12: 
						mlCM = t8[18, 0]; break;
					case 13: 
						mlCM = t8[19, 0]; break;
					case 14: 
						mlCM = t8[20, 0]; break;
					case 15: 
						mlCM = t8[21, 0]; break;
					case 16: 
						mlCM = t8[22, 0]; break;
					case 17: 
						mlCM = t8[23, 0]; break;
					case 18: 
						mlCM = t8[24, 0]; break;
					case 19: 
						mlCM = t8[25, 0]; break;
					case 20: 
						mlCM = t8[26, 0]; break;
					case 21: 
						mlCM = t8[27, 0]; break;
					case 22: 
						mlCM = t8[28, 0]; break;
					case 23: 
						mlCM = t8[29, 0]; break;
					case 24: 
						mlCM = t8[30, 0]; break;
					case 25: 
						mlCM = t8[31, 0]; break;
					case 26: 
						mlCM = t8[32, 0]; break;
					case 27: 
						mlCM = t8[33, 0]; break;
					case 28: 
						mlCM = t8[34, 0]; break;
					case 29: 
						mlCM = t8[35, 0]; break;
				}
			}
		}
		/// <summary>
		/// AC lookups read t9. Columns 0 to 2 cover conductor material 0, and columns 3 to 5 cover
		/// material 1, one column per conduit material. For material 1 the row is offset by one
		/// (index 0 maps to row 1) and there are only 20 sizes instead of 21. DC lookups read t8
		/// rows 6 to 35, using column 1 for material 0 and column 3 for material 1. Any unmatched
		/// selection leaves mlZ at its previous value.
		/// </summary>
		private void mlZupdate()
		{
			// The conductor index selects the column block and the conduit index picks the column
			// within it, while the size index gives the row.
			if (mlSource == 1 || mlSource == 3)
			{
				if (this.cbxMLconductorM.SelectedIndex == 0)
				{
					if (this.cbxMLconduitM.SelectedIndex == 0)
					{
						// Material 0: row = size index and column = conduit index, so size 7 with
						// conduit 2 reads t9[7, 2].
						switch (this.cbxMLcs.SelectedIndex) 
						{
							case 0: 
								mlZ = t9[0, 0]; break;
							case 1: 
								mlZ = t9[1, 0]; break;
							case 2: 
								mlZ = t9[2, 0]; break;
							case 3: 
								mlZ = t9[3, 0]; break;
							case 4: 
								mlZ = t9[4, 0]; break;
							case 5: 
								mlZ = t9[5, 0]; break;
							case 6: 
								mlZ = t9[6, 0]; break;
							case 7: 
								mlZ = t9[7, 0]; break;
							case 8: 
								mlZ = t9[8, 0]; break;
							case 9: 
								mlZ = t9[9, 0]; break;
							case 10: 
								mlZ = t9[10, 0]; break;
							case 11: 
								mlZ = t9[11, 0]; break;
							case 12: 
								mlZ = t9[12, 0]; break;
							case 13: 
								mlZ = t9[13, 0]; break;
							case 14: 
								mlZ = t9[14, 0]; break;
							case 15: 
								mlZ = t9[15, 0]; break;
							case 16: 
								mlZ = t9[16, 0]; break;
							case 17: 
								mlZ = t9[17, 0]; break;
							case 18: 
								mlZ = t9[18, 0]; break;
							case 19: 
								mlZ = t9[19, 0]; break;
							case 20: 
								mlZ = t9[20, 0]; break;
						}
					}
					else if (this.cbxMLconduitM.SelectedIndex == 1)
					{
						switch (this.cbxMLcs.SelectedIndex) 
						{
							case 0: 
								mlZ = t9[0, 1]; break;
							case 1: 
								mlZ = t9[1, 1]; break;
							case 2: 
								mlZ = t9[2, 1]; break;
							case 3: 
								mlZ = t9[3, 1]; break;
							case 4: 
								mlZ = t9[4, 1]; break;
							case 5: 
								mlZ = t9[5, 1]; break;
							case 6: 
								mlZ = t9[6, 1]; break;
							case 7: 
								mlZ = t9[7, 1]; break;
							case 8: 
								mlZ = t9[8, 1]; break;
							case 9: 
								mlZ = t9[9, 1]; break;
							case 10: 
								mlZ = t9[10, 1]; break;
							case 11: 
								mlZ = t9[11, 1]; break;
							case 12: 
								mlZ = t9[12, 1]; break;
							case 13: 
								mlZ = t9[13, 1]; break;
							case 14: 
								mlZ = t9[14, 1]; break;
							case 15: 
								mlZ = t9[15, 1]; break;
							case 16: 
								mlZ = t9[16, 1]; break;
							case 17: 
								mlZ = t9[17, 1]; break;
							case 18: 
								mlZ = t9[18, 1]; break;
							case 19: 
								mlZ = t9[19, 1]; break;
							case 20: 
								mlZ = t9[20, 1]; break;
						}
					}
					else if (this.cbxMLconduitM.SelectedIndex == 2)
					{
						switch (this.cbxMLcs.SelectedIndex) 
						{
							case 0: 
								mlZ = t9[0, 2]; break;
							case 1: 
								mlZ = t9[1, 2]; break;
							case 2: 
								mlZ = t9[2, 2]; break;
							case 3: 
								mlZ = t9[3, 2]; break;
							case 4: 
								mlZ = t9[4, 2]; break;
							case 5: 
								mlZ = t9[5, 2]; break;
							case 6: 
								mlZ = t9[6, 2]; break;
							case 7: 
								mlZ = t9[7, 2]; break;
							case 8: 
								mlZ = t9[8, 2]; break;
							case 9: 
								mlZ = t9[9, 2]; break;
							case 10: 
								mlZ = t9[10, 2]; break;
							case 11: 
								mlZ = t9[11, 2]; break;
							case 12: 
								mlZ = t9[12, 2]; break;
							case 13: 
								mlZ = t9[13, 2]; break;
							case 14: 
								mlZ = t9[14, 2]; break;
							case 15: 
								mlZ = t9[15, 2]; break;
							case 16: 
								mlZ = t9[16, 2]; break;
							case 17: 
								mlZ = t9[17, 2]; break;
							case 18: 
								mlZ = t9[18, 2]; break;
							case 19: 
								mlZ = t9[19, 2]; break;
							case 20: 
								mlZ = t9[20, 2]; break;
						}
					}
				}

				// This is a separate if rather than an else-if. It cannot overlap the block above,
				// because SelectedIndex cannot be both 0 and 1.
				if (this.cbxMLconductorM.SelectedIndex == 1)
				{
					if (this.cbxMLconduitM.SelectedIndex == 0)
					{
						// Material 1: row = size index + 1 and column = 3 + conduit index, so size
						// 7 with conduit 1 reads t9[8, 4]. Size index 20 matches no case here.
						switch (this.cbxMLcs.SelectedIndex) 
						{
							case 0: 
								mlZ = t9[1, 3]; break;
							case 1: 
								mlZ = t9[2, 3]; break;
							case 2: 
								mlZ = t9[3, 3]; break;
							case 3: 
								mlZ = t9[4, 3]; break;
							case 4: 
								mlZ = t9[5, 3]; break;
							case 5: 
								mlZ = t9[6, 3]; break;
							case 6: 
								mlZ = t9[7, 3]; break;
							case 7: 
								mlZ = t9[8, 3]; break;
							case 8: 
								mlZ = t9[9, 3]; break;
							case 9: 
								mlZ = t9[10, 3]; break;
							case 10: 
								mlZ = t9[11, 3]; break;
							case 11: 
								mlZ = t9[12, 3]; break;
							case 12: 
								mlZ = t9[13, 3]; break;
							case 13: 
								mlZ = t9[14, 3]; break;
							case 14: 
								mlZ = t9[15, 3]; break;
							case 15: 
								mlZ = t9[16, 3]; break;
							case 16: 
								mlZ = t9[17, 3]; break;
							case 17: 
								mlZ = t9[18, 3]; break;
							case 18: 
								mlZ = t9[19, 3]; break;
							case 19: 
								mlZ = t9[20, 3]; break;
						}
					}
					else if (this.cbxMLconduitM.SelectedIndex == 1)
					{
						switch (this.cbxMLcs.SelectedIndex) 
						{
							case 0: 
								mlZ = t9[1, 4]; break;
							case 1: 
								mlZ = t9[2, 4]; break;
							case 2: 
								mlZ = t9[3, 4]; break;
							case 3: 
								mlZ = t9[4, 4]; break;
							case 4: 
								mlZ = t9[5, 4]; break;
							case 5: 
								mlZ = t9[6, 4]; break;
							case 6: 
								mlZ = t9[7, 4]; break;
							case 7: 
								mlZ = t9[8, 4]; break;
							case 8: 
								mlZ = t9[9, 4]; break;
							case 9: 
								mlZ = t9[10, 4]; break;
							case 10: 
								mlZ = t9[11, 4]; break;
							case 11: 
								mlZ = t9[12, 4]; break;
							case 12: 
								mlZ = t9[13, 4]; break;
							case 13: 
								mlZ = t9[14, 4]; break;
							case 14: 
								mlZ = t9[15, 4]; break;
							case 15: 
								mlZ = t9[16, 4]; break;
							case 16: 
								mlZ = t9[17, 4]; break;
							case 17: 
								mlZ = t9[18, 4]; break;
							case 18: 
								mlZ = t9[19, 4]; break;
							case 19: 
								mlZ = t9[20, 4]; break;
						}
					}
					else if (this.cbxMLconduitM.SelectedIndex == 2)
					{
						switch (this.cbxMLcs.SelectedIndex) 
						{
							case 0: 
								mlZ = t9[1, 5]; break;
							case 1: 
								mlZ = t9[2, 5]; break;
							case 2: 
								mlZ = t9[3, 5]; break;
							case 3: 
								mlZ = t9[4, 5]; break;
							case 4: 
								mlZ = t9[5, 5]; break;
							case 5: 
								mlZ = t9[6, 5]; break;
							case 6: 
								mlZ = t9[7, 5]; break;
							case 7: 
								mlZ = t9[8, 5]; break;
							case 8: 
								mlZ = t9[9, 5]; break;
							case 9: 
								mlZ = t9[10, 5]; break;
							case 10: 
								mlZ = t9[11, 5]; break;
							case 11: 
								mlZ = t9[12, 5]; break;
							case 12: 
								mlZ = t9[13, 5]; break;
							case 13: 
								mlZ = t9[14, 5]; break;
							case 14: 
								mlZ = t9[15, 5]; break;
							case 15: 
								mlZ = t9[16, 5]; break;
							case 16: 
								mlZ = t9[17, 5]; break;
							case 17: 
								mlZ = t9[18, 5]; break;
							case 18: 
								mlZ = t9[19, 5]; break;
							case 19: 
								mlZ = t9[20, 5]; break;
						}
					}
				}
			}
			else if (mlSource == 2)
			{
				// dc circuits
				if (this.cbxMLconductorM.SelectedIndex == 0)
				{
					// DC, material 0: row = size index + 6 in column 1, so index 0 reads t8[6, 1]
					// and index 29 reads t8[35, 1].
					switch (this.cbxMLcs.SelectedIndex) 
					{
						case 0: 
							mlZ = t8[6, 1]; break;
						case 1: 
							mlZ = t8[7, 1]; break;
						case 2: 
							mlZ = t8[8, 1]; break;
						case 3: 
							mlZ = t8[9, 1]; break;
						case 4: 
							mlZ = t8[10, 1]; break;
						case 5: 
							mlZ = t8[11, 1]; break;
						case 6: 
							mlZ = t8[12, 1]; break;
						case 7: 
							mlZ = t8[13, 1]; break;
						case 8: 
							mlZ = t8[14, 1]; break;
						case 9: 
							mlZ = t8[15, 1]; break;
						case 10: 
							mlZ = t8[16, 1]; break;
						case 11: 
							mlZ = t8[17, 1]; break;
						case 12: 
							mlZ = t8[18, 1]; break;
						case 13: 
							mlZ = t8[19, 1]; break;
						case 14: 
							mlZ = t8[20, 1]; break;
						case 15: 
							mlZ = t8[21, 1]; break;
						case 16: 
							mlZ = t8[22, 1]; break;
						case 17: 
							mlZ = t8[23, 1]; break;
						case 18: 
							mlZ = t8[24, 1]; break;
						case 19: 
							mlZ = t8[25, 1]; break;
						case 20: 
							mlZ = t8[26, 1]; break;
						case 21: 
							mlZ = t8[27, 1]; break;
						case 22: 
							mlZ = t8[28, 1]; break;
						case 23: 
							mlZ = t8[29, 1]; break;
						case 24: 
							mlZ = t8[30, 1]; break;
						case 25: 
							mlZ = t8[31, 1]; break;
						case 26: 
							mlZ = t8[32, 1]; break;
						case 27: 
							mlZ = t8[33, 1]; break;
						case 28: 
							mlZ = t8[34, 1]; break;
						case 29: 
							mlZ = t8[35, 1]; break;
					}
				}
				else if (this.cbxMLconductorM.SelectedIndex == 1)
				{
					// DC, material 1 uses the same rows but column 3. Any other conductor index
					// leaves mlZ unchanged.
					switch (this.cbxMLcs.SelectedIndex) 
					{
						case 0: 
							mlZ = t8[6, 3]; break;
						case 1: 
							mlZ = t8[7, 3]; break;
						case 2: 
							mlZ = t8[8, 3]; break;
						case 3: 
							mlZ = t8[9, 3]; break;
						case 4: 
							mlZ = t8[10, 3]; break;
						case 5: 
							mlZ = t8[11, 3]; break;
						case 6: 
							mlZ = t8[12, 3]; break;
						case 7: 
							mlZ = t8[13, 3]; break;
						case 8: 
							mlZ = t8[14, 3]; break;
						case 9: 
							mlZ = t8[15, 3]; break;
						case 10: 
							mlZ = t8[16, 3]; break;
						case 11: 
							mlZ = t8[17, 3]; break;
						case 12: 
							mlZ = t8[18, 3]; break;
						case 13: 
							mlZ = t8[19, 3]; break;
						case 14: 
							mlZ = t8[20, 3]; break;
						case 15: 
							mlZ = t8[21, 3]; break;
						case 16: 
							mlZ = t8[22, 3]; break;
						case 17: 
							mlZ = t8[23, 3]; break;
						case 18: 
							mlZ = t8[24, 3]; break;
						case 19: 
							mlZ = t8[25, 3]; break;
						case 20: 
							mlZ = t8[26, 3]; break;
						case 21: 
							mlZ = t8[27, 3]; break;
						case 22: 
							mlZ = t8[28, 3]; break;
						case 23: 
							mlZ = t8[29, 3]; break;
						case 24: 
							mlZ = t8[30, 3]; break;
						case 25: 
							mlZ = t8[31, 3]; break;
						case 26: 
							mlZ = t8[32, 3]; break;
						case 27: 
							mlZ = t8[33, 3]; break;
						case 28: 
							mlZ = t8[34, 3]; break;
						case 29: 
							mlZ = t8[35, 3]; break;
					}
				}
			}
		}
	}
}
