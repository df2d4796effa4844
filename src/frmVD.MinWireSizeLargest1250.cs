/*
 * Picks a conductor size from an ampacity lookup and a voltage-drop check, and switches to
 * parallel sets when no single conductor passes. It reads form fields set elsewhere: load current,
 * per-size thresholds, per-size K values, correction factors and parallel counts. Areas come from
 * column 0 of t8, whose rows 8 to 32 are paired here with labels 14 up to 1250. Results go back
 * into fields: the label in mwsMWS, the count per set in mwsCPP and an area in mwsCM. The flags
 * mwsCMt14 to mwsCMt1250 are form state written by the voltage-drop pass and read by the final
 * choice.
 */
using System.Windows.Forms;

namespace VoltageDrop
{
    public partial class frmVD : System.Windows.Forms.Form, Manco.Licensing.ILicenseKeyProvider
    {

        /// <summary>
        /// Works in three stages that share fields. The ampacity ladder sets mwsMWSca and
        /// mwsCAcompare. Then, by source type, a voltage-drop ladder sets at most one mwsCMt flag,
        /// plus mwsMWSvd and mwsVDcompare. If the load is within the largest band and a flag is
        /// set, the larger of the two rows wins, mwsCPP becomes 1 and the method returns early.
        /// Otherwise the parallel stage runs; each of its branches assigns mwsMWS and mwsCM, and
        /// sets mwsCPP from a count comparison.
        /// </summary>
        private void mws1250PCupdate()
        {
            // Bands are tested smallest size first, and the else-if chain stops at the first
            // match. So when the thresholds rise with size, the smallest size whose threshold is
            // at least mwsAmps is chosen. The lower-bound half of each test only repeats what the
            // earlier failures already showed.
            if (mwsAmps <= mws14amps)
            {
                // Each band sets three linked values: the size label, its t8 row (mwsCAcompare,
                // later ranked against the voltage-drop row) and that row's area from column 0. A
                // new band must keep all three in step, since the final choice compares rows but
                // reports the label.
                mwsMWSca = "14";
                mwsCAcompare = 8;
                mwsCM = t8[8, 0];
            }
            else if (mwsAmps > mws14amps && mwsAmps <= mws12amps)
            {
                // The upper bound of each band is inclusive, so a load exactly equal to mws12amps
                // still gets size 12 rather than 10.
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
                // Rows keep rising by one per size past size 1, so 1/0 is row 17 and 4/0 is row
                // 20. The labels are display strings and are not parsed anywhere in this method.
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
                // Row 21 starts the 250 to 1250 sizes, one row each, up to row 32.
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
                // Row 32 is the last single-conductor row, and mws1250amps is also the bound used
                // by the single-conductor gate further down.
                mwsMWSca = "1250";
                mwsCAcompare = 32;
                mwsCM = t8[32, 0];
            }
            else
            {
                // A load past every band marks the ampacity row as 0. At this point mwsMWSca and
                // mwsCM still hold whatever earlier code or a previous call left in them. The
                // later mwsAmps check against the same bound then skips the single-conductor
                // stage, so the parallel stage decides.
                mwsCAcompare = 0;
            }
            // Voltage-drop pass for sources 1 and 2. Each size's required area is 2 × its K ×
            // mwsAmps × mwsCLampsFactor ÷ mwsATCF × mwsDFS ÷ mwsE, and the size passes if its t8
            // area is strictly larger. Example: K 12.9, 20 A, factor 1, mwsATCF 1, mwsDFS 100 and
            // mwsE 3.6 give 2 × 12.9 × 20 × 100 ÷ 3.6 ≈ 14,333. Because the test is strict, an
            // area exactly equal to the requirement fails.
            if (mwsSource == 1 || mwsSource == 2) // 1PH or DC
            {
                //WIRE
                if (((2 * mwsK14 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE)) < t8[8, 0]) // checks for min cm of 14
                {
                    // Size 14 is always allowed for source 2. For source 1 it is allowed only when
                    // the conductor combo box is at index 0. Otherwise the flag stays 0 and the
                    // search starts at 12, even when 14 would pass the area test.
                    if (mwsSource == 2 || (mwsSource == 1 && cbxMWSconductorM.SelectedIndex == 0)) // required for DC or if AL then skip 14 to prevent NEC 240.4(D) issue
                    {
                        // A flag of 1 marks this size as the voltage-drop result. Through the
                        // guards on every later test, it also stops any larger size from replacing
                        // it.
                        mwsCMt14 = 1;
                        mwsMWSvd = "14"; mwsVDcompare = 8; mwsCM = t8[8, 0];
                    }
                    else // skips this if AL
                    {
                        mwsCMt14 = 0;
                    }
                }
                else
                {
                    // In this branch every flag is written on every run, to 1 or 0. That keeps
                    // results from an earlier call with other inputs out of the any-flag test
                    // below.
                    mwsCMt14 = 0;
                }
                // Each later size uses the same formula with its own K and its own t8 row, and
                // also requires every smaller size's flag to be 0. So at most one flag ends at 1:
                // the smallest size that passes. Example: if both 12 and 10 pass, 12 sets its
                // flag, and the guards then force 10 and all larger flags to 0.
                if (((2 * mwsK12 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE)) < t8[9, 0] && mwsCMt14 == 0)
                {
                    mwsCMt12 = 1;
                    mwsMWSvd = "12"; mwsVDcompare = 9; mwsCM = t8[9, 0];
                }
                else
                {
                    mwsCMt12 = 0;
                }
                // The guard list grows by one flag per size. A size inserted into the ladder must
                // be added to the guard of every larger size. Otherwise two flags could be 1, and
                // mwsMWSvd, mwsVDcompare and mwsCM would end on the larger size.
                if (((2 * mwsK10 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE)) < t8[10, 0] && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt10 = 1;
                    mwsMWSvd = "10"; mwsVDcompare = 10; mwsCM = t8[10, 0];
                }
                else
                {
                    mwsCMt10 = 0;
                }
                if (((2 * mwsK8 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE)) < t8[11, 0] && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt8 = 1;
                    mwsMWSvd = "8"; mwsVDcompare = 11; mwsCM = t8[11, 0];
                }
                else
                {
                    mwsCMt8 = 0;
                }
                // The factor 2, mwsAmps, mwsCLampsFactor, the 1/mwsATCF term, mwsDFS and mwsE are
                // the same for every size. Only the K field and the t8 row change from one test to
                // the next.
                if (((2 * mwsK6 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE)) < t8[12, 0] && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt6 = 1;
                    mwsMWSvd = "6"; mwsVDcompare = 12; mwsCM = t8[12, 0];
                }
                else
                {
                    mwsCMt6 = 0;
                }
                if (((2 * mwsK4 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE)) < t8[13, 0] && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt4 = 1;
                    mwsMWSvd = "4"; mwsVDcompare = 13; mwsCM = t8[13, 0];
                }
                else
                {
                    mwsCMt4 = 0;
                }
                if (((2 * mwsK3 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE)) < t8[14, 0] && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt3 = 1;
                    mwsMWSvd = "3"; mwsVDcompare = 14; mwsCM = t8[14, 0];
                }
                else
                {
                    mwsCMt3 = 0;
                }
                if (((2 * mwsK2 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE)) < t8[15, 0] && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt2 = 1;
                    mwsMWSvd = "2"; mwsVDcompare = 15; mwsCM = t8[15, 0];
                }
                else
                {
                    mwsCMt2 = 0;
                }
                // Size 1 uses row 16, directly below 1/0 on row 17, so the row order stays
                // continuous across the change of label style.
                if (((2 * mwsK1 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE)) < t8[16, 0] && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt1 = 1;
                    mwsMWSvd = "1"; mwsVDcompare = 16; mwsCM = t8[16, 0];
                }
                else
                {
                    mwsCMt1 = 0;
                }
                // mwsK1O and mwsCMt1O belong to the 1/0 size on row 17. The 2O, 3O and 4O fields
                // follow on rows 18 to 20.
                if (((2 * mwsK1O * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE)) < t8[17, 0] && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt1O = 1;
                    mwsMWSvd = "1/0"; mwsVDcompare = 17; mwsCM = t8[17, 0];
                }
                else
                {
                    mwsCMt1O = 0;
                }
                if (((2 * mwsK2O * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE)) < t8[18, 0] && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt2O = 1;
                    mwsMWSvd = "2/0"; mwsVDcompare = 18; mwsCM = t8[18, 0];
                }
                else
                {
                    mwsCMt2O = 0;
                }
                if (((2 * mwsK3O * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE)) < t8[19, 0] && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt3O = 1;
                    mwsMWSvd = "3/0"; mwsVDcompare = 19; mwsCM = t8[19, 0];
                }
                else
                {
                    mwsCMt3O = 0;
                }
                if (((2 * mwsK4O * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE)) < t8[20, 0] && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt4O = 1;
                    mwsMWSvd = "4/0"; mwsVDcompare = 20; mwsCM = t8[20, 0];
                }
                else
                {
                    mwsCMt4O = 0;
                }
                // Row 21 begins the 250 to 1250 sizes, each checked the same way with its own K
                // field.
                if (((2 * mwsK250 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE)) < t8[21, 0] && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt250 = 1;
                    mwsMWSvd = "250"; mwsVDcompare = 21; mwsCM = t8[21, 0];
                }
                else
                {
                    mwsCMt250 = 0;
                }
                if (((2 * mwsK300 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE)) < t8[22, 0] && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt300 = 1;
                    mwsMWSvd = "300"; mwsVDcompare = 22; mwsCM = t8[22, 0];
                }
                else
                {
                    mwsCMt300 = 0;
                }
                if (((2 * mwsK350 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE)) < t8[23, 0] && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt350 = 1;
                    mwsMWSvd = "350"; mwsVDcompare = 23; mwsCM = t8[23, 0];
                }
                else
                {
                    mwsCMt350 = 0;
                }
                if (((2 * mwsK400 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE)) < t8[24, 0] && mwsCMt350 == 0 && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt400 = 1;
                    mwsMWSvd = "400"; mwsVDcompare = 24; mwsCM = t8[24, 0];
                }
                else
                {
                    mwsCMt400 = 0;
                }
                if (((2 * mwsK500 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE)) < t8[25, 0] && mwsCMt400 == 0 && mwsCMt350 == 0 && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt500 = 1;
                    mwsMWSvd = "500"; mwsVDcompare = 25; mwsCM = t8[25, 0];
                }
                else
                {
                    mwsCMt500 = 0;
                }
                if (((2 * mwsK600 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE)) < t8[26, 0] && mwsCMt500 == 0 && mwsCMt400 == 0 && mwsCMt350 == 0 && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt600 = 1;
                    mwsMWSvd = "600"; mwsVDcompare = 26; mwsCM = t8[26, 0];
                }
                else
                {
                    mwsCMt600 = 0;
                }
                if (((2 * mwsK700 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE)) < t8[27, 0] && mwsCMt600 == 0 && mwsCMt500 == 0 && mwsCMt400 == 0 && mwsCMt350 == 0 && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt700 = 1;
                    mwsMWSvd = "700"; mwsVDcompare = 27; mwsCM = t8[27, 0];
                }
                else
                {
                    mwsCMt700 = 0;
                }
                if (((2 * mwsK750 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE)) < t8[28, 0] && mwsCMt700 == 0 && mwsCMt600 == 0 && mwsCMt500 == 0 && mwsCMt400 == 0 && mwsCMt350 == 0 && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt750 = 1;
                    mwsMWSvd = "750"; mwsVDcompare = 28; mwsCM = t8[28, 0];
                }
                else
                {
                    mwsCMt750 = 0;
                }
                if (((2 * mwsK800 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE)) < t8[29, 0] && mwsCMt750 == 0 && mwsCMt700 == 0 && mwsCMt600 == 0 && mwsCMt500 == 0 && mwsCMt400 == 0 && mwsCMt350 == 0 && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt800 = 1;
                    mwsMWSvd = "800"; mwsVDcompare = 29; mwsCM = t8[29, 0];
                }
                else
                {
                    mwsCMt800 = 0;
                }
                if (((2 * mwsK900 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE)) < t8[30, 0] && mwsCMt800 == 0 && mwsCMt750 == 0 && mwsCMt700 == 0 && mwsCMt600 == 0 && mwsCMt500 == 0 && mwsCMt400 == 0 && mwsCMt350 == 0 && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt900 = 1;
                    mwsMWSvd = "900"; mwsVDcompare = 30; mwsCM = t8[30, 0];
                }
                else
                {
                    mwsCMt900 = 0;
                }
                if (((2 * mwsK1000 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE)) < t8[31, 0] && mwsCMt900 == 0 && mwsCMt800 == 0 && mwsCMt750 == 0 && mwsCMt700 == 0 && mwsCMt600 == 0 && mwsCMt500 == 0 && mwsCMt400 == 0 && mwsCMt350 == 0 && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt1000 = 1;
                    mwsMWSvd = "1000"; mwsVDcompare = 31; mwsCM = t8[31, 0];
                }
                else
                {
                    mwsCMt1000 = 0;
                }
                // This is the last test. If no size up to 1250 passes, every flag is 0 and
                // mwsMWSvd and mwsVDcompare keep older values. The any-flag test below then sends
                // control to the parallel stage.
                if (((2 * mwsK1250 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE)) < t8[32, 0] && mwsCMt1000 == 0 && mwsCMt900 == 0 && mwsCMt800 == 0 && mwsCMt750 == 0 && mwsCMt700 == 0 && mwsCMt600 == 0 && mwsCMt500 == 0 && mwsCMt400 == 0 && mwsCMt350 == 0 && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt1250 = 1;
                    mwsMWSvd = "1250"; mwsVDcompare = 32; mwsCM = t8[32, 0];
                }
                else
                {
                    mwsCMt1250 = 0;
                }
            }
            else if (mwsSource == 3) // 3PH
            {
                // WIRE
                if ((1.732 * mwsK14 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE) < t8[8, 0] && cbxMWSconductorM.SelectedIndex == 0) // checks for min cm of 14
                {
                    // Three-phase pass (source 3): the same ladder with 1.732 in place of 2, so
                    // each required area is 0.866 of the single-phase figure. The earlier example
                    // of about 14,333 becomes about 12,413. Size 14 is taken here only at combo
                    // index 0, with no exception for any source.
                    mwsCMt14 = 1;
                    mwsMWSvd = "14"; mwsVDcompare = 8; mwsCM = t8[8, 0];
                }
                else
                {
                    // When 14 is skipped or fails, its flag is reset to 0 so that 12 becomes
                    // eligible.
                    mwsCMt14 = 0;
                }

                // From 12 up, the guards match the single-phase ladder: each size needs its own
                // area test to pass and every smaller flag to be 0.
                if ((1.732 * mwsK12 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE) < t8[9, 0] && mwsCMt14 == 0)
                {
                    mwsCMt12 = 1; mwsMWSvd = "12"; mwsVDcompare = 9; mwsCM = t8[9, 0];
                }
                else
                {
                    mwsCMt12 = 0;
                }
                if ((1.732 * mwsK10 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE) < t8[10, 0] && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt10 = 1; mwsMWSvd = "10"; mwsVDcompare = 10; mwsCM = t8[10, 0];
                }
                else
                {
                    mwsCMt10 = 0;
                }
                if ((1.732 * mwsK8 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE) < t8[11, 0] && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt8 = 1; mwsMWSvd = "8"; mwsVDcompare = 11; mwsCM = t8[11, 0];
                }
                else
                {
                    mwsCMt8 = 0;
                }
                if ((1.732 * mwsK6 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE) < t8[12, 0] && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt6 = 1; mwsMWSvd = "6"; mwsVDcompare = 12; mwsCM = t8[12, 0];
                }
                else
                {
                    mwsCMt6 = 0;
                }
                if ((1.732 * mwsK4 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE) < t8[13, 0] && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt4 = 1; mwsMWSvd = "4"; mwsVDcompare = 13; mwsCM = t8[13, 0];
                }
                else
                {
                    mwsCMt4 = 0;
                }
                if ((1.732 * mwsK3 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE) < t8[14, 0] && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt3 = 1; mwsMWSvd = "3"; mwsVDcompare = 14; mwsCM = t8[14, 0];
                }
                else
                {
                    mwsCMt3 = 0;
                }
                if ((1.732 * mwsK2 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE) < t8[15, 0] && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt2 = 1; mwsMWSvd = "2"; mwsVDcompare = 15; mwsCM = t8[15, 0];
                }
                else
                {
                    mwsCMt2 = 0;
                }
                if ((1.732 * mwsK1 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE) < t8[16, 0] && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt1 = 1; mwsMWSvd = "1"; mwsVDcompare = 16; mwsCM = t8[16, 0];
                }
                else
                {
                    mwsCMt1 = 0;
                }
                if ((1.732 * mwsK1O * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE) < t8[17, 0] && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt1O = 1; mwsMWSvd = "1/0"; mwsVDcompare = 17; mwsCM = t8[17, 0];
                }
                else
                {
                    mwsCMt1O = 0;
                }
                if ((1.732 * mwsK2O * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE) < t8[18, 0] && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt2O = 1; mwsMWSvd = "2/0"; mwsVDcompare = 18; mwsCM = t8[18, 0];
                }
                else
                {
                    mwsCMt2O = 0;
                }
                if ((1.732 * mwsK3O * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE) < t8[19, 0] && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt3O = 1; mwsMWSvd = "3/0"; mwsVDcompare = 19; mwsCM = t8[19, 0];
                }
                else
                {
                    mwsCMt3O = 0;
                }
                if ((1.732 * mwsK4O * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE) < t8[20, 0] && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt4O = 1; mwsMWSvd = "4/0"; mwsVDcompare = 20; mwsCM = t8[20, 0];
                }
                else
                {
                    mwsCMt4O = 0;
                }
                // The 250 to 1250 sizes use rows 21 to 32 here as well.
                if ((1.732 * mwsK250 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE) < t8[21, 0] && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt250 = 1; mwsMWSvd = "250"; mwsVDcompare = 21; mwsCM = t8[21, 0];
                }
                else
                {
                    mwsCMt250 = 0;
                }
                if ((1.732 * mwsK300 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE) < t8[22, 0] && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt300 = 1; mwsMWSvd = "300"; mwsVDcompare = 22; mwsCM = t8[22, 0];
                }
                else
                {
                    mwsCMt300 = 0;
                }
                if ((1.732 * mwsK350 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE) < t8[23, 0] && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt350 = 1; mwsMWSvd = "350"; mwsVDcompare = 23; mwsCM = t8[23, 0];
                }
                else
                {
                    mwsCMt350 = 0;
                }
                if ((1.732 * mwsK400 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE) < t8[24, 0] && mwsCMt350 == 0 && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt400 = 1; mwsMWSvd = "400"; mwsVDcompare = 24; mwsCM = t8[24, 0];
                }
                else
                {
                    mwsCMt400 = 0;
                }
                if ((1.732 * mwsK500 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE) < t8[25, 0] && mwsCMt400 == 0 && mwsCMt350 == 0 && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt500 = 1; mwsMWSvd = "500"; mwsVDcompare = 25; mwsCM = t8[25, 0];
                }
                else
                {
                    mwsCMt500 = 0;
                }
                if ((1.732 * mwsK600 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE) < t8[26, 0] && mwsCMt500 == 0 && mwsCMt400 == 0 && mwsCMt350 == 0 && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt600 = 1; mwsMWSvd = "600"; mwsVDcompare = 26; mwsCM = t8[26, 0];
                }
                else
                {
                    mwsCMt600 = 0;
                }
                if ((1.732 * mwsK700 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE) < t8[27, 0] && mwsCMt600 == 0 && mwsCMt500 == 0 && mwsCMt400 == 0 && mwsCMt350 == 0 && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt700 = 1; mwsMWSvd = "700"; mwsVDcompare = 27; mwsCM = t8[27, 0];
                }
                else
                {
                    mwsCMt700 = 0;
                }
                if ((1.732 * mwsK750 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE) < t8[28, 0] && mwsCMt700 == 0 && mwsCMt600 == 0 && mwsCMt500 == 0 && mwsCMt400 == 0 && mwsCMt350 == 0 && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt750 = 1; mwsMWSvd = "750"; mwsVDcompare = 28; mwsCM = t8[28, 0];
                }
                else
                {
                    mwsCMt750 = 0;
                }
                if ((1.732 * mwsK800 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE) < t8[29, 0] && mwsCMt750 == 0 && mwsCMt700 == 0 && mwsCMt600 == 0 && mwsCMt500 == 0 && mwsCMt400 == 0 && mwsCMt350 == 0 && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt800 = 1; mwsMWSvd = "800"; mwsVDcompare = 29; mwsCM = t8[29, 0];
                }
                else
                {
                    mwsCMt800 = 0;
                }
                if ((1.732 * mwsK900 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE) < t8[30, 0] && mwsCMt800 == 0 && mwsCMt750 == 0 && mwsCMt700 == 0 && mwsCMt600 == 0 && mwsCMt500 == 0 && mwsCMt400 == 0 && mwsCMt350 == 0 && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt900 = 1; mwsMWSvd = "900"; mwsVDcompare = 30; mwsCM = t8[30, 0];
                }
                else
                {
                    mwsCMt900 = 0;
                }
                if ((1.732 * mwsK1000 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE) < t8[31, 0] && mwsCMt900 == 0 && mwsCMt800 == 0 && mwsCMt750 == 0 && mwsCMt700 == 0 && mwsCMt600 == 0 && mwsCMt500 == 0 && mwsCMt400 == 0 && mwsCMt350 == 0 && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt1000 = 1; mwsMWSvd = "1000"; mwsVDcompare = 31; mwsCM = t8[31, 0];
                }
                else
                {
                    mwsCMt1000 = 0;
                }
                // If 1250 also fails, all flags are 0 and the parallel stage below decides.
                if ((1.732 * mwsK1250 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE) < t8[32, 0] && mwsCMt1000 == 0 && mwsCMt900 == 0 && mwsCMt800 == 0 && mwsCMt750 == 0 && mwsCMt700 == 0 && mwsCMt600 == 0 && mwsCMt500 == 0 && mwsCMt400 == 0 && mwsCMt350 == 0 && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt1250 = 1; mwsMWSvd = "1250"; mwsVDcompare = 32; mwsCM = t8[32, 0];
                }
                else
                {
                    mwsCMt1250 = 0;
                }
            }
            // The single-conductor result needs the load to be within the largest band. When
            // mwsSource is not 1, 2 or 3, neither ladder runs and the flags keep whatever values
            // an earlier call left, which this test then reads.
            if (mwsAmps <= mws1250amps)
            {
                // Any flag at 1 means one single size met the voltage-drop test. After either
                // ladder has run, at most one flag can be set.
                if (mwsCMt1250 == 1 || mwsCMt1000 == 1 || mwsCMt900 == 1 || mwsCMt800 == 1 || mwsCMt750 == 1 || mwsCMt700 == 1 || mwsCMt600 == 1 || mwsCMt500 == 1 || mwsCMt400 == 1 || mwsCMt350 == 1 || mwsCMt300 == 1 || mwsCMt250 == 1 || mwsCMt4O == 1 || mwsCMt3O == 1 || mwsCMt2O == 1 || mwsCMt1O == 1 || mwsCMt1 == 1 || mwsCMt2 == 1 || mwsCMt3 == 1 || mwsCMt4 == 1 || mwsCMt6 == 1 || mwsCMt8 == 1 || mwsCMt10 == 1 || mwsCMt12 == 1 || mwsCMt14 == 1)

                {
                    // One conductor per set on this path.
                    mwsCPP = 1;
                    // Rows rank sizes, so the larger row is the larger conductor, and that is the
                    // one meeting both tests. Example: ampacity gives 6 (row 12) and voltage drop
                    // gives 3 (row 14); 14 is not below 12, so 3 is reported. If voltage drop
                    // gives 10 (row 10) instead, 10 < 12 and 6 is reported. Equal rows take the
                    // voltage-drop label, which names the same size.
                    if (mwsVDcompare < mwsCAcompare)
                    {
                        // Returning here keeps the parallel stage from overwriting mwsMWS, mwsCPP
                        // or mwsCM.
                        mwsMWS = mwsMWSca;
                        return;
                    }
                    else if (mwsVDcompare >= mwsCAcompare)
                    {
                        // This else-if tests the exact opposite of the if, so one of the two
                        // returns runs whenever a flag is set.
                        mwsMWS = mwsMWSvd;
                        return;
                    }
                }
            }
            //PARALLEL
            if (mws1OnumPC == mws1250numPC && (mws1OnumPC * mws1Oamps) >= mwsAmps)
            {
                // The parallel stage is reached when the load is above mws1250amps or no single
                // size passed. Sizes 1/0 to 1000 are tried smallest first. A size qualifies when
                // its count equals mws1250numPC and that many conductors times its amps threshold
                // reach mwsAmps. Example: mws1250numPC is 3 and 1/0 fails; mws2OnumPC is 3 and 3 ×
                // mws2Oamps ≥ mwsAmps, so 2/0 is chosen.
                if (mws1OnumPC >= mws1OnumPCca)
                {
                    // mwsCPP takes the larger of this size's two counts, mwsXnumPC and
                    // mwsXnumPCca. With 3 and 4 the result is 4; with 4 and 4 it is 4. The if and
                    // the else-if cover both orderings.
                    mwsCPP = mws1OnumPC;
                }
                else if (mws1OnumPC < mws1OnumPCca)
                {
                    mwsCPP = mws1OnumPCca;
                }
                // The label and the t8 area are set together with the count. The single-conductor
                // labels mwsMWSca and mwsMWSvd are not used on this path.
                mwsMWS = "1/0";
                mwsCM = t8[17, 0];
            }
            else if (mws2OnumPC == mws1250numPC && (mws2OnumPC * mws2Oamps) >= mwsAmps)
            {
                // Each later size repeats the 1/0 pattern with its own count fields, amps
                // threshold and t8 row. So the first size in the chain that matches the 1250 count
                // and carries the load wins.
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
            else if (mws3OnumPC == mws1250numPC && (mws3OnumPC * mws3Oamps) >= mwsAmps)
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
            else if (mws4OnumPC == mws1250numPC && (mws4OnumPC * mws4Oamps) >= mwsAmps)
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
            else if (mws250numPC == mws1250numPC && (mws250numPC * mws250amps) >= mwsAmps)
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
                // 250 is row 21 here, the same row it uses in the single-conductor ladders.
                mwsCM = t8[21, 0];
            }
            else if (mws300numPC == mws1250numPC && (mws300numPC * mws300amps) >= mwsAmps)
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
            else if (mws350numPC == mws1250numPC && (mws350numPC * mws350amps) >= mwsAmps)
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
            else if (mws400numPC == mws1250numPC && (mws400numPC * mws400amps) >= mwsAmps)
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
            else if (mws500numPC == mws1250numPC && (mws500numPC * mws500amps) >= mwsAmps)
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
            else if (mws600numPC == mws1250numPC && (mws600numPC * mws600amps) >= mwsAmps)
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
            else if (mws700numPC == mws1250numPC && (mws700numPC * mws700amps) >= mwsAmps)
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
            else if (mws750numPC == mws1250numPC && (mws750numPC * mws750amps) >= mwsAmps)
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
            else if (mws800numPC == mws1250numPC && (mws800numPC * mws800amps) >= mwsAmps)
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
            else if (mws900numPC == mws1250numPC && (mws900numPC * mws900amps) >= mwsAmps)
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
            else if (mws1000numPC == mws1250numPC && (mws1000numPC * mws1000amps) >= mwsAmps)
            {
                if (mws1000numPC >= mws1000numPCca)
                {
                    mwsCPP = mws1000numPC;
                }
                else if (mws1000numPC < mws1000numPCca)
                {
                    mwsCPP = mws1000numPCca;
                }
                mwsMWS = "1000";
                // 1000 is the last size tried by name before the fallback to 1250.
                mwsCM = t8[31, 0];
            }
            else
            {
                // Fallback when no smaller size qualifies: use 1250 with the larger of
                // mws1250numPC and mws1250numPCca. As in every branch above, the resulting count
                // is at least mws1250numPC.
                if (mws1250numPC >= mws1250numPCca)
                {
                    mwsCPP = mws1250numPC;
                }
                else if (mws1250numPC < mws1250numPCca)
                {
                    mwsCPP = mws1250numPCca;
                }
                mwsMWS = "1250";
                // Unlike every other branch, the area comes from mwsMaxPCcm instead of t8[32, 0].
                // That field must already hold the area wanted for this case before the method
                // runs.
                mwsCM = mwsMaxPCcm;
            }

        }
    }
}
