/*
 * Picks a conductor size for a load current in two passes, and falls back to a search over
 * parallel sets that stops at the 750 size when no single conductor answer is found. The threshold
 * pass matches mwsAmps against rising per-size thresholds. The formula pass computes a value for
 * each size in turn and keeps the smallest size whose t8 column-0 entry is above it. Each pass
 * records a t8 row index, and a single-conductor answer takes whichever row is larger. Otherwise
 * the parallel search takes the first size from 1/0 upward whose count matches the 750 count and
 * carries the load, or falls back to 750. The results go only into shared form fields, mainly
 * mwsMWS, mwsCPP and mwsCM.
 */
using Manco.Licensing;
using System.Reflection.Emit;
using System.Windows.Forms;
namespace VoltageDrop
{
	public partial class frmVD : System.Windows.Forms.Form, ILicenseKeyProvider
	{
        /// <summary>
        /// Returns nothing and leaves its answer in fields: mwsMWS gets the size label, mwsCPP a
        /// count, and mwsCM either a t8 column-0 value or mwsMaxPCcm. The thresholds mws14amps
        /// through mws750amps must rise from size to size, because each branch of the first chain
        /// only tests the band above the one before it. The K factors, mwsCLampsFactor, mwsATCF,
        /// mwsDFS, mwsE, mwsSource and the per-size counts are read as they stand when the method
        /// runs, and it does not set any of them.
        /// </summary>
        private void mws750aPCupdate()
        {
            // Threshold pass: the first band whose upper threshold is at or above mwsAmps sets the
            // label in mwsMWSca, the t8 row in mwsCAcompare, and mwsCM. Rows run from 8 for "14"
            // to 26 for "600". Example: a current above mws8amps and at or below mws6amps gives
            // "6" and row 12.
            if (mwsAmps <= mws14amps)
            {
                // "14" is the smallest size this pass can return, so any mwsAmps at or below
                // mws14amps lands here, including zero.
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
            else if (mwsAmps > mws3Oamps && mwsAmps <= mws4Oamps)
            {
                mwsMWSca = "4/0";
                mwsCAcompare = 20;
                mwsCM = t8[20, 0];
            }
            else if (mwsAmps > mws4Oamps && mwsAmps <= mws250amps)
            {
                // Each branch tests both ends of its band, and a current equal to a threshold
                // falls in the lower band. For example, mwsAmps equal to mws4Oamps gives "4/0",
                // not "250".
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
            else if (mwsAmps > mws600amps && mwsAmps <= mws750amps)
            {
                // The 750 size uses row 28 and skips row 27, and it does so in both passes.
                // Because both passes use the same row, the later less-than comparison of
                // mwsVDcompare and mwsCAcompare still ranks 750 above 600.
                mwsMWSca = "750";
                mwsCAcompare = 28;
                mwsCM = t8[28, 0];
            }
            else
            {
                // Above the 750 threshold the row becomes 0 and mwsMWSca keeps its old value.
                // Neither is read on that path, because the single-conductor block at the end
                // requires mwsAmps to be at or below mws750amps.
                mwsCAcompare = 0;
            }
            // Formula pass. Sources 1 and 2 use a multiplier of 2, and source 3 uses 1.732. For
            // any other mwsSource value no flag is written, so mwsCMt14 through mwsCMt750 keep
            // whatever they held before this call, and the final blocks read those values.
            if ((mwsSource == 1) || (mwsSource == 2))
            {
                // Each test computes multiplier·K·mwsAmps·mwsCLampsFactor·(1/mwsATCF)·mwsDFS/mwsE
                // using that size's K. The size passes when the result is below its t8 column-0
                // entry. Example: multiplier 2, K 10, 30 amps, both factors 1, mwsDFS 100 and mwsE
                // 120 give 2·10·30·100/120 = 500. Size 14 has an extra condition: source 2, or
                // source 1 with the first item of cbxMWSconductorM selected.
                if (((2 * mwsK14 * mwsAmps * mwsCLampsFactor * (1.0 / mwsATCF) * mwsDFS) / mwsE) < t8[8, 0]
                    && (mwsSource == 2 || (mwsSource == 1 && cbxMWSconductorM.SelectedIndex == 0)))
                {
                    // A passing size sets its flag to 1 and writes its label, its row and mwsCM.
                    // The flag set here is what stops every larger size further down from also
                    // passing.
                    mwsCMt14 = 1;
                    mwsMWSvd = "14";
                    mwsVDcompare = 8;
                    mwsCM = t8[8, 0];
                }
                else
                {
                    // Each failing test writes 0 to its flag, so on sources 1 to 3 every flag is
                    // rewritten on each call.
                    mwsCMt14 = 0;
                }
                // Each later test also requires every smaller flag to be 0. The result is that
                // only the first passing size, counting up from 14, is kept, and mwsMWSvd,
                // mwsVDcompare and mwsCM end at that size. Example: if sizes 14 through 6 fail and
                // 4 passes, mwsCMt4 is 1, mwsVDcompare is 13, and every size from 3 to 750 is then
                // written 0.
                if (((2 * mwsK12 * mwsAmps * mwsCLampsFactor * (1.0 / mwsATCF) * mwsDFS) / mwsE) < t8[9, 0] && mwsCMt14 == 0)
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
                // When this test runs, the flags for 14 and 12 have already been written on this
                // call. The checks therefore read fresh values, not values left from an earlier
                // call.
                if (((2 * mwsK10 * mwsAmps * mwsCLampsFactor * (1.0 / mwsATCF) * mwsDFS) / mwsE) < t8[10, 0] && mwsCMt12 == 0 && mwsCMt14 == 0)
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
                if (((2 * mwsK8 * mwsAmps * mwsCLampsFactor * (1.0 / mwsATCF) * mwsDFS) / mwsE) < t8[11, 0] && mwsCMt10 == 0 && mwsCMt12 ==
                    0 && mwsCMt14 == 0)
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
                // The comparison is strict: a result exactly equal to the t8 entry fails, and the
                // chain moves on to the next size.
                if (((2 * mwsK6 * mwsAmps * mwsCLampsFactor * (1.0 / mwsATCF) * mwsDFS) / mwsE) < t8[12, 0] && mwsCMt8 == 0 && mwsCMt10 == 0
                    && mwsCMt12 == 0 && mwsCMt14 == 0)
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
                if (((2 * mwsK4 * mwsAmps * mwsCLampsFactor * (1.0 / mwsATCF) * mwsDFS) / mwsE) < t8[13, 0] && mwsCMt6 == 0 && mwsCMt8 == 0 &&
                    mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
                if (((2 * mwsK3 * mwsAmps * mwsCLampsFactor * (1.0 / mwsATCF) * mwsDFS) / mwsE) < t8[14, 0] && mwsCMt4 == 0 && mwsCMt6 == 0 &&
                    mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
                if (((2 * mwsK2 * mwsAmps * mwsCLampsFactor * (1.0 / mwsATCF) * mwsDFS) / mwsE) < t8[15, 0] && mwsCMt3 == 0 && mwsCMt4 ==
                    0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
                // The computed value grows in step with mwsAmps, since doubling the current
                // doubles it. A larger load therefore pushes the first passing size further along
                // this chain.
                if (((2 * mwsK1 * mwsAmps * mwsCLampsFactor * (1.0 / mwsATCF) * mwsDFS) / mwsE) < t8[16, 0] && mwsCMt2 == 0 && mwsCMt3 == 0 &&
                    mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
                if (((2 * mwsK1O * mwsAmps * mwsCLampsFactor * (1.0 / mwsATCF) * mwsDFS) / mwsE) < t8[17, 0] && mwsCMt1 == 0
                    && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0
                    && mwsCMt14 == 0)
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
                if (((2 * mwsK2O * mwsAmps * mwsCLampsFactor * (1.0 / mwsATCF) * mwsDFS) / mwsE) < t8[18, 0] && mwsCMt1O == 0
                    && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0
                    && mwsCMt12 == 0 && mwsCMt14 == 0)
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
                if (((2 * mwsK3O * mwsAmps * mwsCLampsFactor * (1.0 / mwsATCF) * mwsDFS) / mwsE) < t8[19, 0] && mwsCMt2O == 0
                    && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0
                    && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
                if (((2 * mwsK4O * mwsAmps * mwsCLampsFactor * (1.0 / mwsATCF) * mwsDFS) / mwsE) < t8[20, 0] && mwsCMt3O == 0
                    && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0
                    && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
                // mwsMWSvd and mwsVDcompare are written only when a size passes, so if nothing
                // passes they keep earlier values. The final block reads them only when some flag
                // is 1.
                if (((2 * mwsK250 * mwsAmps * mwsCLampsFactor * (1.0 / mwsATCF) * mwsDFS) / mwsE) < t8[21, 0] && mwsCMt4O == 0
                    && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0
                    && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
                if (((2 * mwsK300 * mwsAmps * mwsCLampsFactor * (1.0 / mwsATCF) * mwsDFS) / mwsE) < t8[22, 0] && mwsCMt250 == 0
                    && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0
                    && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
                if (((2 * mwsK350 * mwsAmps * mwsCLampsFactor * (1.0 / mwsATCF) * mwsDFS) / mwsE) < t8[23, 0] && mwsCMt300 == 0
                    && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0
                    && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
                if (((2 * mwsK400 * mwsAmps * mwsCLampsFactor * (1.0 / mwsATCF) * mwsDFS) / mwsE) < t8[24, 0] && mwsCMt350 == 0
                    && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0
                    && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0
                    && mwsCMt14 == 0)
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
                if (((2 * mwsK500 * mwsAmps * mwsCLampsFactor * (1.0 / mwsATCF) * mwsDFS) / mwsE) < t8[25, 0] && mwsCMt400 == 0
                    && mwsCMt350 == 0 && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0
                    && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0
                    && mwsCMt12 == 0 && mwsCMt14 == 0)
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
                if (((2 * mwsK600 * mwsAmps * mwsCLampsFactor * (1.0 / mwsATCF) * mwsDFS) / mwsE) < t8[26, 0] && mwsCMt500 == 0 && mwsCMt400 ==
                    0 && mwsCMt350 == 0 && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0
                    && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0
                    && mwsCMt12 == 0 && mwsCMt14 == 0)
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
                // The last size tests against row 28 and requires all nineteen smaller flags to be
                // 0.
                if (((2 * mwsK750 * mwsAmps * mwsCLampsFactor * (1.0 / mwsATCF) * mwsDFS) / mwsE) < t8[28, 0] && mwsCMt600 == 0 &&
                    mwsCMt500 == 0 && mwsCMt400 == 0 && mwsCMt350 == 0 && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 &&
                    mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 ==
                    0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
            }
            else if (mwsSource == 3)
            {
                // Source 3 repeats the same chain with 1.732 in place of 2. Here size 14 needs
                // only the first item of cbxMWSconductorM, with no source condition. Example: the
                // 500 from the earlier example becomes 1.732·10·30·100/120 = 433.
                if (((1.732 * mwsK14 * mwsAmps * mwsCLampsFactor * (1.0 / mwsATCF) * mwsDFS) / mwsE) < t8[8, 0] && cbxMWSconductorM.SelectedIndex == 0)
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
                // As in the chain above, each test requires every smaller flag to be 0, so at most
                // one flag is 1 when the chain ends.
                if (((1.732 * mwsK12 * mwsAmps * mwsCLampsFactor * (1.0 / mwsATCF) * mwsDFS) / mwsE) < t8[9, 0] && mwsCMt14 == 0)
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
                if (((1.732 * mwsK10 * mwsAmps * mwsCLampsFactor * (1.0 / mwsATCF) * mwsDFS) / mwsE) < t8[10, 0] && mwsCMt12 == 0 &&
                    mwsCMt14 == 0)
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
                if (((1.732 * mwsK8 * mwsAmps * mwsCLampsFactor * (1.0 / mwsATCF) * mwsDFS) / mwsE) < t8[11, 0] && mwsCMt10 == 0 && mwsCMt12 ==
                    0 && mwsCMt14 == 0)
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
                if (((1.732 * mwsK6 * mwsAmps * mwsCLampsFactor * (1.0 / mwsATCF) * mwsDFS) / mwsE) < t8[12, 0] && mwsCMt8 == 0 && mwsCMt10 ==
                    0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
                if (((1.732 * mwsK4 * mwsAmps * mwsCLampsFactor * (1.0 / mwsATCF) * mwsDFS) / mwsE) < t8[13, 0] && mwsCMt6 == 0 && mwsCMt8 == 0 &&
                    mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
                if (((1.732 * mwsK3 * mwsAmps * mwsCLampsFactor * (1.0 / mwsATCF) * mwsDFS) / mwsE) < t8[14, 0] && mwsCMt4 == 0 && mwsCMt6 ==
                    0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
                if (((1.732 * mwsK2 * mwsAmps * mwsCLampsFactor * (1.0 / mwsATCF) * mwsDFS) / mwsE) < t8[15, 0] && mwsCMt3 == 0 && mwsCMt4 ==
                    0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
                if (((1.732 * mwsK1 * mwsAmps * mwsCLampsFactor * (1.0 / mwsATCF) * mwsDFS) / mwsE) < t8[16, 0] && mwsCMt2 == 0 && mwsCMt3 ==
                    0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
                if (((1.732 * mwsK1O * mwsAmps * mwsCLampsFactor * (1.0 / mwsATCF) * mwsDFS) / mwsE) < t8[17, 0] && mwsCMt1 == 0
                    && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0
                    && mwsCMt14 == 0)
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
                if (((1.732 * mwsK2O * mwsAmps * mwsCLampsFactor * (1.0 / mwsATCF) * mwsDFS) / mwsE) < t8[18, 0] && mwsCMt1O == 0
                    && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0
                    && mwsCMt12 == 0 && mwsCMt14 == 0)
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
                if (((1.732 * mwsK3O * mwsAmps * mwsCLampsFactor * (1.0 / mwsATCF) * mwsDFS) / mwsE) < t8[19, 0] && mwsCMt2O == 0
                    && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0
                    && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
                if (((1.732 * mwsK4O * mwsAmps * mwsCLampsFactor * (1.0 / mwsATCF) * mwsDFS) / mwsE) < t8[20, 0] && mwsCMt3O == 0
                    && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0
                    && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
                if (((1.732 * mwsK250 * mwsAmps * mwsCLampsFactor * (1.0 / mwsATCF) * mwsDFS) / mwsE) < t8[21, 0] && mwsCMt4O == 0
                    && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0
                    && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
                if (((1.732 * mwsK300 * mwsAmps * mwsCLampsFactor * (1.0 / mwsATCF) * mwsDFS) / mwsE) < t8[22, 0] && mwsCMt250 == 0
                    && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0
                    && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
                if (((1.732 * mwsK350 * mwsAmps * mwsCLampsFactor * (1.0 / mwsATCF) * mwsDFS) / mwsE) < t8[23, 0] && mwsCMt300 == 0
                    && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0
                    && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
                if (((1.732 * mwsK400 * mwsAmps * mwsCLampsFactor * (1.0 / mwsATCF) * mwsDFS) / mwsE) < t8[24, 0] && mwsCMt350 == 0
                    && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0
                    && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0
                    && mwsCMt14 == 0)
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
                if (((1.732 * mwsK500 * mwsAmps * mwsCLampsFactor * (1.0 / mwsATCF) * mwsDFS) / mwsE) < t8[25, 0] && mwsCMt400 == 0
                    && mwsCMt350 == 0 && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0
                    && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0
                    && mwsCMt12 == 0 && mwsCMt14 == 0)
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
                if (((1.732 * mwsK600 * mwsAmps * mwsCLampsFactor * (1.0 / mwsATCF) * mwsDFS) / mwsE) < t8[26, 0] && mwsCMt500 == 0 && mwsCMt400 ==
                    0 && mwsCMt350 == 0 && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0
                    && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0
                    && mwsCMt12 == 0 && mwsCMt14 == 0)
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
                // If no size passes, every flag in this chain is 0. The single-conductor block
                // below is then skipped and the parallel search runs, even when the current is
                // within the 750 threshold.
                if (((1.732 * mwsK750 * mwsAmps * mwsCLampsFactor * (1.0 / mwsATCF) * mwsDFS) / mwsE) < t8[28, 0] && mwsCMt600 == 0 &&
                    mwsCMt500 == 0 && mwsCMt400 == 0 && mwsCMt350 == 0 && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 &&
                    mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 ==
                    0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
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
            }
            // A single-conductor result is used only when mwsAmps is at or below mws750amps and
            // some formula flag is 1.
            if (mwsAmps <= mws750amps)
            {
                // All twenty flags are checked here, and after either chain at most one of them
                // can be 1.
                if (mwsCMt750 == 1 || mwsCMt600 == 1 || mwsCMt500 == 1 || mwsCMt400 == 1 || mwsCMt350 == 1 || mwsCMt300 == 1 || mwsCMt250 ==
                    1 || mwsCMt4O == 1 || mwsCMt3O == 1 || mwsCMt2O == 1 || mwsCMt1O == 1 || mwsCMt1 == 1 || mwsCMt2 == 1 || mwsCMt3 == 1 ||
                    mwsCMt4 == 1 || mwsCMt6 == 1 || mwsCMt8 == 1 || mwsCMt10 == 1 || mwsCMt12 == 1 || mwsCMt14 == 1)
                {
                    // mwsCPP is 1 on this path. The parallel search below sets it from the
                    // per-size counts instead.
                    mwsCPP = 1;
                    // Rows rise with size, so the lower row loses and the larger of the two sizes
                    // becomes mwsMWS. Example: threshold row 12 ("6") and formula row 14 ("3")
                    // give "3"; threshold row 16 ("1") and formula row 13 ("4") give "1".
                    if (mwsVDcompare < mwsCAcompare)
                    {
                        // The return skips the parallel search. mwsCM still holds the value the
                        // formula pass wrote last.
                        mwsMWS = mwsMWSca;
                        return;
                    }
                    else if (mwsVDcompare >= mwsCAcompare)
                    {
                        // This branch is also taken when the rows are equal, in which case both
                        // labels name the same size.
                        mwsMWS = mwsMWSvd;
                        return;
                    }
                }
            }
            // Parallel search. It is reached when mwsAmps is above the 750 threshold, when no size
            // passes the formula tests, or when mwsSource is not 1 to 3 and no old flag is 1.
            // Sizes are tried from 1/0 upward. A size is taken when its count equals mws750numPC
            // and the count times its threshold covers mwsAmps. Example: for 900 amps with every
            // count at 3, a size with threshold 255 gives 765 and is skipped, and one with 310
            // gives 930 and is taken.
            if (mws1OnumPC == mws750numPC && (mws1OnumPC * mws1Oamps) >= mwsAmps)
            {
                // mwsCPP becomes the larger of mws1OnumPC and mws1OnumPCca. Every size below makes
                // the same choice between its own two counts.
                if (mws1OnumPC >= mws1OnumPCca)
                {
                    mwsCPP = mws1OnumPC;
                }
                else if (mws1OnumPC < mws1OnumPCca)
                {
                    mwsCPP = mws1OnumPCca;
                }
                mwsMWS = "1/0";
                // mwsCM takes the t8 row of the chosen size, from row 17 for 1/0 up to row 26 for
                // 600.
                mwsCM = t8[17, 0];
            }
            else if (mws2OnumPC == mws750numPC && (mws2OnumPC * mws2Oamps) >= mwsAmps)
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
            else if (mws3OnumPC == mws750numPC && (mws3OnumPC * mws3Oamps) >= mwsAmps)
            {
                // The count is checked for equality with the 750 count first, so a size whose
                // count differs is skipped whatever its threshold.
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
            else if (mws4OnumPC == mws750numPC && (mws4OnumPC * mws4Oamps) >= mwsAmps)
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
            else if (mws250numPC == mws750numPC && (mws250numPC * mws250amps) >= mwsAmps)
            {
                // The product uses the size's own threshold, the same one the first chain used. A
                // count of 0 gives 0 and passes only when mwsAmps is 0 or less.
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
            else if (mws300numPC == mws750numPC && (mws300numPC * mws300amps) >= mwsAmps)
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
            else if (mws350numPC == mws750numPC && (mws350numPC * mws350amps) >= mwsAmps)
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
            else if (mws400numPC == mws750numPC && (mws400numPC * mws400amps) >= mwsAmps)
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
            else if (mws500numPC == mws750numPC && (mws500numPC * mws500amps) >= mwsAmps)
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
            else if (mws600numPC == mws750numPC && (mws600numPC * mws600amps) >= mwsAmps)
            {
                // 600 is the last size tried before the fallback.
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
                // Fallback when no smaller size qualifies: 750 is chosen with the larger of its
                // two counts, and unlike the sizes above it has no product check against mwsAmps.
                if (mws750numPC >= mws750numPCca)
                {
                    mwsCPP = mws750numPC;
                }
                else if (mws750numPC < mws750numPCca)
                {
                    mwsCPP = mws750numPCca;
                }
                mwsMWS = "750";
                // Here mwsCM is taken from mwsMaxPCcm, not from t8 row 28 as the 750 branches in
                // the two passes use.
                mwsCM = mwsMaxPCcm;
            }
        }
	}
}
