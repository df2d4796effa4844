/*
 * Picks a conductor size for the minimum-wire-size calculation by running three steps in order: an
 * ampacity band lookup, a voltage-drop search over the same sizes, and a final choice between a
 * single conductor and parallel 1/0 or 2/0 sets. The steps share form fields. The first two each
 * write a size label, a t8 row index and mwsCM, and the last step compares the two indexes and
 * writes mwsMWS and mwsCPP. Rows 8 through 18 of t8 line up with sizes 14 up to 2/0, so a higher
 * row index means a larger conductor.
 */
using Manco.Licensing;

namespace VoltageDrop
{
    using System.Windows.Forms;
    using System.Resources;

    public partial class frmVD : System.Windows.Forms.Form, Manco.Licensing.ILicenseKeyProvider
    {
		/// <summary>
		/// Reads mwsAmps, the per-size amp thresholds, the per-size mwsK constants, the correction
		/// factors, mwsSource, the conductor combo box and t8. Every result goes into a field
		/// rather than a return value, so callers read mwsMWS, mwsCPP and mwsCM after the call.
		/// </summary>
		void mws2OPCupdate()
		{
			#region amps to conductor

			// Bands are tested from the smallest size up, and the first threshold at or above the
			// load wins. For example, a mwsAmps value between mws10amps and mws8amps selects size
			// "8" with row 11.
			if (mwsAmps <= mws14amps)
			{
				mwsMWSca = "14";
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
			else //mwsAmps > mws2Oamps
			{
				// Above the 2/0 threshold no single size fits. The value 0 marks this case, and
				// mwsMWSca and mwsCM keep whatever they held before.
				mwsCAcompare = 0;
			}

			#endregion

			#region vd 2W

			// Sources 1 and 2 use the factor 2 in the drop formula. The search runs from 14
			// upward, and each later test requires every earlier flag to be 0, so only the first
			// size whose computed value is below its t8 entry is flagged and recorded.
			if (mwsSource == 1 || mwsSource == 2)
			{
				// The left side is 2 × K × amps × mwsCLampsFactor × mwsDFS, divided by mwsATCF and
				// mwsE. For example, K 12, 10 A, factors of 1, mwsDFS 100 and mwsE 6 give 4000, so
				// 14 is taken if t8[8,0] exceeds 4000. Because && binds tighter than ||, size 14
				// is open to source 2 in every case but to source 1 only when the conductor box
				// has index 0.
				if (2 * mwsK14 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[8, 0] && (mwsSource == 2 || mwsSource == 1 && cbxMWSconductorM.SelectedIndex == 0))
				{
					// The flag set here blocks every larger size below it. The final step also
					// reads it to learn that some size passed the drop test.
					mwsCMt14 = 1;
					mwsMWSvd = "14";
					mwsVDcompare = 8;
					mwsCM = t8[8, 0];

				}
				else
				{
					// Every flag in this branch is assigned on each call, so a value left from an
					// earlier call cannot block a size or count as a pass.
					mwsCMt14 = 0;
				}
				// Each size uses its own mwsK constant. Apart from K and the t8 row, the tests
				// below repeat the same formula.
				if (2 * mwsK12 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[9, 0] && mwsCMt14 == 0)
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
				if (2 * mwsK10 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[10, 0] && mwsCMt12 == 0 && mwsCMt14 == 0)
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
				if (2 * mwsK8 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[11, 0] && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
				if (2 * mwsK6 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[12, 0] && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
				if (2 * mwsK4 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[13, 0] && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
				if (2 * mwsK3 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[14, 0] && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
				if (2 * mwsK2 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[15, 0] && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
				if (2 * mwsK1 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[16, 0] && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
				if (2 * mwsK1O * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[17, 0] && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
				// 2/0 is the last size tried. If no size passes, all eleven flags end at 0, and
				// mwsMWSvd and mwsVDcompare keep their earlier values.
				if (2 * mwsK2O * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[18, 0] && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
			}

			#endregion

			#region vd 3W

			else if (mwsSource == 3)
			{
				// Three-wire drop uses 1.732 in place of 2. Here size 14 depends only on the
				// conductor box having index 0.
				if (1.732 * mwsK14 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[8, 0] && cbxMWSconductorM.SelectedIndex == 0)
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
				if (1.732 * mwsK12 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[9, 0] && mwsCMt14 == 0)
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
				if (1.732 * mwsK10 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[10, 0] && mwsCMt12 == 0 && mwsCMt14 == 0)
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
				if (1.732 * mwsK8 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[11, 0] && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
				if (1.732 * mwsK6 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[12, 0] && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
				if (1.732 * mwsK4 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[13, 0] && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
				if (1.732 * mwsK3 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[14, 0] && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
				if (1.732 * mwsK2 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[15, 0] && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
				if (1.732 * mwsK1 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[16, 0] && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
				if (1.732 * mwsK1O * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[17, 0] && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
				if (1.732 * mwsK2O * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[18, 0] && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
			}

			#endregion

			#region conductor compare vd

			// A single conductor per phase is used only when the load is within the 2/0 threshold
			// and the drop search flagged some size. In any other case the code falls through to
			// the parallel branches.
			if (mwsAmps <= mws2Oamps && (mwsCMt2O == 1 || mwsCMt1O == 1 || mwsCMt1 == 1 || mwsCMt2 == 1 || mwsCMt3 == 1 || mwsCMt4 == 1 || mwsCMt6 == 1 || mwsCMt8 == 1 || mwsCMt10 == 1 || mwsCMt12 == 1 || mwsCMt14 == 1))
			{
				mwsCPP = 1;
				// The larger row index wins, so the chosen size meets both rules. For example,
				// ampacity row 12 ("6") against drop row 11 ("8") gives "6", while drop row 13
				// ("4") would give "4".
				if (mwsVDcompare >= mwsCAcompare)
				{
					mwsMWS = mwsMWSvd;
				}
				else
				{
					mwsMWS = mwsMWSca;
				}
			}
			else if (mws1OnumPC == mws2OnumPC && mws1OnumPC * mws1Oamps >= mwsAmps)
			{
				// This branch is reached when the 1/0 and 2/0 counts agree and the 1/0 count times
				// mws1Oamps covers the load. For example, 2 sets at a threshold of 150 give 300,
				// enough for 280 A. The count used is the larger of mws1OnumPC and mws1OnumPCca.
				if (mws1OnumPC >= mws1OnumPCca)
				{
					mwsCPP = mws1OnumPC;
				}
				else if (mws1OnumPC < mws1OnumPCca)
				{
					mwsCPP = mws1OnumPCca;
				}
				mwsMWS = "1/0";
				mwsCM = t8[17, 0];
			}
			else 
			{
				// In every remaining case 2/0 is used, with the larger of mws2OnumPC and
				// mws2OnumPCca as the count.
				if (mws2OnumPC >= mws2OnumPCca)
				{
					mwsCPP = mws2OnumPC;
				}
				else if (mws2OnumPC < mws2OnumPCca)
				{
					mwsCPP = mws2OnumPCca;
				}
				mwsMWS = "2/0";
				// Here mwsCM comes from mwsMaxPCcm rather than from a t8 row, unlike the 1/0
				// branch, which reads t8[17,0].
				mwsCM = mwsMaxPCcm;

			}
			#endregion
		}

    }
}
