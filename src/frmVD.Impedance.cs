/*
 * Works out the resistance, reactance and effective impedance shown in three result labels, from
 * three text boxes and three combo boxes. iUpdate parses the text into iPF, iDFS and iOT. It then
 * calls iCMupdate, iZupdate and iXupdate, which copy per-length values out of the tables t8 and
 * t9. Which table cell is used depends on iSource (1, 2 or 3), the conductor material, the conduit
 * material and the size index. Those values are combined with a temperature factor and a
 * source-dependent multiplier into iRR, iXR and iZR. Every value travels between the methods
 * through form fields rather than parameters, so iUpdate must finish the lookups before it does
 * the arithmetic.
 */
using System;
using System.Web;
using System.ComponentModel.Design;
using Microsoft.Win32;
using System.Windows.Forms;
using Manco.Licensing;

namespace VoltageDrop
{
	public partial class frmVD : Form, ILicenseKeyProvider
	{
		void iUpdate()
		{
			// With iSource 2 the typed power factor is ignored and iPF is forced to 100. That
			// makes Math.Acos(1) equal 0 and its sine 0, so every reactance term in the formulas
			// below drops out for that source.
			if( tbxIpf.Text != "" && tbxIpf.Text != "." && iSource != 2 )
			{
				iPF = ToDouble( tbxIpf.Text );
			}
			else
			{
				iPF = 100.0;
			}

			// An empty or lone "." length gives iDFS = 0, which makes iRR, iXR and iZR all 0.
			if( tbxIdfs.Text != "" && tbxIdfs.Text != "." )
			{
				iDFS = ToDouble( tbxIdfs.Text );
			}
			else
			{
				iDFS = 0.0;
			}

			// Only this field also screens "-" and "-.", the partial forms of a negative number,
			// because the temperature is the only input here checked for a leading minus sign.
			if( tbxIot.Text != "" && tbxIot.Text != "." && tbxIot.Text != "-" && tbxIot.Text != "-." )
			{
				iOT = ToDouble( tbxIot.Text );
			}
			else
			{
				iOT = 0.0;
			}

			// The order matters only in that all three lookups must run before iZE and iRR below
			// read iZ and iX. Each lookup leaves its field unchanged when the selected index
			// matches no case, so a stale value from an earlier selection can survive.
			iCMupdate();
			iZupdate();
			iXupdate();

			// Chooses the coefficient used in iR2. A conductor index other than 0 or 1 leaves
			// iR2alfa at whatever it held before.
			if( cbxIconductorM.SelectedIndex == 0 )
			{
				iR2alfa = 0.00323;
			}
			else if( cbxIconductorM.SelectedIndex == 1 )
			{
				iR2alfa = 0.0033;
			}

			// Weights the per-length values by the power factor. For example, with iPF 85,
			// Math.Acos(0.85) is about 0.5548 rad and its sine about 0.5268, so iZE = iZ * 0.85 +
			// iX * 0.5268. Math.Acos returns NaN for arguments above 1, so an iPF over 100 yields
			// NaN here and in iZR.
			iZE = iZ * ( iPF/100.0 ) + iX * Math.Sin( Math.Acos( iPF/100.0 ) );
			// Linear temperature scaling that equals exactly 1 at iOT 75. For example, with iOT 90
			// and iR2alfa 0.00323, iR2 = 1 + 0.00323 * 15 = 1.04845. Below 75 the factor drops
			// under 1.
			iR2 = 1.0 + iR2alfa * ( iOT - 75 );

			// The value from the table is divided by 1000, scaled by iDFS, and multiplied by 2 for
			// source 1 or by Math.Sqrt(3) (about 1.732) for source 3. For example, with iZ 0.2,
			// iR2 1.04845 and iDFS 100, source 1 gives iRR = 0.0002 * 1.04845 * 100 * 2 =
			// 0.041938.
			if( iSource == 1 )
			{
				iRR = iZ/1000.0 * iR2 * iDFS * 2.0;
				// Reactance gets no temperature factor; only the resistance term is scaled by iR2.
				iXR = iX/1000.0 * iDFS * 2.0;
				// Same power-factor weighting as iZE, but applied to the already scaled totals
				// rather than to the per-length values.
				iZR = iRR * ( iPF/100.0 ) + iXR * Math.Sin( Math.Acos( iPF/100.0 ) );
			}
			else if( iSource == 2 )
			{
				// Source 2 computes only iRR. Multiplying by iR2/1000 instead of dividing iZ by
				// 1000 gives the same product. iXR and iZR are not assigned, so they keep earlier
				// values, which is why their labels show N/A below.
				iRR = iZ * ( iR2/1000.0 ) * iDFS * 2.0;
			}
			else if( iSource == 3 )
			{
				iRR = iZ/1000.0 * iR2 * iDFS * Math.Sqrt( 3.0 );
				iXR = iX/1000.0 * iDFS * Math.Sqrt( 3.0 );
				iZR = iRR * ( iPF/100.0 ) + iXR * Math.Sin( Math.Acos( iPF/100.0 ) );
			}

			// The display checks below read the raw text again rather than the parsed fields,
			// because the parsed fields already hold defaults that would otherwise look like valid
			// input.
			if( iSource == 1 )
			{
				// Source 1 has the strictest check. It also rejects a zero length or a zero power
				// factor, and any iPF over 100, which would otherwise show NaN from Math.Acos.
				if( tbxIot.Text == "" || tbxIot.Text == "-" || tbxIot.Text == "." || tbxIdfs.Text == "" || tbxIdfs.Text == "." || iDFS == 0.0 || tbxIpf.Text == "" || tbxIpf.Text == "." || iPF == 0.0 || iPF > 100 )
				{
					lblIr.Text = "N/A";
					lblIx.Text = "N/A";
					lblIez.Text = "N/A";
				}
				else
				{
					// Rounds to six decimals with midpoints away from zero. ToString() then
					// formats the result in the current culture before " Ohms" is appended.
					lblIr.Text = Math.Round( iRR, 6, MidpointRounding.AwayFromZero ).ToString() + " Ohms";
					lblIx.Text = Math.Round( iXR, 6, MidpointRounding.AwayFromZero ).ToString() + " Ohms";
					lblIez.Text = Math.Round( iZR, 6, MidpointRounding.AwayFromZero ).ToString() + " Ohms";
				}
			}
			else if( iSource == 2 )
			{
				// For source 2 only empty strings are screened. The reactance and impedance labels
				// stay N/A in every case because only iRR is computed for this source.
				if( tbxIot.Text == "" || tbxIdfs.Text == "" )
				{
					lblIr.Text = "N/A";
					lblIx.Text = "N/A";
					lblIez.Text = "N/A";
				}
				else
				{
					lblIr.Text = Math.Round( iRR, 6, MidpointRounding.AwayFromZero ).ToString() + " Ohms";
					lblIx.Text = "N/A";
					lblIez.Text = "N/A";
				}
			}
			else if( iSource == 3 )
			{
				// Source 3 rejects an empty field or an iPF over 100, the same NaN case as source
				// 1.
				if( tbxIot.Text == "" || tbxIdfs.Text == "" || tbxIpf.Text == "" || iPF > 100 )
				{
					lblIr.Text = "N/A";
					lblIx.Text = "N/A";
					lblIez.Text = "N/A";
				}
				else
				{
					lblIr.Text = Math.Round( iRR, 6, MidpointRounding.AwayFromZero ).ToString() + " Ohms";
					lblIx.Text = Math.Round( iXR, 6, MidpointRounding.AwayFromZero ).ToString() + " Ohms";
					lblIez.Text = Math.Round( iZR, 6, MidpointRounding.AwayFromZero ).ToString() + " Ohms";
				}
			}
		}

		/// <summary>
		/// Copies column 0 of t8 into iCM, choosing the row from the size index with an offset that
		/// depends on the source. Any index without a case leaves iCM unchanged.
		/// </summary>
		void iCMupdate()
		{
			// Sources 1 and 3 map size index k to row k + 8. Their 24 cases cover rows 8 to 31;
			// for example, index 5 reads t8[13,0].
			if( iSource == 1 || iSource == 3 )
			{
				switch( cbxIcs.SelectedIndex )
				{
					case 0:
						iCM = t8[8,0];
						break;
					case 1:
						iCM = t8[9,0];
						break;
					case 2:
						iCM = t8[10,0];
						break;
					case 3:
						iCM = t8[11,0];
						break;
					case 4:
						iCM = t8[12,0];
						break;
					case 5:
						iCM = t8[13,0];
						break;
					case 6:
						iCM = t8[14,0];
						break;
					case 7:
						iCM = t8[15,0];
						break;
					case 8:
						iCM = t8[16,0];
						break;
					case 9:
						iCM = t8[17,0];
						break;
					case 10:
						iCM = t8[18,0];
						break;
					case 11:
						iCM = t8[19,0];
						break;
					case 12:
						iCM = t8[20,0];
						break;
					case 13:
						iCM = t8[21,0];
						break;
					case 14:
						iCM = t8[22,0];
						break;
					case 15:
						iCM = t8[23,0];
						break;
					case 16:
						iCM = t8[24,0];
						break;
					case 17:
						iCM = t8[25,0];
						break;
					case 18:
						iCM = t8[26,0];
						break;
					case 19:
						iCM = t8[27,0];
						break;
					case 20:
						iCM = t8[28,0];
						break;
					case 21:
						iCM = t8[29,0];
						break;
					case 22:
						iCM = t8[30,0];
						break;
					case 23:
						iCM = t8[31,0];
						break;
				}
			}
			else if( iSource == 2 )
			{
				// Source 2 maps size index k to row k + 6 and has 30 cases, rows 6 to 35. The same
				// table row therefore sits two positions later in this list than for sources 1 and
				// 3: row 13 is index 7 here but index 5 there.
				switch( cbxIcs.SelectedIndex )
				{
					case 0:
						iCM = t8[6,0];
						break;
					case 1:
						iCM = t8[7,0];
						break;
					case 2:
						iCM = t8[8,0];
						break;
					case 3:
						iCM = t8[9,0];
						break;
					case 4:
						iCM = t8[10,0];
						break;
					case 5:
						iCM = t8[11,0];
						break;
					case 6:
						iCM = t8[12,0];
						break;
					case 7:
						iCM = t8[13,0];
						break;
					case 8:
						iCM = t8[14,0];
						break;
					case 9:
						iCM = t8[15,0];
						break;
					case 10:
						iCM = t8[16,0];
						break;
					case 11:
						iCM = t8[17,0];
						break;
					case 12:
						iCM = t8[18,0];
						break;
					case 13:
						iCM = t8[19,0];
						break;
					case 14:
						iCM = t8[20,0];
						break;
					case 15:
						iCM = t8[21,0];
						break;
					case 16:
						iCM = t8[22,0];
						break;
					case 17:
						iCM = t8[23,0];
						break;
					case 18:
						iCM = t8[24,0];
						break;
					case 19:
						iCM = t8[25,0];
						break;
					case 20:
						iCM = t8[26,0];
						break;
					case 21:
						iCM = t8[27,0];
						break;
					case 22:
						iCM = t8[28,0];
						break;
					case 23:
						iCM = t8[29,0];
						break;
					case 24:
						iCM = t8[30,0];
						break;
					case 25:
						iCM = t8[31,0];
						break;
					case 26:
						iCM = t8[32,0];
						break;
					case 27:
						iCM = t8[33,0];
						break;
					case 28:
						iCM = t8[34,0];
						break;
					case 29:
						iCM = t8[35,0];
						break;
				}
			}
		}

		/// <summary>
		/// Picks the per-length value iZ. Sources 1 and 3 read t9, with the column chosen by
		/// conductor and conduit material; source 2 reads t8. An unmatched size, conductor or
		/// conduit index leaves iZ at its previous value.
		/// </summary>
		void iZupdate()
		{
			if( iSource == 1 || iSource == 3 )
			{
				// For conductor 0, the conduit index 0, 1 or 2 is used directly as the t9 column,
				// and size index k reads row k over 21 cases, rows 0 to 20.
				if( cbxIconductorM.SelectedIndex == 0 )
				{
					if( cbxIconduitM.SelectedIndex == 0 )
					{
						switch( cbxIcs.SelectedIndex )
						{
							case 0:
								iZ = t9[0,0];
								break;
							case 1:
								iZ = t9[1,0];
								break;
							case 2:
								iZ = t9[2,0];
								break;
							case 3:
								iZ = t9[3,0];
								break;
							case 4:
								iZ = t9[4,0];
								break;
							case 5:
								iZ = t9[5,0];
								break;
							case 6:
								iZ = t9[6,0];
								break;
							case 7:
								iZ = t9[7,0];
								break;
							case 8:
								iZ = t9[8,0];
								break;
							case 9:
								iZ = t9[9,0];
								break;
							case 10:
								iZ = t9[10,0];
								break;
							case 11:
								iZ = t9[11,0];
								break;
							case 12:
								iZ = t9[12,0];
								break;
							case 13:
								iZ = t9[13,0];
								break;
							case 14:
								iZ = t9[14,0];
								break;
							case 15:
								iZ = t9[15,0];
								break;
							case 16:
								iZ = t9[16,0];
								break;
							case 17:
								iZ = t9[17,0];
								break;
							case 18:
								iZ = t9[18,0];
								break;
							case 19:
								iZ = t9[19,0];
								break;
							case 20:
								iZ = t9[20,0];
								break;
						}
					}
					else if( cbxIconduitM.SelectedIndex == 1 )
					{
						switch( cbxIcs.SelectedIndex )
						{
							case 0:
								iZ = t9[0,1];
								break;
							case 1:
								iZ = t9[1,1];
								break;
							case 2:
								iZ = t9[2,1];
								break;
							case 3:
								iZ = t9[3,1];
								break;
							case 4:
								iZ = t9[4,1];
								break;
							case 5:
								iZ = t9[5,1];
								break;
							case 6:
								iZ = t9[6,1];
								break;
							case 7:
								iZ = t9[7,1];
								break;
							case 8:
								iZ = t9[8,1];
								break;
							case 9:
								iZ = t9[9,1];
								break;
							case 10:
								iZ = t9[10,1];
								break;
							case 11:
								iZ = t9[11,1];
								break;
							case 12:
								iZ = t9[12,1];
								break;
							case 13:
								iZ = t9[13,1];
								break;
							case 14:
								iZ = t9[14,1];
								break;
							case 15:
								iZ = t9[15,1];
								break;
							case 16:
								iZ = t9[16,1];
								break;
							case 17:
								iZ = t9[17,1];
								break;
							case 18:
								iZ = t9[18,1];
								break;
							case 19:
								iZ = t9[19,1];
								break;
							case 20:
								iZ = t9[20,1];
								break;
						}
					}
					else if( cbxIconduitM.SelectedIndex == 2 )
					{
						switch( cbxIcs.SelectedIndex )
						{
							case 0:
								iZ = t9[0,2];
								break;
							case 1:
								iZ = t9[1,2];
								break;
							case 2:
								iZ = t9[2,2];
								break;
							case 3:
								iZ = t9[3,2];
								break;
							case 4:
								iZ = t9[4,2];
								break;
							case 5:
								iZ = t9[5,2];
								break;
							case 6:
								iZ = t9[6,2];
								break;
							case 7:
								iZ = t9[7,2];
								break;
							case 8:
								iZ = t9[8,2];
								break;
							case 9:
								iZ = t9[9,2];
								break;
							case 10:
								iZ = t9[10,2];
								break;
							case 11:
								iZ = t9[11,2];
								break;
							case 12:
								iZ = t9[12,2];
								break;
							case 13:
								iZ = t9[13,2];
								break;
							case 14:
								iZ = t9[14,2];
								break;
							case 15:
								iZ = t9[15,2];
								break;
							case 16:
								iZ = t9[16,2];
								break;
							case 17:
								iZ = t9[17,2];
								break;
							case 18:
								iZ = t9[18,2];
								break;
							case 19:
								iZ = t9[19,2];
								break;
							case 20:
								iZ = t9[20,2];
								break;
						}
					}
				}

				// Conductor 1 uses columns 3 to 5 (3 plus the conduit index) and reads row k + 1.
				// Its 20 cases cover rows 1 to 20 and never reach row 0; for example, size index 0
				// with conduit 2 reads t9[1,5].
				if( cbxIconductorM.SelectedIndex == 1 )
				{
					if( cbxIconduitM.SelectedIndex == 0 )
					{
						switch( cbxIcs.SelectedIndex )
						{
							case 0:
								iZ = t9[1,3];
								break;
							case 1:
								iZ = t9[2,3];
								break;
							case 2:
								iZ = t9[3,3];
								break;
							case 3:
								iZ = t9[4,3];
								break;
							case 4:
								iZ = t9[5,3];
								break;
							case 5:
								iZ = t9[6,3];
								break;
							case 6:
								iZ = t9[7,3];
								break;
							case 7:
								iZ = t9[8,3];
								break;
							case 8:
								iZ = t9[9,3];
								break;
							case 9:
								iZ = t9[10,3];
								break;
							case 10:
								iZ = t9[11,3];
								break;
							case 11:
								iZ = t9[12,3];
								break;
							case 12:
								iZ = t9[13,3];
								break;
							case 13:
								iZ = t9[14,3];
								break;
							case 14:
								iZ = t9[15,3];
								break;
							case 15:
								iZ = t9[16,3];
								break;
							case 16:
								iZ = t9[17,3];
								break;
							case 17:
								iZ = t9[18,3];
								break;
							case 18:
								iZ = t9[19,3];
								break;
							case 19:
								iZ = t9[20,3];
								break;
						}
					}
					else if( cbxIconduitM.SelectedIndex == 1 )
					{
						switch( cbxIcs.SelectedIndex )
						{
							case 0:
								iZ = t9[1,4];
								break;
							case 1:
								iZ = t9[2,4];
								break;
							case 2:
								iZ = t9[3,4];
								break;
							case 3:
								iZ = t9[4,4];
								break;
							case 4:
								iZ = t9[5,4];
								break;
							case 5:
								iZ = t9[6,4];
								break;
							case 6:
								iZ = t9[7,4];
								break;
							case 7:
								iZ = t9[8,4];
								break;
							case 8:
								iZ = t9[9,4];
								break;
							case 9:
								iZ = t9[10,4];
								break;
							case 10:
								iZ = t9[11,4];
								break;
							case 11:
								iZ = t9[12,4];
								break;
							case 12:
								iZ = t9[13,4];
								break;
							case 13:
								iZ = t9[14,4];
								break;
							case 14:
								iZ = t9[15,4];
								break;
							case 15:
								iZ = t9[16,4];
								break;
							case 16:
								iZ = t9[17,4];
								break;
							case 17:
								iZ = t9[18,4];
								break;
							case 18:
								iZ = t9[19,4];
								break;
							case 19:
								iZ = t9[20,4];
								break;
						}
					}
					else if( cbxIconduitM.SelectedIndex == 2 )
					{
						switch( cbxIcs.SelectedIndex )
						{
							case 0:
								iZ = t9[1,5];
								break;
							case 1:
								iZ = t9[2,5];
								break;
							case 2:
								iZ = t9[3,5];
								break;
							case 3:
								iZ = t9[4,5];
								break;
							case 4:
								iZ = t9[5,5];
								break;
							case 5:
								iZ = t9[6,5];
								break;
							case 6:
								iZ = t9[7,5];
								break;
							case 7:
								iZ = t9[8,5];
								break;
							case 8:
								iZ = t9[9,5];
								break;
							case 9:
								iZ = t9[10,5];
								break;
							case 10:
								iZ = t9[11,5];
								break;
							case 11:
								iZ = t9[12,5];
								break;
							case 12:
								iZ = t9[13,5];
								break;
							case 13:
								iZ = t9[14,5];
								break;
							case 14:
								iZ = t9[15,5];
								break;
							case 15:
								iZ = t9[16,5];
								break;
							case 16:
								iZ = t9[17,5];
								break;
							case 17:
								iZ = t9[18,5];
								break;
							case 18:
								iZ = t9[19,5];
								break;
							case 19:
								iZ = t9[20,5];
								break;
						}
					}
				}
			}
			else if( iSource == 2 )
			{
				// Source 2 ignores the conduit selection. Conductor 0 reads t8 column 1 at row k +
				// 6, the same row mapping iCMupdate uses for this source, over 30 cases.
				if( cbxIconductorM.SelectedIndex == 0 )
				{
					switch( cbxIcs.SelectedIndex )
					{
						case 0:
							iZ = t8[6,1];
							break;
						case 1:
							iZ = t8[7,1];
							break;
						case 2:
							iZ = t8[8,1];
							break;
						case 3:
							iZ = t8[9,1];
							break;
						case 4:
							iZ = t8[10,1];
							break;
						case 5:
							iZ = t8[11,1];
							break;
						case 6:
							iZ = t8[12,1];
							break;
						case 7:
							iZ = t8[13,1];
							break;
						case 8:
							iZ = t8[14,1];
							break;
						case 9:
							iZ = t8[15,1];
							break;
						case 10:
							iZ = t8[16,1];
							break;
						case 11:
							iZ = t8[17,1];
							break;
						case 12:
							iZ = t8[18,1];
							break;
						case 13:
							iZ = t8[19,1];
							break;
						case 14:
							iZ = t8[20,1];
							break;
						case 15:
							iZ = t8[21,1];
							break;
						case 16:
							iZ = t8[22,1];
							break;
						case 17:
							iZ = t8[23,1];
							break;
						case 18:
							iZ = t8[24,1];
							break;
						case 19:
							iZ = t8[25,1];
							break;
						case 20:
							iZ = t8[26,1];
							break;
						case 21:
							iZ = t8[27,1];
							break;
						case 22:
							iZ = t8[28,1];
							break;
						case 23:
							iZ = t8[29,1];
							break;
						case 24:
							iZ = t8[30,1];
							break;
						case 25:
							iZ = t8[31,1];
							break;
						case 26:
							iZ = t8[32,1];
							break;
						case 27:
							iZ = t8[33,1];
							break;
						case 28:
							iZ = t8[34,1];
							break;
						case 29:
							iZ = t8[35,1];
							break;
					}
				}

				// Conductor 1 uses t8 column 3 with the same k + 6 rows. A conductor index other
				// than 0 or 1 leaves iZ untouched.
				if( cbxIconductorM.SelectedIndex == 1 )
				{
					switch( cbxIcs.SelectedIndex )
					{
						case 0:
							iZ = t8[6,3];
							break;
						case 1:
							iZ = t8[7,3];
							break;
						case 2:
							iZ = t8[8,3];
							break;
						case 3:
							iZ = t8[9,3];
							break;
						case 4:
							iZ = t8[10,3];
							break;
						case 5:
							iZ = t8[11,3];
							break;
						case 6:
							iZ = t8[12,3];
							break;
						case 7:
							iZ = t8[13,3];
							break;
						case 8:
							iZ = t8[14,3];
							break;
						case 9:
							iZ = t8[15,3];
							break;
						case 10:
							iZ = t8[16,3];
							break;
						case 11:
							iZ = t8[17,3];
							break;
						case 12:
							iZ = t8[18,3];
							break;
						case 13:
							iZ = t8[19,3];
							break;
						case 14:
							iZ = t8[20,3];
							break;
						case 15:
							iZ = t8[21,3];
							break;
						case 16:
							iZ = t8[22,3];
							break;
						case 17:
							iZ = t8[23,3];
							break;
						case 18:
							iZ = t8[24,3];
							break;
						case 19:
							iZ = t8[25,3];
							break;
						case 20:
							iZ = t8[26,3];
							break;
						case 21:
							iZ = t8[27,3];
							break;
						case 22:
							iZ = t8[28,3];
							break;
						case 23:
							iZ = t8[29,3];
							break;
						case 24:
							iZ = t8[30,3];
							break;
						case 25:
							iZ = t8[31,3];
							break;
						case 26:
							iZ = t8[32,3];
							break;
						case 27:
							iZ = t8[33,3];
							break;
						case 28:
							iZ = t8[34,3];
							break;
						case 29:
							iZ = t8[35,3];
							break;
					}
				}
			}
		}

		/// <summary>
		/// Picks the per-length value iX from t9 for sources 1 and 3, using the same row mapping as
		/// iZupdate: k for conductor 0, k + 1 for conductor 1. Only two columns are used, chosen by
		/// the conduit index.
		/// </summary>
		void iXupdate()
		{
			if( iSource == 1 || iSource == 3 )
			{
				if( cbxIconductorM.SelectedIndex == 0 )
				{
					// Conduit indices 0 and 1 share column 6, so switching between them changes iZ
					// but not iX.
					if( cbxIconduitM.SelectedIndex == 0 || cbxIconduitM.SelectedIndex == 1 )
					{
						switch( cbxIcs.SelectedIndex )
						{
							case 0:
								iX = t9[0,6];
								break;
							case 1:
								iX = t9[1,6];
								break;
							case 2:
								iX = t9[2,6];
								break;
							case 3:
								iX = t9[3,6];
								break;
							case 4:
								iX = t9[4,6];
								break;
							case 5:
								iX = t9[5,6];
								break;
							case 6:
								iX = t9[6,6];
								break;
							case 7:
								iX = t9[7,6];
								break;
							case 8:
								iX = t9[8,6];
								break;
							case 9:
								iX = t9[9,6];
								break;
							case 10:
								iX = t9[10,6];
								break;
							case 11:
								iX = t9[11,6];
								break;
							case 12:
								iX = t9[12,6];
								break;
							case 13:
								iX = t9[13,6];
								break;
							case 14:
								iX = t9[14,6];
								break;
							case 15:
								iX = t9[15,6];
								break;
							case 16:
								iX = t9[16,6];
								break;
							case 17:
								iX = t9[17,6];
								break;
							case 18:
								iX = t9[18,6];
								break;
							case 19:
								iX = t9[19,6];
								break;
							case 20:
								iX = t9[20,6];
								break;
						}
					}
					else if( cbxIconduitM.SelectedIndex == 2 )
					{
						// Conduit 2 reads column 7 instead. Any conduit index outside 0 to 2
						// leaves iX unchanged.
						switch( cbxIcs.SelectedIndex )
						{
							case 0:
								iX = t9[0,7];
								break;
							case 1:
								iX = t9[1,7];
								break;
							case 2:
								iX = t9[2,7];
								break;
							case 3:
								iX = t9[3,7];
								break;
							case 4:
								iX = t9[4,7];
								break;
							case 5:
								iX = t9[5,7];
								break;
							case 6:
								iX = t9[6,7];
								break;
							case 7:
								iX = t9[7,7];
								break;
							case 8:
								iX = t9[8,7];
								break;
							case 9:
								iX = t9[9,7];
								break;
							case 10:
								iX = t9[10,7];
								break;
							case 11:
								iX = t9[11,7];
								break;
							case 12:
								iX = t9[12,7];
								break;
							case 13:
								iX = t9[13,7];
								break;
							case 14:
								iX = t9[14,7];
								break;
							case 15:
								iX = t9[15,7];
								break;
							case 16:
								iX = t9[16,7];
								break;
							case 17:
								iX = t9[17,7];
								break;
							case 18:
								iX = t9[18,7];
								break;
							case 19:
								iX = t9[19,7];
								break;
							case 20:
								iX = t9[20,7];
								break;
						}
					}
				}

				// Conductor 1 reads the same columns 6 and 7 as conductor 0, shifted one row down.
				// For example, size index 0 reads t9[1,6], which is the row that conductor 0
				// reaches at size index 1.
				if( cbxIconductorM.SelectedIndex == 1 )
				{
					if( cbxIconduitM.SelectedIndex == 0 || cbxIconduitM.SelectedIndex == 1 )
					{
						switch( cbxIcs.SelectedIndex )
						{
							case 0:
								iX = t9[1,6];
								break;
							case 1:
								iX = t9[2,6];
								break;
							case 2:
								iX = t9[3,6];
								break;
							case 3:
								iX = t9[4,6];
								break;
							case 4:
								iX = t9[5,6];
								break;
							case 5:
								iX = t9[6,6];
								break;
							case 6:
								iX = t9[7,6];
								break;
							case 7:
								iX = t9[8,6];
								break;
							case 8:
								iX = t9[9,6];
								break;
							case 9:
								iX = t9[10,6];
								break;
							case 10:
								iX = t9[11,6];
								break;
							case 11:
								iX = t9[12,6];
								break;
							case 12:
								iX = t9[13,6];
								break;
							case 13:
								iX = t9[14,6];
								break;
							case 14:
								iX = t9[15,6];
								break;
							case 15:
								iX = t9[16,6];
								break;
							case 16:
								iX = t9[17,6];
								break;
							case 17:
								iX = t9[18,6];
								break;
							case 18:
								iX = t9[19,6];
								break;
							case 19:
								iX = t9[20,6];
								break;
						}
					}
					else if( cbxIconduitM.SelectedIndex == 2 )
					{
						switch( cbxIcs.SelectedIndex )
						{
							case 0:
								iX = t9[1,7];
								break;
							case 1:
								iX = t9[2,7];
								break;
							case 2:
								iX = t9[3,7];
								break;
							case 3:
								iX = t9[4,7];
								break;
							case 4:
								iX = t9[5,7];
								break;
							case 5:
								iX = t9[6,7];
								break;
							case 6:
								iX = t9[7,7];
								break;
							case 7:
								iX = t9[8,7];
								break;
							case 8:
								iX = t9[9,7];
								break;
							case 9:
								iX = t9[10,7];
								break;
							case 10:
								iX = t9[11,7];
								break;
							case 11:
								iX = t9[12,7];
								break;
							case 12:
								iX = t9[13,7];
								break;
							case 13:
								iX = t9[14,7];
								break;
							case 14:
								iX = t9[15,7];
								break;
							case 15:
								iX = t9[16,7];
								break;
							case 16:
								iX = t9[17,7];
								break;
							case 17:
								iX = t9[18,7];
								break;
							case 18:
								iX = t9[19,7];
								break;
							case 19:
								iX = t9[20,7];
								break;
						}
					}
				}
			}
			else if( iSource == 2 )
			{
				// Source 2 uses a fixed iX of 1 rather than a table value. Because iUpdate forces
				// iPF to 100 for this source, iX is multiplied by sin(acos(1)) = 0 in iZE, and iXR
				// is never computed from it, so this value does not change any result shown.
				iX = 1;
			}
		}
	}
}
