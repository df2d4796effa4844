/*
 * Picks a conductor size and count for a load in three fixed steps inside mws1000PCupdate, passing
 * everything through form fields rather than parameters or return values. An ampacity ladder sets
 * mwsMWSca and mwsCAcompare. A voltage-drop ladder sets mwsMWSvd, mwsVDcompare and at most one
 * mwsCMt flag. A final step merges these into mwsMWS, mwsCM and mwsCPP. When no single size
 * passes, the final step searches sizes from 1/0 to 900 whose count matches the count held for
 * 1000, and ends at 1000. The load, thresholds, K factors, counts and the t8 table must all be set
 * before the call.
 */
using System.Windows.Forms;
using Manco.Licensing;

namespace VoltageDrop
{
	public partial class frmVD : System.Windows.Forms.Form, ILicenseKeyProvider
	{
		/// <summary>
		/// Both ladders record a chosen size by its t8 row: rows 8 to 31 run from size 14 through
		/// 1000 in the order tested below, and column 0 holds that size's value. A larger compare
		/// index therefore means a later size in this list, and step three relies on that ordering.
		/// The method returns nothing, so callers read mwsMWS, mwsCM and mwsCPP afterwards. It also
		/// reads cbxMWSconductorM.SelectedIndex, so that control's selection is an input too.
		/// </summary>
		private void mws1000PCupdate()
		{
			// The ampacity step walks the thresholds from the 14 entry upward and stops at the
			// first one that is at least mwsAmps. A load exactly equal to a threshold takes that
			// size, not the next. When the thresholds rise with size, the lower bound in each
			// later test repeats what the else-if already implies. For example, a load above
			// mws12amps but not above mws10amps lands on "10", with index 10 and mwsCM taken from
			// t8[10, 0].
			if (mwsAmps <= mws14amps)
			{
				mwsMWSca = "14";
				// This index is the t8 row of the chosen size. Step three compares it with
				// mwsVDcompare and keeps the size on the later row.
				mwsCAcompare = 8;
				// mwsCM is provisional here; a passing voltage test below overwrites it.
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
				mwsMWSca = "600";
				mwsCAcompare = 26;
				mwsCM = t8[26, 0];
			}
			else if (mwsAmps > mws600amps && mwsAmps <= mws700amps)
			{
				mwsMWSca = "700";
				mwsCAcompare = 27;
				mwsCM = t8[27, 0];
			}
			else if (mwsAmps > mws700amps && mwsAmps <= mws750amps)
			{
				mwsMWSca = "750";
				mwsCAcompare = 28;
				mwsCM = t8[28, 0];
			}
			else if (mwsAmps > mws750amps && mwsAmps <= mws800amps)
			{
				mwsMWSca = "800";
				mwsCAcompare = 29;
				mwsCM = t8[29, 0];
			}
			else if (mwsAmps > mws800amps && mwsAmps <= mws900amps)
			{
				mwsMWSca = "900";
				mwsCAcompare = 30;
				mwsCM = t8[30, 0];
			}
			else if (mwsAmps > mws900amps && mwsAmps <= mws1000amps)
			{
				mwsMWSca = "1000";
				mwsCAcompare = 31;
				mwsCM = t8[31, 0];
			}
			else
			{
				// A load above the 1000 threshold leaves mwsMWSca and mwsCM as they were. That old
				// size is never read, because step three's single-conductor branch needs mwsAmps
				// within the 1000 threshold, and every branch reached instead sets mwsCM itself.
				mwsCAcompare = 0;
			}
			// This is the voltage-drop step for sources 1 and 2. For each size from 14 upward it
			// computes 2.0 × that size's K × mwsAmps × mwsCLampsFactor ÷ mwsATCF × mwsDFS ÷ mwsE,
			// and the size qualifies when the result is below its t8 value. Every flag is assigned
			// 0 or 1 in this pass, so flags from an earlier call do not reach step three. If
			// mwsSource is none of 1, 2 or 3, neither pass runs, and the flags, mwsMWSvd and
			// mwsVDcompare keep their previous values.
			if (mwsSource == 1 || mwsSource == 2)
			{
				// Worked case: with mwsK14 = 10, mwsAmps = 20, mwsDFS = 100, mwsE = 400 and the
				// two factors at 1, the value is 2 × 10 × 20 × 100 ÷ 400 = 100, so 14 qualifies
				// only if t8[8, 0] is above 100. A zero mwsE or mwsATCF turns the double quotient
				// into infinity or NaN, and both compare false, so no size qualifies.
				if (((2.0 * mwsK14 * mwsAmps * mwsCLampsFactor * (1.0 / mwsATCF) * mwsDFS) / mwsE) < t8[8, 0])
				{
					// Size 14 has an extra gate. Source 2 accepts it on the voltage test alone,
					// while source 1 also needs the first entry selected in cbxMWSconductorM.
					if (mwsSource == 2 || (mwsSource == 1 && cbxMWSconductorM.SelectedIndex == 0))
					{
						mwsCMt14 = 1;
						mwsMWSvd = "14";
						mwsVDcompare = 8;
						// This replaces the ampacity step's mwsCM. After any passing voltage test,
						// mwsCM holds the t8 value of the voltage-drop size.
						mwsCM = t8[8, 0];
					}
					else
					{
						// Clearing the flag lets the 12 test below run.
						mwsCMt14 = 0;
					}
				}
				else
				{
					mwsCMt14 = 0;
				}
				// From here on, each size also requires every smaller size's flag to be 0. At most
				// one flag ends at 1, and it belongs to the first size in ascending order that
				// passes. A later passing size therefore cannot overwrite mwsMWSvd, mwsVDcompare
				// or mwsCM. The tests must stay in this order, because each one reads the flags
				// set just above it.
				if ((2.0 * mwsK12 * mwsAmps * mwsCLampsFactor * (1.0 / mwsATCF) * mwsDFS) / mwsE < t8[9, 0] && mwsCMt14 == 0)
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
				// The guard grows by one flag per size. Any new size inserted into the ladder must
				// add its flag to every later test and to the step-three check, or two flags could
				// end at 1.
				if ((2.0 * mwsK10 * mwsAmps * mwsCLampsFactor * (1.0 / mwsATCF) * mwsDFS) / mwsE < t8[10, 0] && mwsCMt12 == 0 && mwsCMt14 == 0)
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
				if ((2.0 * mwsK8 * mwsAmps * mwsCLampsFactor * (1.0 / mwsATCF) * mwsDFS) / mwsE < t8[11, 0] && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
				if ((2.0 * mwsK6 * mwsAmps * mwsCLampsFactor * (1.0 / mwsATCF) * mwsDFS) / mwsE < t8[12, 0] && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
				if ((2.0 * mwsK4 * mwsAmps * mwsCLampsFactor * (1.0 / mwsATCF) * mwsDFS) / mwsE < t8[13, 0] && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
				if ((2.0 * mwsK3 * mwsAmps * mwsCLampsFactor * (1.0 / mwsATCF) * mwsDFS) / mwsE < t8[14, 0] && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
				if ((2.0 * mwsK2 * mwsAmps * mwsCLampsFactor * (1.0 / mwsATCF) * mwsDFS) / mwsE < t8[15, 0] && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
				if ((2.0 * mwsK1 * mwsAmps * mwsCLampsFactor * (1.0 / mwsATCF) * mwsDFS) / mwsE < t8[16, 0] && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
				// The ladder continues with the same pattern past size 1; rows 17 to 20 carry the
				// labels 1/0 through 4/0.
				if ((2.0 * mwsK1O * mwsAmps * mwsCLampsFactor * (1.0 / mwsATCF) * mwsDFS) / mwsE < t8[17, 0] && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
				if ((2.0 * mwsK2O * mwsAmps * mwsCLampsFactor * (1.0 / mwsATCF) * mwsDFS) / mwsE < t8[18, 0] && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
				if ((2.0 * mwsK3O * mwsAmps * mwsCLampsFactor * (1.0 / mwsATCF) * mwsDFS) / mwsE < t8[19, 0] && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
				if ((2.0 * mwsK4O * mwsAmps * mwsCLampsFactor * (1.0 / mwsATCF) * mwsDFS) / mwsE < t8[20, 0] && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
				if ((2.0 * mwsK250 * mwsAmps * mwsCLampsFactor * (1.0 / mwsATCF) * mwsDFS) / mwsE < t8[21, 0] && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
				if ((2.0 * mwsK300 * mwsAmps * mwsCLampsFactor * (1.0 / mwsATCF) * mwsDFS) / mwsE < t8[22, 0] && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
				if ((2.0 * mwsK350 * mwsAmps * mwsCLampsFactor * (1.0 / mwsATCF) * mwsDFS) / mwsE < t8[23, 0] && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
				if ((2.0 * mwsK400 * mwsAmps * mwsCLampsFactor * (1.0 / mwsATCF) * mwsDFS) / mwsE < t8[24, 0] && mwsCMt350 == 0 && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
				if ((2.0 * mwsK500 * mwsAmps * mwsCLampsFactor * (1.0 / mwsATCF) * mwsDFS) / mwsE < t8[25, 0] && mwsCMt400 == 0 && mwsCMt350 == 0 && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
				if ((2.0 * mwsK600 * mwsAmps * mwsCLampsFactor * (1.0 / mwsATCF) * mwsDFS) / mwsE < t8[26, 0] && mwsCMt500 == 0 && mwsCMt400 == 0 && mwsCMt350 == 0 && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
				if ((2.0 * mwsK700 * mwsAmps * mwsCLampsFactor * (1.0 / mwsATCF) * mwsDFS) / mwsE < t8[27, 0] && mwsCMt600 == 0 && mwsCMt500 == 0 && mwsCMt400 == 0 && mwsCMt350 == 0 && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
				{
					mwsCMt700 = 1;
					mwsMWSvd = "700";
					mwsVDcompare = 27;
					mwsCM = t8[27, 0];
				}
				else
				{
					mwsCMt700 = 0;
				}
				if ((2.0 * mwsK750 * mwsAmps * mwsCLampsFactor * (1.0 / mwsATCF) * mwsDFS) / mwsE < t8[28, 0] && mwsCMt700 == 0 && mwsCMt600 == 0 && mwsCMt500 == 0 && mwsCMt400 == 0 && mwsCMt350 == 0 && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
				{
					mwsCMt750 = 1;
					mwsMWSvd = "750";
					mwsVDcompare = 28;
					mwsCM = t8[28, 0];
				}
				else
				{
					mwsCMt750 = 0;
				}
				if ((2.0 * mwsK800 * mwsAmps * mwsCLampsFactor * (1.0 / mwsATCF) * mwsDFS) / mwsE < t8[29, 0] && mwsCMt750 == 0 && mwsCMt700 == 0 && mwsCMt600 == 0 && mwsCMt500 == 0 && mwsCMt400 == 0 && mwsCMt350 == 0 && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
				{
					mwsCMt800 = 1;
					mwsMWSvd = "800";
					mwsVDcompare = 29;
					mwsCM = t8[29, 0];
				}
				else
				{
					mwsCMt800 = 0;
				}
				if ((2.0 * mwsK900 * mwsAmps * mwsCLampsFactor * (1.0 / mwsATCF) * mwsDFS) / mwsE < t8[30, 0] && mwsCMt800 == 0 && mwsCMt750 == 0 && mwsCMt700 == 0 && mwsCMt600 == 0 && mwsCMt500 == 0 && mwsCMt400 == 0 && mwsCMt350 == 0 && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
				{
					mwsCMt900 = 1;
					mwsMWSvd = "900";
					mwsVDcompare = 30;
					mwsCM = t8[30, 0];
				}
				else
				{
					mwsCMt900 = 0;
				}
				// The last test, for 1000 at row 31, passes only if all 23 smaller flags are 0. If
				// it also fails, no flag is set and step three moves on to the count search.
				if ((2.0 * mwsK1000 * mwsAmps * mwsCLampsFactor * (1.0 / mwsATCF) * mwsDFS) / mwsE < t8[31, 0] && mwsCMt900 == 0 && mwsCMt800 == 0 && mwsCMt750 == 0 && mwsCMt700 == 0 && mwsCMt600 == 0 && mwsCMt500 == 0 && mwsCMt400 == 0 && mwsCMt350 == 0 && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
				{
					mwsCMt1000 = 1;
					mwsMWSvd = "1000";
					mwsVDcompare = 31;
					mwsCM = t8[31, 0];
				}
				else
				{
					mwsCMt1000 = 0;
				}
			}
			else if (mwsSource == 3)
			{
				// Source 3 repeats the ladder with 1.732 in place of 2.0, so the value is about
				// 0.866 of the sources 1 and 2 figure for the same inputs. With the numbers above
				// it is 86.6 instead of 100, so a size can pass here that fails there. Size 14
				// again needs the first cbxMWSconductorM entry.
				if ((1.732 * mwsK14 * mwsAmps * mwsCLampsFactor * (1.0 / mwsATCF) * mwsDFS) / mwsE < t8[8, 0] && cbxMWSconductorM.SelectedIndex == 0)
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
				// As in the other pass, once any smaller size has passed, every later test is
				// blocked, leaving at most one flag at 1.
				if ((1.732 * mwsK12 * mwsAmps * mwsCLampsFactor * (1.0 / mwsATCF) * mwsDFS) / mwsE < t8[9, 0] && mwsCMt14 == 0)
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
				if ((1.732 * mwsK10 * mwsAmps * mwsCLampsFactor * (1.0 / mwsATCF) * mwsDFS) / mwsE < t8[10, 0] && mwsCMt12 == 0 && mwsCMt14 == 0)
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
				if ((1.732 * mwsK8 * mwsAmps * mwsCLampsFactor * (1.0 / mwsATCF) * mwsDFS) / mwsE < t8[11, 0] && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
				if ((1.732 * mwsK6 * mwsAmps * mwsCLampsFactor * (1.0 / mwsATCF) * mwsDFS) / mwsE < t8[12, 0] && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
				if ((1.732 * mwsK4 * mwsAmps * mwsCLampsFactor * (1.0 / mwsATCF) * mwsDFS) / mwsE < t8[13, 0] && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
				if ((1.732 * mwsK3 * mwsAmps * mwsCLampsFactor * (1.0 / mwsATCF) * mwsDFS) / mwsE < t8[14, 0] && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
				if ((1.732 * mwsK2 * mwsAmps * mwsCLampsFactor * (1.0 / mwsATCF) * mwsDFS) / mwsE < t8[15, 0] && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
				if ((1.732 * mwsK1 * mwsAmps * mwsCLampsFactor * (1.0 / mwsATCF) * mwsDFS) / mwsE < t8[16, 0] && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
				if ((1.732 * mwsK1O * mwsAmps * mwsCLampsFactor * (1.0 / mwsATCF) * mwsDFS) / mwsE < t8[17, 0] && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
				if ((1.732 * mwsK2O * mwsAmps * mwsCLampsFactor * (1.0 / mwsATCF) * mwsDFS) / mwsE < t8[18, 0] && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
				// Row numbers and labels line up exactly as in the sources 1 and 2 ladder, so a
				// compare index means the same size whichever pass set it.
				if ((1.732 * mwsK3O * mwsAmps * mwsCLampsFactor * (1.0 / mwsATCF) * mwsDFS) / mwsE < t8[19, 0] && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
				if ((1.732 * mwsK4O * mwsAmps * mwsCLampsFactor * (1.0 / mwsATCF) * mwsDFS) / mwsE < t8[20, 0] && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
				if ((1.732 * mwsK250 * mwsAmps * mwsCLampsFactor * (1.0 / mwsATCF) * mwsDFS) / mwsE < t8[21, 0] && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
				if ((1.732 * mwsK300 * mwsAmps * mwsCLampsFactor * (1.0 / mwsATCF) * mwsDFS) / mwsE < t8[22, 0] && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
				if ((1.732 * mwsK350 * mwsAmps * mwsCLampsFactor * (1.0 / mwsATCF) * mwsDFS) / mwsE < t8[23, 0] && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
				if ((1.732 * mwsK400 * mwsAmps * mwsCLampsFactor * (1.0 / mwsATCF) * mwsDFS) / mwsE < t8[24, 0] && mwsCMt350 == 0 && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
				if ((1.732 * mwsK500 * mwsAmps * mwsCLampsFactor * (1.0 / mwsATCF) * mwsDFS) / mwsE < t8[25, 0] && mwsCMt400 == 0 && mwsCMt350 == 0 && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
				if ((1.732 * mwsK600 * mwsAmps * mwsCLampsFactor * (1.0 / mwsATCF) * mwsDFS) / mwsE < t8[26, 0] && mwsCMt500 == 0 && mwsCMt400 == 0 && mwsCMt350 == 0 && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
				if ((1.732 * mwsK700 * mwsAmps * mwsCLampsFactor * (1.0 / mwsATCF) * mwsDFS) / mwsE < t8[27, 0] && mwsCMt600 == 0 && mwsCMt500 == 0 && mwsCMt400 == 0 && mwsCMt350 == 0 && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
				{
					mwsCMt700 = 1;
					mwsMWSvd = "700";
					mwsVDcompare = 27;
					mwsCM = t8[27, 0];
				}
				else
				{
					mwsCMt700 = 0;
				}
				if ((1.732 * mwsK750 * mwsAmps * mwsCLampsFactor * (1.0 / mwsATCF) * mwsDFS) / mwsE < t8[28, 0] && mwsCMt700 == 0 && mwsCMt600 == 0 && mwsCMt500 == 0 && mwsCMt400 == 0 && mwsCMt350 == 0 && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
				{
					mwsCMt750 = 1;
					mwsMWSvd = "750";
					mwsVDcompare = 28;
					mwsCM = t8[28, 0];
				}
				else
				{
					mwsCMt750 = 0;
				}
				if ((1.732 * mwsK800 * mwsAmps * mwsCLampsFactor * (1.0 / mwsATCF) * mwsDFS) / mwsE < t8[29, 0] && mwsCMt750 == 0 && mwsCMt700 == 0 && mwsCMt600 == 0 && mwsCMt500 == 0 && mwsCMt400 == 0 && mwsCMt350 == 0 && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
				{
					mwsCMt800 = 1;
					mwsMWSvd = "800";
					mwsVDcompare = 29;
					mwsCM = t8[29, 0];
				}
				else
				{
					mwsCMt800 = 0;
				}
				if ((1.732 * mwsK900 * mwsAmps * mwsCLampsFactor * (1.0 / mwsATCF) * mwsDFS) / mwsE < t8[30, 0] && mwsCMt800 == 0 && mwsCMt750 == 0 && mwsCMt700 == 0 && mwsCMt600 == 0 && mwsCMt500 == 0 && mwsCMt400 == 0 && mwsCMt350 == 0 && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
				{
					mwsCMt900 = 1;
					mwsMWSvd = "900";
					mwsVDcompare = 30;
					mwsCM = t8[30, 0];
				}
				else
				{
					mwsCMt900 = 0;
				}
				// If 1000 fails here as well, every flag is 0 and step three skips the
				// single-conductor branch.
				if ((1.732 * mwsK1000 * mwsAmps * mwsCLampsFactor * (1.0 / mwsATCF) * mwsDFS) / mwsE < t8[31, 0] && mwsCMt900 == 0 && mwsCMt800 == 0 && mwsCMt750 == 0 && mwsCMt700 == 0 && mwsCMt600 == 0 && mwsCMt500 == 0 && mwsCMt400 == 0 && mwsCMt350 == 0 && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
				{
					mwsCMt1000 = 1;
					mwsMWSvd = "1000";
					mwsVDcompare = 31;
					mwsCM = t8[31, 0];
				}
				else
				{
					mwsCMt1000 = 0;
				}
			}
			// Step three's single-conductor branch runs when the load is within the 1000 threshold
			// and the voltage-drop pass found a size. The 24-flag test is true exactly when some
			// size passed, since at most one flag is 1. A load within range with no passing size
			// falls through to the count search.
			if (mwsAmps <= mws1000amps
				&& (mwsCMt1000 == 1 || mwsCMt900 == 1 || mwsCMt800 == 1 || mwsCMt750 == 1 || mwsCMt700 == 1 || mwsCMt600 == 1
					|| mwsCMt500 == 1 || mwsCMt400 == 1 || mwsCMt350 == 1 || mwsCMt300 == 1 || mwsCMt250 == 1 || mwsCMt4O == 1
					|| mwsCMt3O == 1 || mwsCMt2O == 1 || mwsCMt1O == 1 || mwsCMt1 == 1 || mwsCMt2 == 1 || mwsCMt3 == 1 || mwsCMt4 == 1
					|| mwsCMt6 == 1 || mwsCMt8 == 1 || mwsCMt10 == 1 || mwsCMt12 == 1 || mwsCMt14 == 1))
			{
				// mwsCPP is fixed at 1 on this path; the count search below takes it from the
				// per-size counts instead.
				mwsCPP = 1;
				// Keeps whichever size sits on the later t8 row, so the answer meets both tests.
				// Ampacity index 10 ("10") against voltage-drop index 11 ("8") gives "8", while
				// index 12 against 11 gives the ampacity size "6". Equal indexes take mwsMWSvd,
				// which then names the same size.
				if (mwsVDcompare >= mwsCAcompare)
				{
					mwsMWS = mwsMWSvd;
				}
				else if (mwsVDcompare < mwsCAcompare)
				{
					mwsMWS = mwsMWSca;
				}
			}
			else if ((mws1OnumPC == mws1000numPC) && (mws1OnumPC * mws1Oamps >= mwsAmps))
			{
				// This is the count search, tried from 1/0 upward when the single-conductor branch
				// is not taken. A size is chosen when its count equals mws1000numPC and that count
				// times its ampacity threshold covers mwsAmps; the first such size wins. Example:
				// with mws1000numPC = 3, a mws1OnumPC of 4 fails the match, and mws2OnumPC = 3
				// with 3 × mws2Oamps ≥ mwsAmps picks "2/0".
				if (mws1OnumPC >= mws1OnumPCca)
				{
					mwsCPP = mws1OnumPC;
				}
				else if (mws1OnumPC < mws1OnumPCca)
				{
					mwsCPP = mws1OnumPCca;
				}
				// Row 17 pairs with the "1/0" label as in both ladders, and each branch below
				// keeps the same pairing for its own size.
				mwsMWS = "1/0";
				mwsCM = t8[17, 0];
			}
			else if ((mws2OnumPC == mws1000numPC) && (mws2OnumPC * mws2Oamps >= mwsAmps))
			{
				// This pair takes the larger of the size's count and its ca count. Continuing the
				// example, mws2OnumPCca = 4 gives mwsCPP = 4 rather than 3.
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
			}
			else if ((mws3OnumPC == mws1000numPC) && (mws3OnumPC * mws3Oamps >= mwsAmps))
			{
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
			else if ((mws4OnumPC == mws1000numPC) && (mws4OnumPC * mws4Oamps >= mwsAmps))
			{
				if (mws4OnumPC >= mws4OnumPCca)
				{
					mwsCPP = mws4OnumPC;
				}
				else if (mws4OnumPC < mws4OnumPCca)
				{
					mwsCPP = mws4OnumPCca;
				}
				mwsMWS = "4/0";
				mwsCM = t8[20, 0];
			}
			else if ((mws250numPC == mws1000numPC) && (mws250numPC * mws250amps >= mwsAmps))
			{
				if (mws250numPC >= mws250numPCca)
				{
					mwsCPP = mws250numPC;
				}
				else if (mws250numPC < mws250numPCca)
				{
					mwsCPP = mws250numPCca;
				}
				mwsMWS = "250";
				// Every matched size writes all three outputs together, so mwsMWS, mwsCM and
				// mwsCPP always describe the same size on these paths.
				mwsCM = t8[21, 0];
			}
			else if ((mws300numPC == mws1000numPC) && (mws300numPC * mws300amps >= mwsAmps))
			{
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
			else if ((mws350numPC == mws1000numPC) && (mws350numPC * mws350amps >= mwsAmps))
			{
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
			else if ((mws400numPC == mws1000numPC) && (mws400numPC * mws400amps >= mwsAmps))
			{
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
			else if ((mws500numPC == mws1000numPC) && (mws500numPC * mws500amps >= mwsAmps))
			{
				if (mws500numPC >= mws500numPCca)
				{
					mwsCPP = mws500numPC;
				}
				else if (mws500numPC < mws500numPCca)
				{
					mwsCPP = mws500numPCca;
				}
				mwsMWS = "500";
				mwsCM = t8[25, 0];
			}
			else if ((mws600numPC == mws1000numPC) && (mws600numPC * mws600amps >= mwsAmps))
			{
				if (mws600numPC >= mws600numPCca)
				{
					mwsCPP = mws600numPC;
				}
				else if (mws600numPC < mws600numPCca)
				{
					mwsCPP = mws600numPCca;
				}
				mwsMWS = "600";
				mwsCM = t8[26, 0];
			}
			else if ((mws700numPC == mws1000numPC) && (mws700numPC * mws700amps >= mwsAmps))
			{
				if (mws700numPC >= mws700numPCca)
				{
					mwsCPP = mws700numPC;
				}
				else if (mws700numPC < mws700numPCca)
				{
					mwsCPP = mws700numPCca;
				}
				mwsMWS = "700";
				mwsCM = t8[27, 0];
			}
			else if ((mws750numPC == mws1000numPC) && (mws750numPC * mws750amps >= mwsAmps))
			{
				if (mws750numPC >= mws750numPCca)
				{
					mwsCPP = mws750numPC;
				}
				else if (mws750numPC < mws750numPCca)
				{
					mwsCPP = mws750numPCca;
				}
				mwsMWS = "750";
				mwsCM = t8[28, 0];
			}
			else if ((mws800numPC == mws1000numPC) && (mws800numPC * mws800amps >= mwsAmps))
			{
				if (mws800numPC >= mws800numPCca)
				{
					mwsCPP = mws800numPC;
				}
				else if (mws800numPC < mws800numPCca)
				{
					mwsCPP = mws800numPCca;
				}
				mwsMWS = "800";
				mwsCM = t8[29, 0];
			}
			else if ((mws900numPC == mws1000numPC) && (mws900numPC * mws900amps >= mwsAmps))
			{
				// The 900 branch is the last size checked against the 1000 count before the
				// fallback.
				if (mws900numPC >= mws900numPCca)
				{
					mwsCPP = mws900numPC;
				}
				else if (mws900numPC < mws900numPCca)
				{
					mwsCPP = mws900numPCca;
				}
				mwsMWS = "900";
				mwsCM = t8[30, 0];
			}
			else
			{
				// The fallback runs when no size from 1/0 to 900 matched. It uses 1000 with the
				// larger of its two counts and applies no coverage test, so it is the result
				// whenever every earlier branch fails.
				if (mws1000numPC >= mws1000numPCca)
				{
					mwsCPP = mws1000numPC;
				}
				else if (mws1000numPC < mws1000numPCca)
				{
					mwsCPP = mws1000numPCca;
				}
				mwsMWS = "1000";
				// Here mwsCM comes from mwsMaxPCcm rather than t8[31, 0], so that field must hold
				// its value before the call.
				mwsCM = mwsMaxPCcm;
			}
		}
	}
}
