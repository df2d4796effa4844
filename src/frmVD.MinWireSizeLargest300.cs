/*
 * Picks a conductor size label for mwsMWS, along with mwsCM and mwsCPP, by weighing a size chosen
 * from current thresholds against a size chosen from a voltage-drop test over the sizes 14 through
 * 300. mws300PCupdate first finds the smallest size whose threshold field covers mwsAmps. It then
 * walks the same sizes with a voltage-drop formula until one passes, which leaves at most one
 * mwsCMt flag set. When the current fits within mws300amps and a voltage-drop size was found, the
 * larger of the two picks wins; otherwise it falls back to the first of 1/0 through 250 whose
 * count matches mws300numPC and carries the load, or else to 300. Inputs and results are shared
 * form fields, so the inputs must be set before the call and the results read after it.
 */
using Manco.Licensing;
using System.Windows.Forms;

namespace VoltageDrop
{
    public partial class frmVD : Form, ILicenseKeyProvider
    {
        /// <summary>
        /// Takes no arguments and returns nothing; mwsMWS is written on every path before the
        /// method ends, while mwsMWSca, mwsMWSvd, mwsCAcompare, mwsVDcompare and the mwsCMt flags
        /// are working values it leaves behind.
        /// </summary>
        private void mws300PCupdate()
        {
            // Each later branch's lower bound repeats the test that just failed, so the chain
            // stops at the first threshold field that mwsAmps does not exceed. The number stored
            // in mwsCAcompare equals the t8 row that is read, rising by one per size from 8 to 22.
            // For example, a value above mws14amps but not above mws12amps selects "12", index 9
            // and row 9.
            if (mwsAmps <= mws14amps)
            {
                // mwsMWSca holds the label that becomes mwsMWS if this pick outranks the
                // voltage-drop pick.
                mwsMWSca = "14";
                // Only the order of these indexes matters later: a higher index means a size
                // further down this list, and the two picks are compared by index rather than by
                // label text.
                mwsCAcompare = 8;
                // Provisional value; any voltage-drop size that passes below overwrites mwsCM with
                // its own row.
                mwsCM = t8[8, 0];
            }
            else if (mwsAmps > mws14amps & mwsAmps <= mws12amps)
            {
                mwsMWSca = "12";
                mwsCAcompare = 9;
                mwsCM = t8[9, 0];
            }
            else if (mwsAmps > mws12amps & mwsAmps <= mws10amps)
            {
                mwsMWSca = "10";
                mwsCAcompare = 10;
                mwsCM = t8[10, 0];
            }
            else if (mwsAmps > mws10amps & mwsAmps <= mws8amps)
            {
                mwsMWSca = "8";
                mwsCAcompare = 11;
                mwsCM = t8[11, 0];
            }
            else if (mwsAmps > mws8amps & mwsAmps <= mws6amps)
            {
                mwsMWSca = "6";
                mwsCAcompare = 12;
                mwsCM = t8[12, 0];
            }
            else if (mwsAmps > mws6amps & mwsAmps <= mws4amps)
            {
                mwsMWSca = "4";
                mwsCAcompare = 13;
                mwsCM = t8[13, 0];
            }
            else if (mwsAmps > mws4amps & mwsAmps <= mws3amps)
            {
                mwsMWSca = "3";
                mwsCAcompare = 14;
                mwsCM = t8[14, 0];
            }
            else if (mwsAmps > mws3amps & mwsAmps <= mws2amps)
            {
                mwsMWSca = "2";
                mwsCAcompare = 15;
                mwsCM = t8[15, 0];
            }
            else if (mwsAmps > mws2amps & mwsAmps <= mws1amps)
            {
                mwsMWSca = "1";
                mwsCAcompare = 16;
                mwsCM = t8[16, 0];
            }
            else if (mwsAmps > mws1amps & mwsAmps <= mws1Oamps)
            {
                mwsMWSca = "1/0";
                mwsCAcompare = 17;
                mwsCM = t8[17, 0];
            }
            else if (mwsAmps > mws1Oamps & mwsAmps <= mws2Oamps)
            {
                mwsMWSca = "2/0";
                mwsCAcompare = 18;
                mwsCM = t8[18, 0];
            }
            else if (mwsAmps > mws2Oamps & mwsAmps <= mws3Oamps)
            {
                mwsMWSca = "3/0";
                mwsCAcompare = 19;
                mwsCM = t8[19, 0];
            }
            else if (mwsAmps > mws3Oamps & mwsAmps <= mws4Oamps)
            {
                mwsMWSca = "4/0";
                mwsCAcompare = 20;
                mwsCM = t8[20, 0];
            }
            else if (mwsAmps > mws4Oamps & mwsAmps <= mws250amps)
            {
                mwsMWSca = "250";
                mwsCAcompare = 21;
                mwsCM = t8[21, 0];
            }
            else if (mwsAmps > mws250amps & mwsAmps <= mws300amps)
            {
                mwsMWSca = "300";
                mwsCAcompare = 22;
                mwsCM = t8[22, 0];
            }
            else
            {
                // Reached when mwsAmps is above mws300amps. mwsMWSca and mwsCM keep whatever they
                // held before, which has no effect because the single-set comparison further down
                // is skipped for such currents.
                mwsCAcompare = 0;
            }
            // Sources 1 and 2 use a multiplier of 2 in the formula, source 3 uses 1.732, and any
            // other mwsSource runs no voltage-drop test in this method.
            if (mwsSource == 1 | mwsSource == 2)
            {
                // The test value is multiplier × K × mwsAmps × mwsCLampsFactor ÷ mwsATCF × mwsDFS
                // ÷ mwsE, and the size passes when that value is below the size's t8 entry. With K
                // 12.9, 20 amps, both factors 1, mwsDFS 100 and mwsE 3, the value is 2 × 12.9 × 20
                // × 100 ÷ 3 = 17200. Size 14 can pass for source 2 at any selection, but for
                // source 1 only when cbxMWSconductorM has index 0 selected.
                if ((2*mwsK14 * mwsAmps * mwsCLampsFactor) * (1 / mwsATCF) * mwsDFS / mwsE < t8[8, 0] && (mwsSource == 2 || mwsSource == 1 && cbxMWSconductorM.SelectedIndex == 0))
                {
                    // A flag of 1 marks this size as the voltage-drop pick, and every later test
                    // in this chain requires the flag to be 0.
                    mwsCMt14 = 1;
                    mwsMWSvd = "14";
                    mwsVDcompare = 8;
                    mwsCM = t8[8, 0];
                }
                else
                {
                    // Clearing the flag is what allows the next size up to be tested.
                    mwsCMt14 = 0;
                }
                // Each size uses its own K field and the next t8 row, and each test also requires
                // every smaller size's flag to be 0. The first size that passes therefore wins,
                // and every size after it is explicitly set to 0, so flags from an earlier call
                // cannot survive alongside the new pick.
                if (((2 * mwsK12 * mwsAmps * mwsCLampsFactor)) * (1 / mwsATCF) * mwsDFS / mwsE < t8[9, 0] && mwsCMt14 == 0)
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
                if (((2 * mwsK10 * mwsAmps * mwsCLampsFactor)) * (1 / mwsATCF) * mwsDFS / mwsE < t8[10, 0] && mwsCMt12 == 0 && mwsCMt14 == 0)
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
                // The pattern is the same as above, with one more flag added to the required-zero
                // list for each step up in size.
                if ((2 * mwsK8 * mwsAmps * mwsCLampsFactor) * (1 / mwsATCF) * mwsDFS / mwsE < t8[11, 0] && mwsCMt10 == 0 & mwsCMt12 == 0 && mwsCMt14 == 0)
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
                if ((2 * mwsK6 * mwsAmps * mwsCLampsFactor) * (1 / mwsATCF) * mwsDFS / mwsE < t8[12, 0] && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
                if ((2 * mwsK4 * mwsAmps * mwsCLampsFactor) * (1 / mwsATCF) * mwsDFS / mwsE < t8[13, 0] && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
                if ((2 * mwsK3 * mwsAmps * mwsCLampsFactor) * (1 / mwsATCF) * mwsDFS / mwsE < t8[14, 0] && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
                if ((2 * mwsK2 * mwsAmps * mwsCLampsFactor) * (1 / mwsATCF) * mwsDFS / mwsE < t8[15, 0] && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
                if ((2 * mwsK1 * mwsAmps * mwsCLampsFactor) * (1 / mwsATCF) * mwsDFS / mwsE < t8[16, 0] && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
                // 1/0 uses mwsK1O and row 17; from here on, the labels use the "n/0" form while
                // the indexes keep counting up by one.
                if ((2 * mwsK1O * mwsAmps * mwsCLampsFactor) * (1 / mwsATCF) * mwsDFS / mwsE < t8[17, 0] && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
                if ((2 * mwsK2O * mwsAmps * mwsCLampsFactor) * (1 / mwsATCF) * mwsDFS / mwsE < t8[18, 0] && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
                if ((2 * mwsK3O * mwsAmps * mwsCLampsFactor) * (1 / mwsATCF) * mwsDFS / mwsE < t8[19, 0] && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
                if ((2 * mwsK4O * mwsAmps * mwsCLampsFactor) * (1 / mwsATCF) * mwsDFS / mwsE < t8[20, 0] && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
                if ((2 * mwsK250 * mwsAmps * mwsCLampsFactor) * (1 / mwsATCF) * mwsDFS / mwsE < t8[21, 0] && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
                // This is the last size in the chain. If nothing passes, every flag ends at 0, and
                // mwsMWSvd and mwsVDcompare keep values from before, which the flag check further
                // down then ignores.
                if ((2 * mwsK300 * mwsAmps * mwsCLampsFactor) * (1 / mwsATCF) * mwsDFS / mwsE < t8[22, 0] && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
            }
            else if (mwsSource == 3)
            {
                // Same walk as the branch above, using 1.732 in place of 2. Size 14 is allowed
                // here only when cbxMWSconductorM has index 0 selected.
                if ((1.732 * mwsK14 * mwsAmps * mwsCLampsFactor) * (1 / mwsATCF) * mwsDFS / mwsE < t8[8, 0] && cbxMWSconductorM.SelectedIndex == 0)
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
                // As in the branch above, each step needs all smaller flags to be 0, so at most
                // one flag ends at 1.
                if ((1.732 * mwsK12 * mwsAmps * mwsCLampsFactor) * (1 / mwsATCF) * mwsDFS / mwsE < t8[9, 0] && mwsCMt14 == 0)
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
                if ((1.732 * mwsK10 * mwsAmps * mwsCLampsFactor) * (1 / mwsATCF) * mwsDFS / mwsE < t8[10, 0] && mwsCMt12 == 0 && mwsCMt14 == 0)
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
                if ((1.732 * mwsK8 * mwsAmps * mwsCLampsFactor) * (1 / mwsATCF) * mwsDFS / mwsE < t8[11, 0] && mwsCMt10 == 0 & mwsCMt12 == 0 && mwsCMt14 == 0)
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
                if ((1.732 * mwsK6 * mwsAmps * mwsCLampsFactor) * (1 / mwsATCF) * mwsDFS / mwsE < t8[12, 0] && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
                if ((1.732 * mwsK4 * mwsAmps * mwsCLampsFactor) * (1 / mwsATCF) * mwsDFS / mwsE < t8[13, 0] && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
                if ((1.732 * mwsK3 * mwsAmps * mwsCLampsFactor) * (1 / mwsATCF) * mwsDFS / mwsE < t8[14, 0] && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
                if ((1.732 * mwsK2 * mwsAmps * mwsCLampsFactor) * (1 / mwsATCF) * mwsDFS / mwsE < t8[15, 0] && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
                if ((1.732 * mwsK1 * mwsAmps * mwsCLampsFactor) * (1 / mwsATCF) * mwsDFS / mwsE < t8[16, 0] && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
                if ((1.732 * mwsK1O * mwsAmps * mwsCLampsFactor) * (1 / mwsATCF) * mwsDFS / mwsE < t8[17, 0] && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
                if ((1.732 * mwsK2O * mwsAmps * mwsCLampsFactor) * (1 / mwsATCF) * mwsDFS / mwsE < t8[18, 0] && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
                if ((1.732 * mwsK3O * mwsAmps * mwsCLampsFactor) * (1 / mwsATCF) * mwsDFS / mwsE < t8[19, 0] && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
                if ((1.732 * mwsK4O * mwsAmps * mwsCLampsFactor) * (1 / mwsATCF) * mwsDFS / mwsE < t8[20, 0] && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
                if ((1.732 * mwsK250 * mwsAmps * mwsCLampsFactor) * (1 / mwsATCF) * mwsDFS / mwsE < t8[21, 0] && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
                // This is the final size for this source. A pass here means no smaller size met
                // its t8 entry.
                if ((1.732 * mwsK300 * mwsAmps * mwsCLampsFactor) * (1 / mwsATCF) * mwsDFS / mwsE < t8[22, 0] && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
            }

            // A single-set answer is only considered when mwsAmps is within mws300amps. Larger
            // currents always go to the count-based fallback, whatever the flags say.
            if (mwsAmps <= mws300amps)
            {
                // Any one flag set is enough, because the chains above allow at most one flag to
                // be 1.
                if (mwsCMt300 == 1 || mwsCMt250 == 1 || mwsCMt4O == 1 || mwsCMt3O == 1 || mwsCMt2O == 1 || mwsCMt1O == 1 || mwsCMt1 == 1 || mwsCMt2 == 1 || mwsCMt3 == 1 || mwsCMt4 == 1 || mwsCMt6 == 1 || mwsCMt8 == 1 || mwsCMt10 == 1 || mwsCMt12 == 1 || mwsCMt14 == 1)
                {
                    // The single-set result is recorded as a count of 1 in mwsCPP.
                    mwsCPP = 1;
                    // The larger index is the larger size, so the stricter of the two requirements
                    // decides the result. For example, a current pick of "6" (index 12) and a
                    // voltage-drop pick of "3" (index 14) give "3". On a tie, both labels name the
                    // same size.
                    if (mwsVDcompare >= mwsCAcompare)
                    {
                        // mwsCM already holds the row of this voltage-drop size, set when its flag
                        // was raised.
                        mwsMWS = mwsMWSvd;
                        return;
                    }
                    else
                    {
                        // mwsCM is not reassigned here, so it keeps the row last written by the
                        // voltage-drop chain.
                        mwsMWS = mwsMWSca;
                        return;
                    }
                }
            }

            //if VD does not have a minimum conductor size available use this for reference
            if (mws1OnumPC == mws300numPC && (mws1OnumPC * mws1Oamps) >= mwsAmps)
            {
                // mwsCPP becomes the larger of mws1OnumPC and mws1OnumPCca. For example, counts of
                // 2 and 3 give 3. The if / else-if pair covers both orderings of the two values.
                if (mws1OnumPC >= mws1OnumPCca)
                {
                    mwsCPP = mws1OnumPC;
                }
                else if (mws1OnumPC < mws1OnumPCca)
                {
                    mwsCPP = mws1OnumPCca;
                }
                // The label and the t8 row (17) are set together, so mwsMWS and mwsCM describe the
                // same size.
                mwsMWS = "1/0";
                mwsCM = t8[17, 0];
                return;
            }
            // Reached only when 1/0 failed a condition. The sizes are tried from smallest to
            // largest, and the first one whose count equals mws300numPC and whose count × amps
            // reaches mwsAmps is chosen. For example, a count of 2 and mws2Oamps of 150 give 300,
            // which covers 280.
            if (mws2OnumPC == mws300numPC && (mws2OnumPC * mws2Oamps) >= mwsAmps)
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
            // 3/0 follows the same pattern: it needs the same count as 300 and enough combined
            // capacity, and mwsCPP again takes the larger of its two counts.
            if (mws3OnumPC == mws300numPC && (mws3OnumPC * mws3Oamps) >= mwsAmps)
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
                return;
            }
            // 4/0 is chosen with row 20 when its count matches mws300numPC and the combined
            // capacity holds.
            if (mws4OnumPC == mws300numPC && (mws4OnumPC * mws4Oamps) >= mwsAmps)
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
                return;
            }
            // 250 is the last size checked before the default, and it uses row 21.
            if (mws250numPC == mws300numPC && (mws250numPC * mws250amps) >= mwsAmps)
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
                mwsCM = t8[21, 0];
                return;
            }
            // Reached when no smaller size qualified or none matched the count. 300 is taken
            // without a capacity test of its own, and mwsCPP again takes the larger of mws300numPC
            // and mws300numPCca.
            if (mws300numPC >= mws300numPCca)
            {
                mwsCPP = mws300numPC;
            }
            else if (mws300numPC < mws300numPCca)
            {
                mwsCPP = mws300numPCca;
            }
            mwsMWS = "300";
            // Unlike the other branches, mwsCM comes from mwsMaxPCcm rather than from a t8 row.
            mwsCM = mwsMaxPCcm;
        }
    }
}
