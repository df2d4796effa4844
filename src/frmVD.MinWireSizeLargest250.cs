/*
 * Picks a minimum conductor size, from 14 up to 250, for the current in mwsAmps, and decides how
 * many conductors to run in parallel. mws250PCupdate first finds the smallest size whose ampacity
 * threshold covers the current. It then finds the smallest size whose computed voltage-drop value
 * is below that size's entry in t8 column 0. The larger of the two becomes mwsMWS, with mwsCPP set
 * to 1. When neither path gives a single conductor, it falls back to a parallel-conductor choice
 * from 1/0 to 250. All inputs and results are fields of the form, so the three sections must run
 * in this order: the later ones overwrite mwsCM and read the flags the voltage-drop section sets.
 */
using System;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Resources;
using System.Windows.Forms;
using System.Xml.Serialization;

using System.Web.Services.Protocols;

using Manco.Licensing;
using Manco;


namespace VoltageDrop
{
	public partial class frmVD : System.Windows.Forms.Form, ILicenseKeyProvider
	{

        #region MWS
        /// <summary>
        /// Writes its results to mwsMWS (size text), mwsCPP (conductor count) and mwsCM, and leaves
        /// the intermediate values mwsMWSca, mwsMWSvd, mwsCAcompare, mwsVDcompare and the mwsCMt*
        /// flags on the form. The ampacity and voltage-drop sizes are tracked both as display text
        /// and as a t8 row index from 8 to 21, so that they can be compared numerically at the end.
        /// </summary>
        private void mws250PCupdate()
        {
            // ... AMPACITY ........
            // Sets the Cable Ampacity variables based on this.mwsAmps
            if (mwsAmps <= mws14amps)
            {
                // Each branch covers one band (previous threshold, this threshold], so with
                // ascending thresholds the first match is the smallest size that carries the
                // current. For example, a current above mws6amps but at most mws4amps gives "4"
                // and index 13. The index doubles as the t8 row used for mwsCM.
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
                // Highest band. Above mws250amps the else branch only zeroes mwsCAcompare, so
                // mwsMWSca and mwsCM keep whatever values they had before this call.
                mwsMWSca = "250";
                mwsCAcompare = 21;
                mwsCM = t8[21, 0];
            }
            else
                mwsCAcompare = 0;
            // ... VOLTAGE DROP ........

            // Sets the VD_C variables based on this.mwsAmps
            if (mwsSource == 1 || mwsSource == 2)
            {
                // Source = Single Phase
                if ((2 * mwsK14 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE < t8[8, 0])
                {
                    // For sources 1 and 2 the required value is 2 × K × amps × mwsCLampsFactor ×
                    // (1 / mwsATCF) × mwsDFS / mwsE, using the K constant for the size under test.
                    // A size passes only when this is strictly below its t8 row value. Size 14 may
                    // be chosen only for source 2, or for source 1 when the first conductor option
                    // is selected. Otherwise the flag is cleared and the search effectively starts
                    // at 12.
                    if (mwsSource == 2 || (mwsSource == 1 && cbxMWSconductorM.SelectedIndex == 0))
                    {
                        mwsCMt14 = 1;
                        mwsMWSvd = "14";
                        mwsVDcompare = 8;
                        mwsCM = t8[8, 0];
                    }
                    else
                        mwsCMt14 = 0;
                }
                else
                    mwsCMt14 = 0;
                // Every later test also requires the flags of all smaller sizes to be 0, so the
                // first size that passes wins and no larger size overwrites it. For example, if 14
                // fails and 12 passes, mwsCMt12 becomes 1 and every larger test is skipped,
                // leaving mwsMWSvd "12" and mwsVDcompare 9.
                if ((2 * mwsK12 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE < t8[9, 0] && mwsCMt14 == 0)
                {
                    mwsCMt12 = 1;
                    mwsMWSvd = "12";
                    mwsVDcompare = 9;
                    mwsCM = t8[9, 0];
                }
                else
                    mwsCMt12 = 0;
                // Same pattern, one size up. A passing size also overwrites the mwsCM value chosen
                // by the ampacity section above.
                if ((2 * mwsK10 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE < t8[10, 0] && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt10 = 1;
                    mwsMWSvd = "10";
                    mwsVDcompare = 10;
                    mwsCM = t8[10, 0];
                }
                else
                    mwsCMt10 = 0;
                if ((2 * mwsK8 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE < t8[11, 0] && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt8 = 1;
                    mwsMWSvd = "8";
                    mwsVDcompare = 11;
                    mwsCM = t8[11, 0];
                }
                else
                    mwsCMt8 = 0;
                if ((2 * mwsK6 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE < t8[12, 0] && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt6 = 1;
                    mwsMWSvd = "6";
                    mwsVDcompare = 12;
                    mwsCM = t8[12, 0];
                }
                else
                    mwsCMt6 = 0;
                if ((2 * mwsK4 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE < t8[13, 0] && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt4 = 1;
                    mwsMWSvd = "4";
                    mwsVDcompare = 13;
                    mwsCM = t8[13, 0];
                }
                else
                    mwsCMt4 = 0;
                if ((2 * mwsK3 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE < t8[14, 0] && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt3 = 1;
                    mwsMWSvd = "3";
                    mwsVDcompare = 14;
                    mwsCM = t8[14, 0];
                }
                else
                    mwsCMt3 = 0;
                if ((2 * mwsK2 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE < t8[15, 0] && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt2 = 1;
                    mwsMWSvd = "2";
                    mwsVDcompare = 15;
                    mwsCM = t8[15, 0];
                }
                else
                    mwsCMt2 = 0;
                if ((2 * mwsK1 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE < t8[16, 0] && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt1 = 1;
                    mwsMWSvd = "1";
                    mwsVDcompare = 16;
                    mwsCM = t8[16, 0];
                }
                else
                    mwsCMt1 = 0;
                if ((2 * mwsK1O * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE < t8[17, 0] && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt1O = 1;
                    mwsMWSvd = "1/0";
                    mwsVDcompare = 17;
                    mwsCM = t8[17, 0];
                }
                else
                    mwsCMt1O = 0;
                if ((2 * mwsK2O * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE < t8[18, 0] && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt2O = 1;
                    mwsMWSvd = "2/0";
                    mwsVDcompare = 18;
                    mwsCM = t8[18, 0];
                }
                else
                    mwsCMt2O = 0;
                if ((2 * mwsK3O * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE < t8[19, 0] && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt3O = 1;
                    mwsMWSvd = "3/0";
                    mwsVDcompare = 19;
                    mwsCM = t8[19, 0];
                }
                else
                    mwsCMt3O = 0;
                if ((2 * mwsK4O * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE < t8[20, 0] && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt4O = 1;
                    mwsMWSvd = "4/0";
                    mwsVDcompare = 20;
                    mwsCM = t8[20, 0];
                }
                else
                    mwsCMt4O = 0;
                // Last size. If nothing from 14 to 250 passes, all flags end at 0 and mwsMWSvd and
                // mwsVDcompare keep earlier values. This also holds when mwsSource is not 1, 2 or
                // 3, but in that case the flags are not reset at all and keep their values from
                // the previous call.
                if ((2 * mwsK250 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE < t8[21, 0] && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt250 = 1;
                    mwsMWSvd = "250";
                    mwsVDcompare = 21;
                    mwsCM = t8[21, 0];
                }
                else
                    mwsCMt250 = 0;
            }
            else if (mwsSource == 3)
            {
                // Source = 3 Phase
                if ((1.732 * mwsK14 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE < t8[8, 0] && cbxMWSconductorM.SelectedIndex == 0)
                {
                    // Three-phase uses the factor 1.732 instead of 2. Size 14 is allowed only when
                    // the first conductor option is selected, with no separate source condition.
                    mwsCMt14 = 1;
                    mwsMWSvd = "14";
                    mwsVDcompare = 8;
                    mwsCM = t8[8, 0];
                }
                else
                    mwsCMt14 = 0;
                // Same first-pass-wins chain as the single-phase block, with each test gated on
                // the flags of all smaller sizes.
                if ((1.732 * mwsK12 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE < t8[9, 0] && mwsCMt14 == 0)
                {
                    mwsCMt12 = 1;
                    mwsMWSvd = "12";
                    mwsVDcompare = 9;
                    mwsCM = t8[9, 0];
                }
                else
                    mwsCMt12 = 0;
                if ((1.732 * mwsK10 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE < t8[10, 0] && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt10 = 1;
                    mwsMWSvd = "10";
                    mwsVDcompare = 10;
                    mwsCM = t8[10, 0];
                }
                else
                    mwsCMt10 = 0;
                if ((1.732 * mwsK8 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE < t8[11, 0] && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt8 = 1;
                    mwsMWSvd = "8";
                    mwsVDcompare = 11;
                    mwsCM = t8[11, 0];
                }
                else
                    mwsCMt8 = 0;
                if ((1.732 * mwsK6 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE < t8[12, 0] && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt6 = 1;
                    mwsMWSvd = "6";
                    mwsVDcompare = 12;
                    mwsCM = t8[12, 0];
                }
                else
                    mwsCMt6 = 0;
                if ((1.732 * mwsK4 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE < t8[13, 0] && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt4 = 1;
                    mwsMWSvd = "4";
                    mwsVDcompare = 13;
                    mwsCM = t8[13, 0];
                }
                else
                    mwsCMt4 = 0;
                if ((1.732 * mwsK3 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE < t8[14, 0] && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt3 = 1;
                    mwsMWSvd = "3";
                    mwsVDcompare = 14;
                    mwsCM = t8[14, 0];
                }
                else
                    mwsCMt3 = 0;
                if ((1.732 * mwsK2 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE < t8[15, 0] && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt2 = 1;
                    mwsMWSvd = "2";
                    mwsVDcompare = 15;
                    mwsCM = t8[15, 0];
                }
                else
                    mwsCMt2 = 0;
                if ((1.732 * mwsK1 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE < t8[16, 0] && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt1 = 1;
                    mwsMWSvd = "1";
                    mwsVDcompare = 16;
                    mwsCM = t8[16, 0];
                }
                else
                    mwsCMt1 = 0;
                if ((1.732 * mwsK1O * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE < t8[17, 0] && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt1O = 1;
                    mwsMWSvd = "1/0";
                    mwsVDcompare = 17;
                    mwsCM = t8[17, 0];
                }
                else
                    mwsCMt1O = 0;
                if ((1.732 * mwsK2O * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE < t8[18, 0] && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt2O = 1;
                    mwsMWSvd = "2/0";
                    mwsVDcompare = 18;
                    mwsCM = t8[18, 0];
                }
                else
                    mwsCMt2O = 0;
                if ((1.732 * mwsK3O * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE < t8[19, 0] && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt3O = 1;
                    mwsMWSvd = "3/0";
                    mwsVDcompare = 19;
                    mwsCM = t8[19, 0];
                }
                else
                    mwsCMt3O = 0;
                if ((1.732 * mwsK4O * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE < t8[20, 0] && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt4O = 1;
                    mwsMWSvd = "4/0";
                    mwsVDcompare = 20;
                    mwsCM = t8[20, 0];
                }
                else
                    mwsCMt4O = 0;
                // As in the single-phase block, if no size passes, all flags are 0 and control
                // falls through to the parallel-conductor branches below.
                if ((1.732 * mwsK250 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE < t8[21, 0] && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                {
                    mwsCMt250 = 1;
                    mwsMWSvd = "250";
                    mwsVDcompare = 21;
                    mwsCM = t8[21, 0];
                }
                else
                    mwsCMt250 = 0;
            }
            // Sets the mwsCPP variable based on this.mwsAmps
            if (mwsAmps <= mws250amps &&
                (mwsCMt250 == 1 || mwsCMt4O == 1 || mwsCMt3O == 1 ||
                mwsCMt2O == 1 || mwsCMt1O == 1 || mwsCMt1 == 1 || mwsCMt2 == 1 ||
                mwsCMt3 == 1 || mwsCMt4 == 1 || mwsCMt6 == 1 || mwsCMt8 == 1 || mwsCMt10 == 1 ||
                mwsCMt12 == 1 || mwsCMt14 == 1))
            {
                // A single conductor suffices when the current is within the 250 ampacity and some
                // size passed the voltage-drop test. In that case mwsCM keeps the value set in the
                // sections above.
                mwsCPP = 1;
                // The larger t8 index wins, so the result satisfies both ampacity and voltage
                // drop. For example, mwsVDcompare 12 ("6") against mwsCAcompare 14 ("3") gives
                // "3". When the current is within the 250 ampacity and the thresholds ascend,
                // mwsCAcompare is at least 8 here.
                if (mwsVDcompare >= mwsCAcompare)
                    mwsMWS = mwsMWSvd;
                else if (mwsVDcompare < mwsCAcompare)
                    mwsMWS = mwsMWSca;
            }
            else if (mws1OnumPC == mws250numPC && (mws1OnumPC * mws1Oamps) >= mwsAmps)
            {
                // Parallel sizes are tried in ascending order: 1/0, 2/0, 3/0, 4/0. A size is taken
                // only if its parallel count equals the 250 count and that count times its
                // ampacity covers the current. For example, with 3 conductors of 150 amps each
                // against 400 amps, 450 >= 400 selects 1/0. The count is then the larger of the
                // voltage-drop-based count and the ...ca count.
                if (mws1OnumPC >= mws1OnumPCca)
                    mwsCPP = mws1OnumPC;
                else if (mws1OnumPC < mws1OnumPCca)
                    mwsCPP = mws1OnumPCca;
                // mwsCM is reset to the chosen size's t8 row, so it matches mwsMWS in every
                // parallel branch.
                mwsMWS = "1/0";
                mwsCM = t8[17, 0];
            }
            else if (mws2OnumPC == mws250numPC && (mws2OnumPC * mws2Oamps) >= mwsAmps)
            {
                // Reached only when 1/0 fails either the equal-count test or the current test. The
                // 3/0 and 4/0 branches follow the same rule.
                if (mws2OnumPC >= mws2OnumPCca)
                    mwsCPP = mws2OnumPC;
                else if (mws2OnumPC < mws2OnumPCca)
                    mwsCPP = mws2OnumPCca;
                mwsMWS = "2/0";
                mwsCM = t8[18, 0];
            }
            else if (mws3OnumPC == mws250numPC && (mws3OnumPC * mws3Oamps) >= mwsAmps)
            {
                if (mws3OnumPC >= mws3OnumPCca)
                    mwsCPP = mws3OnumPC;
                else if (mws3OnumPC < mws3OnumPCca)
                    mwsCPP = mws3OnumPCca;
                mwsMWS = "3/0";
                mwsCM = t8[19, 0];
            }
            else if (mws4OnumPC == mws250numPC && (mws4OnumPC * mws4Oamps) >= mwsAmps)
            {
                if (mws4OnumPC >= mws4OnumPCca)
                    mwsCPP = mws4OnumPC;
                else if (mws4OnumPC < mws4OnumPCca)
                    mwsCPP = mws4OnumPCca;
                mwsMWS = "4/0";
                mwsCM = t8[20, 0];
            }
            else
            {
                // Fallback when no smaller parallel size qualifies, including any current above
                // all the single-conductor checks. The count is the larger of mws250numPC and
                // mws250numPCca.
                if (mws250numPC >= mws250numPCca)
                    mwsCPP = mws250numPC;
                else if (mws250numPC < mws250numPCca)
                    mwsCPP = mws250numPCca;
                mwsMWS = "250";
                // Unlike the other branches, mwsCM here comes from mwsMaxPCcm rather than from t8
                // row 21.
                mwsCM = mwsMaxPCcm;
            }
        }
        #endregion MWS
    }
}
