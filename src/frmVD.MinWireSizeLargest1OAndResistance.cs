/*
 * Picks a wire size from 14 up to 1/0 and then looks up mwsCMR for that size. mws1OPCupdate first
 * sets a size from current thresholds and then, separately, finds the first size whose computed
 * value falls below its t8 row value. It keeps whichever of the two lies further down the t8 rows,
 * and when no size fits it falls back to 1/0 with a count taken from mws1OnumPC or mws1OnumPCca.
 * mwsCMRupdate reads the mwsMWS string left by that step, so it must run afterwards to see the
 * current size. Both methods work only through form fields and the conductor and conduit combo
 * boxes.
 */
namespace VoltageDrop
{
    using Manco.Licensing;
    using System;
    using System.Windows.Forms;

    public partial class frmVD : Form, ILicenseKeyProvider
    {
        /// <summary>
        /// Sets mwsMWS, mwsCM and mwsCPP from mwsAmps, mwsSource and the conductor selection. Rows
        /// 8 to 17 of t8 go with sizes 14, 12, 10, 8, 6, 4, 3, 2, 1 and 1/0 in that order. The
        /// compare fields store that row number, so two picks can be ranked by plain integer
        /// comparison.
        /// </summary>
        private void mws1OPCupdate()
        {
            // First pass: the first threshold band that contains mwsAmps fixes mwsMWSca and its
            // row in mwsCAcompare. The bands assume mws14amps <= mws12amps <= ... <= mws1Oamps,
            // and a value equal to a threshold takes that threshold's size. If mwsAmps exceeds
            // mws1Oamps no branch runs, and the three fields keep what an earlier call left.
            if (this.mwsAmps <= this.mws14amps)
            {
                this.mwsMWSca = "14";
                this.mwsCAcompare = 8;
                this.mwsCM = this.t8[8, 0];
            }
            else if ((this.mwsAmps > this.mws14amps) && (this.mwsAmps <= this.mws12amps))
            {
                this.mwsMWSca = "12";
                this.mwsCAcompare = 9;
                this.mwsCM = this.t8[9, 0];
            }
            else if ((this.mwsAmps > this.mws12amps) && (this.mwsAmps <= this.mws10amps))
            {
                this.mwsMWSca = "10";
                this.mwsCAcompare = 10;
                this.mwsCM = this.t8[10, 0];
            }
            else if ((this.mwsAmps > this.mws10amps) && (this.mwsAmps <= this.mws8amps))
            {
                this.mwsMWSca = "8";
                this.mwsCAcompare = 11;
                this.mwsCM = this.t8[11, 0];
            }
            else if ((this.mwsAmps > this.mws8amps) && (this.mwsAmps <= this.mws6amps))
            {
                this.mwsMWSca = "6";
                this.mwsCAcompare = 12;
                this.mwsCM = this.t8[12, 0];
            }
            else if ((this.mwsAmps > this.mws6amps) && (this.mwsAmps <= this.mws4amps))
            {
                this.mwsMWSca = "4";
                this.mwsCAcompare = 13;
                this.mwsCM = this.t8[13, 0];
            }
            else if ((this.mwsAmps > this.mws4amps) && (this.mwsAmps <= this.mws3amps))
            {
                this.mwsMWSca = "3";
                this.mwsCAcompare = 14;
                this.mwsCM = this.t8[14, 0];
            }
            else if ((this.mwsAmps > this.mws3amps) && (this.mwsAmps <= this.mws2amps))
            {
                this.mwsMWSca = "2";
                this.mwsCAcompare = 15;
                this.mwsCM = this.t8[15, 0];
            }
            else if ((this.mwsAmps > this.mws2amps) && (this.mwsAmps <= this.mws1amps))
            {
                this.mwsMWSca = "1";
                // 0x10 is row 16, and 0x11 below is row 17, continuing the same numbering.
                this.mwsCAcompare = 0x10;
                this.mwsCM = this.t8[0x10, 0];
            }
            else if ((this.mwsAmps > this.mws1amps) && (this.mwsAmps <= this.mws1Oamps))
            {
                this.mwsMWSca = "1/0";
                this.mwsCAcompare = 0x11;
                this.mwsCM = this.t8[0x11, 0];
            }
            // Second pass: sources 1 and 2 use a factor of 2.0 and source 3 uses 1.732 (about √3).
            // Any other source value skips this pass entirely, leaving mwsMWSvd, mwsVDcompare and
            // the mwsCMt flags as an earlier call set them.
            if ((this.mwsSource != 1.0) && (this.mwsSource != 2.0))
            {
                if (this.mwsSource == 3.0)
                {
                    // Each test computes factor × that size's K × mwsAmps × mwsCLampsFactor ÷
                    // mwsATCF × mwsDFS ÷ mwsE and passes when the result is below that size's t8
                    // row value. Example with factor 1.732, K 12.9, 20 A, mwsCLampsFactor and
                    // mwsATCF both 1, mwsDFS 100 and mwsE 6: 1.732×12.9×20×100/6 ≈ 7448, which
                    // passes if t8[8,0] is above that. Size 14 is eligible here only when the
                    // conductor combo box is at index 0.
                    if ((1.732 * this.mwsK14 * this.mwsAmps * this.mwsCLampsFactor * (1.0 / this.mwsATCF) * this.mwsDFS / this.mwsE < this.t8[8, 0]) && (this.cbxMWSconductorM.SelectedIndex == 0))
                    {
                        this.mwsCMt14 = 1;
                        this.mwsMWSvd = "14";
                        this.mwsVDcompare = 8;
                        this.mwsCM = this.t8[8, 0];
                    }
                    else
                    {
                        this.mwsCMt14 = 0;
                    }
                    // Each later test also requires every earlier flag to be 0. So once one size
                    // passes, every later size in the list fails and has its flag cleared, and the
                    // first passing size keeps mwsMWSvd, mwsVDcompare and mwsCM. With positive
                    // inputs, a zero mwsE or mwsATCF makes the double result infinite, so no test
                    // passes and all flags end at 0.
                    if ((1.732 * this.mwsK12 * this.mwsAmps * this.mwsCLampsFactor * (1.0 / this.mwsATCF) * this.mwsDFS / this.mwsE < this.t8[9, 0]) && (this.mwsCMt14 == 0))
                    {
                        this.mwsCMt12 = 1;
                        this.mwsMWSvd = "12";
                        this.mwsVDcompare = 9;
                        this.mwsCM = this.t8[9, 0];
                    }
                    else
                    {
                        this.mwsCMt12 = 0;
                    }
                    if ((1.732 * this.mwsK10 * this.mwsAmps * this.mwsCLampsFactor * (1.0 / this.mwsATCF) * this.mwsDFS / this.mwsE < this.t8[10, 0]) && (this.mwsCMt12 == 0) && (this.mwsCMt14 == 0))
                    {
                        this.mwsCMt10 = 1;
                        this.mwsMWSvd = "10";
                        this.mwsVDcompare = 10;
                        this.mwsCM = this.t8[10, 0];
                    }
                    else
                    {
                        this.mwsCMt10 = 0;
                    }
                    if ((1.732 * this.mwsK8 * this.mwsAmps * this.mwsCLampsFactor * (1.0 / this.mwsATCF) * this.mwsDFS / this.mwsE < this.t8[11, 0]) && (this.mwsCMt10 == 0) && (this.mwsCMt12 == 0) && (this.mwsCMt14 == 0))
                    {
                        this.mwsCMt8 = 1;
                        this.mwsMWSvd = "8";
                        this.mwsVDcompare = 11;
                        this.mwsCM = this.t8[11, 0];
                    }
                    else
                    {
                        this.mwsCMt8 = 0;
                    }
                    if ((1.732 * this.mwsK6 * this.mwsAmps * this.mwsCLampsFactor * (1.0 / this.mwsATCF) * this.mwsDFS / this.mwsE < this.t8[12, 0]) && (this.mwsCMt8 == 0) && (this.mwsCMt10 == 0) && (this.mwsCMt12 == 0) && (this.mwsCMt14 == 0))
                    {
                        this.mwsCMt6 = 1;
                        this.mwsMWSvd = "6";
                        this.mwsVDcompare = 12;
                        this.mwsCM = this.t8[12, 0];
                    }
                    else
                    {
                        this.mwsCMt6 = 0;
                    }
                    if ((1.732 * this.mwsK4 * this.mwsAmps * this.mwsCLampsFactor * (1.0 / this.mwsATCF) * this.mwsDFS / this.mwsE < this.t8[13, 0]) && (this.mwsCMt6 == 0) && (this.mwsCMt8 == 0) && (this.mwsCMt10 == 0) && (this.mwsCMt12 == 0) && (this.mwsCMt14 == 0))
                    {
                        this.mwsCMt4 = 1;
                        this.mwsMWSvd = "4";
                        this.mwsVDcompare = 13;
                        this.mwsCM = this.t8[13, 0];
                    }
                    else
                    {
                        this.mwsCMt4 = 0;
                    }
                    if ((1.732 * this.mwsK3 * this.mwsAmps * this.mwsCLampsFactor * (1.0 / this.mwsATCF) * this.mwsDFS / this.mwsE < this.t8[14, 0]) && (this.mwsCMt4 == 0) && (this.mwsCMt6 == 0) && (this.mwsCMt8 == 0) && (this.mwsCMt10 == 0) && (this.mwsCMt12 == 0) && (this.mwsCMt14 == 0))
                    {
                        this.mwsCMt3 = 1;
                        this.mwsMWSvd = "3";
                        this.mwsVDcompare = 14;
                        this.mwsCM = this.t8[14, 0];
                    }
                    else
                    {
                        this.mwsCMt3 = 0;
                    }
                    if ((1.732 * this.mwsK2 * this.mwsAmps * this.mwsCLampsFactor * (1.0 / this.mwsATCF) * this.mwsDFS / this.mwsE < this.t8[15, 0]) && (this.mwsCMt3 == 0) && (this.mwsCMt4 == 0) && (this.mwsCMt6 == 0) && (this.mwsCMt8 == 0) && (this.mwsCMt10 == 0) && (this.mwsCMt12 == 0) && (this.mwsCMt14 == 0))
                    {
                        this.mwsCMt2 = 1;
                        this.mwsMWSvd = "2";
                        this.mwsVDcompare = 15;
                        this.mwsCM = this.t8[15, 0];
                    }
                    else
                    {
                        this.mwsCMt2 = 0;
                    }
                    if ((1.732 * this.mwsK1 * this.mwsAmps * this.mwsCLampsFactor * (1.0 / this.mwsATCF) * this.mwsDFS / this.mwsE < this.t8[0x10, 0]) && (this.mwsCMt2 == 0) && (this.mwsCMt3 == 0) && (this.mwsCMt4 == 0) && (this.mwsCMt6 == 0) && (this.mwsCMt8 == 0) && (this.mwsCMt10 == 0) && (this.mwsCMt12 == 0) && (this.mwsCMt14 == 0))
                    {
                        this.mwsCMt1 = 1;
                        this.mwsMWSvd = "1";
                        this.mwsVDcompare = 0x10;
                        this.mwsCM = this.t8[0x10, 0];
                    }
                    else
                    {
                        this.mwsCMt1 = 0;
                    }
                    // 1/0 is the last candidate; if this test also fails, all ten flags are 0 and
                    // the final block takes the count path.
                    if ((1.732 * this.mwsK1O * this.mwsAmps * this.mwsCLampsFactor * (1.0 / this.mwsATCF) * this.mwsDFS / this.mwsE < this.t8[0x11, 0]) && (this.mwsCMt1 == 0) && (this.mwsCMt2 == 0) && (this.mwsCMt3 == 0) && (this.mwsCMt4 == 0) && (this.mwsCMt6 == 0) && (this.mwsCMt8 == 0) && (this.mwsCMt10 == 0) && (this.mwsCMt12 == 0) && (this.mwsCMt14 == 0))
                    {
                        this.mwsCMt1O = 1;
                        this.mwsMWSvd = "1/0";
                        this.mwsVDcompare = 0x11;
                        this.mwsCM = this.t8[0x11, 0];
                    }
                    else
                    {
                        this.mwsCMt1O = 0;
                    }
                }
            }
            else
            {
                // For source 2, size 14 can pass whatever the conductor selection; for source 1 it
                // can pass only when the conductor combo box is at index 0, the same rule as
                // source 3.
                if ((2.0 * this.mwsK14 * this.mwsAmps * this.mwsCLampsFactor * (1.0 / this.mwsATCF) * this.mwsDFS / this.mwsE < this.t8[8, 0]) && ((this.mwsSource == 2.0) || ((this.mwsSource == 1.0) && (this.cbxMWSconductorM.SelectedIndex == 0))))
                {
                    this.mwsCMt14 = 1;
                    this.mwsMWSvd = "14";
                    this.mwsVDcompare = 8;
                    this.mwsCM = this.t8[8, 0];
                }
                else
                {
                    this.mwsCMt14 = 0;
                }
                // This is the same chain as the source 3 branch, with a factor of 2.0, and each
                // test needs all earlier flags at 0. Example: if 14 fails but 12 passes, mwsCMt12
                // becomes 1 and every later test fails on that flag, leaving mwsMWSvd "12" and
                // mwsVDcompare 9.
                if ((2.0 * this.mwsK12 * this.mwsAmps * this.mwsCLampsFactor * (1.0 / this.mwsATCF) * this.mwsDFS / this.mwsE < this.t8[9, 0]) && (this.mwsCMt14 == 0))
                {
                    this.mwsCMt12 = 1;
                    this.mwsMWSvd = "12";
                    this.mwsVDcompare = 9;
                    this.mwsCM = this.t8[9, 0];
                }
                else
                {
                    this.mwsCMt12 = 0;
                }
                if ((2.0 * this.mwsK10 * this.mwsAmps * this.mwsCLampsFactor * (1.0 / this.mwsATCF) * this.mwsDFS / this.mwsE < this.t8[10, 0]) && (this.mwsCMt12 == 0) && (this.mwsCMt14 == 0))
                {
                    this.mwsCMt10 = 1;
                    this.mwsMWSvd = "10";
                    this.mwsVDcompare = 10;
                    this.mwsCM = this.t8[10, 0];
                }
                else
                {
                    this.mwsCMt10 = 0;
                }
                if ((2.0 * this.mwsK8 * this.mwsAmps * this.mwsCLampsFactor * (1.0 / this.mwsATCF) * this.mwsDFS / this.mwsE < this.t8[11, 0]) && (this.mwsCMt10 == 0) && (this.mwsCMt12 == 0) && (this.mwsCMt14 == 0))
                {
                    this.mwsCMt8 = 1;
                    this.mwsMWSvd = "8";
                    this.mwsVDcompare = 11;
                    this.mwsCM = this.t8[11, 0];
                }
                else
                {
                    this.mwsCMt8 = 0;
                }
                if ((2.0 * this.mwsK6 * this.mwsAmps * this.mwsCLampsFactor * (1.0 / this.mwsATCF) * this.mwsDFS / this.mwsE < this.t8[12, 0]) && (this.mwsCMt8 == 0) && (this.mwsCMt10 == 0) && (this.mwsCMt12 == 0) && (this.mwsCMt14 == 0))
                {
                    this.mwsCMt6 = 1;
                    this.mwsMWSvd = "6";
                    this.mwsVDcompare = 12;
                    this.mwsCM = this.t8[12, 0];
                }
                else
                {
                    this.mwsCMt6 = 0;
                }
                if ((2.0 * this.mwsK4 * this.mwsAmps * this.mwsCLampsFactor * (1.0 / this.mwsATCF) * this.mwsDFS / this.mwsE < this.t8[13, 0]) && (this.mwsCMt6 == 0) && (this.mwsCMt8 == 0) && (this.mwsCMt10 == 0) && (this.mwsCMt12 == 0) && (this.mwsCMt14 == 0))
                {
                    this.mwsCMt4 = 1;
                    this.mwsMWSvd = "4";
                    this.mwsVDcompare = 13;
                    this.mwsCM = this.t8[13, 0];
                }
                else
                {
                    this.mwsCMt4 = 0;
                }
                if ((2.0 * this.mwsK3 * this.mwsAmps * this.mwsCLampsFactor * (1.0 / this.mwsATCF) * this.mwsDFS / this.mwsE < this.t8[14, 0]) && (this.mwsCMt4 == 0) && (this.mwsCMt6 == 0) && (this.mwsCMt8 == 0) && (this.mwsCMt10 == 0) && (this.mwsCMt12 == 0) && (this.mwsCMt14 == 0))
                {
                    this.mwsCMt3 = 1;
                    this.mwsMWSvd = "3";
                    this.mwsVDcompare = 14;
                    this.mwsCM = this.t8[14, 0];
                }
                else
                {
                    this.mwsCMt3 = 0;
                }
                if ((2.0 * this.mwsK2 * this.mwsAmps * this.mwsCLampsFactor * (1.0 / this.mwsATCF) * this.mwsDFS / this.mwsE < this.t8[15, 0]) && (this.mwsCMt3 == 0) && (this.mwsCMt4 == 0) && (this.mwsCMt6 == 0) && (this.mwsCMt8 == 0) && (this.mwsCMt10 == 0) && (this.mwsCMt12 == 0) && (this.mwsCMt14 == 0))
                {
                    this.mwsCMt2 = 1;
                    this.mwsMWSvd = "2";
                    this.mwsVDcompare = 15;
                    this.mwsCM = this.t8[15, 0];
                }
                else
                {
                    this.mwsCMt2 = 0;
                }
                if ((2.0 * this.mwsK1 * this.mwsAmps * this.mwsCLampsFactor * (1.0 / this.mwsATCF) * this.mwsDFS / this.mwsE < this.t8[0x10, 0]) && (this.mwsCMt2 == 0) && (this.mwsCMt3 == 0) && (this.mwsCMt4 == 0) && (this.mwsCMt6 == 0) && (this.mwsCMt8 == 0) && (this.mwsCMt10 == 0) && (this.mwsCMt12 == 0) && (this.mwsCMt14 == 0))
                {
                    this.mwsCMt1 = 1;
                    this.mwsMWSvd = "1";
                    this.mwsVDcompare = 0x10;
                    this.mwsCM = this.t8[0x10, 0];
                }
                else
                {
                    this.mwsCMt1 = 0;
                }
                // If 1/0 also fails here, every flag is 0 and the block below goes to its
                // fallback.
                if ((2.0 * this.mwsK1O * this.mwsAmps * this.mwsCLampsFactor * (1.0 / this.mwsATCF) * this.mwsDFS / this.mwsE < this.t8[0x11, 0]) && (this.mwsCMt1 == 0) && (this.mwsCMt2 == 0) && (this.mwsCMt3 == 0) && (this.mwsCMt4 == 0) && (this.mwsCMt6 == 0) && (this.mwsCMt8 == 0) && (this.mwsCMt10 == 0) && (this.mwsCMt12 == 0) && (this.mwsCMt14 == 0))
                {
                    this.mwsCMt1O = 1;
                    this.mwsMWSvd = "1/0";
                    this.mwsVDcompare = 0x11;
                    this.mwsCM = this.t8[0x11, 0];
                }
                else
                {
                    this.mwsCMt1O = 0;
                }
            }
            // A single pick is used only when mwsAmps fits within the first pass and some flag
            // from the second pass is set; the size with the higher row number wins. Example: the
            // first pass gives 8 (row 11) and the second gives 6 (row 12); 12 >= 11, so mwsMWS
            // becomes "6". With the rows reversed, mwsMWSca is used, and a tie picks mwsMWSvd,
            // which is then the same size.
            if ((this.mwsAmps <= this.mws1Oamps) && ((this.mwsCMt1O == 1) || (this.mwsCMt1 == 1) || (this.mwsCMt2 == 1) || (this.mwsCMt3 == 1) || (this.mwsCMt4 == 1) || (this.mwsCMt6 == 1) || (this.mwsCMt8 == 1) || (this.mwsCMt10 == 1) || (this.mwsCMt12 == 1) || (this.mwsCMt14 == 1)))
            {
                // mwsCPP is fixed at 1.0 on this path, while the fallback path sets it from a
                // count.
                this.mwsCPP = 1.0;
                if (this.mwsVDcompare >= this.mwsCAcompare)
                {
                    this.mwsMWS = this.mwsMWSvd;
                }
                else if (this.mwsVDcompare < this.mwsCAcompare)
                {
                    this.mwsMWS = this.mwsMWSca;
                }
            }
            else
            {
                // This fallback runs when mwsAmps is above mws1Oamps or no size passed the second
                // pass. mwsCPP takes the larger of mws1OnumPC and mws1OnumPCca, so 2 and 3 give 3.
                // The size is forced to 1/0, and mwsCM comes from mwsMaxPCcm instead of a t8 row.
                if (this.mws1OnumPC >= this.mws1OnumPCca)
                {
                    this.mwsCPP = this.mws1OnumPC;
                }
                else if (this.mws1OnumPC < this.mws1OnumPCca)
                {
                    this.mwsCPP = this.mws1OnumPCca;
                }
                this.mwsMWS = "1/0";
                this.mwsCM = this.mwsMaxPCcm;
            }
        }

        /// <summary>
        /// Sets mwsCMR for the size string in mwsMWS, so mws1OPCupdate must run first for the
        /// lookup to match the current pick. Any source value other than 1, 2 or 3, or a size
        /// missing from the list, leaves mwsCMR unchanged.
        /// </summary>
        private void mwsCMRupdate()
        {
            if ((this.mwsSource == 1.0) || (this.mwsSource == 3.0))
            {
                // A size's position in this list is its tEFFz row, so "1/0" at position 9 reads
                // tEFFz row 9. Array.IndexOf returns -1 for a string not present, and the range
                // checks below reject that.
                string[] strArray = new string[] { "14", "12", "10", "8", "6", "4", "3", "2", "1", "1/0", "2/0", "3/0", "4/0", "250", "300", "350", "400", "500", "600", "750", "1000" };
                int index = Array.IndexOf(strArray, this.mwsMWS);
                // The conduit index 0 to 2 picks the column; with nothing selected it is -1, which
                // the checks below reject.
                int conduit = this.cbxMWSconduitM.SelectedIndex;
                // Conductor index 0 reads columns 0 to 2. Index 1 reads columns 3 to 5 and
                // requires position 1 or more, so "14" never sets mwsCMR for that conductor; this
                // matches the second pass, where 14 is eligible only at conductor index 0.
                if (this.cbxMWSconductorM.SelectedIndex == 0)
                {
                    if ((index >= 0) && (conduit >= 0) && (conduit <= 2))
                    {
                        this.mwsCMR = this.tEFFz[index, conduit];
                    }
                }
                if (this.cbxMWSconductorM.SelectedIndex == 1)
                {
                    if ((index >= 1) && (conduit >= 0) && (conduit <= 2))
                    {
                        this.mwsCMR = this.tEFFz[index, conduit + 3];
                    }
                }
            }
            else if (this.mwsSource == 2.0)
            {
                // This list starts two entries earlier, at "18", and position plus 6 gives the t8
                // row, which lines up with the rows used in mws1OPCupdate. For example, "14" is
                // position 2 and reads row 8, and "1/0" is position 11 and reads row 17.
                string[] strArray = new string[] { "18", "16", "14", "12", "10", "8", "6", "4", "3", "2", "1", "1/0", "2/0", "3/0", "4/0", "250", "300", "350", "400", "500", "600", "700", "750", "800", "900", "1000", "1250", "1500", "1750", "2000" };
                int index = Array.IndexOf(strArray, this.mwsMWS);
                if (index >= 0)
                {
                    // Conductor index 0 reads t8 column 1 and index 1 reads column 3; any other
                    // selection leaves mwsCMR as it was.
                    if (this.cbxMWSconductorM.SelectedIndex == 0)
                    {
                        this.mwsCMR = this.t8[index + 6, 1];
                    }
                    else if (this.cbxMWSconductorM.SelectedIndex == 1)
                    {
                        this.mwsCMR = this.t8[index + 6, 3];
                    }
                }
            }
        }
    }
}
