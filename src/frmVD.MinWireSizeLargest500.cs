/*
 * Chooses a conductor size label from a fixed ladder running from "14" up to "500", and a count
 * stored in mwsCPP, for the current mwsAmps. It does this in three passes over shared form fields.
 * First it finds the smallest size whose ampacity threshold covers mwsAmps. Next it finds the
 * smallest size whose drop formula falls below that size's t8 column-0 value. It keeps the larger
 * of those two when a single conductor is enough, and otherwise walks a parallel-count ladder.
 * Every input is a field that this method only reads, so thresholds, K factors, t8 and the numPC
 * counts have to hold current values before it runs. Results go to mwsMWS, mwsCM, mwsCPP, the
 * compare indices and the per-size mwsCMt flags.
 */
using System;
using System.Net.Mail;
using System.Web.Services;
using System.Web.Services.Protocols;
using Manco.Licensing;
using System.Windows.Forms;
namespace VoltageDrop
{
    public partial class frmVD : System.Windows.Forms.Form, Manco.Licensing.ILicenseKeyProvider
    {
        /// <summary>
        /// Leaves its results in fields and returns nothing, so callers read mwsMWS, mwsCM and
        /// mwsCPP afterwards. Each size is tied to a row index of t8, from 8 for "14" to 25 for
        /// "500". That same index is stored in mwsCAcompare and mwsVDcompare, so comparing two
        /// indices compares two sizes. Four exits exist: the single-conductor return, one return in
        /// each parallel branch, and the final "500" branch.
        /// </summary>
        private void mws500PCupdate()
        {
            // Ampacity pass: the first band whose upper threshold is at or above mwsAmps sets
            // mwsMWSca, mwsCAcompare and mwsCM. For example, if mwsAmps is 25, mws12amps is 20 and
            // mws10amps is 30, the "14" and "12" tests fail and "10" is chosen with index 10. Each
            // else-if also repeats the previous upper bound as a lower bound.
            if (mwsAmps <= mws14amps)
            {
                mwsMWSca = "14";
                mwsCAcompare = 8;
                mwsCM = t8[8,0];
            }
            else if (mwsAmps > mws14amps && mwsAmps <= mws12amps)
            {
                mwsMWSca = "12";
                mwsCAcompare = 9;
                mwsCM = t8[9,0];
            }
            else if (mwsAmps > mws12amps && mwsAmps <= mws10amps)
            {
                mwsMWSca = "10";
                mwsCAcompare = 10;
                mwsCM = t8[10,0];
            }
            else if (mwsAmps > mws10amps && mwsAmps <= mws8amps)
            {
                mwsMWSca = "8";
                mwsCAcompare = 11;
                mwsCM = t8[11,0];
            }
            else if (mwsAmps > mws8amps && mwsAmps <= mws6amps)
            {
                mwsMWSca = "6";
                mwsCAcompare = 12;
                mwsCM = t8[12,0];
            }
            else if (mwsAmps > mws6amps && mwsAmps <= mws4amps)
            {
                mwsMWSca = "4";
                mwsCAcompare = 13;
                mwsCM = t8[13,0];
            }
            else if (mwsAmps > mws4amps && mwsAmps <= mws3amps)
            {
                mwsMWSca = "3";
                mwsCAcompare = 14;
                mwsCM = t8[14,0];
            }
            else if (mwsAmps > mws3amps && mwsAmps <= mws2amps)
            {
                mwsMWSca = "2";
                mwsCAcompare = 15;
                mwsCM = t8[15,0];
            }
            else if (mwsAmps > mws2amps && mwsAmps <= mws1amps)
            {
                mwsMWSca = "1";
                mwsCAcompare = 16;
                mwsCM = t8[16,0];
            }
            else if (mwsAmps > mws1amps && mwsAmps <= mws1Oamps)
            {
                mwsMWSca = "1/0";
                mwsCAcompare = 17;
                mwsCM = t8[17,0];
            }
            else if (mwsAmps > mws1Oamps && mwsAmps <= mws2Oamps)
            {
                mwsMWSca = "2/0";
                mwsCAcompare = 18;
                mwsCM = t8[18,0];
            }
            else if (mwsAmps > mws2Oamps && mwsAmps <= mws3Oamps)
            {
                mwsMWSca = "3/0";
                mwsCAcompare = 19;
                mwsCM = t8[19,0];
            }
            else if (mwsAmps > mws3Oamps && mwsAmps <= mws4Oamps)
            {
                mwsMWSca = "4/0";
                mwsCAcompare = 20;
                mwsCM = t8[20,0];
            }
            else if (mwsAmps > mws4Oamps && mwsAmps <= mws250amps)
            {
                mwsMWSca = "250";
                mwsCAcompare = 21;
                mwsCM = t8[21,0];
            }
            else if (mwsAmps > mws250amps && mwsAmps <= mws300amps)
            {
                mwsMWSca = "300";
                mwsCAcompare = 22;
                mwsCM = t8[22,0];
            }
            else if (mwsAmps > mws300amps && mwsAmps <= mws350amps)
            {
                mwsMWSca = "350";
                mwsCAcompare = 23;
                mwsCM = t8[23,0];
            }
            else if (mwsAmps > mws350amps && mwsAmps <= mws400amps)
            {
                mwsMWSca = "400";
                mwsCAcompare = 24;
                mwsCM = t8[24,0];
            }
            else if (mwsAmps > mws400amps && mwsAmps <= mws500amps)
            {
                mwsMWSca = "500";
                mwsCAcompare = 25;
                mwsCM = t8[25,0];
            }
            else
            {
                // Reached only when mwsAmps exceeds mws500amps. In that case mwsMWSca and mwsCM
                // keep whatever they held before. The single-conductor block further down is also
                // skipped for such loads, so the answer then comes from the parallel ladder.
                mwsCAcompare = 0;
            }
            // 500 PC check
            if (mwsSource == 1 || mwsSource == 2) // Single Phase AC or Single Phase DC
            {
                // Sizes "14" through "500" each use their own K field, so the left side changes
                // per size as well as the table value on the right.
                if ((2 * mwsK14 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE < t8[8,0])
                {
                    // "14" is accepted for source 2 whatever conductor is chosen, but for source 1
                    // only when cbxMWSconductorM has index 0. Otherwise the flag stays 0 and the
                    // search moves on to "12".
                    if (mwsSource == 2 || (mwsSource == 1 && cbxMWSconductorM.SelectedIndex == 0))
                    {
                        mwsCMt14 = 1;
                        mwsMWSvd = "14";
                        mwsVDcompare = 8;
                        mwsCM = t8[8,0];
                    }
                    else
                    {
                        // Clearing the flag here matters because the fields persist between calls.
                        // A 1 left over from an earlier run would otherwise block every larger
                        // size and be read as a pass below.
                        mwsCMt14 = 0;
                    }
                }
                else
                {
                    mwsCMt14 = 0;
                }
                // Each later test also requires every smaller size's flag to be 0, so at most one
                // mwsCMt flag ends up at 1 per run. A passing size writes mwsMWSvd, mwsVDcompare
                // and mwsCM, overwriting the mwsCM value set by the ampacity pass.
                if ((2 * mwsK12 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE < t8[9,0] && mwsCMt14 == 0)
                {
                    mwsCMt12 = 1;
                    mwsMWSvd = "12";
                    mwsVDcompare = 9;
                    mwsCM = t8[9,0];
                }
                else
                {
                    mwsCMt12 = 0;
                }
                // The gate widens by one flag at each step. A size is tested only after all
                // smaller sizes have failed, and a failing or blocked size always writes 0 to its
                // own flag.
                if ((2 * mwsK10 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE < t8[10,0] && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt10 = 1;
                    mwsMWSvd = "10";
                    mwsVDcompare = 10;
                    mwsCM = t8[10,0];
                }
                else
                {
                    mwsCMt10 = 0;
                }
                if ((2 * mwsK8 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE < t8[11,0] && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt8 = 1;
                    mwsMWSvd = "8";
                    mwsVDcompare = 11;
                    mwsCM = t8[11,0];
                }
                else
                {
                    mwsCMt8 = 0;
                }
                if ((2 * mwsK6 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE < t8[12,0] && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt6 = 1;
                    mwsMWSvd = "6";
                    mwsVDcompare = 12;
                    mwsCM = t8[12,0];
                }
                else
                {
                    mwsCMt6 = 0;
                }
                if ((2 * mwsK4 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE < t8[13,0] && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt4 = 1;
                    mwsMWSvd = "4";
                    mwsVDcompare = 13;
                    mwsCM = t8[13,0];
                }
                else
                {
                    mwsCMt4 = 0;
                }
                if ((2 * mwsK3 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE < t8[14,0] && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt3 = 1;
                    mwsMWSvd = "3";
                    mwsVDcompare = 14;
                    mwsCM = t8[14,0];
                }
                else
                {
                    mwsCMt3 = 0;
                }
                // When "2" passes here, the "1" through "500" tests still run but each sees
                // mwsCMt2 == 1, so they all write 0. This keeps "2" as the only flag set.
                if ((2 * mwsK2 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE < t8[15,0] && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt2 = 1;
                    mwsMWSvd = "2";
                    mwsVDcompare = 15;
                    mwsCM = t8[15,0];
                }
                else
                {
                    mwsCMt2 = 0;
                }
                if ((2 * mwsK1 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE < t8[16,0] && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt1 = 1;
                    mwsMWSvd = "1";
                    mwsVDcompare = 16;
                    mwsCM = t8[16,0];
                }
                else
                {
                    mwsCMt1 = 0;
                }
                // "1/0" is the first size after "1". It uses mwsK1O and t8 row 17, and its gate
                // checks the nine smaller flags.
                if ((2 * mwsK1O * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE < t8[17,0] && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt1O = 1;
                    mwsMWSvd = "1/0";
                    mwsVDcompare = 17;
                    mwsCM = t8[17,0];
                }
                else
                {
                    mwsCMt1O = 0;
                }
                if ((2 * mwsK2O * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE < t8[18,0] && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt2O = 1;
                    mwsMWSvd = "2/0";
                    mwsVDcompare = 18;
                    mwsCM = t8[18,0];
                }
                else
                {
                    mwsCMt2O = 0;
                }
                if ((2 * mwsK3O * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE < t8[19,0] && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt3O = 1;
                    mwsMWSvd = "3/0";
                    mwsVDcompare = 19;
                    mwsCM = t8[19,0];
                }
                else
                {
                    mwsCMt3O = 0;
                }
                // "4/0" maps to t8 row 20. From here on, the sizes "250" to "500" continue with
                // rows 21 to 25 in the same pattern.
                if ((2 * mwsK4O * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE < t8[20,0] && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt4O = 1;
                    mwsMWSvd = "4/0";
                    mwsVDcompare = 20;
                    mwsCM = t8[20,0];
                }
                else
                {
                    mwsCMt4O = 0;
                }
                if ((2 * mwsK250 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE < t8[21,0] && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt250 = 1;
                    mwsMWSvd = "250";
                    mwsVDcompare = 21;
                    mwsCM = t8[21,0];
                }
                else
                {
                    mwsCMt250 = 0;
                }
                if ((2 * mwsK300 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE < t8[22,0] && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt300 = 1;
                    mwsMWSvd = "300";
                    mwsVDcompare = 22;
                    mwsCM = t8[22,0];
                }
                else
                {
                    mwsCMt300 = 0;
                }
                if ((2 * mwsK350 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE < t8[23,0] && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt350 = 1;
                    mwsMWSvd = "350";
                    mwsVDcompare = 23;
                    mwsCM = t8[23,0];
                }
                else
                {
                    mwsCMt350 = 0;
                }
                if ((2 * mwsK400 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE < t8[24,0] && mwsCMt350 == 0 && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt400 = 1;
                    mwsMWSvd = "400";
                    mwsVDcompare = 24;
                    mwsCM = t8[24,0];
                }
                else
                {
                    mwsCMt400 = 0;
                }
                // Last step of this pass. If no size passes, every flag is 0 and mwsMWSvd and
                // mwsVDcompare keep their earlier values. The single-conductor result below is
                // then not used.
                if ((2 * mwsK500 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE < t8[25,0] && mwsCMt400 == 0 && mwsCMt350 == 0 && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt500 = 1;
                    mwsMWSvd = "500";
                    mwsVDcompare = 25;
                    mwsCM = t8[25,0];
                }
                else
                {
                    mwsCMt500 = 0;
                }
            }
            else if (mwsSource == 3) // Three Phase
            {
                // Three-phase version of the same search: 1.732 replaces the 2 in the formula.
                // Here "14" requires cbxMWSconductorM index 0 with no exception, unlike the
                // single-phase branch. If mwsSource is not 1, 2 or 3, neither branch runs and all
                // flags stay as the previous call left them.
                if ((1.732 * mwsK14 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE < t8[8,0] && cbxMWSconductorM.SelectedIndex == 0)
                {
                    mwsCMt14 = 1;
                    mwsMWSvd = "14";
                    mwsVDcompare = 8;
                    mwsCM = t8[8,0];
                }
                else
                {
                    // Clearing the flag here keeps a stale 1 from an earlier run from blocking
                    // larger sizes or being taken as a pass.
                    mwsCMt14 = 0;
                }
                // As in the single-phase branch, each later size is tested only when every smaller
                // size's flag is 0, so the first passing size is the one kept.
                if ((1.732 * mwsK12 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE < t8[9,0] && mwsCMt14 == 0)
                {
                    mwsCMt12 = 1;
                    mwsMWSvd = "12";
                    mwsVDcompare = 9;
                    mwsCM = t8[9,0];
                }
                else
                {
                    mwsCMt12 = 0;
                }
                if ((1.732 * mwsK10 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE < t8[10,0] && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt10 = 1;
                    mwsMWSvd = "10";
                    mwsVDcompare = 10;
                    mwsCM = t8[10,0];
                }
                else
                {
                    mwsCMt10 = 0;
                }
                if ((1.732 * mwsK8 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE < t8[11,0] && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt8 = 1;
                    mwsMWSvd = "8";
                    mwsVDcompare = 11;
                    mwsCM = t8[11,0];
                }
                else
                {
                    mwsCMt8 = 0;
                }
                if ((1.732 * mwsK6 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE < t8[12,0] && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt6 = 1;
                    mwsMWSvd = "6";
                    mwsVDcompare = 12;
                    mwsCM = t8[12,0];
                }
                else
                {
                    mwsCMt6 = 0;
                }
                if ((1.732 * mwsK4 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE < t8[13,0] && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt4 = 1;
                    mwsMWSvd = "4";
                    mwsVDcompare = 13;
                    mwsCM = t8[13,0];
                }
                else
                {
                    mwsCMt4 = 0;
                }
                if ((1.732 * mwsK3 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE < t8[14,0] && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt3 = 1;
                    mwsMWSvd = "3";
                    mwsVDcompare = 14;
                    mwsCM = t8[14,0];
                }
                else
                {
                    mwsCMt3 = 0;
                }
                if ((1.732 * mwsK2 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE < t8[15,0] && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt2 = 1;
                    mwsMWSvd = "2";
                    mwsVDcompare = 15;
                    mwsCM = t8[15,0];
                }
                else
                {
                    mwsCMt2 = 0;
                }
                // With the three-phase factor, the left side is smaller than in the single-phase
                // branch for the same inputs, so a smaller size can pass here.
                if ((1.732 * mwsK1 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE < t8[16,0] && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt1 = 1;
                    mwsMWSvd = "1";
                    mwsVDcompare = 16;
                    mwsCM = t8[16,0];
                }
                else
                {
                    mwsCMt1 = 0;
                }
                if ((1.732 * mwsK1O * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE < t8[17,0] && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt1O = 1;
                    mwsMWSvd = "1/0";
                    mwsVDcompare = 17;
                    mwsCM = t8[17,0];
                }
                else
                {
                    mwsCMt1O = 0;
                }
                if ((1.732 * mwsK2O * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE < t8[18,0] && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt2O = 1;
                    mwsMWSvd = "2/0";
                    mwsVDcompare = 18;
                    mwsCM = t8[18,0];
                }
                else
                {
                    mwsCMt2O = 0;
                }
                if ((1.732 * mwsK3O * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE < t8[19,0] && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt3O = 1;
                    mwsMWSvd = "3/0";
                    mwsVDcompare = 19;
                    mwsCM = t8[19,0];
                }
                else
                {
                    mwsCMt3O = 0;
                }
                // "4/0" test against row 20. Its gate requires the twelve smaller flags to be 0.
                if ((1.732 * mwsK4O * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE < t8[20,0] && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt4O = 1;
                    mwsMWSvd = "4/0";
                    mwsVDcompare = 20;
                    mwsCM = t8[20,0];
                }
                else
                {
                    mwsCMt4O = 0;
                }
                if ((1.732 * mwsK250 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE < t8[21,0] && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt250 = 1;
                    mwsMWSvd = "250";
                    mwsVDcompare = 21;
                    mwsCM = t8[21,0];
                }
                else
                {
                    mwsCMt250 = 0;
                }
                if ((1.732 * mwsK300 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE < t8[22,0] && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt300 = 1;
                    mwsMWSvd = "300";
                    mwsVDcompare = 22;
                    mwsCM = t8[22,0];
                }
                else
                {
                    mwsCMt300 = 0;
                }
                if ((1.732 * mwsK350 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE < t8[23,0] && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt350 = 1;
                    mwsMWSvd = "350";
                    mwsVDcompare = 23;
                    mwsCM = t8[23,0];
                }
                else
                {
                    mwsCMt350 = 0;
                }
                if ((1.732 * mwsK400 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE < t8[24,0] && mwsCMt350 == 0 && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt400 = 1;
                    mwsMWSvd = "400";
                    mwsVDcompare = 24;
                    mwsCM = t8[24,0];
                }
                else
                {
                    mwsCMt400 = 0;
                }
                // Final three-phase step for "500" against row 25. If nothing passed, all eighteen
                // flags are 0 and the parallel ladder below decides the result.
                if ((1.732 * mwsK500 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE < t8[25,0] && mwsCMt400 == 0 && mwsCMt350 == 0 && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt500 = 1;
                    mwsMWSvd = "500";
                    mwsVDcompare = 25;
                    mwsCM = t8[25,0];
                }
                else
                {
                    mwsCMt500 = 0;
                }
            }
            // A single-conductor answer is considered only when mwsAmps is within mws500amps. A
            // heavier load goes straight to the parallel ladder even if a drop flag is set.
            if (mwsAmps <= mws500amps)
            {
                // True when exactly one drop flag was set, since the passes above leave at most
                // one flag at 1.
                if (mwsCMt500 == 1 || mwsCMt400 == 1 || mwsCMt350 == 1 || mwsCMt300 == 1 || mwsCMt250 == 1 || mwsCMt4O == 1 || mwsCMt3O == 1 || mwsCMt2O == 1 || mwsCMt1O == 1 || mwsCMt1 == 1 || mwsCMt2 == 1 || mwsCMt3 == 1 || mwsCMt4 == 1 || mwsCMt6 == 1 || mwsCMt8 == 1 || mwsCMt10 == 1 || mwsCMt12 == 1 || mwsCMt14 == 1)
                {
                    // The larger of the two indices wins, so the result satisfies both the
                    // ampacity pass and the drop pass. If ampacity picks "10" (index 10) and the
                    // drop pass picks "8" (index 11), then 11 >= 10 and mwsMWS becomes "8". On a
                    // tie the drop size is used, and it is the same label anyway.
                    mwsCPP = 1;
                    //CMWS Comparison
                    if (mwsVDcompare >= mwsCAcompare)
                        mwsMWS = mwsMWSvd;
                    else if (mwsVDcompare < mwsCAcompare)
                        mwsMWS = mwsMWSca;
                    // Returning here skips the parallel ladder entirely.
                    return;
                }
            }

            // Reached when mwsAmps exceeds mws500amps or no drop flag passed. Sizes are tried from
            // "1/0" upward. The first one is taken whose count equals mws500numPC and whose count
            // times ampacity covers mwsAmps. For example, if mws500numPC is 3, mws1OnumPC is 4 and
            // mws2OnumPC is 3 with mws2Oamps at 175, then "1/0" is skipped. For "2/0", 3 × 175 =
            // 525 >= 500 amps, so "2/0" is chosen.
            if (mws1OnumPC == mws500numPC && mws1OnumPC * mws1Oamps >= mwsAmps)
            {
                // mwsCPP becomes the larger of this size's count and its "ca" count. With counts 3
                // and 4 it becomes 4.
                if (mws1OnumPC >= mws1OnumPCca)
                    mwsCPP = mws1OnumPC;
                else if (mws1OnumPC < mws1OnumPCca)
                    mwsCPP = mws1OnumPCca;
                mwsMWS = "1/0";
                // Unlike the single-conductor exit, this branch sets mwsCM directly from the
                // chosen size's t8 row, here row 17.
                mwsCM = t8[17,0];
                return;
            }
            else if (mws2OnumPC == mws500numPC && mws2OnumPC * mws2Oamps >= mwsAmps)
            {
                // Same rule for "2/0": the larger of mws2OnumPC and mws2OnumPCca.
                if (mws2OnumPC >= mws2OnumPCca)
                    mwsCPP = mws2OnumPC;
                else if (mws2OnumPC < mws2OnumPCca)
                    mwsCPP = mws2OnumPCca;
                mwsMWS = "2/0";
                mwsCM = t8[18,0];
                return;
            }
            else if (mws3OnumPC == mws500numPC && mws3OnumPC * mws3Oamps >= mwsAmps)
            {
                // For "3/0", the test is on row 19, with the count taken as the larger of the two
                // fields.
                if (mws3OnumPC >= mws3OnumPCca)
                    mwsCPP = mws3OnumPC;
                else if (mws3OnumPC < mws3OnumPCca)
                    mwsCPP = mws3OnumPCca;
                mwsMWS = "3/0";
                mwsCM = t8[19,0];
                return;
            }
            else if (mws4OnumPC == mws500numPC && mws4OnumPC * mws4Oamps >= mwsAmps)
            {
                // For "4/0", the same count rule applies, with mwsCM from row 20.
                if (mws4OnumPC >= mws4OnumPCca)
                    mwsCPP = mws4OnumPC;
                else if (mws4OnumPC < mws4OnumPCca)
                    mwsCPP = mws4OnumPCca;
                mwsMWS = "4/0";
                mwsCM = t8[20,0];
                return;
            }
            else if (mws250numPC == mws500numPC && mws250numPC * mws250amps >= mwsAmps)
            {
                // Each step reuses the mws500numPC match, so only sizes needing the same parallel
                // count as "500" are eligible.
                if (mws250numPC >= mws250numPCca)
                    mwsCPP = mws250numPC;
                else if (mws250numPC < mws250numPCca)
                    mwsCPP = mws250numPCca;
                mwsMWS = "250";
                mwsCM = t8[21,0];
                return;
            }
            else if (mws300numPC == mws500numPC && mws300numPC * mws300amps >= mwsAmps)
            {
                // "300" uses row 22. It is reached only when "1/0" through "250" all failed either
                // the count match or the capacity test.
                if (mws300numPC >= mws300numPCca)
                    mwsCPP = mws300numPC;
                else if (mws300numPC < mws300numPCca)
                    mwsCPP = mws300numPCca;
                mwsMWS = "300";
                mwsCM = t8[22,0];
                return;
            }
            else if (mws350numPC == mws500numPC && mws350numPC * mws350amps >= mwsAmps)
            {
                // "350" uses row 23, with the same count and capacity tests.
                if (mws350numPC >= mws350numPCca)
                    mwsCPP = mws350numPC;
                else if (mws350numPC < mws350numPCca)
                    mwsCPP = mws350numPCca;
                mwsMWS = "350";
                mwsCM = t8[23,0];
                return;
            }
            else if (mws400numPC == mws500numPC && mws400numPC * mws400amps >= mwsAmps)
            {
                // "400" is the last size checked before falling back to "500".
                if (mws400numPC >= mws400numPCca)
                    mwsCPP = mws400numPC;
                else if (mws400numPC < mws400numPCca)
                    mwsCPP = mws400numPCca;
                mwsMWS = "400";
                mwsCM = t8[24,0];
                return;
            }
            else
            {
                // Fallback when no smaller size qualifies. The count is the larger of mws500numPC
                // and mws500numPCca.
                if (mws500numPC >= mws500numPCca)
                    mwsCPP = mws500numPC;
                else if (mws500numPC < mws500numPCca)
                    mwsCPP = mws500numPCca;
                mwsMWS = "500";
                // Here mwsCM comes from mwsMaxPCcm rather than t8 row 25, unlike every other
                // branch.
                mwsCM = mwsMaxPCcm;
                // Every path through the parallel ladder returns with mwsMWS, mwsCM and mwsCPP
                // set.
                return;
            }
        }
    }
}
