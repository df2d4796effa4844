/*
 * Picks a minimum conductor size for a load current. It combines two tests on the form's shared
 * fields, an ampacity ladder and a voltage-drop ladder, and falls back to a parallel-conductor
 * choice when no single conductor fits. The ampacity ladder finds the smallest size whose stored
 * ampacity covers mwsAmps. The voltage-drop ladder finds the smallest size whose t8 column-0 value
 * is larger than the circular mils the drop formula needs for the chosen source type. Rows 8
 * through 29 of t8 follow sizes 14 through 800, so the rows saved in mwsCAcompare and mwsVDcompare
 * can be compared as numbers. Results go to mwsMWS, mwsCPP and mwsCM, and the mwsCMt flags are
 * left unchanged from a previous run when mwsSource is not 1, 2 or 3.
 */
namespace VoltageDrop
{
    public partial class frmVD : System.Windows.Forms.Form, global::Manco.Licensing.ILicenseKeyProvider
    {
        /// <summary>
        /// Returns nothing and writes only through fields. Callers read mwsMWS for the size text,
        /// mwsCPP for the count and mwsCM for the last circular-mil value stored. The early return
        /// in the single-conductor section means the parallel section at the end runs only when
        /// mwsAmps is above mws800amps or when no voltage-drop flag is 1.
        /// </summary>
        private void mws800PCupdate()
        {
        	// Ampacity ladder: the first branch whose upper bound is at least mwsAmps wins, so the
        	// smallest size that carries the current is chosen. For example, with mwsAmps 45,
        	// mws8amps 50 and every smaller threshold below 45, the 8 branch stores "8", row 11
        	// and t8[11,0].
        	if (mwsAmps <= mws14amps)
        	{
        		// Row 8 of t8 is the smallest size handled here; no row below 8 is read anywhere
        		// in this method.
        		mwsMWSca = "14";
        		mwsCAcompare = 8;
        		mwsCM = t8[8,0];
        	}
            else if ((mwsAmps > mws14amps) & (mwsAmps <= mws12amps))
            {
                mwsMWSca = "12";
                mwsCAcompare = 9;
                mwsCM = t8[9,0];
            }
            else if ((mwsAmps > mws12amps) & (mwsAmps <= mws10amps))
            {
                mwsMWSca = "10";
                mwsCAcompare = 10;
                mwsCM = t8[10,0];
            }
            else if ((mwsAmps > mws10amps) & (mwsAmps <= mws8amps))
            {
                mwsMWSca = "8";
                mwsCAcompare = 11;
                mwsCM = t8[11,0];
            }
            else if ((mwsAmps > mws8amps) & (mwsAmps <= mws6amps))
            {
                mwsMWSca = "6";
                mwsCAcompare = 12;
                mwsCM = t8[12,0];
            }
            else if ((mwsAmps > mws6amps) & (mwsAmps <= mws4amps))
            {
                mwsMWSca = "4";
                mwsCAcompare = 13;
                mwsCM = t8[13,0];
            }
            else if ((mwsAmps > mws4amps) & (mwsAmps <= mws3amps))
            {
                mwsMWSca = "3";
                mwsCAcompare = 14;
                mwsCM = t8[14,0];
            }
            else if ((mwsAmps > mws3amps) & (mwsAmps <= mws2amps))
            {
                mwsMWSca = "2";
                mwsCAcompare = 15;
                mwsCM = t8[15,0];
            }
            else if ((mwsAmps > mws2amps) & (mwsAmps <= mws1amps))
            {
                mwsMWSca = "1";
                mwsCAcompare = 16;
                mwsCM = t8[16,0];
            }
            else if ((mwsAmps > mws1amps) & (mwsAmps <= mws1Oamps))
            {
                // Sizes 1/0 through 4/0 are written with a slash in the size text, while the field
                // names spell them with an O, as in mws1Oamps.
                mwsMWSca = "1/0";
                mwsCAcompare = 17;
                mwsCM = t8[17,0];
            }
            else if ((mwsAmps > mws1Oamps) & (mwsAmps <= mws2Oamps))
            {
                mwsMWSca = "2/0";
                mwsCAcompare = 18;
                mwsCM = t8[18,0];
            }
            else if ((mwsAmps > mws2Oamps) & (mwsAmps <= mws3Oamps))
            {
                mwsMWSca = "3/0";
                mwsCAcompare = 19;
                mwsCM = t8[19,0];
            }
            else if ((mwsAmps > mws3Oamps) & (mwsAmps <= mws4Oamps))
            {
                mwsMWSca = "4/0";
                mwsCAcompare = 20;
                mwsCM = t8[20,0];
            }
            else if ((mwsAmps > mws4Oamps) & (mwsAmps <= mws250amps))
            {
                // Past 4/0 the size text changes to the plain numbers 250 to 800, while the row
                // index keeps rising by one, so a higher row means a larger size throughout this
                // ladder.
                mwsMWSca = "250";
                mwsCAcompare = 21;
                mwsCM = t8[21,0];
            }
            else if ((mwsAmps > mws250amps) & (mwsAmps <= mws300amps))
            {
                mwsMWSca = "300";
                mwsCAcompare = 22;
                mwsCM = t8[22,0];
            }
            else if ((mwsAmps > mws300amps) & (mwsAmps <= mws350amps))
            {
                mwsMWSca = "350";
                mwsCAcompare = 23;
                mwsCM = t8[23,0];
            }
            else if ((mwsAmps > mws350amps) & (mwsAmps <= mws400amps))
            {
                mwsMWSca = "400";
                mwsCAcompare = 24;
                mwsCM = t8[24,0];
            }
            else if ((mwsAmps > mws400amps) & (mwsAmps <= mws500amps))
            {
                mwsMWSca = "500";
                mwsCAcompare = 25;
                mwsCM = t8[25,0];
            }
            else if ((mwsAmps > mws500amps) & (mwsAmps <= mws600amps))
            {
                mwsMWSca = "600";
                mwsCAcompare = 26;
                mwsCM = t8[26,0];
            }
            else if ((mwsAmps > mws600amps) & (mwsAmps <= mws700amps))
            {
                mwsMWSca = "700";
                mwsCAcompare = 27;
                mwsCM = t8[27,0];
            }
            else if ((mwsAmps > mws700amps) & (mwsAmps <= mws750amps))
            {
                mwsMWSca = "750";
                mwsCAcompare = 28;
                mwsCM = t8[28,0];
            }
            else if ((mwsAmps > mws750amps) & (mwsAmps <= mws800amps))
            {
                mwsMWSca = "800";
                mwsCAcompare = 29;
                mwsCM = t8[29,0];
            }
            else
                mwsCAcompare = 0;

            // Voltage-drop ladder for sources 1 and 2. Each test computes the circular mils
            // needed, 2 × K × mwsAmps × mwsCLampsFactor × (1 / mwsATCF) × mwsDFS / mwsE, using the
            // K field of the size being tried, and accepts the size only if its t8 value is
            // strictly larger. With K 12, 20 A, mwsDFS 100, mwsE 6 and the other factors 1, the
            // need is 2×12×20×100/6 = 8000, so a row holding 8000 or less fails.
            if ((mwsSource == 1 || mwsSource == 2))
            {
                // Size 14 is tried first and is the only test with an extra gate. Its flag is
                // cleared whenever it fails, so the larger sizes below can still be tried.
                if (((2 * mwsK14 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE) < t8[8,0])
                {
                    // With source 1, size 14 counts only when index 0 of cbxMWSconductorM is
                    // selected; source 2 accepts it whatever that list shows.
                    if (mwsSource == 2 || (mwsSource == 1 && cbxMWSconductorM.SelectedIndex == 0))
                    {
                        // A flag of 1 marks this size as the voltage-drop pick. Each later test
                        // requires every smaller flag to be 0, so the first size that passes wins
                        // and all larger flags end at 0.
                        mwsCMt14 = 1;
                        mwsMWSvd = "14";
                        mwsVDcompare = 8;
                        // This overwrites the mwsCM value the ampacity ladder stored, and each
                        // later passing size overwrites it again.
                        mwsCM = t8[8,0];
                    }
                    else
                        mwsCMt14 = 0;
                }
                else
                    mwsCMt14 = 0;

                // From here on, each size's test checks the flags of every smaller size, so the
                // condition grows by one term per step. Adding a size means adding its flag to
                // every larger test and to the flag check in the single-conductor section.
                if (((2 * mwsK12 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE) < t8[9,0] && mwsCMt14 == 0)
                {
                    mwsCMt12 = 1;
                    mwsMWSvd = "12";
                    mwsVDcompare = 9;
                    mwsCM = t8[9,0];
                }
                else
                    mwsCMt12 = 0;

                // A single found-flag is not used; each size keeps its own flag, so after the
                // block exactly the winning size's flag is 1, or none is.
                if (((2 * mwsK10 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE) < t8[10,0] && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt10 = 1;
                    mwsMWSvd = "10";
                    mwsVDcompare = 10;
                    mwsCM = t8[10,0];
                }
                else
                    mwsCMt10 = 0;

                if (((2 * mwsK8 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE) < t8[11,0] && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt8 = 1;
                    mwsMWSvd = "8";
                    mwsVDcompare = 11;
                    mwsCM = t8[11,0];
                }
                else
                    mwsCMt8 = 0;

                if (((2 * mwsK6 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE) < t8[12,0] && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt6 = 1;
                    mwsMWSvd = "6";
                    mwsVDcompare = 12;
                    mwsCM = t8[12,0];
                }
                else
                    mwsCMt6 = 0;

                if (((2 * mwsK4 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE) < t8[13,0] && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    // Size 4 at row 13 follows size 6 at row 12, and size 3 takes row 14; no row
                    // holds an odd size between 6 and 4.
                    mwsCMt4 = 1;
                    mwsMWSvd = "4";
                    mwsVDcompare = 13;
                    mwsCM = t8[13,0];
                }
                else
                    mwsCMt4 = 0;

                if (((2 * mwsK3 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE) < t8[14,0] && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt3 = 1;
                    mwsMWSvd = "3";
                    mwsVDcompare = 14;
                    mwsCM = t8[14,0];
                }
                else
                    mwsCMt3 = 0;

                if (((2 * mwsK2 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE) < t8[15,0] && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt2 = 1;
                    mwsMWSvd = "2";
                    mwsVDcompare = 15;
                    mwsCM = t8[15,0];
                }
                else
                    mwsCMt2 = 0;

                if (((2 * mwsK1 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE) < t8[16,0] && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt1 = 1;
                    mwsMWSvd = "1";
                    mwsVDcompare = 16;
                    mwsCM = t8[16,0];
                }
                else
                    mwsCMt1 = 0;

                // 1/0 takes row 17, directly after size 1 at row 16. This matches the ampacity
                // ladder, so mwsVDcompare and mwsCAcompare measure size on the same scale.
                if (((2 * mwsK1O * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE) < t8[17,0] && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt1O = 1;
                    mwsMWSvd = "1/0";
                    mwsVDcompare = 17;
                    mwsCM = t8[17,0];
                }
                else
                    mwsCMt1O = 0;

                if (((2 * mwsK2O * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE) < t8[18,0] && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt2O = 1;
                    mwsMWSvd = "2/0";
                    mwsVDcompare = 18;
                    mwsCM = t8[18,0];
                }
                else
                    mwsCMt2O = 0;

                if (((2 * mwsK3O * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE) < t8[19,0] && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt3O = 1;
                    mwsMWSvd = "3/0";
                    mwsVDcompare = 19;
                    mwsCM = t8[19,0];
                }
                else
                    mwsCMt3O = 0;

                if (((2 * mwsK4O * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE) < t8[20,0] && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt4O = 1;
                    mwsMWSvd = "4/0";
                    mwsVDcompare = 20;
                    mwsCM = t8[20,0];
                }
                else
                    mwsCMt4O = 0;

                // 250 sits at row 21, directly after 4/0 at row 20, continuing the
                // one-row-per-size numbering.
                if (((2 * mwsK250 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE) < t8[21,0] && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt250 = 1;
                    mwsMWSvd = "250";
                    mwsVDcompare = 21;
                    mwsCM = t8[21,0];
                }
                else
                    mwsCMt250 = 0;

                if (((2 * mwsK300 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE) < t8[22,0] && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt300 = 1;
                    mwsMWSvd = "300";
                    mwsVDcompare = 22;
                    mwsCM = t8[22,0];
                }
                else
                    mwsCMt300 = 0;

                if (((2 * mwsK350 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE) < t8[23,0] && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt350 = 1;
                    mwsMWSvd = "350";
                    mwsVDcompare = 23;
                    mwsCM = t8[23,0];
                }
                else
                    mwsCMt350 = 0;

                if (((2 * mwsK400 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE) < t8[24,0] && mwsCMt350 == 0 && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt400 = 1;
                    mwsMWSvd = "400";
                    mwsVDcompare = 24;
                    mwsCM = t8[24,0];
                }
                else
                    mwsCMt400 = 0;

                if (((2 * mwsK500 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE) < t8[25,0] && mwsCMt400 == 0 && mwsCMt350 == 0 && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt500 = 1;
                    mwsMWSvd = "500";
                    mwsVDcompare = 25;
                    mwsCM = t8[25,0];
                }
                else
                    mwsCMt500 = 0;

                if (((2 * mwsK600 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE) < t8[26, 0] && mwsCMt500 == 0 && mwsCMt400 == 0 && mwsCMt350 == 0 && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt600 = 1;
                    mwsMWSvd = "600";
                    mwsVDcompare = 26;
                    mwsCM = t8[26,0];
                }
                else
                    mwsCMt600 = 0;

                if (((2 * mwsK700 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE) < t8[27, 0] && mwsCMt600 == 0 && mwsCMt500 == 0 && mwsCMt400 == 0 && mwsCMt350 == 0 && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt700 = 1;
                    mwsMWSvd = "700";
                    mwsVDcompare = 27;
                    mwsCM = t8[27,0];
                }
                else
                    mwsCMt700 = 0;

                if (((2 * mwsK750 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE) < t8[28, 0] && mwsCMt700 == 0 && mwsCMt600 == 0 && mwsCMt500 == 0 && mwsCMt400 == 0 && mwsCMt350 == 0 && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt750 = 1;
                    mwsMWSvd = "750";
                    mwsVDcompare = 28;
                    mwsCM = t8[28,0];
                }
                else
                    mwsCMt750 = 0;

                // 800 is the last voltage-drop candidate. When it also fails, every flag in this
                // block is 0, mwsMWSvd and mwsVDcompare keep their earlier values, and control
                // goes on to the parallel section.
                if (((2 * mwsK800 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE) < t8[29, 0] && mwsCMt750 == 0 && mwsCMt700 == 0 && mwsCMt600 == 0 && mwsCMt500 == 0 && mwsCMt400 == 0 && mwsCMt350 == 0 && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt800 = 1;
                    mwsMWSvd = "800";
                    mwsVDcompare = 29;
                    mwsCM = t8[29,0];
                }
                else
                    mwsCMt800 = 0;
            }
            else if (mwsSource == 3)
            {
                // Source 3 uses 1.732, which is √3 to three decimals, in place of 2, so the same
                // inputs need fewer circular mils. With the numbers from the example above, the
                // need becomes 1.732×12×20×100/6 = 6928. Size 14 here needs index 0 of
                // cbxMWSconductorM, with no exception like the one for source 2.
                if (((((1.732 * mwsK14) * mwsAmps) * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE) < t8[8,0] && (cbxMWSconductorM.SelectedIndex == 0))
                {
                    mwsCMt14 = 1;
                    mwsMWSvd = "14";
                    mwsVDcompare = 8;
                    mwsCM = t8[8,0];
                }
        		else
                    mwsCMt14 = 0;

                // The same chained flag tests as in the source 1 and 2 block follow, so only the
                // smallest size that passes keeps flag 1.
                if (((((1.732 * mwsK12) * mwsAmps) * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE) < t8[9,0] && (mwsCMt14 == 0))
                {
                    mwsCMt12 = 1;
                    mwsMWSvd = "12";
                    mwsVDcompare = 9;
                    mwsCM = t8[9,0];
                }
                else
                	mwsCMt12 = 0;

                if (((((1.732 * mwsK10) * mwsAmps) * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE) < t8[10,0] && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt10 = 1;
                    mwsMWSvd = "10";
                    mwsVDcompare = 10;
                    mwsCM = t8[10,0];
                }
                else
                	mwsCMt10 = 0;

                if (((((1.732 * mwsK8) * mwsAmps) * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE) < t8[11,0] && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt8 = 1;
                    mwsMWSvd = "8";
                    mwsVDcompare = 11;
                    mwsCM = t8[11,0];
                }
                else
                	mwsCMt8 = 0;

                if (((((1.732 * mwsK6) * mwsAmps) * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE) < t8[12,0] && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt6 = 1;
                    mwsMWSvd = "6";
                    mwsVDcompare = 12;
                    mwsCM = t8[12,0];
                }
                else
                	mwsCMt6 = 0;

                if (((((1.732 * mwsK4) * mwsAmps) * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE) < t8[13,0] && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt4 = 1;
                    mwsMWSvd = "4";
                    mwsVDcompare = 13;
                    mwsCM = t8[13,0];
                }
                else
                	mwsCMt4 = 0;

                if (((((1.732 * mwsK3) * mwsAmps) * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE) < t8[14,0] && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt3 = 1;
                    mwsMWSvd = "3";
                    mwsVDcompare = 14;
                    mwsCM = t8[14,0];
                }
                else
                	mwsCMt3 = 0;

                if (((((1.732 * mwsK2) * mwsAmps) * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE) < t8[15,0] && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt2 = 1;
                    mwsMWSvd = "2";
                    mwsVDcompare = 15;
                    mwsCM = t8[15,0];
                }
                else
                	mwsCMt2 = 0;

                if (((((1.732 * mwsK1) * mwsAmps) * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE) < t8[16,0] && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt1 = 1;
                    mwsMWSvd = "1";
                    mwsVDcompare = 16;
                    mwsCM = t8[16,0];
                }
                else
                	mwsCMt1 = 0;

                if (((((1.732 * mwsK1O) * mwsAmps) * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE) < t8[17,0] && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt1O = 1;
                    mwsMWSvd = "1/0";
                    mwsVDcompare = 17;
                    mwsCM = t8[17,0];
                }
                else
                	mwsCMt1O = 0;

                if (((((1.732 * mwsK2O) * mwsAmps) * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE) < t8[18,0] && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt2O = 1;
                    mwsMWSvd = "2/0";
                    mwsVDcompare = 18;
                    mwsCM = t8[18,0];
                }
                else
                	mwsCMt2O = 0;

                if (((((1.732 * mwsK3O) * mwsAmps) * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE) < t8[19,0] && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt3O = 1;
                    mwsMWSvd = "3/0";
                    mwsVDcompare = 19;
                    mwsCM = t8[19,0];
                }
                else
                	mwsCMt3O = 0;
                	
                // 4/0 at row 20 closes the slash-named sizes; the tests that follow use rows 21 to
                // 29 for 250 through 800.
                if (((((1.732 * mwsK4O) * mwsAmps) * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE) < t8[20,0] && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt4O = 1;
                    mwsMWSvd = "4/0";
                    mwsVDcompare = 20;
                    mwsCM = t8[20,0];
                }
                else
                	mwsCMt4O = 0;

                if (((((1.732 * mwsK250) * mwsAmps) * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE) < t8[21,0] && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt250 = 1;
                    mwsMWSvd = "250";
                    mwsVDcompare = 21;
                    mwsCM = t8[21,0];
                }
                else
                	mwsCMt250 = 0;

                if (((((1.732 * mwsK300) * mwsAmps) * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE) < t8[22,0] && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt300 = 1;
                    mwsMWSvd = "300";
                    mwsVDcompare = 22;
                    mwsCM = t8[22,0];
               	}
                else
                	mwsCMt300 = 0;

                if (((((1.732 * mwsK350) * mwsAmps) * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE) < t8[23,0] && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt350 = 1;
                    mwsMWSvd = "350";
                    mwsVDcompare = 23;
                    mwsCM = t8[23,0];
                }
                else
                	mwsCMt350 = 0;

                if (((((1.732 * mwsK400) * mwsAmps) * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE) < t8[24,0] && mwsCMt350 == 0 && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt400 = 1;
                    mwsMWSvd = "400";
                    mwsVDcompare = 24;
                    mwsCM = t8[24,0];
                }
                else
                	mwsCMt400 = 0;

                if (((((1.732 * mwsK500) * mwsAmps) * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE) < t8[25,0] && mwsCMt400 == 0 && mwsCMt350 == 0 && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt500 = 1;
                    mwsMWSvd = "500";
                    mwsVDcompare = 25;
                    mwsCM = t8[25,0];
                }
                else
                	mwsCMt500 = 0;

                if (((((1.732 * mwsK600) * mwsAmps) * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE) < t8[26, 0] && mwsCMt500 == 0 && mwsCMt400 == 0 && mwsCMt350 == 0 && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt600 = 1;
                    mwsMWSvd = "600";
                    mwsVDcompare = 26;
                    mwsCM = t8[26,0];
                }
                else
                	mwsCMt600 = 0;

                if (((((1.732 * mwsK700) * mwsAmps) * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE) < t8[27, 0] && mwsCMt600 == 0 && mwsCMt500 == 0 && mwsCMt400 == 0 && mwsCMt350 == 0 && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt700 = 1;
                    mwsMWSvd = "700";
                    mwsVDcompare = 27;
                    mwsCM = t8[27,0];
                }
                else
                	mwsCMt700 = 0;

                if (((((1.732 * mwsK750) * mwsAmps) * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE) < t8[28, 0] && mwsCMt700 == 0 && mwsCMt600 == 0 && mwsCMt500 == 0 && mwsCMt400 == 0 && mwsCMt350 == 0 && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt750 = 1;
                    mwsMWSvd = "750";
                    mwsVDcompare = 28;
                    mwsCM = t8[28,0];
                }
                else
                	mwsCMt750 = 0;

                // This is the last source-3 candidate. Sources other than 1, 2 and 3 skip both
                // blocks, so the mwsCMt flags keep whatever values were last stored in them.
                if (((((1.732 * mwsK800) * mwsAmps) * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE) < t8[29, 0] && mwsCMt750 == 0 && mwsCMt700 == 0 && mwsCMt600 == 0 && mwsCMt500 == 0 && mwsCMt400 == 0 && mwsCMt350 == 0 && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt800 = 1;
                    mwsMWSvd = "800";
                    mwsVDcompare = 29;
                    mwsCM = t8[29,0];
                }
                else
                	mwsCMt800 = 0;
            }
                
            // The single-conductor result is used only when the current is within mws800amps and
            // some size passed the voltage-drop test.
            if (mwsAmps <= mws800amps)
            {
            	// This list names all 22 sizes. A size left out would fall through to the parallel
            	// section even after passing its voltage-drop test.
            	if (mwsCMt800 == 1 || mwsCMt750 == 1 || mwsCMt700 == 1 || mwsCMt600 == 1 || mwsCMt500 == 1 || mwsCMt400 == 1 || mwsCMt350 == 1 || mwsCMt300 == 1 || mwsCMt250 == 1 || mwsCMt4O == 1 || mwsCMt3O == 1 || mwsCMt2O == 1 || mwsCMt1O == 1 || mwsCMt1 == 1 || mwsCMt2 == 1 || mwsCMt3 == 1 || mwsCMt4 == 1 || mwsCMt6 == 1 || mwsCMt8 == 1 || mwsCMt10 == 1 || mwsCMt12 == 1 || mwsCMt14 == 1)
	            {
	            	// mwsCPP is fixed at 1 on this path, whereas the branches below set it from
	            	// the numPC counts.
	            	mwsCPP = 1;
					
	            	// The larger of the two picks wins, because a higher row means a larger size.
	            	// With the ampacity pick at row 12 ("6") and the voltage-drop pick at row 15
	            	// ("2"), 15 >= 12 selects "2". Equal rows select the voltage-drop text, which
	            	// names the same size.
	            	if (mwsVDcompare >= mwsCAcompare)
	            		mwsMWS = mwsMWSvd;
					else if (mwsVDcompare < mwsCAcompare)
						mwsMWS = mwsMWSca;

	            	// Returning here keeps the parallel selection below from overwriting mwsMWS,
	            	// mwsCPP and mwsCM.
	            	return;
				}
			}

            // Parallel selection: sizes are tried from 1/0 upward, and a size is taken only when
            // its count equals mws800numPC and that many conductors together carry mwsAmps. For
            // example, with mws800numPC 3, a size whose numPC is 3 and whose ampacity is 150
            // covers 420 A, because 3 × 150 = 450. Sizes below 1/0 are never chosen here.
            if (mws1OnumPC == mws800numPC && mws1OnumPC * mws1Oamps >= mwsAmps)
            {
            	// mwsCPP takes the larger of this size's mws1OnumPC and mws1OnumPCca; with 2 and 3
            	// it becomes 3.
            	if (mws1OnumPC >= mws1OnumPCca)
            		mwsCPP = mws1OnumPC;
				else if (mws1OnumPC < mws1OnumPCca)
					mwsCPP = mws1OnumPCca;

                // mwsMWS and mwsCM are set together, so the size text and the t8 row 17 value stay
                // paired.
                mwsMWS = "1/0";
                mwsCM = t8[17,0];
            }
            else if (mws2OnumPC == mws800numPC && mws2OnumPC * mws2Oamps >= mwsAmps)
            {
            	// Each later branch repeats the same rule with its own count, ampacity and t8 row,
            	// from 18 for 2/0 up to 28 for 750.
            	if (mws2OnumPC >= mws2OnumPCca)
            		mwsCPP = mws2OnumPC;
				else if (mws2OnumPC < mws2OnumPCca)
					mwsCPP = mws2OnumPCca;

                mwsMWS = "2/0";
                mwsCM = t8[18,0];
            }
            else if (mws3OnumPC == mws800numPC && mws3OnumPC * mws3Oamps >= mwsAmps)
            {
            	if (mws3OnumPC >= mws3OnumPCca)
            		mwsCPP = mws3OnumPC;
				else if (mws3OnumPC < mws3OnumPCca)
					mwsCPP = mws3OnumPCca;

                mwsMWS = "3/0";
                mwsCM = t8[19,0];
            }
            else if (mws4OnumPC == mws800numPC && mws4OnumPC * mws4Oamps >= mwsAmps)
            {
            	if (mws4OnumPC >= mws4OnumPCca)
            		mwsCPP = mws4OnumPC;
				else if (mws4OnumPC < mws4OnumPCca)
					mwsCPP = mws4OnumPCca;

                mwsMWS = "4/0";
                mwsCM = t8[20,0];
            }
            else if (mws250numPC == mws800numPC && mws250numPC * mws250amps >= mwsAmps)
            {
            	if (mws250numPC >= mws250numPCca)
            		mwsCPP = mws250numPC;
				else if (mws250numPC < mws250numPCca)
					mwsCPP = mws250numPCca;

                mwsMWS = "250";
                mwsCM = t8[21,0];
            }
            else if (mws300numPC == mws800numPC && mws300numPC * mws300amps >= mwsAmps)
            {
            	if (mws300numPC >= mws300numPCca)
            		mwsCPP = mws300numPC;
				else if (mws300numPC < mws300numPCca)
					mwsCPP = mws300numPCca;

                mwsMWS = "300";
                mwsCM = t8[22,0];
            }
            else if (mws350numPC == mws800numPC && mws350numPC * mws350amps >= mwsAmps)
            {
            	if (mws350numPC >= mws350numPCca)
            		mwsCPP = mws350numPC;
				else if (mws350numPC < mws350numPCca)
					mwsCPP = mws350numPCca;

                mwsMWS = "350";
                mwsCM = t8[23,0];
            }
            else if (mws400numPC == mws800numPC && mws400numPC * mws400amps >= mwsAmps)
            {
            	if (mws400numPC >= mws400numPCca)
            		mwsCPP = mws400numPC;
				else if (mws400numPC < mws400numPCca)
					mwsCPP = mws400numPCca;

                mwsMWS = "400";
                mwsCM = t8[24,0];
            }
            else if (mws500numPC == mws800numPC && mws500numPC * mws500amps >= mwsAmps)
            {
            	if (mws500numPC >= mws500numPCca)
            		mwsCPP = mws500numPC;
				else if (mws500numPC < mws500numPCca)
					mwsCPP = mws500numPCca;

                mwsMWS = "500";
                mwsCM = t8[25,0];
            }
            else if (mws600numPC == mws800numPC && mws600numPC * mws600amps >= mwsAmps)
            {
				if (mws600numPC >= mws600numPCca)
            		mwsCPP = mws600numPC;
				else if (mws600numPC < mws600numPCca)
					mwsCPP = mws600numPCca;

                mwsMWS = "600";
                mwsCM = t8[26,0];
            }
            else if (mws700numPC == mws800numPC && mws700numPC * mws700amps >= mwsAmps)
            {
            	if (mws700numPC >= mws700numPCca)
            		mwsCPP = mws700numPC;
				else if (mws700numPC < mws700numPCca)
					mwsCPP = mws700numPCca;

                mwsMWS = "700";
                mwsCM = t8[27,0];
            }
            else if (mws750numPC == mws800numPC && mws750numPC * mws750amps >= mwsAmps)
            {
            	if (mws750numPC >= mws750numPCca)
            		mwsCPP = mws750numPC;
				else if (mws750numPC < mws750numPCca)
					mwsCPP = mws750numPCca;

                mwsMWS = "750";
                mwsCM = t8[28,0];
            }
            else
            {
                // No smaller size met both conditions, so 800 is used with the larger of
                // mws800numPC and mws800numPCca as the count. This branch has no ampacity check of
                // its own.
                if (mws800numPC >= mws800numPCca)
            		mwsCPP = mws800numPC;
				else if (mws800numPC < mws800numPCca)
					mwsCPP = mws800numPCca;

                mwsMWS = "800";
                // Unlike every other branch in this method, the circular-mil value comes from
                // mwsMaxPCcm rather than t8[29,0].
                mwsCM = mwsMaxPCcm;
            }
        }
    }
}
