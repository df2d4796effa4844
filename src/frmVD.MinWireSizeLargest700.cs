/*
 * Picks a conductor size and a count of conductors per phase for a load, from 14 up to 700 as the
 * largest single size. It works in three passes over form fields. First, an ampacity ladder
 * records the smallest size whose threshold covers mwsAmps, as a label and a rank. Second, a
 * voltage-drop pass records the smallest size whose circular-mil value in t8 exceeds a computed
 * requirement. Third, the result either keeps one conductor per phase using the larger of the two
 * ranks, or falls back to a parallel-conductor choice driven by the per-size count fields. Results
 * are left in mwsMWS, mwsCM and mwsCPP, and the thresholds, K constants, count fields and t8 must
 * be filled before the call.
 */
using System.Windows.Forms;
using System.Security.AccessControl;
using Manco.Licensing;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace VoltageDrop
{
	public partial class frmVD : System.Windows.Forms.Form, Manco.Licensing.ILicenseKeyProvider
	{
		/// <summary>
		/// Rows 8 to 27 of t8 hold the circular-mil value for each size in ladder order, 14 through
		/// 700. The same number is stored as a rank in mwsCAcompare and mwsVDcompare, so a larger
		/// rank always means a larger conductor, and ranks from the two passes can be compared
		/// directly. The method returns early only when one conductor per phase is enough;
		/// otherwise it runs through to the parallel selection at the end.
		/// </summary>
		private void mws700PCupdate() //Finds the micro-wire size from conductor ampacity and voltage drop
        {
            // The ladder is tested from the smallest threshold upward and only the first true
            // branch runs, so the smallest size whose threshold is at or above mwsAmps wins. An
            // amperage exactly equal to a threshold takes that size. Example: if mws10amps were 30
            // and mws8amps 40, a load of 35 fails the 14, 12 and 10 tests and lands in the 8
            // branch with rank 11.
            if (mwsAmps <= mws14amps)
            {
                mwsMWSca = "14"; //micro-wire size based on conductor ampacity
                mwsCAcompare = 8; //the larger of mwsCAcompare or mwsVDcompare will be used for the final mws calculation
                mwsCM = t8[8, 0];//Final mws cmil value
            }
            else if (mwsAmps > mws14amps && mwsAmps <= mws12amps)
            {
                // Each lower bound restates the upper bound of the branch above it. Because this
                // is an else-if chain, that check adds no new case; the branch order alone decides
                // the result.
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
                // Rank and t8 row move together: label "6" is rank 12 and reads t8[12, 0]. Any new
                // size inserted in the ladder would need its own row and rank, and the
                // voltage-drop tests and flag checks below would need updating to match.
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
                // From here the labels are the larger sizes and ranks 21 to 27 continue the same
                // t8 rows without a gap.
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
                // 700 is the top of the ladder, and rank 27 is the largest rank either pass
                // assigns.
                mwsMWSca = "700";
                mwsCAcompare = 27;
                mwsCM = t8[27, 0];
            }
            else
            {
                // Neither mwsMWSca nor mwsCM is written here, so both keep their earlier values.
                // Rank 0 loses to any voltage-drop rank, but the later mwsAmps <= mws700amps test
                // sends this load to the parallel selection before the ranks are ever compared.
                mwsCAcompare = 0; //load exceeds a single 700 conductor, so parallel conductors are used
            }

            // The required cmil is (factor × size K × mwsAmps × mwsCLampsFactor × (1 / mwsATCF) ×
            // mwsDFS) / mwsE, with factor 2 for sources 1 and 2 and 1.732, the square root of 3,
            // for source 3. Example: factor 2, K 12.9, 20 A, both factors 1, mwsDFS 100 and mwsE
            // 3.6 give 2 × 12.9 × 20 × 100 / 3.6 ≈ 14333, and a size passes only if its t8 value
            // is strictly greater. For any other mwsSource value no flag, mwsMWSvd or mwsVDcompare
            // is written, so they keep what they held from an earlier call.
            if (mwsSource == 1 || mwsSource == 2)
            {
                //micro-wire size based on voltage drop (single phase)
                if (((2 * mwsK14 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE) < t8[8, 0])
                {
                    // Source 2 accepts 14 whenever its cmil covers the drop, regardless of the
                    // conductor list. Source 1 accepts it only when cbxMWSconductorM has its first
                    // entry selected.
                    if (mwsSource == 2 || (mwsSource == 1 && cbxMWSconductorM.SelectedIndex == 0))
                    {
                        mwsCMt14 = 1; //is 14 AWG conductor cmil sufficient?
                        mwsMWSvd = "14"; //micro-wire size based on voltage drop
                        mwsVDcompare = 8; //the larger of mwsCAcompare or mwsVDcompare will be used for the final mws calculation
                        mwsCM = t8[8, 0];//Final mws cmil value
                    }
                    else
                    {
                        // Source 1 with another conductor entry selected rules out 14 even when
                        // its cmil would be enough; the search then starts at 12.
                        mwsCMt14 = 0;
                    }
                }
                else
                {
                    mwsCMt14 = 0;//14 AWG conductor cmil not sufficient?
                }

                // Each later test repeats the requirement with that size's own K constant and also
                // demands that every smaller size's flag be 0. As a result, at most one flag ends
                // up 1, the one for the smallest size that passes, and every flag after it is
                // reset to 0. Example: if 10 is the first to pass, mwsCMt10 becomes 1 and the 8
                // through 700 tests all fail on mwsCMt10 == 0.
                if (((2 * mwsK12 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE) < t8[9, 0] && mwsCMt14 == 0)
                {
                    // Setting this flag is what blocks all larger sizes below. mwsCM is
                    // overwritten with this size's cmil, replacing the value written by the
                    // ampacity ladder.
                    mwsCMt12 = 1;
                    mwsMWSvd = "12";
                    mwsVDcompare = 9;
                    mwsCM = t8[9, 0];
                }
                else
                {
                    // A 0 flag means either that the size was too small or that a smaller size had
                    // already passed. The two cases are not told apart, so the flags show only
                    // which single size was chosen.
                    mwsCMt12 = 0;
                }
                if (((2 * mwsK10 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE) < t8[10, 0] && mwsCMt12 == 0 && mwsCMt14 == 0)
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
                // The list of zero-flag checks grows by one at each step. It must name every
                // smaller size, or two flags could be 1 at once and mwsMWSvd would end up as the
                // larger one.
                if (((2 * mwsK8 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE) < t8[11, 0] && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
                if (((2 * mwsK6 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE) < t8[12, 0] && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
                if (((2 * mwsK4 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE) < t8[13, 0] && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
                if (((2 * mwsK3 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE) < t8[14, 0] && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
                if (((2 * mwsK2 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE) < t8[15, 0] && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
                if (((2 * mwsK1 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE) < t8[16, 0] && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
                // Each size from 1/0 upward has its own K constant, so the requirement can change
                // from row to row even for the same load.
                if (((2 * mwsK1O * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE) < t8[17, 0] && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
                if (((2 * mwsK2O * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE) < t8[18, 0] && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
                if (((2 * mwsK3O * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE) < t8[19, 0] && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
                if (((2 * mwsK4O * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE) < t8[20, 0] && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
                // The requirement is recomputed at every step rather than once, because each size
                // brings a different K. The comparison always uses the t8 row whose number matches
                // the rank assigned in the same block.
                if (((2 * mwsK250 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE) < t8[21, 0] && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
                if (((2 * mwsK300 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE) < t8[22, 0] && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
                if (((2 * mwsK350 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE) < t8[23, 0] && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
                if (((2 * mwsK400 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE) < t8[24, 0] && mwsCMt350 == 0 && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
                if (((2 * mwsK500 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE) < t8[25, 0] && mwsCMt400 == 0 && mwsCMt350 == 0 && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
                if (((2 * mwsK600 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE) < t8[26, 0] && mwsCMt500 == 0 && mwsCMt400 == 0 && mwsCMt350 == 0 && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
                // 700 is the last size tried. If it also fails, every flag is 0, and mwsMWSvd and
                // mwsVDcompare keep whatever they held before; the final step then skips the
                // single-conductor result.
                if (((2 * mwsK700 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE) < t8[27, 0] && mwsCMt600 == 0 && mwsCMt500 == 0 && mwsCMt400 == 0 && mwsCMt350 == 0 && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
            }
            else if (mwsSource == 3) //three phase
            {
                //micro-wire size based on voltage drop (three phase)
                if (((1.732 * mwsK14 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE) < t8[8, 0] && cbxMWSconductorM.SelectedIndex == 0)
                {
                    mwsCMt14 = 1; //is 14 AWG conductor cmil sufficient?
                    mwsMWSvd = "14"; //micro-wire size based on voltage drop
                    mwsVDcompare = 8; //the larger of mwsCAcompare or mwsVDcompare will be used for the final mws calculation
                    mwsCM = t8[8, 0];//Final mws cmil value
                }
                else
                {
                    // The three-phase path has one 14 test that needs both the drop check and the
                    // first entry of cbxMWSconductorM. So with any other entry selected, 14 is
                    // never picked for source 3.
                    mwsCMt14 = 0;
                }
                // From 12 upward the three-phase tests mirror the single-phase ones except for the
                // 1.732 factor. For the same inputs this lowers the required cmil to about 0.866
                // of the single-phase figure (1.732 / 2); the 14333 example becomes about 12412.
                if (((1.732 * mwsK12 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE) < t8[9, 0] && mwsCMt14 == 0)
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
                // The same rule holds as in the single-phase path: a size is flagged only if every
                // smaller size's flag is still 0, so the first passing size stops the search.
                if (((1.732 * mwsK10 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE) < t8[10, 0] && mwsCMt12 == 0 && mwsCMt14 == 0)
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
                if (((1.732 * mwsK8 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE) < t8[11, 0] && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
                if (((1.732 * mwsK6 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE) < t8[12, 0] && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
                if (((1.732 * mwsK4 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE) < t8[13, 0] && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
                if (((1.732 * mwsK3 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE) < t8[14, 0] && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
                if (((1.732 * mwsK2 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE) < t8[15, 0] && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
                if (((1.732 * mwsK1 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE) < t8[16, 0] && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
                // For the three-phase case the 1/0 row is t8[17, 0] and rank 17, matching the
                // label "1/0" used in the ampacity ladder.
                if (((1.732 * mwsK1O * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE) < t8[17, 0] && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
                if (((1.732 * mwsK2O * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE) < t8[18, 0] && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
                if (((1.732 * mwsK3O * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE) < t8[19, 0] && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
                if (((1.732 * mwsK4O * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE) < t8[20, 0] && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
                if (((1.732 * mwsK250 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE) < t8[21, 0] && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
                if (((1.732 * mwsK300 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE) < t8[22, 0] && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
                if (((1.732 * mwsK350 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE) < t8[23, 0] && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
                if (((1.732 * mwsK400 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE) < t8[24, 0] && mwsCMt350 == 0 && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
                if (((1.732 * mwsK500 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE) < t8[25, 0] && mwsCMt400 == 0 && mwsCMt350 == 0 && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
                if (((1.732 * mwsK600 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE) < t8[26, 0] && mwsCMt500 == 0 && mwsCMt400 == 0 && mwsCMt350 == 0 && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
                // This is the same cut-off as the single-phase path: failing here leaves every
                // flag 0 and sends the load to parallel selection.
                if (((1.732 * mwsK700 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE) < t8[27, 0] && mwsCMt600 == 0 && mwsCMt500 == 0 && mwsCMt400 == 0 && mwsCMt350 == 0 && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
            }

            // The single-conductor result applies only when the load is within the 700 threshold
            // and the voltage-drop pass flagged some size. Loads above the threshold, or loads
            // that no single size can carry within the drop limit, fall through to parallel
            // selection.
            if (mwsAmps <= mws700amps)
            {
                // mwsVDcompare and mwsMWSvd are not cleared when no size passes. The flags, reset
                // to 0 or set to 1 for mwsSource 1 to 3, are what show that this call found a
                // size.
                if (mwsCMt700 == 1 || mwsCMt600 == 1 || mwsCMt500 == 1 || mwsCMt400 == 1 || mwsCMt350 == 1 || mwsCMt300 == 1 || mwsCMt250 == 1 || mwsCMt4O == 1 || mwsCMt3O == 1 || mwsCMt2O == 1 || mwsCMt1O == 1 || mwsCMt1 == 1 || mwsCMt2 == 1 || mwsCMt3 == 1 || mwsCMt4 == 1 || mwsCMt6 == 1 || mwsCMt8 == 1 || mwsCMt10 == 1 || mwsCMt12 == 1 || mwsCMt14 == 1)
                {
                    // One conductor per phase.
                    mwsCPP = 1;
                    // The larger rank wins, so the chosen size meets both the ampacity and the
                    // voltage-drop requirement. On a tie both ranks name the same t8 row, and
                    // either label gives the same size. Example: ampacity rank 12 ("6") against
                    // voltage-drop rank 15 ("2") yields "2".
                    if (mwsVDcompare >= mwsCAcompare)
                    {
                        mwsMWS = mwsMWSvd;
                    }
                    else
                    {
                        mwsMWS = mwsMWSca;
                    }
                    // Returning here stops the parallel selection below from overwriting mwsCPP,
                    // mwsMWS and mwsCM.
                    return;
                }
            }

            // Parallel selection walks sizes from 1/0 to 600 and takes the first whose count field
            // equals mws700numPC and whose count times threshold covers the load. So the smallest
            // size needing no more conductors than 700 wins. Example: with mws700numPC 3,
            // mws4OnumPC 3, mws4Oamps 230 and mwsAmps 650, 3 × 230 = 690 ≥ 650 selects 4/0 if 1/0
            // through 3/0 did not match.
            if (mws1OnumPC == mws700numPC && (mws1OnumPC * mws1Oamps) >= mwsAmps)
            {
                // mwsCPP becomes the larger of mws1OnumPC and mws1OnumPCca. The if/else-if pair
                // covers every ordering, so mwsCPP is always assigned. Example: 2 and 3 give 3.
                if (mws1OnumPC >= mws1OnumPCca)
                {
                    mwsCPP = mws1OnumPC;
                }
                else if (mws1OnumPC < mws1OnumPCca)
                {
                    mwsCPP = mws1OnumPCca;
                }
                // The label and t8 row 17 replace whatever the ampacity and voltage-drop passes
                // left in mwsMWS and mwsCM.
                mwsMWS = "1/0";
                mwsCM = t8[17, 0];

            }
            else if (mws2OnumPC == mws700numPC && (mws2OnumPC * mws2Oamps) >= mwsAmps)
            {
                // This follows the same pattern as 1/0: the larger of the two 2/0 counts, with row
                // 18.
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
            else if (mws3OnumPC == mws700numPC && (mws3OnumPC * mws3Oamps) >= mwsAmps)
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
            else if (mws4OnumPC == mws700numPC && (mws4OnumPC * mws4Oamps) >= mwsAmps)
            {
                // For 4/0 the two counts are compared the same way; a ca count greater than the
                // plain count raises mwsCPP to it.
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
            else if (mws250numPC == mws700numPC && (mws250numPC * mws250amps) >= mwsAmps)
            {
                // From 250 up the pattern continues with rows 21 to 26, one branch per size, each
                // reached only if every smaller size failed its count match or its capacity
                // product.
                if (mws250numPC >= mws250numPCca)
                {
                    mwsCPP = mws250numPC;
                }
                else if (mws250numPC < mws250numPCca)
                {
                    mwsCPP = mws250numPCca;
                }
                mwsMWS = "250";
                mwsCM = t8[21, 0];
            }
            else if (mws300numPC == mws700numPC && (mws300numPC * mws300amps) >= mwsAmps)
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
            else if (mws350numPC == mws700numPC && (mws350numPC * mws350amps) >= mwsAmps)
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
            else if (mws400numPC == mws700numPC && (mws400numPC * mws400amps) >= mwsAmps)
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
            else if (mws500numPC == mws700numPC && (mws500numPC * mws500amps) >= mwsAmps)
            {
                // The 500 branch is chosen only if no smaller size matched both its count and its
                // capacity product.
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
            else if (mws600numPC == mws700numPC && (mws600numPC * mws600amps) >= mwsAmps)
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
            else
            {
                // When no smaller size matched, 700 is used with the larger of mws700numPC and
                // mws700numPCca. This branch has no capacity check of its own, so it catches every
                // remaining load.
                if (mws700numPC >= mws700numPCca)
                {
                    mwsCPP = mws700numPC;
                }
                else if (mws700numPC < mws700numPCca)
                {
                    mwsCPP = mws700numPCca;
                }
                mwsMWS = "700";
                // Here mwsCM comes from mwsMaxPCcm rather than from t8[27, 0]; every other size
                // branch reads t8.
                mwsCM = mwsMaxPCcm;
            }
        }
	}
}
