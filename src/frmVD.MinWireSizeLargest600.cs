/*
 * Picks a minimum conductor size for loads up to the largest 600 size, allowing paralleled
 * conductors when no single size fits. Everything runs in mws600PCupdate, which works only on form
 * fields. It first finds the smallest size whose ampacity threshold covers mwsAmps. It then finds
 * the smallest size that passes a voltage-drop test built from per-size K constants and correction
 * factors. Finally it keeps the larger of those two single-conductor picks or, when that is not
 * possible, chooses a paralleled size and conductor count, writing mwsMWS, mwsCPP and mwsCM.
 */
using System.Windows.Forms;



namespace VoltageDrop
{
	public partial class frmVD : System.Windows.Forms.Form, Manco.Licensing.ILicenseKeyProvider
	{
		#region "600 with PC"
		/// <summary>
		/// Runs three passes whose order matters. The ampacity pass and the voltage-drop pass both
		/// write mwsCM, so the voltage-drop value replaces the ampacity one whenever a size passes.
		/// The final pass reads the compare indexes and flags the first two leave behind. Rows 8
		/// through 26 of t8 follow sizes 14 through 600 in the same order as the labels. Column 0
		/// of each row is both the value stored in mwsCM and the limit in the voltage-drop test.
		/// Thresholds, K constants and parallel counts are read, not computed here, so they must be
		/// current before the call.
		/// </summary>
		private void mws600PCupdate()
		{
			// Max Conductor Amps
			if (mwsAmps <= mws14amps)
			{
				// The chain walks sizes from smallest to largest, so the first bracket holding
				// mwsAmps gives the smallest size whose threshold is not exceeded. Each lower
				// bound only repeats the previous upper bound. For example, a load above mws12amps
				// but not above mws10amps fails the first two tests and records "10" with row
				// index 10.
				mwsMWSca = "14";
				// The row index is kept beside the label because the final pass must order the two
				// picks numerically, and the label strings cannot be compared that way.
				mwsCAcompare = 8;
				mwsCM = t8[8, 0];
			}
			else if (mwsAmps > mws14amps && mwsAmps <= mws12amps)
			{
				mwsMWSca = "12";
				mwsCAcompare = 9;
				mwsCM = t8[9, 0];
			}
			else if (mwsAmps > mws12amps && mwsAmps <= mws10amps)
			{
				mwsMWSca = "10";
				mwsCAcompare = 10;
				mwsCM = t8[10, 0];
			}
			else if (mwsAmps > mws10amps && mwsAmps <= mws8amps)
			{
				mwsMWSca = "8";
				mwsCAcompare = 11;
				mwsCM = t8[11, 0];
			}
			else if (mwsAmps > mws8amps && mwsAmps <= mws6amps)
			{
				mwsMWSca = "6";
				mwsCAcompare = 12;
				mwsCM = t8[12, 0];
			}
			else if (mwsAmps > mws6amps && mwsAmps <= mws4amps)
			{
				mwsMWSca = "4";
				mwsCAcompare = 13;
				mwsCM = t8[13, 0];
			}
			else if (mwsAmps > mws4amps && mwsAmps <= mws3amps)
			{
				mwsMWSca = "3";
				mwsCAcompare = 14;
				mwsCM = t8[14, 0];
			}
			else if (mwsAmps > mws3amps && mwsAmps <= mws2amps)
			{
				mwsMWSca = "2";
				mwsCAcompare = 15;
				mwsCM = t8[15, 0];
			}
			else if (mwsAmps > mws2amps && mwsAmps <= mws1amps)
			{
				mwsMWSca = "1";
				mwsCAcompare = 16;
				mwsCM = t8[16, 0];
			}
			else if (mwsAmps > mws1amps && mwsAmps <= mws1Oamps)
			{
				mwsMWSca = "1/0";
				mwsCAcompare = 17;
				mwsCM = t8[17, 0];
			}
			else if (mwsAmps > mws1Oamps && mwsAmps <= mws2Oamps)
			{
				mwsMWSca = "2/0";
				mwsCAcompare = 18;
				mwsCM = t8[18, 0];
			}
			else if (mwsAmps > mws2Oamps && mwsAmps <= mws3Oamps)
			{
				mwsMWSca = "3/0";
				mwsCAcompare = 19;
				mwsCM = t8[19, 0];
			}
			else if (mwsAmps > mws3Oamps && mwsAmps <= mws4Oamps)
			{
				mwsMWSca = "4/0";
				mwsCAcompare = 20;
				mwsCM = t8[20, 0];
			}
			else if (mwsAmps > mws4Oamps && mwsAmps <= mws250amps)
			{
				mwsMWSca = "250";
				mwsCAcompare = 21;
				mwsCM = t8[21, 0];
			}
			else if (mwsAmps > mws250amps && mwsAmps <= mws300amps)
			{
				mwsMWSca = "300";
				mwsCAcompare = 22;
				mwsCM = t8[22, 0];
			}
			else if (mwsAmps > mws300amps && mwsAmps <= mws350amps)
			{
				mwsMWSca = "350";
				mwsCAcompare = 23;
				mwsCM = t8[23, 0];
			}
			else if (mwsAmps > mws350amps && mwsAmps <= mws400amps)
			{
				mwsMWSca = "400";
				mwsCAcompare = 24;
				mwsCM = t8[24, 0];
			}
			else if (mwsAmps > mws400amps && mwsAmps <= mws500amps)
			{
				mwsMWSca = "500";
				mwsCAcompare = 25;
				mwsCM = t8[25, 0];
			}
			else if (mwsAmps > mws500amps && mwsAmps <= mws600amps)
			{
				// 600 is the last bracket, so 26 is the highest index either pass can record.
				mwsMWSca = "600";
				mwsCAcompare = 26;
				mwsCM = t8[26, 0];
			}
			else
			{
				// A load above mws600amps matches no single size. The index becomes 0 while
				// mwsMWSca and mwsCM keep whatever they held before. The final pass then cannot
				// take its single-conductor branch, because that branch also requires mwsAmps <=
				// mws600amps.
				mwsCAcompare = 0;
			}
			
			// Each test computes multiplier × K × mwsAmps × mwsCLampsFactor × (1 / mwsATCF) ×
			// mwsDFS / mwsE and accepts the size when the result is below that size's t8 value.
			// Sources 1 and 2 use a multiplier of 2, and source 3 uses 1.732, the square root of
			// three. With any other source value neither block runs, so every mwsCMt flag keeps
			// the value it already held.
			if (mwsSource  == 1 || mwsSource  == 2)
			{
				// Max 1 Voltage Drop VD * PC
				if (2 * mwsK14 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[8, 0])
				{
					// Size 14 has an extra gate beyond the numeric test: source 2 always admits
					// it, while source 1 admits it only when cbxMWSconductorM has its first entry
					// selected.
					if (mwsSource == 2 || (mwsSource == 1 && cbxMWSconductorM.SelectedIndex == 0))
					{
						mwsCMt14 = 1;
						mwsMWSvd = "14";
						mwsVDcompare = 8;
						// Passing sizes overwrite mwsCM here, replacing the value stored by the
						// ampacity pass.
						mwsCM = t8[8, 0];
					}
					else
					{
						// When 14 passes the numeric test but fails the selector gate, its flag is
						// cleared so that 12 is still considered next.
						mwsCMt14 = 0;
					}
				}
				else
				{
					mwsCMt14 = 0;
				}
				// Each later test also requires every smaller size's flag to be 0. Once one size
				// passes, all larger sizes are forced to 0 even if their own numbers would pass.
				// At most one flag ends up as 1, and it marks the smallest passing size, which
				// alone sets mwsMWSvd, mwsVDcompare and mwsCM in this pass.
				if ((2 * mwsK12 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[9, 0]) && mwsCMt14 == 0)
				{
					mwsCMt12 = 1;
					mwsMWSvd = "12";
					mwsVDcompare = 9;
					mwsCM = t8[9, 0];
				}
				else
				{
					mwsCMt12 = 0;
				}
				// Worked case: if the 14 and 12 tests fail and the 10 test passes, the flags end
				// as 14 = 0, 12 = 0, 10 = 1. Every flag from 8 up to 600 is then 0, because each
				// of those tests sees mwsCMt10 == 1.
				if ((2 * mwsK10 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[10, 0]) && mwsCMt12 == 0 && mwsCMt14 == 0)
				{
					mwsCMt10 = 1;
					mwsMWSvd = "10";
					mwsVDcompare = 10;
					mwsCM = t8[10, 0];
				}
				else
				{
					mwsCMt10 = 0;
				}
				if ((2 * mwsK8 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[11, 0]) && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
				{
					mwsCMt8 = 1;
					mwsMWSvd = "8";
					mwsVDcompare = 11;
					mwsCM = t8[11, 0];
				}
				else
				{
					mwsCMt8 = 0;
				}
				if ((2 * mwsK6 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[12, 0]) && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
				{
					mwsCMt6 = 1;
					mwsMWSvd = "6";
					mwsVDcompare = 12;
					mwsCM = t8[12, 0];
				}
				else
				{
					mwsCMt6 = 0;
				}
				if ((2 * mwsK4 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[13, 0]) && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
				{
					mwsCMt4 = 1;
					mwsMWSvd = "4";
					mwsVDcompare = 13;
					mwsCM = t8[13, 0];
				}
				else
				{
					mwsCMt4 = 0;
				}
				if ((2 * mwsK3 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[14, 0]) && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
				{
					mwsCMt3 = 1;
					mwsMWSvd = "3";
					mwsVDcompare = 14;
					mwsCM = t8[14, 0];
				}
				else
				{
					mwsCMt3 = 0;
				}
				if ((2 * mwsK2 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[15, 0]) && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
				{
					mwsCMt2 = 1;
					mwsMWSvd = "2";
					mwsVDcompare = 15;
					mwsCM = t8[15, 0];
				}
				else
				{
					mwsCMt2 = 0;
				}
				if ((2 * mwsK1 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[16, 0]) && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
				{
					mwsCMt1 = 1;
					mwsMWSvd = "1";
					mwsVDcompare = 16;
					mwsCM = t8[16, 0];
				}
				else
				{
					mwsCMt1 = 0;
				}
				if ((2 * mwsK1O * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[17, 0]) && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
				{
					mwsCMt1O = 1;
					mwsMWSvd = "1/0";
					mwsVDcompare = 17;
					mwsCM = t8[17, 0];
				}
				else
				{
					mwsCMt1O = 0;
				}
				if ((2 * mwsK2O * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[18, 0]) && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
				{
					mwsCMt2O = 1;
					mwsMWSvd = "2/0";
					mwsVDcompare = 18;
					mwsCM = t8[18, 0];
				}
				else
				{
					mwsCMt2O = 0;
				}
				if ((2 * mwsK3O * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[19, 0]) && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
				{
					mwsCMt3O = 1;
					mwsMWSvd = "3/0";
					mwsVDcompare = 19;
					mwsCM = t8[19, 0];
				}
				else
				{
					mwsCMt3O = 0;
				}
				if ((2 * mwsK4O * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[20, 0]) && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
				{
					mwsCMt4O = 1;
					mwsMWSvd = "4/0";
					mwsVDcompare = 20;
					mwsCM = t8[20, 0];
				}
				else
				{
					mwsCMt4O = 0;
				}
				if ((2 * mwsK250 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[21, 0]) && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
				{
					mwsCMt250 = 1;
					mwsMWSvd = "250";
					mwsVDcompare = 21;
					mwsCM = t8[21, 0];
				}
				else
				{
					mwsCMt250 = 0;
				}
				if ((2 * mwsK300 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[22, 0]) && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
				{
					mwsCMt300 = 1;
					mwsMWSvd = "300";
					mwsVDcompare = 22;
					mwsCM = t8[22, 0];
				}
				else
				{
					mwsCMt300 = 0;
				}
				if ((2 * mwsK350 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[23, 0]) && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
				{
					mwsCMt350 = 1;
					mwsMWSvd = "350";
					mwsVDcompare = 23;
					mwsCM = t8[23, 0];
				}
				else
				{
					mwsCMt350 = 0;
				}
				if ((2 * mwsK400 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[24, 0]) && mwsCMt350 == 0 && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
				{
					mwsCMt400 = 1;
					mwsMWSvd = "400";
					mwsVDcompare = 24;
					mwsCM = t8[24, 0];
				}
				else
				{
					mwsCMt400 = 0;
				}
				if ((2 * mwsK500 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[25, 0]) && mwsCMt400 == 0 && mwsCMt350 == 0 && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
				{
					mwsCMt500 = 1;
					mwsMWSvd = "500";
					mwsVDcompare = 25;
					mwsCM = t8[25, 0];
				}
				else
				{
					mwsCMt500 = 0;
				}
				// 600 is the last single-conductor candidate. If it fails too, no flag is 1, and
				// the final pass goes to the parallel branches even when the ampacity pass found a
				// size.
				if ((2 * mwsK600 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[26, 0]) && mwsCMt500 == 0 && mwsCMt400 == 0 && mwsCMt350 == 0 && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
				{
					mwsCMt600 = 1;
					mwsMWSvd = "600";
					mwsVDcompare = 26;
					mwsCM = t8[26, 0];
				}
				else
				{
					mwsCMt600 = 0;
				}
			}
            else if (mwsSource == 3)
            {
                // Same ladder with 1.732 in place of 2. Here size 14 depends only on
                // cbxMWSconductorM having its first entry selected, with no exception by source.
                if ((1.732 * mwsK14 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[8, 0]) && cbxMWSconductorM.SelectedIndex == 0)
                {
                    mwsCMt14 = 1;
                    mwsMWSvd = "14";
                    mwsVDcompare = 8;
                    mwsCM = t8[8, 0];
                }
                else
                {
                    mwsCMt14 = 0;
                }
                // As in the other block, a size is flagged only when all smaller flags are clear,
                // so only the smallest passing size is marked.
                if ((1.732 * mwsK12 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[9, 0]) && mwsCMt14 == 0)
                {
                    mwsCMt12 = 1;
                    mwsMWSvd = "12";
                    mwsVDcompare = 9;
                    mwsCM = t8[9, 0];
                }
                else
                {
                    mwsCMt12 = 0;
                }
                if ((1.732 * mwsK10 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[10, 0]) && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt10 = 1;
                    mwsMWSvd = "10";
                    mwsVDcompare = 10;
                    mwsCM = t8[10, 0]; ;
                }
                else
                {
                    mwsCMt10 = 0;
                }
                if ((1.732 * mwsK8 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[11, 0]) && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt8 = 1;
                    mwsMWSvd = "8";
                    mwsVDcompare = 11;
                    mwsCM = t8[11, 0];
                }
                else
                {
                    mwsCMt8 = 0;
                }
                if ((1.732 * mwsK6 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[12, 0]) && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt6 = 1;
                    mwsMWSvd = "6";
                    mwsVDcompare = 12;
                    mwsCM = t8[12, 0];
                }
                else
                {
                    mwsCMt6 = 0;
                }
                if ((1.732 * mwsK4 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[13, 0]) && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt4 = 1;
                    mwsMWSvd = "4";
                    mwsVDcompare = 13;
                    mwsCM = t8[13, 0];
                }
                else
                {
                    mwsCMt4 = 0;
                }
                if ((1.732 * mwsK3 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[14, 0]) && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt3 = 1;
                    mwsMWSvd = "3";
                    mwsVDcompare = 14;
                    mwsCM = t8[14, 0];
                }
                else
                {
                    mwsCMt3 = 0;
                }
                if ((1.732 * mwsK2 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[15, 0]) && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt2 = 1;
                    mwsMWSvd = "2";
                    mwsVDcompare = 15;
                    mwsCM = t8[15, 0];
                }
                else
                {
                    mwsCMt2 = 0;
                }
                if ((1.732 * mwsK1 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[16, 0]) && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt1 = 1;
                    mwsMWSvd = "1";
                    mwsVDcompare = 16;
                    mwsCM = t8[16, 0];
                }
                else
                {
                    mwsCMt1 = 0;
                }
                if ((1.732 * mwsK1O * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[17, 0]) && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt1O = 1;
                    mwsMWSvd = "1/0";
                    mwsVDcompare = 17;
                    mwsCM = t8[17, 0];
                }
                else
                {
                    mwsCMt1O = 0;
                }
                if ((1.732 * mwsK2O * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[18, 0]) && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt2O = 1;
                    mwsMWSvd = "2/0";
                    mwsVDcompare = 18;
                    mwsCM = t8[18, 0];
                }
                else
                {
                    mwsCMt2O = 0;
                }
                if ((1.732 * mwsK3O * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[19, 0]) && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt3O = 1;
                    mwsMWSvd = "3/0";
                    mwsVDcompare = 19;
                    mwsCM = t8[19, 0];
                }
                else
                {
                    mwsCMt3O = 0;
                }
                if ((1.732 * mwsK4O * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[20, 0]) && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt4O = 1;
                    mwsMWSvd = "4/0";
                    mwsVDcompare = 20;
                    mwsCM = t8[20, 0];
                }
                else
                {
                    mwsCMt4O = 0;
                }
                if ((1.732 * mwsK250 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[21, 0]) && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt250 = 1;
                    mwsMWSvd = "250";
                    mwsVDcompare = 21;
                    mwsCM = t8[21, 0];
                }
                else
                {
                    mwsCMt250 = 0;
                }
                if ((1.732 * mwsK300 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[22, 0]) && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt300 = 1;
                    mwsMWSvd = "300";
                    mwsVDcompare = 22;
                    mwsCM = t8[22, 0];
                }
                else
                {
                    mwsCMt300 = 0;
                }
                if ((1.732 * mwsK350 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[23, 0]) && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt350 = 1;
                    mwsMWSvd = "350";
                    mwsVDcompare = 23;
                    mwsCM = t8[23, 0];
                }
                else
                {
                    mwsCMt350 = 0;
                }
                if ((1.732 * mwsK400 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[24, 0]) && mwsCMt350 == 0 && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt400 = 1;
                    mwsMWSvd = "400";
                    mwsVDcompare = 24;
                    mwsCM = t8[24, 0];
                }
                else
                {
                    mwsCMt400 = 0;
                }
                if ((1.732 * mwsK500 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[25, 0]) && mwsCMt400 == 0 && mwsCMt350 == 0 && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt500 = 1;
                    mwsMWSvd = "500";
                    mwsVDcompare = 25;
                    mwsCM = t8[25, 0];
                }
                else
                {
                    mwsCMt500 = 0;
                }
                if ((1.732 * mwsK600 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[26, 0]) && mwsCMt500 == 0 && mwsCMt400 == 0 && mwsCMt350 == 0 && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt600 = 1;
                    mwsMWSvd = "600";
                    mwsVDcompare = 26;
                    mwsCM = t8[26, 0];
                }
                else
                {
                    // Clearing the flag on failure matters because the final pass checks all
                    // nineteen flags, and any flag still at 1 counts as a single-conductor match.
                    mwsCMt600 = 0;
                }
            }
			// 600 Max limit
			if (mwsAmps <= mws600amps && (mwsCMt600 == 1 || mwsCMt500 == 1 || mwsCMt400 == 1 || mwsCMt350 == 1 || mwsCMt300 == 1 || mwsCMt250 == 1 || mwsCMt4O == 1 || mwsCMt3O == 1 || mwsCMt2O == 1 || mwsCMt1O == 1 || mwsCMt1 == 1 || mwsCMt2 == 1 || mwsCMt3 == 1 || mwsCMt4 == 1 || mwsCMt6 == 1 || mwsCMt8 == 1 || mwsCMt10 == 1 || mwsCMt12 == 1 || mwsCMt14 == 1))
			{
				// *** PC = 1 *** 
				mwsCPP = 1;
				// One conductor per phase is used when the load is within mws600amps and a
				// voltage-drop flag is set. Since the row indexes rise with size, taking the
				// larger index picks the bigger of the two sizes. If the voltage-drop pass chose 4
				// (row 13) and the ampacity pass chose 8 (row 11), 13 >= 11 and mwsMWS becomes
				// "4". On a tie both labels name the same size.
				if (mwsVDcompare >= mwsCAcompare)
				{
					mwsMWS = mwsMWSvd;
				}
				else
				{
					// The ampacity pick is used only when it is strictly larger, such as 2 (row
					// 15) against a voltage-drop pick of 3 (row 14).
					mwsMWS = mwsMWSca;
				}
			}
			else if (mws1OnumPC == mws600numPC && mws1OnumPC * mws1Oamps >= mwsAmps)
			{
				// *** PC greater than 1 *** 
				if (mws1OnumPC >= mws1OnumPCca)
				{
					// The parallel branches run from 1/0 upward, and the first that qualifies ends
					// the chain. A size qualifies when its own parallel count equals mws600numPC
					// and that many conductors together cover the load. With illustrative values
					// mws600numPC = 2, mws1OnumPC = 2 and mws1Oamps = 350, a 650 A load gives 2 ×
					// 350 = 700 >= 650, so 1/0 is chosen.
					mwsCPP = mws1OnumPC;
				}
				else if (mws1OnumPC < mws1OnumPCca)
				{
					// The two comparisons together take the larger of the two counts, so mwsCPP
					// never falls below mws1OnumPCca. Counts of 2 and 3 give 3.
					mwsCPP = mws1OnumPCca;
				}
				// Here mwsMWS comes straight from the paralleled size, without mwsMWSvd or
				// mwsMWSca. mwsCM is reset to this size's own t8 row, so it no longer holds a
				// value from the earlier passes.
				mwsMWS = "1/0";
				mwsCM = t8[17, 0];
			}
			else if (mws2OnumPC == mws600numPC && mws2OnumPC * mws2Oamps >= mwsAmps)
			{
				// *** PC greater than 1 *** 
				if (mws2OnumPC >= mws2OnumPCca)
				{
					// Same rule one size up: 2/0 is taken when mws2OnumPC equals mws600numPC and
					// mws2OnumPC × mws2Oamps is at least mwsAmps, and 1/0 did not qualify first.
					mwsCPP = mws2OnumPC;
				}
				else if (mws2OnumPC < mws2OnumPCca)
				{
					mwsCPP = mws2OnumPCca;
				}
				mwsMWS = "2/0";
				mwsCM = t8[18, 0];
			}
			else if (mws3OnumPC == mws600numPC && mws3OnumPC * mws3Oamps >= mwsAmps)
			{
				// *** PC greater than 1 *** 
				if (mws3OnumPC >= mws3OnumPCca)
				{
					mwsCPP = mws3OnumPC;
				}
				else if (mws3OnumPC < mws3OnumPCca)
				{
					mwsCPP = mws3OnumPCca;
				}
				mwsMWS = "3/0";
				mwsCM = t8[19, 0];
			}
			else if (mws4OnumPC == mws600numPC && mws4OnumPC * mws4Oamps >= mwsAmps)
			{
				// *** PC greater than 1 *** 
				if (mws4OnumPC >= mws4OnumPCca)
				{
					// 4/0 is reached only after 1/0, 2/0 and 3/0 each failed either the count
					// match or the combined-capacity test.
					mwsCPP = mws4OnumPC;
				}
				else if (mws4OnumPC < mws4OnumPCca)
				{
					mwsCPP = mws4OnumPCca;
				}
				mwsMWS = "4/0";
				mwsCM = t8[20, 0];
			}
			else if (mws250numPC == mws600numPC && mws250numPC * mws250amps >= mwsAmps)
			{
				// *** PC greater than 1 *** 
				if (mws250numPC >= mws250numPCca)
				{
					// The count is again the larger of mws250numPC and mws250numPCca, and mwsCM is
					// taken from row 21.
					mwsCPP = mws250numPC;
				}
				else if (mws250numPC < mws250numPCca)
				{
					mwsCPP = mws250numPCca;
				}
				mwsMWS = "250";
				mwsCM = t8[21, 0];
			}
			else if (mws300numPC == mws600numPC && mws300numPC * mws300amps >= mwsAmps)
			{
				// *** PC greater than 1 *** 
				if (mws300numPC >= mws300numPCca)
				{
					mwsCPP = mws300numPC;
				}
				else if (mws300numPC < mws300numPCca)
				{
					mwsCPP = mws300numPCca;
				}
				mwsMWS = "300";
				mwsCM = t8[22, 0];
			}
			else if (mws350numPC == mws600numPC && mws350numPC * mws350amps >= mwsAmps)
			{
				// *** PC greater than 1 *** 
				if (mws350numPC >= mws350numPCca)
				{
					mwsCPP = mws350numPC;
				}
				else if (mws350numPC < mws350numPCca)
				{
					mwsCPP = mws350numPCca;
				}
				mwsMWS = "350";
				mwsCM = t8[23, 0];
			}
			else if (mws400numPC == mws600numPC && mws400numPC * mws400amps >= mwsAmps)
			{
				// *** PC greater than 1 *** 
				if (mws400numPC >= mws400numPCca)
				{
					mwsCPP = mws400numPC;
				}
				else if (mws400numPC < mws400numPCca)
				{
					mwsCPP = mws400numPCca;
				}
				mwsMWS = "400";
				mwsCM = t8[24, 0];
			}
			else if (mws500numPC == mws600numPC && mws500numPC * mws500amps >= mwsAmps)
			{
				// *** PC greater than 1 *** 
				if (mws500numPC >= mws500numPCca)
				{
					// 500 is the last size with a capacity check. A size larger than 500 can only
					// come from the final branch.
					mwsCPP = mws500numPC;
				}
				else if (mws500numPC < mws500numPCca)
				{
					mwsCPP = mws500numPCca;
				}
				mwsMWS = "500";
				mwsCM = t8[25, 0];
			}
			else
			{
				// *** PC greater than 1 *** 
				if (mws600numPC >= mws600numPCca)
				{
					// The final branch has no capacity test of its own. When 1/0 through 500 all
					// fail, 600 is used with the larger of mws600numPC and mws600numPCca, and this
					// method does not check that count × mws600amps reaches mwsAmps.
					mwsCPP = mws600numPC;
				}
				else if (mws600numPC < mws600numPCca)
				{
					mwsCPP = mws600numPCca;
				}
				mwsMWS = "600";
				// Unlike every other branch, mwsCM comes from mwsMaxPCcm rather than t8[26, 0], so
				// that field must be set before this method runs.
				mwsCM = mwsMaxPCcm;
			}
		}
		#endregion

	}
}
