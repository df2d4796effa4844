/*
 * Picks a size label for the mws calculation and stores it in fields of the frmVD form, together
 * with a t8 column-0 value and a count. mws1500PCupdate first maps mwsAmps onto a chain of ranges
 * to get mwsMWSca and its row number. It then tests a computed product against t8[row, 0] row by
 * row to get mwsMWSvd and its row number, keeping only the first row that passes. If a row passed
 * and mwsAmps is within mws1500amps, the label with the larger row number becomes mwsMWS and the
 * count mwsCPP is 1; otherwise the method goes through the per-size numPC fields from 1/0 upward
 * and falls back to 1500. The method takes no arguments and returns nothing, so every field it
 * reads, and the cbxMWSconductorM selection, must hold current values before it runs.
 */
using System.Windows.Forms;
using Manco.Licensing;

namespace VoltageDrop
{
    public partial class frmVD : System.Windows.Forms.Form, ILicenseKeyProvider
    {
        /// <summary>
        /// Runs three stages in a fixed order, and each stage depends on the one before it. The
        /// range chain sets mwsCAcompare. The row tests set mwsVDcompare and the mwsCMt flags. The
        /// selection step reads all of these, or hands over to the numPC stage. Rows 8 to 33 of t8
        /// correspond one to one with the 26 labels "14" through "1500" in both chains. Results
        /// land in mwsMWS, mwsCM and mwsCPP. The flags, mwsMWSvd, mwsMWSca and the two compare
        /// numbers stay in their fields after the call.
        /// </summary>
        private void mws1500PCupdate()
        {
            //For MWS
            if (mwsAmps <= mws14amps)
            {
                // The ranges are tried in ascending label order and the first range that holds
                // wins. mwsAmps at or below mws14amps lands on row 8, the lowest row used anywhere
                // in this method.
                mwsMWSca = "14";
                mwsCAcompare = 8;
                // This mwsCM value is provisional. Any row test that passes below assigns mwsCM
                // again, and every block of the numPC stage assigns it too.
                mwsCM = t8[ 8, 0 ];
            }
            else if (mwsAmps > mws14amps && mwsAmps <= mws12amps)
            {
                // Each later branch covers the span above the previous bound up to its own bound.
                // The row number stored in mwsCAcompare must match the t8 row read on the same
                // branch, because the selection step compares it with mwsVDcompare.
                mwsMWSca = "12";
                mwsCAcompare = 9;
                mwsCM = t8[ 9, 0 ];
            }
            else if (mwsAmps > mws12amps && mwsAmps <= mws10amps)
            {
                mwsMWSca = "10";
                mwsCAcompare = 10;
                mwsCM = t8[ 10, 0 ];
            }
            else if (mwsAmps > mws10amps && mwsAmps <= mws8amps)
            {
                mwsMWSca = "8";
                mwsCAcompare = 11;
                mwsCM = t8[ 11, 0 ];
            }
            else if (mwsAmps > mws8amps && mwsAmps <= mws6amps)
            {
                mwsMWSca = "6";
                mwsCAcompare = 12;
                mwsCM = t8[ 12, 0 ];
            }
            else if (mwsAmps > mws6amps && mwsAmps <= mws4amps)
            {
                mwsMWSca = "4";
                mwsCAcompare = 13;
                mwsCM = t8[ 13, 0 ];
            }
            else if (mwsAmps > mws4amps && mwsAmps <= mws3amps)
            {
                mwsMWSca = "3";
                mwsCAcompare = 14;
                mwsCM = t8[ 14, 0 ];
            }
            else if (mwsAmps > mws3amps && mwsAmps <= mws2amps)
            {
                mwsMWSca = "2";
                mwsCAcompare = 15;
                mwsCM = t8[ 15, 0 ];
            }
            else if (mwsAmps > mws2amps && mwsAmps <= mws1amps)
            {
                mwsMWSca = "1";
                mwsCAcompare = 16;
                mwsCM = t8[ 16, 0 ];
            }
            else if (mwsAmps > mws1amps && mwsAmps <= mws1Oamps)
            {
                // Labels are kept as strings because some of them, such as "1/0", are not plain
                // numbers. mwsMWS later receives one of these strings unchanged.
                mwsMWSca = "1/0";
                mwsCAcompare = 17;
                mwsCM = t8[ 17, 0 ];
            }
            else if (mwsAmps > mws1Oamps && mwsAmps <= mws2Oamps)
            {
                mwsMWSca = "2/0";
                mwsCAcompare = 18;
                mwsCM = t8[ 18, 0 ];
            }
            else if (mwsAmps > mws2Oamps && mwsAmps <= mws3Oamps)
            {
                mwsMWSca = "3/0";
                mwsCAcompare = 19;
                mwsCM = t8[ 19, 0 ];
            }
            else if (mwsAmps > mws3Oamps && mwsAmps <= mws4Oamps)
            {
                mwsMWSca = "4/0";
                mwsCAcompare = 20;
                mwsCM = t8[ 20, 0 ];
            }
            else if (mwsAmps > mws4Oamps && mwsAmps <= mws250amps)
            {
                mwsMWSca = "250";
                mwsCAcompare = 21;
                mwsCM = t8[ 21, 0 ];
            }
            else if (mwsAmps > mws250amps && mwsAmps <= mws300amps)
            {
                mwsMWSca = "300";
                mwsCAcompare = 22;
                mwsCM = t8[ 22, 0 ];
            }
            else if (mwsAmps > mws300amps && mwsAmps <= mws350amps)
            {
                mwsMWSca = "350";
                mwsCAcompare = 23;
                mwsCM = t8[ 23, 0 ];
            }
            else if (mwsAmps > mws350amps && mwsAmps <= mws400amps)
            {
                mwsMWSca = "400";
                mwsCAcompare = 24;
                mwsCM = t8[ 24, 0 ];
            }
            else if (mwsAmps > mws400amps && mwsAmps <= mws500amps)
            {
                mwsMWSca = "500";
                mwsCAcompare = 25;
                mwsCM = t8[ 25, 0 ];
            }
            else if (mwsAmps > mws500amps && mwsAmps <= mws600amps)
            {
                mwsMWSca = "600";
                mwsCAcompare = 26;
                mwsCM = t8[ 26, 0 ];
            }
            else if (mwsAmps > mws600amps && mwsAmps <= mws700amps)
            {
                mwsMWSca = "700";
                mwsCAcompare = 27;
                mwsCM = t8[ 27, 0 ];
            }
            else if (mwsAmps > mws700amps && mwsAmps <= mws750amps)
            {
                mwsMWSca = "750";
                mwsCAcompare = 28;
                mwsCM = t8[ 28, 0 ];
            }
            else if (mwsAmps > mws750amps && mwsAmps <= mws800amps)
            {
                mwsMWSca = "800";
                mwsCAcompare = 29;
                mwsCM = t8[ 29, 0 ];
            }
            else if (mwsAmps > mws800amps && mwsAmps <= mws900amps)
            {
                mwsMWSca = "900";
                mwsCAcompare = 30;
                mwsCM = t8[ 30, 0 ];
            }
            else if (mwsAmps > mws900amps && mwsAmps <= mws1000amps)
            {
                mwsMWSca = "1000";
                mwsCAcompare = 31;
                mwsCM = t8[ 31, 0 ];
            }
            else if (mwsAmps > mws1000amps && mwsAmps <= mws1250amps)
            {
                mwsMWSca = "1250";
                mwsCAcompare = 32;
                mwsCM = t8[ 32, 0 ];
            }
            else if (mwsAmps > mws1250amps && mwsAmps <= mws1500amps)
            {
                // Row 33, label "1500", ends the range chain. The same mws1500amps bound is tested
                // again before the single-count choice further down.
                mwsMWSca = "1500";
                mwsCAcompare = 33;
                mwsCM = t8[ 33, 0 ];
            }
            else
            {
                // When mwsAmps fits none of the ranges, only mwsCAcompare is reset, to 0. mwsMWSca
                // keeps whatever label it held from an earlier call. Because the row numbers used
                // below start at 8, a picked row always has the larger number against this 0 at
                // the selection step.
                mwsCAcompare = 0;
            }
            //For MWS

            if (mwsSource == 1 || mwsSource == 2)
            {
                // The same product is rebuilt for every row, each time with that row's own mwsK
                // field: 2 × K × mwsAmps × mwsCLampsFactor × (1 / mwsATCF) × mwsDFS / mwsE. For
                // example, with K 12, mwsAmps 20, mwsCLampsFactor 1, mwsATCF 1, mwsDFS 100 and
                // mwsE 240, it is 2 × 12 × 20 × 100 / 240 = 200. The row passes only if t8[row, 0]
                // is greater than 200.
                if (2 * mwsK14 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[ 8, 0 ])
                {
                    // With source 2, row 8 is taken whatever the combo box shows. With source 1,
                    // row 8 is taken only when cbxMWSconductorM has its first entry selected;
                    // otherwise the row is passed over even if the product fits.
                    if (mwsSource == 2 || (mwsSource == 1 && cbxMWSconductorM.SelectedIndex == 0))
                    {
                        mwsCMt14 = 1;
                        mwsMWSvd = "14";
                        // mwsVDcompare uses the same row numbers as mwsCAcompare, so the two can
                        // be compared directly at the selection step.
                        mwsVDcompare = 8;
                        mwsCM = t8[ 8, 0 ];
                        // The jump skips the reset on the next statement, so the flag just set to
                        // 1 survives. Every following row then sees mwsCMt14 == 1 and stores 0 in
                        // its own flag.
                        goto nextMWSc;
                    }
                }
                // Reached when row 8 was not taken, either because the product was not below t8[8,
                // 0] or because the source and combo box rule it out.
                mwsCMt14 = 0;
            // Empty-statement label that the row 8 jump lands on. It sits inside the source 1 and
            // 2 block, so control never leaves that block through it.
            nextMWSc: ;

                // From here on, each row repeats the product test and also requires every flag
                // above it to be 0. As a result, only the first passing row in label order keeps
                // its flag at 1 and writes mwsMWSvd, mwsVDcompare and mwsCM. Rows after it fail
                // the flag part of their guard and store 0, so a later row is never chosen over an
                // earlier one that already passed.
                if (2 * mwsK12 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[ 9, 0 ] && mwsCMt14 == 0)
                {
                    mwsCMt12 = 1;
                    mwsMWSvd = "12";
                    mwsVDcompare = 9;
                    mwsCM = t8[ 9, 0 ];
                }
                else
                {
                    // Every row writes its flag on every run of this branch, 1 or 0, so flags left
                    // over from an earlier call are all rewritten here.
                    mwsCMt12 = 0;
                }


                // Example: the product with mwsK12 is not below t8[9, 0], but the product with
                // mwsK10 is below t8[10, 0]. Both mwsCMt12 and mwsCMt14 are 0, so this row sets
                // mwsCMt10 to 1, mwsMWSvd to "10" and mwsVDcompare to 10. Rows 11 through 33 then
                // store 0.
                if (2 * mwsK10 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[ 10, 0 ] && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt10 = 1;
                    mwsMWSvd = "10";
                    mwsVDcompare = 10;
                    mwsCM = t8[ 10, 0 ];
                }
                else
                {
                    mwsCMt10 = 0;
                }

                if (2 * mwsK8 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[ 11, 0 ] && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt8 = 1;
                    mwsMWSvd = "8";
                    mwsVDcompare = 11;
                    mwsCM = t8[ 11, 0 ];
                }
                else
                {
                    mwsCMt8 = 0;
                }

                if (2 * mwsK6 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[ 12, 0 ] && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt6 = 1;
                    mwsMWSvd = "6";
                    mwsVDcompare = 12;
                    mwsCM = t8[ 12, 0 ];
                }
                else
                {
                    mwsCMt6 = 0;
                }

                if (2 * mwsK4 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[ 13, 0 ] && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt4 = 1;
                    mwsMWSvd = "4";
                    mwsVDcompare = 13;
                    mwsCM = t8[ 13, 0 ];
                }
                else
                {
                    mwsCMt4 = 0;
                }


                if (2 * mwsK3 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[ 14, 0 ] && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt3 = 1;
                    mwsMWSvd = "3";
                    mwsVDcompare = 14;
                    mwsCM = t8[ 14, 0 ];
                }
                else
                {
                    mwsCMt3 = 0;
                }

                if (2 * mwsK2 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[ 15, 0 ] && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt2 = 1;
                    mwsMWSvd = "2";
                    mwsVDcompare = 15;
                    mwsCM = t8[ 15, 0 ];
                }
                else
                {
                    mwsCMt2 = 0;
                }

                if (2 * mwsK1 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[ 16, 0 ] && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt1 = 1;
                    mwsMWSvd = "1";
                    mwsVDcompare = 16;
                    mwsCM = t8[ 16, 0 ];
                }
                else
                {
                    mwsCMt1 = 0;
                }

                // Row 17, label "1/0", is the first row past the plain numbered labels. The fields
                // for these sizes carry an O in their names, as in mwsK1O and mwsCMt1O. The guard
                // still lists all nine earlier flags.
                if (2 * mwsK1O * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[ 17, 0 ] && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt1O = 1;
                    mwsMWSvd = "1/0";
                    mwsVDcompare = 17;
                    mwsCM = t8[ 17, 0 ];
                }
                else
                {
                    mwsCMt1O = 0;
                }

                if (2 * mwsK2O * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[ 18, 0 ] && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt2O = 1;
                    mwsMWSvd = "2/0";
                    mwsVDcompare = 18;
                    mwsCM = t8[ 18, 0 ];
                }
                else
                {
                    mwsCMt2O = 0;
                }

                if (2 * mwsK3O * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[ 19, 0 ] && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt3O = 1;
                    mwsMWSvd = "3/0";
                    mwsVDcompare = 19;
                    mwsCM = t8[ 19, 0 ];
                }
                else
                {
                    mwsCMt3O = 0;
                }

                if (2 * mwsK4O * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[ 20, 0 ] && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt4O = 1;
                    mwsMWSvd = "4/0";
                    mwsVDcompare = 20;
                    mwsCM = t8[ 20, 0 ];
                }
                else
                {
                    mwsCMt4O = 0;
                }

                // Rows 21 to 33 follow the same pattern. Each row adds the flag of the row just
                // above it to its guard, so the guard list grows by one flag per row. A row added
                // here must list every earlier flag, or the first-pass rule breaks.
                if (2 * mwsK250 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[ 21, 0 ] && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt250 = 1;
                    mwsMWSvd = "250";
                    mwsVDcompare = 21;
                    mwsCM = t8[ 21, 0 ];
                }
                else
                {
                    mwsCMt250 = 0;
                }

                if (2 * mwsK300 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[ 22, 0 ] && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt300 = 1;
                    mwsMWSvd = "300";
                    mwsVDcompare = 22;
                    mwsCM = t8[ 22, 0 ];
                }
                else
                {
                    mwsCMt300 = 0;
                }

                if (2 * mwsK350 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[ 23, 0 ] && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt350 = 1;
                    mwsMWSvd = "350";
                    mwsVDcompare = 23;
                    mwsCM = t8[ 23, 0 ];
                }
                else
                {
                    mwsCMt350 = 0;
                }

                if (2 * mwsK400 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[ 24, 0 ] && mwsCMt350 == 0 && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt400 = 1;
                    mwsMWSvd = "400";
                    mwsVDcompare = 24;
                    mwsCM = t8[ 24, 0 ];
                }
                else
                {
                    mwsCMt400 = 0;
                }

                if (2 * mwsK500 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[ 25, 0 ] && mwsCMt400 == 0 && mwsCMt350 == 0 && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt500 = 1;
                    mwsMWSvd = "500";
                    mwsVDcompare = 25;
                    mwsCM = t8[ 25, 0 ];
                }
                else
                {
                    mwsCMt500 = 0;
                }

                if (2 * mwsK600 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[ 26, 0 ] && mwsCMt500 == 0 && mwsCMt400 == 0 && mwsCMt350 == 0 && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt600 = 1;
                    mwsMWSvd = "600";
                    mwsVDcompare = 26;
                    mwsCM = t8[ 26, 0 ];
                }
                else
                {
                    mwsCMt600 = 0;
                }

                if (2 * mwsK700 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[ 27, 0 ] && mwsCMt600 == 0 && mwsCMt500 == 0 && mwsCMt400 == 0 && mwsCMt350 == 0 && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt700 = 1;
                    mwsMWSvd = "700";
                    mwsVDcompare = 27;
                    mwsCM = t8[ 27, 0 ];
                }
                else
                {
                    mwsCMt700 = 0;
                }

                if (2 * mwsK750 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[ 28, 0 ] && mwsCMt700 == 0 && mwsCMt600 == 0 && mwsCMt500 == 0 && mwsCMt400 == 0 && mwsCMt350 == 0 && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt750 = 1;
                    mwsMWSvd = "750";
                    mwsVDcompare = 28;
                    mwsCM = t8[ 28, 0 ];
                }
                else
                {
                    mwsCMt750 = 0;
                }

                if (2 * mwsK800 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[ 29, 0 ] && mwsCMt750 == 0 && mwsCMt700 == 0 && mwsCMt600 == 0 && mwsCMt500 == 0 && mwsCMt400 == 0 && mwsCMt350 == 0 && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt800 = 1;
                    mwsMWSvd = "800";
                    mwsVDcompare = 29;
                    mwsCM = t8[ 29, 0 ];
                }
                else
                {
                    mwsCMt800 = 0;
                }

                if (2 * mwsK900 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[ 30, 0 ] && mwsCMt800 == 0 && mwsCMt750 == 0 && mwsCMt700 == 0 && mwsCMt600 == 0 && mwsCMt500 == 0 && mwsCMt400 == 0 && mwsCMt350 == 0 && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt900 = 1;
                    mwsMWSvd = "900";
                    mwsVDcompare = 30;
                    mwsCM = t8[ 30, 0 ];
                }
                else
                {
                    mwsCMt900 = 0;
                }

                if (2 * mwsK1000 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[ 31, 0 ] && mwsCMt900 == 0 && mwsCMt800 == 0 && mwsCMt750 == 0 && mwsCMt700 == 0 && mwsCMt600 == 0 && mwsCMt500 == 0 && mwsCMt400 == 0 && mwsCMt350 == 0 && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt1000 = 1;
                    mwsMWSvd = "1000";
                    mwsVDcompare = 31;
                    mwsCM = t8[ 31, 0 ];
                }
                else
                {
                    mwsCMt1000 = 0;
                }

                if (2 * mwsK1250 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[ 32, 0 ] && mwsCMt1000 == 0 && mwsCMt900 == 0 && mwsCMt800 == 0 && mwsCMt750 == 0 && mwsCMt700 == 0 && mwsCMt600 == 0 && mwsCMt500 == 0 && mwsCMt400 == 0 && mwsCMt350 == 0 && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt1250 = 1;
                    mwsMWSvd = "1250";
                    mwsVDcompare = 32;
                    mwsCM = t8[ 32, 0 ];
                }
                else
                {
                    mwsCMt1250 = 0;
                }

                // Row 33 is the last test in this branch. If no row passed, all 26 flags are 0 and
                // mwsMWSvd and mwsVDcompare keep their earlier values. The selection step below
                // then gives way to the numPC stage.
                if (2 * mwsK1500 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[ 33, 0 ] && mwsCMt1250 == 0 && mwsCMt1000 == 0 && mwsCMt900 == 0 && mwsCMt800 == 0 && mwsCMt750 == 0 && mwsCMt700 == 0 && mwsCMt600 == 0 && mwsCMt500 == 0 && mwsCMt400 == 0 && mwsCMt350 == 0 && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt1500 = 1;
                    mwsMWSvd = "1500";
                    mwsVDcompare = 33;
                    mwsCM = t8[ 33, 0 ];
                }
                else
                {
                    mwsCMt1500 = 0;
                }
            }//end of mwsSource 1,2

            else if (mwsSource == 3)
            {
                // Source 3 uses 1.732 in place of 2, so the same inputs give a smaller product.
                // With the earlier example values, 1.732 × 12 × 20 × 100 / 240 = 173.2 instead of
                // 200, so a row can pass here that would fail for sources 1 and 2. Row 8 needs the
                // first combo box entry on every call and uses a plain if/else rather than a jump.
                if (1.732 * mwsK14 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[ 8, 0 ] && cbxMWSconductorM.SelectedIndex == 0)
                {
                    mwsCMt14 = 1;
                    mwsMWSvd = "14";
                    mwsVDcompare = 8;
                    mwsCM = t8[ 8, 0 ];
                }
                else
                {
                    mwsCMt14 = 0;
                }

                // The remaining rows mirror the source 1 and 2 chain, with the same guards on
                // earlier flags. The first-pass rule and the row numbers 9 to 33 are therefore the
                // same.
                if (1.732 * mwsK12 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[ 9, 0 ] && mwsCMt14 == 0)
                {
                    mwsCMt12 = 1;
                    mwsMWSvd = "12";
                    mwsVDcompare = 9;
                    mwsCM = t8[ 9, 0 ];
                }
                else
                {
                    mwsCMt12 = 0;
                }


                if (1.732 * mwsK10 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[ 10, 0 ] && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt10 = 1;
                    mwsMWSvd = "10";
                    mwsVDcompare = 10;
                    mwsCM = t8[ 10, 0 ];
                }
                else
                {
                    mwsCMt10 = 0;
                }

                if (1.732 * mwsK8 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[ 11, 0 ] && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt8 = 1;
                    mwsMWSvd = "8";
                    mwsVDcompare = 11;
                    mwsCM = t8[ 11, 0 ];
                }
                else
                {
                    mwsCMt8 = 0;
                }

                if (1.732 * mwsK6 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[ 12, 0 ] && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt6 = 1;
                    mwsMWSvd = "6";
                    mwsVDcompare = 12;
                    mwsCM = t8[ 12, 0 ];
                }
                else
                {
                    mwsCMt6 = 0;
                }

                if (1.732 * mwsK4 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[ 13, 0 ] && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt4 = 1;
                    mwsMWSvd = "4";
                    mwsVDcompare = 13;
                    mwsCM = t8[ 13, 0 ];
                }
                else
                {
                    mwsCMt4 = 0;
                }


                if (1.732 * mwsK3 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[ 14, 0 ] && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt3 = 1;
                    mwsMWSvd = "3";
                    mwsVDcompare = 14;
                    mwsCM = t8[ 14, 0 ];
                }
                else
                {
                    mwsCMt3 = 0;
                }

                if (1.732 * mwsK2 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[ 15, 0 ] && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt2 = 1;
                    mwsMWSvd = "2";
                    mwsVDcompare = 15;
                    mwsCM = t8[ 15, 0 ];
                }
                else
                {
                    mwsCMt2 = 0;
                }

                if (1.732 * mwsK1 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[ 16, 0 ] && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt1 = 1;
                    mwsMWSvd = "1";
                    mwsVDcompare = 16;
                    mwsCM = t8[ 16, 0 ];
                }
                else
                {
                    mwsCMt1 = 0;
                }

                if (1.732 * mwsK1O * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[ 17, 0 ] && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt1O = 1;
                    mwsMWSvd = "1/0";
                    mwsVDcompare = 17;
                    mwsCM = t8[ 17, 0 ];
                }
                else
                {
                    mwsCMt1O = 0;
                }

                if (1.732 * mwsK2O * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[ 18, 0 ] && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt2O = 1;
                    mwsMWSvd = "2/0";
                    mwsVDcompare = 18;
                    mwsCM = t8[ 18, 0 ];
                }
                else
                {
                    mwsCMt2O = 0;
                }

                if (1.732 * mwsK3O * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[ 19, 0 ] && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt3O = 1;
                    mwsMWSvd = "3/0";
                    mwsVDcompare = 19;
                    mwsCM = t8[ 19, 0 ];
                }
                else
                {
                    mwsCMt3O = 0;
                }

                if (1.732 * mwsK4O * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[ 20, 0 ] && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt4O = 1;
                    mwsMWSvd = "4/0";
                    mwsVDcompare = 20;
                    mwsCM = t8[ 20, 0 ];
                }
                else
                {
                    mwsCMt4O = 0;
                }

                if (1.732 * mwsK250 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[ 21, 0 ] && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt250 = 1;
                    mwsMWSvd = "250";
                    mwsVDcompare = 21;
                    mwsCM = t8[ 21, 0 ];
                }
                else
                {
                    mwsCMt250 = 0;
                }

                if (1.732 * mwsK300 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[ 22, 0 ] && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt300 = 1;
                    mwsMWSvd = "300";
                    mwsVDcompare = 22;
                    mwsCM = t8[ 22, 0 ];
                }
                else
                {
                    mwsCMt300 = 0;
                }

                if (1.732 * mwsK350 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[ 23, 0 ] && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt350 = 1;
                    mwsMWSvd = "350";
                    mwsVDcompare = 23;
                    mwsCM = t8[ 23, 0 ];
                }
                else
                {
                    mwsCMt350 = 0;
                }

                if (1.732 * mwsK400 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[ 24, 0 ] && mwsCMt350 == 0 && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt400 = 1;
                    mwsMWSvd = "400";
                    mwsVDcompare = 24;
                    mwsCM = t8[ 24, 0 ];
                }
                else
                {
                    mwsCMt400 = 0;
                }

                if (1.732 * mwsK500 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[ 25, 0 ] && mwsCMt400 == 0 && mwsCMt350 == 0 && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt500 = 1;
                    mwsMWSvd = "500";
                    mwsVDcompare = 25;
                    mwsCM = t8[ 25, 0 ];
                }
                else
                {
                    mwsCMt500 = 0;
                }

                if (1.732 * mwsK600 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[ 26, 0 ] && mwsCMt500 == 0 && mwsCMt400 == 0 && mwsCMt350 == 0 && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt600 = 1;
                    mwsMWSvd = "600";
                    mwsVDcompare = 26;
                    mwsCM = t8[ 26, 0 ];
                }
                else
                {
                    mwsCMt600 = 0;
                }

                if (1.732 * mwsK700 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[ 27, 0 ] && mwsCMt600 == 0 && mwsCMt500 == 0 && mwsCMt400 == 0 && mwsCMt350 == 0 && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt700 = 1;
                    mwsMWSvd = "700";
                    mwsVDcompare = 27;
                    mwsCM = t8[ 27, 0 ];
                }
                else
                {
                    mwsCMt700 = 0;
                }

                if (1.732 * mwsK750 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[ 28, 0 ] && mwsCMt700 == 0 && mwsCMt600 == 0 && mwsCMt500 == 0 && mwsCMt400 == 0 && mwsCMt350 == 0 && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt750 = 1;
                    mwsMWSvd = "750";
                    mwsVDcompare = 28;
                    mwsCM = t8[ 28, 0 ];
                }
                else
                {
                    mwsCMt750 = 0;
                }

                if (1.732 * mwsK800 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[ 29, 0 ] && mwsCMt750 == 0 && mwsCMt700 == 0 && mwsCMt600 == 0 && mwsCMt500 == 0 && mwsCMt400 == 0 && mwsCMt350 == 0 && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt800 = 1;
                    mwsMWSvd = "800";
                    mwsVDcompare = 29;
                    mwsCM = t8[ 29, 0 ];
                }
                else
                {
                    mwsCMt800 = 0;
                }

                if (1.732 * mwsK900 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[ 30, 0 ] && mwsCMt800 == 0 && mwsCMt750 == 0 && mwsCMt700 == 0 && mwsCMt600 == 0 && mwsCMt500 == 0 && mwsCMt400 == 0 && mwsCMt350 == 0 && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt900 = 1;
                    mwsMWSvd = "900";
                    mwsVDcompare = 30;
                    mwsCM = t8[ 30, 0 ];
                }
                else
                {
                    mwsCMt900 = 0;
                }

                if (1.732 * mwsK1000 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[ 31, 0 ] && mwsCMt900 == 0 && mwsCMt800 == 0 && mwsCMt750 == 0 && mwsCMt700 == 0 && mwsCMt600 == 0 && mwsCMt500 == 0 && mwsCMt400 == 0 && mwsCMt350 == 0 && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt1000 = 1;
                    mwsMWSvd = "1000";
                    mwsVDcompare = 31;
                    mwsCM = t8[ 31, 0 ];
                }
                else
                {
                    mwsCMt1000 = 0;
                }

                if (1.732 * mwsK1250 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[ 32, 0 ] && mwsCMt1000 == 0 && mwsCMt900 == 0 && mwsCMt800 == 0 && mwsCMt750 == 0 && mwsCMt700 == 0 && mwsCMt600 == 0 && mwsCMt500 == 0 && mwsCMt400 == 0 && mwsCMt350 == 0 && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt1250 = 1;
                    mwsMWSvd = "1250";
                    mwsVDcompare = 32;
                    mwsCM = t8[ 32, 0 ];
                }
                else
                {
                    mwsCMt1250 = 0;
                }

                // Last row for source 3. As in the other branch, if it also fails, all flags are 0
                // and the numPC stage decides the result.
                if (1.732 * mwsK1500 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[ 33, 0 ] && mwsCMt1250 == 0 && mwsCMt1000 == 0 && mwsCMt900 == 0 && mwsCMt800 == 0 && mwsCMt750 == 0 && mwsCMt700 == 0 && mwsCMt600 == 0 && mwsCMt500 == 0 && mwsCMt400 == 0 && mwsCMt350 == 0 && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt1500 = 1;
                    mwsMWSvd = "1500";
                    mwsVDcompare = 33;
                    mwsCM = t8[ 33, 0 ];
                }
                else
                {
                    mwsCMt1500 = 0;
                }
            }
            // When mwsSource is not 1, 2 or 3, neither chain runs, and the flags checked below
            // still hold what an earlier call left. If mwsAmps is above mws1500amps, this test
            // fails and the numPC stage decides the result whatever the flags show.
            if (mwsAmps <= mws1500amps)
            {
                // Any single flag is enough, since each chain leaves at most one flag at 1.
                if (mwsCMt1500 == 1 || mwsCMt1250 == 1 || mwsCMt1000 == 1 || mwsCMt900 == 1 || mwsCMt800 == 1 || mwsCMt750 == 1 || mwsCMt700 == 1 || mwsCMt600 == 1 || mwsCMt500 == 1 || mwsCMt400 == 1 || mwsCMt350 == 1 || mwsCMt300 == 1 || mwsCMt250 == 1 || mwsCMt4O == 1 || mwsCMt3O == 1 || mwsCMt2O == 1 || mwsCMt1O == 1 || mwsCMt1 == 1 || mwsCMt2 == 1 || mwsCMt3 == 1 || mwsCMt4 == 1 || mwsCMt6 == 1 || mwsCMt8 == 1 || mwsCMt10 == 1 || mwsCMt12 == 1 || mwsCMt14 == 1)
                {
                    // A result from this path always has a count of 1 in mwsCPP.
                    mwsCPP = 1;

                    // The label from the higher row number is kept. Example: the row tests stop at
                    // row 12 ("6") and the range chain gave row 14 ("3"); 12 is below 14, so
                    // mwsMWS becomes "3". On a tie the two labels are the same string, and this
                    // first branch is the one taken.
                    if (mwsVDcompare >= mwsCAcompare)
                    {
                        mwsMWS = mwsMWSvd;
                    }
                    else if (mwsVDcompare < mwsCAcompare)
                    {
                        // mwsCM is not touched here, so it keeps the t8 value from the row picked
                        // by the row tests, even when the mwsMWSca label is the one chosen.
                        mwsMWS = mwsMWSca;
                    }
                    // done is at the very end of the method, so this jump skips the whole numPC
                    // stage.
                    goto done;
                }
            }
            // Reached when mwsAmps is above mws1500amps or no row flag is 1. Sizes are tried from
            // 1/0 up to 1250, and the first one wins if both of these hold: its numPC field equals
            // mws1500numPC, and that count times its amps field is at least mwsAmps. Among the
            // sizes that share the 1500 count, the lowest that carries the load is taken; sizes
            // below 1/0 are never tried in this stage.
            if (mws1OnumPC == mws1500numPC && mws1OnumPC * mws1Oamps >= mwsAmps){
                // The two branches together give the larger of mws1OnumPC and mws1OnumPCca. For
                // example, 3 and 4 give 4, while 3 and 2 give 3.
                if (mws1OnumPC >= mws1OnumPCca){
                    mwsCPP = mws1OnumPC;
                }
                else if (mws1OnumPC < mws1OnumPCca){
                    mwsCPP = mws1OnumPCca;
                }
                // The label and t8 row 17 follow the same row numbering as both chains above.
                mwsMWS = "1/0";
                mwsCM = t8[ 17, 0 ];	
                // The first matching block ends the method, so the order of these blocks sets
                // their priority.
                goto done;
            }

            // Example: mws1500numPC is 3 and mws1OnumPC is 4, so the 1/0 block was skipped.
            // mws2OnumPC is 3, mws2Oamps is 175 and mwsAmps is 500. Since 3 × 175 = 525 is at
            // least 500, "2/0" is chosen, with mwsCM from t8[18, 0] and mwsCPP the larger of 3 and
            // mws2OnumPCca.
            if (mws2OnumPC == mws1500numPC && mws2OnumPC * mws2Oamps >= mwsAmps)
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
                mwsCM = t8[ 18, 0 ];	
                goto done;
            }

            if (mws3OnumPC == mws1500numPC && mws3OnumPC * mws3Oamps >= mwsAmps)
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
                mwsCM = t8[ 19, 0 ];	
                goto done;
            }

            // Row 20, label "4/0", is the last of the O-named sizes. The blocks after it switch to
            // the numbered fields, such as mws250numPC.
            if (mws4OnumPC == mws1500numPC && mws4OnumPC * mws4Oamps >= mwsAmps)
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
                mwsCM = t8[ 20, 0 ];	
                goto done;
            }

            // From 250 up, the blocks keep the same two-part test. Each must read its own numPC,
            // numPCca and amps fields and pair its label with its own t8 row, from 21 for 250
            // through 32 for 1250.
            if (mws250numPC == mws1500numPC && mws250numPC * mws250amps >= mwsAmps)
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
                mwsCM = t8[ 21, 0 ];	
                goto done;
            }

            if (mws300numPC == mws1500numPC && mws300numPC * mws300amps >= mwsAmps)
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
                mwsCM = t8[ 22, 0 ];	
                goto done;
            }

            if (mws350numPC == mws1500numPC && mws350numPC * mws350amps >= mwsAmps)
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
                mwsCM = t8[ 23, 0 ];	
                goto done;
            }

            // The count test is an exact match with mws1500numPC, not a bound. A size whose count
            // differs from mws1500numPC, even a smaller one, is skipped even if its count times
            // its amps would cover mwsAmps.
            if (mws400numPC == mws1500numPC && mws400numPC * mws400amps >= mwsAmps)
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
                mwsCM = t8[ 24, 0 ];	
                goto done;
            }

            if (mws500numPC == mws1500numPC && mws500numPC * mws500amps >= mwsAmps)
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
                mwsCM = t8[ 25, 0 ];	
                goto done;
            }

            if (mws600numPC == mws1500numPC && mws600numPC * mws600amps >= mwsAmps)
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
                mwsCM = t8[ 26, 0 ];	
                goto done;
            }

            if (mws700numPC == mws1500numPC && mws700numPC * mws700amps >= mwsAmps)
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
                mwsCM = t8[ 27, 0 ];	
                goto done;
            }

            if (mws750numPC == mws1500numPC && mws750numPC * mws750amps >= mwsAmps)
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
                mwsCM = t8[ 28, 0 ];	
                goto done;
            }

            if (mws800numPC == mws1500numPC && mws800numPC * mws800amps >= mwsAmps)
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
                mwsCM = t8[ 29, 0 ];	
                goto done;
            }

            if (mws900numPC == mws1500numPC && mws900numPC * mws900amps >= mwsAmps)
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
                mwsCM = t8[ 30, 0 ];	
                goto done;
            }

            if (mws1000numPC == mws1500numPC && mws1000numPC * mws1000amps >= mwsAmps)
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
                mwsCM = t8[ 31, 0 ];	
                goto done;
            }

            // 1250 is the last size tested under this rule. 1500 has no test of its own and is
            // taken when every block above fails.
            if (mws1250numPC == mws1500numPC && mws1250numPC * mws1250amps >= mwsAmps)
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
                mwsCM = t8[ 32, 0 ];	
                goto done;
            }


            // This fallback runs with no condition on mwsAmps. The count becomes the larger of
            // mws1500numPC and mws1500numPCca, and the label is "1500".
            if (mws1500numPC >= mws1500numPCca)
            {
                mwsCPP = mws1500numPC;
            }
            else if (mws1500numPC < mws1500numPCca)
            {
                mwsCPP = mws1500numPCca;
            }
            mwsMWS = "1500";
            // Unlike every other block, mwsCM here comes from mwsMaxPCcm rather than from a t8
            // row, so that field must hold its value before the call.
            mwsCM =  mwsMaxPCcm;
        // Single exit targeted by every goto done. It holds an empty statement because a label in
        // C# must be followed by a statement.
        done:;
        }

    }
}
