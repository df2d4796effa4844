/*
 * Chooses a minimum conductor size for the current in mwsAmps from a fixed ladder of 27 sizes,
 * labelled "14" through "1750", whose rows in t8 run from index 8 to 34. The work happens in three
 * passes over shared form fields. An ampacity pass picks the first size whose threshold covers
 * mwsAmps, and a drop pass picks the first size whose computed value falls below its t8 entry. A
 * final pass then either keeps the later of those two picks as a single size, or chooses a size
 * and count for parallel conductors. Results land in mwsMWS, mwsCPP and mwsCM, while mwsMWSca,
 * mwsMWSvd, the two compare indexes and the per-size mwsCMt flags remain as intermediate fields.
 * Every threshold, factor and count field it reads must already hold this calculation's values
 * when it is called, and the combo box cbxMWSconductorM is read directly.
 */
using System.Timers;
using System.Windows.Forms;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using Manco.Licensing;

namespace VoltageDrop
{
    public partial class frmVD : System.Windows.Forms.Form, Manco.Licensing.ILicenseKeyProvider
    {
        /// <summary>
        /// Takes no parameters and returns nothing: all input comes from fields and the combo box,
        /// and all output is written back to fields. It runs straight through the ampacity pass,
        /// then the drop pass for mwsSource 1, 2 or 3, then either returns early with a single-size
        /// result or ends in the parallel chain. Because more than one pass writes mwsCM, the value
        /// left in it depends on which passes chose a size, as traced below.
        /// </summary>
        private void mws1750PCupdate()
        {
            // Ampacity pass: the first branch whose upper threshold is at least mwsAmps wins, so
            // thresholds are read from the smallest size to the largest. Suppose mws14amps is 15,
            // mws12amps 20 and mws10amps 30 while mwsAmps is 25: 25 is above 15, above 20 and at
            // most 30, so the "10" branch runs. A current of zero or below lands in this first
            // branch whenever mws14amps is zero or more.
            if (mwsAmps <= mws14amps)
            {
                // Each branch writes three fields together: the size label in mwsMWSca, the t8 row
                // index in mwsCAcompare (8 for "14", rising by one per size to 34 for "1750"), and
                // column 0 of that row in mwsCM. The final pass compares this index against
                // mwsVDcompare, so a higher number means a later size in the ladder.
                mwsMWSca = "14";
                mwsCAcompare = 8;
                // mwsCM gets the row of the ampacity pick here, but any size the drop pass marks
                // further down overwrites it in the same call.
                mwsCM = t8[8, 0];
            }
            else if (mwsAmps > mws14amps && mwsAmps <= mws12amps)
            {
                // Each branch after the first tests the half-open range above the previous
                // threshold up to its own. The pick is therefore the first size whose threshold is
                // not below mwsAmps. If a threshold were lower than the one before it, that range
                // would be empty and the size could not be chosen here.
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
                // Above "1" the labels run "1/0" to "4/0" on rows 17 to 20; the fields for these
                // sizes carry the letter O, as in mws1Oamps.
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
                // From here the labels are plain numbers from "250" to "1750", on rows 21 to 34.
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
            else if (mwsAmps > mws1000amps && mwsAmps <= mws1250amps)
            {
                mwsMWSca = "1250";
                mwsCAcompare = 32;
                mwsCM = t8[32, 0];
            }
            else if (mwsAmps > mws1250amps && mwsAmps <= mws1500amps)
            {
                mwsMWSca = "1500";
                mwsCAcompare = 33;
                mwsCM = t8[33, 0];
            }
            else if (mwsAmps > mws1500amps && mwsAmps <= mws1750amps)
            {
                // Last branch of the ladder; a current above mws1750amps matches no branch and
                // falls to the else below.
                mwsMWSca = "1750";
                mwsCAcompare = 34;
                mwsCM = t8[34, 0];
            }
            else
            {
                // No branch covered mwsAmps, as when it exceeds mws1750amps. Only mwsCAcompare is
                // reset, to 0, which is below every row index from 8 to 34; mwsMWSca and mwsCM
                // keep whatever they held before this call. With the current above mws1750amps,
                // the single-size check near the end is skipped and the parallel chain decides the
                // result.
                mwsCAcompare = 0;
            }
            // Drop pass for mwsSource 1 and 2. Each test computes 2 × that size's K field ×
            // mwsAmps × mwsCLampsFactor × (1 / mwsATCF) × mwsDFS, divides by mwsE, and compares
            // the result with column 0 of the size's t8 row. With a K of 12.9, mwsAmps 20,
            // mwsCLampsFactor 1, mwsATCF 1, mwsDFS 100 and mwsE 3, the value is 51600 / 3 = 17200.
            // The size passes only if its t8 entry is greater than 17200.
            if (mwsSource == 1 || mwsSource == 2)
            {
                // The 1.0 / mwsATCF term is a double, so the rest of the expression uses double
                // arithmetic. With positive inputs, an mwsATCF or mwsE of 0 makes the value
                // positive infinity and the < test fails. A zero numerator over a zero mwsE gives
                // NaN, which also fails. In either case the size does not pass.
                if ((2 * mwsK14 * mwsAmps * mwsCLampsFactor * (1.0 / mwsATCF) * mwsDFS) / mwsE < t8[8, 0])
                {
                    // Size "14" has an extra gate. Under mwsSource 2 it passes on the drop test
                    // alone, while under mwsSource 1 it also needs cbxMWSconductorM.SelectedIndex
                    // to be 0. A ComboBox reports -1 when nothing is selected, so an empty
                    // selection keeps "14" out and the ladder continues at "12".
                    if (mwsSource == 2 || (mwsSource == 1 && cbxMWSconductorM.SelectedIndex == 0))
                    {
                        // Marks "14" as the drop pick: the flag goes to 1, mwsMWSvd and
                        // mwsVDcompare get the label and row 8, and mwsCM is overwritten with
                        // t8[8, 0], replacing the value the ampacity pass stored.
                        mwsCMt14 = 1;
                        mwsMWSvd = "14";
                        mwsVDcompare = 8;
                        mwsCM = t8[8, 0];
                    }
                    else
                    {
                        // The drop test passed, but the combo selection blocked "14" under
                        // mwsSource 1; clearing the flag lets the "12" test run.
                        mwsCMt14 = 0;
                    }
                }
                else
                {
                    // The flags are fields that outlive this call and every later test reads them,
                    // so each one is written explicitly rather than left as it was.
                    mwsCMt14 = 0;
                }
                // Each later test adds a guard requiring every smaller size's flag to be 0. Only
                // the first size to pass is marked, and all sizes after it are set to 0 even if
                // they would pass. After a drop pass, at most one of the 27 flags is 1. From test
                // to test, only the K field and the t8 row change; the rest of the expression
                // stays the same.
                if ((2 * mwsK12 * mwsAmps * mwsCLampsFactor * (1.0 / mwsATCF) * mwsDFS) / mwsE < t8[9, 0] && mwsCMt14 == 0)
                {
                    // Setting mwsCMt12 to 1 blocks every later test through its guard; at this
                    // point mwsCMt14 is already known to be 0.
                    mwsCMt12 = 1;
                    mwsMWSvd = "12";
                    mwsVDcompare = 9;
                    mwsCM = t8[9, 0];
                }
                else
                {
                    mwsCMt12 = 0;
                }
                // For "10" the guard checks the "12" and "14" flags. Each test below lists all the
                // flags before it in the same way, so dropping one guard would let two sizes be
                // marked at once.
                if ((2 * mwsK10 * mwsAmps * mwsCLampsFactor * (1.0 / mwsATCF) * mwsDFS) / mwsE < t8[10, 0] && mwsCMt12 == 0 && mwsCMt14 == 0)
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
                if ((2 * mwsK8 * mwsAmps * mwsCLampsFactor * (1.0 / mwsATCF) * mwsDFS) / mwsE < t8[11, 0] && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
                if ((2 * mwsK6 * mwsAmps * mwsCLampsFactor * (1.0 / mwsATCF) * mwsDFS) / mwsE < t8[12, 0] && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
                if ((2 * mwsK4 * mwsAmps * mwsCLampsFactor * (1.0 / mwsATCF) * mwsDFS) / mwsE < t8[13, 0] && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
                // The ladder has no "5" or "7", so "3" sits on row 14 between "4" and "2"; row
                // indexes follow the label list, not the gauge numbers.
                if ((2 * mwsK3 * mwsAmps * mwsCLampsFactor * (1.0 / mwsATCF) * mwsDFS) / mwsE < t8[14, 0] && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
                if ((2 * mwsK2 * mwsAmps * mwsCLampsFactor * (1.0 / mwsATCF) * mwsDFS) / mwsE < t8[15, 0] && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
                if ((2 * mwsK1 * mwsAmps * mwsCLampsFactor * (1.0 / mwsATCF) * mwsDFS) / mwsE < t8[16, 0] && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
                // The "1/0" test uses mwsK1O and row 17, and its guard runs from mwsCMt1 down to
                // mwsCMt14.
                if ((2 * mwsK1O * mwsAmps * mwsCLampsFactor * (1.0 / mwsATCF) * mwsDFS) / mwsE < t8[17, 0] && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
                if ((2 * mwsK2O * mwsAmps * mwsCLampsFactor * (1.0 / mwsATCF) * mwsDFS) / mwsE < t8[18, 0] && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
                if ((2 * mwsK3O * mwsAmps * mwsCLampsFactor * (1.0 / mwsATCF) * mwsDFS) / mwsE < t8[19, 0] && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
                if ((2 * mwsK4O * mwsAmps * mwsCLampsFactor * (1.0 / mwsATCF) * mwsDFS) / mwsE < t8[20, 0] && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
                // From "250" on, the K fields are named by the size number, as in mwsK250, and the
                // guard list grows by one flag per test.
                if ((2 * mwsK250 * mwsAmps * mwsCLampsFactor * (1.0 / mwsATCF) * mwsDFS) / mwsE < t8[21, 0] && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
                if ((2 * mwsK300 * mwsAmps * mwsCLampsFactor * (1.0 / mwsATCF) * mwsDFS) / mwsE < t8[22, 0] && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
                if ((2 * mwsK350 * mwsAmps * mwsCLampsFactor * (1.0 / mwsATCF) * mwsDFS) / mwsE < t8[23, 0] && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
                if ((2 * mwsK400 * mwsAmps * mwsCLampsFactor * (1.0 / mwsATCF) * mwsDFS) / mwsE < t8[24, 0] && mwsCMt350 == 0 && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
                if ((2 * mwsK500 * mwsAmps * mwsCLampsFactor * (1.0 / mwsATCF) * mwsDFS) / mwsE < t8[25, 0] && mwsCMt400 == 0 && mwsCMt350 == 0 && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
                if ((2 * mwsK600 * mwsAmps * mwsCLampsFactor * (1.0 / mwsATCF) * mwsDFS) / mwsE < t8[26, 0] && mwsCMt500 == 0 && mwsCMt400 == 0 && mwsCMt350 == 0 && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
                if ((2 * mwsK700 * mwsAmps * mwsCLampsFactor * (1.0 / mwsATCF) * mwsDFS) / mwsE < t8[27, 0] && mwsCMt600 == 0 && mwsCMt500 == 0 && mwsCMt400 == 0 && mwsCMt350 == 0 && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
                if ((2 * mwsK750 * mwsAmps * mwsCLampsFactor * (1.0 / mwsATCF) * mwsDFS) / mwsE < t8[28, 0] && mwsCMt700 == 0 && mwsCMt600 == 0 && mwsCMt500 == 0 && mwsCMt400 == 0 && mwsCMt350 == 0 && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
                if ((2 * mwsK800 * mwsAmps * mwsCLampsFactor * (1.0 / mwsATCF) * mwsDFS) / mwsE < t8[29, 0] && mwsCMt750 == 0 && mwsCMt700 == 0 && mwsCMt600 == 0 && mwsCMt500 == 0 && mwsCMt400 == 0 && mwsCMt350 == 0 && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
                if ((2 * mwsK900 * mwsAmps * mwsCLampsFactor * (1.0 / mwsATCF) * mwsDFS) / mwsE < t8[30, 0] && mwsCMt800 == 0 && mwsCMt750 == 0 && mwsCMt700 == 0 && mwsCMt600 == 0 && mwsCMt500 == 0 && mwsCMt400 == 0 && mwsCMt350 == 0 && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
                // For "1000" the test reads mwsK1000 and row 31. As everywhere in this pass, a
                // flag left at 1 by an earlier call is overwritten here, either with 1 or with 0.
                if ((2 * mwsK1000 * mwsAmps * mwsCLampsFactor * (1.0 / mwsATCF) * mwsDFS) / mwsE < t8[31, 0] && mwsCMt900 == 0 && mwsCMt800 == 0 && mwsCMt750 == 0 && mwsCMt700 == 0 && mwsCMt600 == 0 && mwsCMt500 == 0 && mwsCMt400 == 0 && mwsCMt350 == 0 && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
                if ((2 * mwsK1250 * mwsAmps * mwsCLampsFactor * (1.0 / mwsATCF) * mwsDFS) / mwsE < t8[32, 0] && mwsCMt1000 == 0 && mwsCMt900 == 0 && mwsCMt800 == 0 && mwsCMt750 == 0 && mwsCMt700 == 0 && mwsCMt600 == 0 && mwsCMt500 == 0 && mwsCMt400 == 0 && mwsCMt350 == 0 && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt1250 = 1;
                    mwsMWSvd = "1250";
                    mwsVDcompare = 32;
                    mwsCM = t8[32, 0];
                }
                else
                {
                    mwsCMt1250 = 0;
                }
                if ((2 * mwsK1500 * mwsAmps * mwsCLampsFactor * (1.0 / mwsATCF) * mwsDFS) / mwsE < t8[33, 0] && mwsCMt1250 == 0 && mwsCMt1000 == 0 && mwsCMt900 == 0 && mwsCMt800 == 0 && mwsCMt750 == 0 && mwsCMt700 == 0 && mwsCMt600 == 0 && mwsCMt500 == 0 && mwsCMt400 == 0 && mwsCMt350 == 0 && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt1500 = 1;
                    mwsMWSvd = "1500";
                    mwsVDcompare = 33;
                    mwsCM = t8[33, 0];
                }
                else
                {
                    mwsCMt1500 = 0;
                }
                // Largest size in the drop pass, row 34, guarded by all 26 smaller flags. If this
                // test fails too, no flag is set, and mwsMWSvd, mwsVDcompare and mwsCM keep the
                // values they had before the pass.
                if ((2 * mwsK1750 * mwsAmps * mwsCLampsFactor * (1.0 / mwsATCF) * mwsDFS) / mwsE < t8[34, 0] && mwsCMt1500 == 0 && mwsCMt1250 == 0 && mwsCMt1000 == 0 && mwsCMt900 == 0 && mwsCMt800 == 0 && mwsCMt750 == 0 && mwsCMt700 == 0 && mwsCMt600 == 0 && mwsCMt500 == 0 && mwsCMt400 == 0 && mwsCMt350 == 0 && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt1750 = 1;
                    mwsMWSvd = "1750";
                    mwsVDcompare = 34;
                    mwsCM = t8[34, 0];
                }
                else
                {
                    // With this flag and all the others cleared, the final pass skips the
                    // single-size result and goes to the parallel chain.
                    mwsCMt1750 = 0;
                }
            }
            else if (mwsSource == 3)
            {
                // Drop pass for mwsSource 3: the same ladder with 1.732, about the square root of
                // 3, in place of 2. With the example inputs above, the value becomes 1.732 × 12.9
                // × 20 × 100 / 3 = 14895.2 instead of 17200, so a smaller t8 entry is enough to
                // pass. Here "14" also needs cbxMWSconductorM.SelectedIndex to be 0, as under
                // mwsSource 1 but unlike mwsSource 2.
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
                // From "12" on, the tests, guards and assignments match the branch for sources 1
                // and 2, apart from the factor.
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
                // As in the other pass, "250" uses row 21 and requires all 13 smaller flags to be
                // 0.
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
                if ((1.732 * mwsK1250 * mwsAmps * mwsCLampsFactor * (1.0 / mwsATCF) * mwsDFS) / mwsE < t8[32, 0] && mwsCMt1000 == 0 && mwsCMt900 == 0 && mwsCMt800 == 0 && mwsCMt750 == 0 && mwsCMt700 == 0 && mwsCMt600 == 0 && mwsCMt500 == 0 && mwsCMt400 == 0 && mwsCMt350 == 0 && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt1250 = 1;
                    mwsMWSvd = "1250";
                    mwsVDcompare = 32;
                    mwsCM = t8[32, 0];
                }
                else
                {
                    mwsCMt1250 = 0;
                }
                if ((1.732 * mwsK1500 * mwsAmps * mwsCLampsFactor * (1.0 / mwsATCF) * mwsDFS) / mwsE < t8[33, 0] && mwsCMt1250 == 0 && mwsCMt1000 == 0 && mwsCMt900 == 0 && mwsCMt800 == 0 && mwsCMt750 == 0 && mwsCMt700 == 0 && mwsCMt600 == 0 && mwsCMt500 == 0 && mwsCMt400 == 0 && mwsCMt350 == 0 && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt1500 = 1;
                    mwsMWSvd = "1500";
                    mwsVDcompare = 33;
                    mwsCM = t8[33, 0];
                }
                else
                {
                    mwsCMt1500 = 0;
                }
                if ((1.732 * mwsK1750 * mwsAmps * mwsCLampsFactor * (1.0 / mwsATCF) * mwsDFS) / mwsE < t8[34, 0] && mwsCMt1500 == 0 && mwsCMt1250 == 0 && mwsCMt1000 == 0 && mwsCMt900 == 0 && mwsCMt800 == 0 && mwsCMt750 == 0 && mwsCMt700 == 0 && mwsCMt600 == 0 && mwsCMt500 == 0 && mwsCMt400 == 0 && mwsCMt350 == 0 && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt1750 = 1;
                    mwsMWSvd = "1750";
                    mwsVDcompare = 34;
                    mwsCM = t8[34, 0];
                }
                else
                {
                    // Every one of the 27 flags has now been written during this call, so the
                    // final pass reads fresh values when mwsSource is 3.
                    mwsCMt1750 = 0;
                }
            }
            // The single-size result is tried only while the current is within mws1750amps. The 27
            // flags are read as they stand: when mwsSource is not 1, 2 or 3, neither drop pass
            // ran, and the flags still hold the values from whatever last set them.
            if (mwsAmps <= mws1750amps)
            {
                // True when a size carries a drop-pass mark. After a drop pass at most one flag is
                // 1, so this tests whether any size passed. If none did, control falls to the
                // parallel chain even when the ampacity pass found a size.
                if (mwsCMt1750 == 1 || mwsCMt1500 == 1 || mwsCMt1250 == 1 || mwsCMt1000 == 1 || mwsCMt900 == 1 || mwsCMt800 == 1 || mwsCMt750 == 1 || mwsCMt700 == 1 || mwsCMt600 == 1 || mwsCMt500 == 1 || mwsCMt400 == 1 || mwsCMt350 == 1 || mwsCMt300 == 1 || mwsCMt250 == 1 || mwsCMt4O == 1 || mwsCMt3O == 1 || mwsCMt2O == 1 || mwsCMt1O == 1 || mwsCMt1 == 1 || mwsCMt2 == 1 || mwsCMt3 == 1 || mwsCMt4 == 1 || mwsCMt6 == 1 || mwsCMt8 == 1 || mwsCMt10 == 1 || mwsCMt12 == 1 || mwsCMt14 == 1)
                {
                    // mwsCPP is 1 for this single-size result, unlike the larger counts the
                    // parallel chain below can write.
                    mwsCPP = 1;
                    // Takes the later of the two picks by row index. If the ampacity pass chose
                    // "6" (row 12) and the drop pass "2" (row 15), then 15 >= 12 and mwsMWS is
                    // "2". With "10" (row 10) from the drop pass and "6" from the ampacity pass,
                    // 10 < 12 and mwsMWS is "6". On a tie, both labels name the same size.
                    if (mwsVDcompare >= mwsCAcompare)
                    {
                        mwsMWS = mwsMWSvd;
                    }
                    else if (mwsVDcompare < mwsCAcompare)
                    {
                        // Only mwsMWS changes here. When the drop pass chose a size in this call,
                        // mwsCM still holds that pick's row, t8[mwsVDcompare, 0], not the row of
                        // the ampacity pick.
                        mwsMWS = mwsMWSca;
                    }
                    // Returning here skips the parallel chain, so mwsCPP stays 1 and mwsMWS keeps
                    // the single-size label.
                    return;
                }
            }
            // The parallel chain is reached when no single size was picked or the current is above
            // mws1750amps. Sizes are tried from "1/0" to "1500" in order. A size is taken only if
            // its count field equals mws1750numPC and that count times its ampacity threshold is
            // at least mwsAmps. With mwsAmps 1200 and mws1750numPC 2, a size with count 2 and
            // threshold 615 gives 1230 >= 1200 and is taken. Count 2 and threshold 475 gives 950
            // and is passed over.
            if (mws1OnumPC == mws1750numPC && (mws1OnumPC * mws1Oamps >= mwsAmps))
            {
                // These two tests put the larger of mws1OnumPC and mws1OnumPCca into mwsCPP: with
                // 2 and 3 the count becomes 3, and with equal counts the first branch takes
                // mws1OnumPC. Every size in the chain repeats this with its own pair of fields.
                if (mws1OnumPC >= mws1OnumPCca)
                {
                    mwsCPP = mws1OnumPC;
                }
                else if (mws1OnumPC < mws1OnumPCca)
                {
                    mwsCPP = mws1OnumPCca;
                }
                // Each parallel branch sets mwsCM from the row of the size it names, here t8[17,
                // 0], so mwsMWS and mwsCM refer to the same row.
                mwsMWS = "1/0";
                mwsCM = t8[17, 0];
            }
            else if (mws2OnumPC == mws1750numPC && (mws2OnumPC * mws2Oamps >= mwsAmps))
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
            }
            else if (mws3OnumPC == mws1750numPC && (mws3OnumPC * mws3Oamps >= mwsAmps))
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
            else if (mws4OnumPC == mws1750numPC && (mws4OnumPC * mws4Oamps >= mwsAmps))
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
            else if (mws250numPC == mws1750numPC && (mws250numPC * mws250amps >= mwsAmps))
            {
                // The rule is the same for "250" on row 21: its count must equal mws1750numPC, and
                // count × mws250amps must be at least mwsAmps.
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
            else if (mws300numPC == mws1750numPC && (mws300numPC * mws300amps >= mwsAmps))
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
            else if (mws350numPC == mws1750numPC && (mws350numPC * mws350amps >= mwsAmps))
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
            else if (mws400numPC == mws1750numPC && (mws400numPC * mws400amps >= mwsAmps))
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
            else if (mws500numPC == mws1750numPC && (mws500numPC * mws500amps >= mwsAmps))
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
            else if (mws600numPC == mws1750numPC && (mws600numPC * mws600amps >= mwsAmps))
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
            else if (mws700numPC == mws1750numPC && (mws700numPC * mws700amps >= mwsAmps))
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
            else if (mws750numPC == mws1750numPC && (mws750numPC * mws750amps >= mwsAmps))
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
            else if (mws800numPC == mws1750numPC && (mws800numPC * mws800amps >= mwsAmps))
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
            else if (mws900numPC == mws1750numPC && (mws900numPC * mws900amps >= mwsAmps))
            {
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
            else if (mws1000numPC == mws1750numPC && (mws1000numPC * mws1000amps >= mwsAmps))
            {
                // For "1000" the test uses mws1000numPC and mws1000amps; in the 1200-ampere
                // example above, a threshold of 615 with count 2 would stop the chain here.
                if (mws1000numPC >= mws1000numPCca)
                {
                    mwsCPP = mws1000numPC;
                }
                else if (mws1000numPC < mws1000numPCca)
                {
                    mwsCPP = mws1000numPCca;
                }
                mwsMWS = "1000";
                mwsCM = t8[31, 0];
            }
            else if (mws1250numPC == mws1750numPC && (mws1250numPC * mws1250amps >= mwsAmps))
            {
                if (mws1250numPC >= mws1250numPCca)
                {
                    mwsCPP = mws1250numPC;
                }
                else if (mws1250numPC < mws1250numPCca)
                {
                    mwsCPP = mws1250numPCca;
                }
                mwsMWS = "1250";
                mwsCM = t8[32, 0];
            }
            else if (mws1500numPC == mws1750numPC && (mws1500numPC * mws1500amps >= mwsAmps))
            {
                // This is the last size tested before the fallback. If its count differs from
                // mws1750numPC or the product falls short of mwsAmps, "1750" is used.
                if (mws1500numPC >= mws1500numPCca)
                {
                    mwsCPP = mws1500numPC;
                }
                else if (mws1500numPC < mws1500numPCca)
                {
                    mwsCPP = mws1500numPCca;
                }
                mwsMWS = "1500";
                mwsCM = t8[33, 0];
            }
            else
            {
                // Fallback when no smaller size qualified: "1750" is chosen, with the larger of
                // mws1750numPC and mws1750numPCca as the count. This branch applies no capacity
                // test, so it is the result whenever every branch above fails.
                if (mws1750numPC >= mws1750numPCca)
                {
                    mwsCPP = mws1750numPC;
                }
                else if (mws1750numPC < mws1750numPCca)
                {
                    mwsCPP = mws1750numPCca;
                }
                mwsMWS = "1750";
                // mwsCM comes from mwsMaxPCcm rather than t8[34, 0], so this branch takes its
                // value from a field this method never writes.
                mwsCM = mwsMaxPCcm;
            }
        }
    }
}
