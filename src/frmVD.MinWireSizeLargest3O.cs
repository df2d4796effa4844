/*
 * Picks a minimum conductor size and a parallel count for the current in mwsAmps. The size must
 * pass two tests: a current band (ampacity) and a voltage-drop limit. The ampacity step sets
 * mwsMWSca and mwsCAcompare. The voltage-drop step sets one mwsCMt flag plus mwsMWSvd and
 * mwsVDcompare. When both fit within the 3/0 band, the larger of the two row indices gives mwsMWS
 * with one conductor per phase. Otherwise the code falls through to parallel runs of 1/0, 2/0 or
 * 3/0. Everything is read from and written to form fields, so earlier calls must have filled the
 * thresholds, the counts and t8.
 */
using System.Web;
using Manco.Licensing;
using System.Windows.Forms;
using Microsoft.Win32.SafeHandles;
using System.ComponentModel.Design;

namespace VoltageDrop
{
	public partial class frmVD : System.Windows.Forms.Form, Manco.Licensing.ILicenseKeyProvider
	{
		/// <summary>
		/// Results go to mwsMWS, mwsCPP and mwsCM. Each size uses a fixed t8 row, from 8 for "14"
		/// up to 19 for "3/0", and that row number is also its comparison index.
		/// </summary>
		private void mws3OPCupdate()
		{
			// Ampacity ladder: the first band whose upper limit is at least mwsAmps wins. Each
			// else-if holds only amps above the earlier limits, so the repeated lower-bound checks
			// change no outcome.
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
			else if (mwsAmps > mws2Oamps && mwsAmps <= mws3Oamps)
			{
				mwsMWSca = "3/0";
				mwsCAcompare = 19;
				mwsCM = t8[19, 0];
			}
			else
			{
				// No band fits, so only the index is cleared. mwsMWSca and mwsCM keep whatever
				// they held before, and an index of 0 loses every comparison made later.
				mwsCAcompare = 0;
			}
			// Sources 1 and 2 use a factor of 2 in the drop formula. Source 3 uses 1.732, roughly
			// √3. Any other source value skips the voltage-drop tests and leaves every mwsCMt flag
			// as it was.
			if (mwsSource == 1 || mwsSource == 2)
			{
				// Each test computes factor × K × amps × mwsCLampsFactor ÷ mwsATCF × mwsDFS ÷ mwsE
				// and requires the result to be below that size's t8 value. For example, 2 × 12.9
				// × 20 × 1 × 1 × 100 ÷ 3 = 17200, which passes only where t8[row,0] exceeds 17200.
				// Size 14 is also limited to source 2, or to source 1 with the first conductor
				// option selected.
				if (2 * mwsK14 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[8, 0] && (mwsSource == 2 || mwsSource == 1 && cbxMWSconductorM.SelectedIndex == 0))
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
				// Every later test also requires all smaller-size flags to be 0. The first size
				// that passes therefore wins, at most one flag ends at 1, and these blocks must
				// keep their smallest-to-largest order.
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
				// Last candidate. If no size passes, every flag is 0 and mwsMWSvd and mwsVDcompare
				// keep older values, which are not read on that path.
				if (2 * mwsK3O * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[19, 0] && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
			}
			else if (mwsSource == 3)
			{
				// Three-phase branch: the same ladder with 1.732, and size 14 is gated only by the
				// first conductor option.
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
				if (1.732 * mwsK3O * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[19, 0] && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
			}
			// A single conductor per phase is used only when the current is within the 3/0 band
			// and some size passed the drop test.
			if (mwsAmps <= mws3Oamps)
			{
				if (mwsCMt3O == 1 || mwsCMt2O == 1 || mwsCMt1O == 1 || mwsCMt1 == 1 || mwsCMt2 == 1 || mwsCMt3 == 1 || mwsCMt4 == 1 || mwsCMt6 == 1 || mwsCMt8 == 1 || mwsCMt10 == 1 || mwsCMt12 == 1 || mwsCMt14 == 1)
				{
					mwsCPP = 1;
					// A higher index means a larger size, so the larger requirement wins. For
					// example, ampacity row 11 ("8") against drop row 13 ("4") gives "4". A tie
					// keeps the drop result, and mwsCM is left as the drop step set it.
					if (mwsVDcompare >= mwsCAcompare)
					{
						mwsMWS = mwsMWSvd;
						return;
					}
					mwsMWS = mwsMWSca;
					return;
				}
			}
			// 1/0 is chosen for parallel runs only when its count equals the 3/0 count and that
			// many runs carry the current. For example, 2 runs × 150 = 300 ≥ 280. The count used
			// is the larger of the two counts for that size.
			if (mws1OnumPC == mws3OnumPC && mws1OnumPC * mws1Oamps >= mwsAmps)
			{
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
				return;
			}
			// Same rule for 2/0, checked only after 1/0 has been rejected, so the smaller size is
			// preferred.
			if (mws2OnumPC == mws3OnumPC && mws2OnumPC * mws2Oamps >= mwsAmps)
			{
				if (mws2OnumPC >= mws2OnumPCca)
				{
					mwsCPP = mws2OnumPC;
				}
				else if (mws2OnumPC < mws2OnumPCca)
				{
					mwsCPP = mws2OnumPCca;
				}
				mwsMWS = "2/0";
				mwsCM = t8[18, 0];
				return;
			}
			// Fallback to 3/0: the parallel count is again the larger of its two counts.
			if (mws3OnumPC >= mws3OnumPCca)
			{
				mwsCPP = mws3OnumPC;
			}
			else if (mws3OnumPC < mws3OnumPCca)
			{
				mwsCPP = mws3OnumPCca;
			}
			mwsMWS = "3/0";
			// Unlike the 1/0 and 2/0 cases, mwsCM comes from mwsMaxPCcm rather than from row 19 of
			// t8.
			mwsCM = mwsMaxPCcm;
		}
	}
}
