/*
 * Chooses a minimum conductor size label, from "14" up to "2000", by running three tests in a
 * fixed order over fields shared on the form. The first test picks the smallest size whose
 * mws...amps threshold is at or above mwsAmps. The second test computes a required value for each
 * size and takes the smallest size whose t8 column-0 value exceeds it. If the load is within
 * mws2000amps and the second test found a size, the result is the later table row of the two
 * picks, with mwsCPP set to 1.0. Otherwise a separate chain matches each size's numPC value
 * against mws2000numPC and picks the size, mwsCPP and mwsCM from that.
 */
namespace VoltageDrop
{
    using Manco.Licensing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public partial class frmVD : Form, ILicenseKeyProvider
    {
        /// <summary>
        /// Writes its results to mwsMWS, mwsCPP and mwsCM, and returns nothing. On the way it also
        /// fills the intermediate fields mwsMWSca, mwsCAcompare, mwsMWSvd, mwsVDcompare and the 28
        /// mwsCMt flags. It reads mwsAmps, the per-size thresholds, K values, numPC and numPCca
        /// values, mwsSource, mwsCLampsFactor, mwsATCF, mwsDFS, mwsE, the first selected index of
        /// cbxMWSconductorM, and rows 8 to 35 of column 0 of t8. All of these must be set before
        /// the call. The method caches nothing itself; every value it uses is read from the form's
        /// fields.
        /// </summary>
        private void mws2000PCupdate()
        {
            // The ampacity pass is an else-if ladder over thresholds that are expected to rise
            // from mws14amps to mws2000amps, so the first threshold at or above mwsAmps wins. For
            // example, with mwsAmps = 18, mws14amps = 15 and mws12amps = 20, this test fails and
            // the next branch matches, giving "12" and row 9. A mwsAmps exactly equal to a
            // threshold stays in the smaller size because each test uses <=.
            if ((this.mwsAmps <= this.mws14amps))
            {
                // mwsMWSca holds the ampacity pick as a display label. mwsCAcompare holds that
                // pick's row number in t8. The later size comparison uses the row number and never
                // the label, because labels such as "1/0" and "250" do not sort as numbers.
                this.mwsMWSca = "14";
                this.mwsCAcompare = 8;
                // mwsCM takes column 0 of the same t8 row. If a voltage-drop flag is set further
                // down, that pass writes mwsCM again from its own row.
                this.mwsCM = this.t8[8, 0];
            }
            else if (((this.mwsAmps > this.mws14amps) & (this.mwsAmps <= this.mws12amps)))
            {
                this.mwsMWSca = "12";
                this.mwsCAcompare = 9;
                this.mwsCM = this.t8[9, 0];
            }
            else if (((this.mwsAmps > this.mws12amps) & (this.mwsAmps <= this.mws10amps)))
            {
                this.mwsMWSca = "10";
                this.mwsCAcompare = 10;
                this.mwsCM = this.t8[10, 0];
            }
            else if (((this.mwsAmps > this.mws10amps) & (this.mwsAmps <= this.mws8amps)))
            {
                this.mwsMWSca = "8";
                this.mwsCAcompare = 11;
                this.mwsCM = this.t8[11, 0];
            }
            else if (((this.mwsAmps > this.mws8amps) & (this.mwsAmps <= this.mws6amps)))
            {
                this.mwsMWSca = "6";
                this.mwsCAcompare = 12;
                this.mwsCM = this.t8[12, 0];
            }
            else if (((this.mwsAmps > this.mws6amps) & (this.mwsAmps <= this.mws4amps)))
            {
                this.mwsMWSca = "4";
                this.mwsCAcompare = 13;
                this.mwsCM = this.t8[13, 0];
            }
            else if (((this.mwsAmps > this.mws4amps) & (this.mwsAmps <= this.mws3amps)))
            {
                this.mwsMWSca = "3";
                this.mwsCAcompare = 14;
                this.mwsCM = this.t8[14, 0];
            }
            else if (((this.mwsAmps > this.mws3amps) & (this.mwsAmps <= this.mws2amps)))
            {
                this.mwsMWSca = "2";
                this.mwsCAcompare = 15;
                this.mwsCM = this.t8[15, 0];
            }
            else if (((this.mwsAmps > this.mws2amps) & (this.mwsAmps <= this.mws1amps)))
            {
                this.mwsMWSca = "1";
                // 0x10 is row 16. The hex literals that follow keep counting one row per size,
                // from 0x11 = 17 for "1/0" up to 0x23 = 35 for "2000". Decimal literals also
                // appear for rows 20 and 30, so every row from 8 to 35 is used exactly once and in
                // size order.
                this.mwsCAcompare = 0x10;
                this.mwsCM = this.t8[0x10, 0];
            }
            else if (((this.mwsAmps > this.mws1amps) & (this.mwsAmps <= this.mws1Oamps)))
            {
                // The labels from here to "4/0" contain a slash. The fields that serve them carry
                // a capital O in their names, for example mws1Oamps and mwsK1O. These spellings
                // must match when a field is added or renamed.
                this.mwsMWSca = "1/0";
                this.mwsCAcompare = 0x11;
                this.mwsCM = this.t8[0x11, 0];
            }
            else if (((this.mwsAmps > this.mws1Oamps) & (this.mwsAmps <= this.mws2Oamps)))
            {
                this.mwsMWSca = "2/0";
                this.mwsCAcompare = 0x12;
                this.mwsCM = this.t8[0x12, 0];
            }
            else if (((this.mwsAmps > this.mws2Oamps) & (this.mwsAmps <= this.mws3Oamps)))
            {
                this.mwsMWSca = "3/0";
                this.mwsCAcompare = 0x13;
                this.mwsCM = this.t8[0x13, 0];
            }
            else if (((this.mwsAmps > this.mws3Oamps) & (this.mwsAmps <= this.mws4Oamps)))
            {
                this.mwsMWSca = "4/0";
                this.mwsCAcompare = 20;
                this.mwsCM = this.t8[20, 0];
            }
            else if (((this.mwsAmps > this.mws4Oamps) & (this.mwsAmps <= this.mws250amps)))
            {
                this.mwsMWSca = "250";
                this.mwsCAcompare = 0x15;
                this.mwsCM = this.t8[0x15, 0];
            }
            else if (((this.mwsAmps > this.mws250amps) & (this.mwsAmps <= this.mws300amps)))
            {
                // Example: with mws4Oamps = 230, mws250amps = 255, mws300amps = 285 and mwsAmps =
                // 260, both the 4/0 and 250 tests fail because 260 > 255, and this branch matches.
                // The result is mwsMWSca "300", mwsCAcompare 22 and mwsCM = t8[22, 0].
                this.mwsMWSca = "300";
                this.mwsCAcompare = 0x16;
                this.mwsCM = this.t8[0x16, 0];
            }
            else if (((this.mwsAmps > this.mws300amps) & (this.mwsAmps <= this.mws350amps)))
            {
                this.mwsMWSca = "350";
                this.mwsCAcompare = 0x17;
                this.mwsCM = this.t8[0x17, 0];
            }
            else if (((this.mwsAmps > this.mws350amps) & (this.mwsAmps <= this.mws400amps)))
            {
                this.mwsMWSca = "400";
                this.mwsCAcompare = 0x18;
                this.mwsCM = this.t8[0x18, 0];
            }
            else if (((this.mwsAmps > this.mws400amps) & (this.mwsAmps <= this.mws500amps)))
            {
                this.mwsMWSca = "500";
                this.mwsCAcompare = 0x19;
                this.mwsCM = this.t8[0x19, 0];
            }
            else if (((this.mwsAmps > this.mws500amps) & (this.mwsAmps <= this.mws600amps)))
            {
                this.mwsMWSca = "600";
                this.mwsCAcompare = 0x1a;
                this.mwsCM = this.t8[0x1a, 0];
            }
            else if (((this.mwsAmps > this.mws600amps) & (this.mwsAmps <= this.mws700amps)))
            {
                this.mwsMWSca = "700";
                this.mwsCAcompare = 0x1b;
                this.mwsCM = this.t8[0x1b, 0];
            }
            else if (((this.mwsAmps > this.mws700amps) & (this.mwsAmps <= this.mws750amps)))
            {
                this.mwsMWSca = "750";
                this.mwsCAcompare = 0x1c;
                this.mwsCM = this.t8[0x1c, 0];
            }
            else if (((this.mwsAmps > this.mws750amps) & (this.mwsAmps <= this.mws800amps)))
            {
                this.mwsMWSca = "800";
                this.mwsCAcompare = 0x1d;
                this.mwsCM = this.t8[0x1d, 0];
            }
            else if (((this.mwsAmps > this.mws800amps) & (this.mwsAmps <= this.mws900amps)))
            {
                this.mwsMWSca = "900";
                this.mwsCAcompare = 30;
                this.mwsCM = this.t8[30, 0];
            }
            else if (((this.mwsAmps > this.mws900amps) & (this.mwsAmps <= this.mws1000amps)))
            {
                this.mwsMWSca = "1000";
                this.mwsCAcompare = 0x1f;
                this.mwsCM = this.t8[0x1f, 0];
            }
            else if (((this.mwsAmps > this.mws1000amps) & (this.mwsAmps <= this.mws1250amps)))
            {
                this.mwsMWSca = "1250";
                this.mwsCAcompare = 0x20;
                this.mwsCM = this.t8[0x20, 0];
            }
            else if (((this.mwsAmps > this.mws1250amps) & (this.mwsAmps <= this.mws1500amps)))
            {
                this.mwsMWSca = "1500";
                this.mwsCAcompare = 0x21;
                this.mwsCM = this.t8[0x21, 0];
            }
            else if (((this.mwsAmps > this.mws1500amps) & (this.mwsAmps <= this.mws1750amps)))
            {
                this.mwsMWSca = "1750";
                this.mwsCAcompare = 0x22;
                this.mwsCM = this.t8[0x22, 0];
            }
            else if (((this.mwsAmps > this.mws1750amps) & (this.mwsAmps <= this.mws2000amps)))
            {
                // This is the last threshold. A load above mws2000amps cannot be met by one
                // conductor of any listed size in this pass.
                this.mwsMWSca = "2000";
                this.mwsCAcompare = 0x23;
                this.mwsCM = this.t8[0x23, 0];
            }
            else
            {
                // Only mwsCAcompare is cleared here; mwsMWSca and mwsCM keep whatever they held
                // before. The 0 never reaches the size comparison below, because the same mwsAmps
                // > mws2000amps condition also skips the single-conductor block and sends control
                // to the parallel chain.
                this.mwsCAcompare = 0;
            }
            // The voltage-drop pass has two copies that differ only in the leading multiplier and
            // in the size-14 gate. mwsSource 1.0 or 2.0 uses 2.0, and 3.0 uses 1.732. For any
            // other mwsSource neither copy runs, so the 28 flags, mwsMWSvd and mwsVDcompare keep
            // their values from the previous call.
            if (((this.mwsSource == 1.0) | (this.mwsSource == 2.0)))
            {
                // The left side is multiplier × size K × mwsAmps × mwsCLampsFactor ÷ mwsATCF ×
                // mwsDFS ÷ mwsE, computed in double because of the 2.0 literal. Example: K = 10,
                // amps = 20, the factor and ATCF both 1, DFS = 100 and E = 3 give 2 × 10 × 20 ×
                // 100 / 3 ≈ 13333.3, and size 14 passes only if t8[8, 0] is above that. Size 14 is
                // tried for source 2 always, and for source 1 only when cbxMWSconductorM index 0
                // is selected.
                if (((2.0 * this.mwsK14 * this.mwsAmps * this.mwsCLampsFactor * (1.0 / this.mwsATCF) * this.mwsDFS / this.mwsE) < this.t8[8, 0]) && ((this.mwsSource == 2.0) || ((this.mwsSource == 1.0) && (this.cbxMWSconductorM.SelectedIndex == 0))))
                {
                    // A set flag marks the smallest size that passed. It records the label, the
                    // row number and that row's t8 value, which replaces the mwsCM written by the
                    // ampacity pass.
                    this.mwsCMt14 = 1;
                    this.mwsMWSvd = "14";
                    this.mwsVDcompare = 8;
                    this.mwsCM = this.t8[8, 0];
                }
                else
                {
                    // Each flag is written on both paths, so a 1 left over from an earlier call
                    // cannot block the larger sizes in this call. Without this reset, a stale
                    // mwsCMt14 = 1 would fail every later gate.
                    this.mwsCMt14 = 0;
                }
                // Each size uses its own K field, so the computed left side changes from row to
                // row, and it is compared against that row's own t8 value. The mwsCMt14 == 0 gate
                // stops a second size from being flagged once a smaller one has passed.
                if (((2.0 * this.mwsK12 * this.mwsAmps * this.mwsCLampsFactor * (1.0 / this.mwsATCF) * this.mwsDFS / this.mwsE) < this.t8[9, 0]) && this.mwsCMt14 == 0)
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
                // Every size's condition lists the flags of all sizes before it. A size inserted
                // into the table needs its flag added to every later condition in both copies of
                // the pass, and to the OR test below.
                if (((2.0 * this.mwsK10 * this.mwsAmps * this.mwsCLampsFactor * (1.0 / this.mwsATCF) * this.mwsDFS / this.mwsE) < this.t8[10, 0]) && this.mwsCMt12 == 0 && this.mwsCMt14 == 0)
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
                // Example: if 14 and 12 fail and 10 passes, mwsCMt10 becomes 1. The 8 condition
                // then fails on mwsCMt10 == 0, and so does every size after it, so all their flags
                // are written as 0 even where the formula alone would pass. After the pass, at
                // most one flag is 1.
                if (((2.0 * this.mwsK8 * this.mwsAmps * this.mwsCLampsFactor * (1.0 / this.mwsATCF) * this.mwsDFS / this.mwsE) < this.t8[11, 0]) && this.mwsCMt10 == 0 && this.mwsCMt12 == 0 && this.mwsCMt14 == 0)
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
                if (((2.0 * this.mwsK6 * this.mwsAmps * this.mwsCLampsFactor * (1.0 / this.mwsATCF) * this.mwsDFS / this.mwsE) < this.t8[12, 0]) && this.mwsCMt8 == 0 && this.mwsCMt10 == 0 && this.mwsCMt12 == 0 && this.mwsCMt14 == 0)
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
                if (((2.0 * this.mwsK4 * this.mwsAmps * this.mwsCLampsFactor * (1.0 / this.mwsATCF) * this.mwsDFS / this.mwsE) < this.t8[13, 0]) && this.mwsCMt6 == 0 && this.mwsCMt8 == 0 && this.mwsCMt10 == 0 && this.mwsCMt12 == 0 && this.mwsCMt14 == 0)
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
                if (((2.0 * this.mwsK3 * this.mwsAmps * this.mwsCLampsFactor * (1.0 / this.mwsATCF) * this.mwsDFS / this.mwsE) < this.t8[14, 0]) && this.mwsCMt4 == 0 && this.mwsCMt6 == 0 && this.mwsCMt8 == 0 && this.mwsCMt10 == 0 && this.mwsCMt12 == 0 && this.mwsCMt14 == 0)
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
                if (((2.0 * this.mwsK2 * this.mwsAmps * this.mwsCLampsFactor * (1.0 / this.mwsATCF) * this.mwsDFS / this.mwsE) < this.t8[15, 0]) && this.mwsCMt3 == 0 && this.mwsCMt4 == 0 && this.mwsCMt6 == 0 && this.mwsCMt8 == 0 && this.mwsCMt10 == 0 && this.mwsCMt12 == 0 && this.mwsCMt14 == 0)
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
                // Row 16 (0x10) pairs with mwsK1 and mwsCMt1. The flag names keep the same size
                // suffix as the K fields, which is how each condition's gate list is built.
                if (((2.0 * this.mwsK1 * this.mwsAmps * this.mwsCLampsFactor * (1.0 / this.mwsATCF) * this.mwsDFS / this.mwsE) < this.t8[0x10, 0]) && this.mwsCMt2 == 0 && this.mwsCMt3 == 0 && this.mwsCMt4 == 0 && this.mwsCMt6 == 0 && this.mwsCMt8 == 0 && this.mwsCMt10 == 0 && this.mwsCMt12 == 0 && this.mwsCMt14 == 0)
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
                if (((2.0 * this.mwsK1O * this.mwsAmps * this.mwsCLampsFactor * (1.0 / this.mwsATCF) * this.mwsDFS / this.mwsE) < this.t8[0x11, 0]) && this.mwsCMt1 == 0 && this.mwsCMt2 == 0 && this.mwsCMt3 == 0 && this.mwsCMt4 == 0 && this.mwsCMt6 == 0 && this.mwsCMt8 == 0 && this.mwsCMt10 == 0 && this.mwsCMt12 == 0 && this.mwsCMt14 == 0)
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
                if (((2.0 * this.mwsK2O * this.mwsAmps * this.mwsCLampsFactor * (1.0 / this.mwsATCF) * this.mwsDFS / this.mwsE) < this.t8[0x12, 0]) && this.mwsCMt1O == 0 && this.mwsCMt1 == 0 && this.mwsCMt2 == 0 && this.mwsCMt3 == 0 && this.mwsCMt4 == 0 && this.mwsCMt6 == 0 && this.mwsCMt8 == 0 && this.mwsCMt10 == 0 && this.mwsCMt12 == 0 && this.mwsCMt14 == 0)
                {
                    this.mwsCMt2O = 1;
                    this.mwsMWSvd = "2/0";
                    this.mwsVDcompare = 0x12;
                    this.mwsCM = this.t8[0x12, 0];
                }
                else
                {
                    this.mwsCMt2O = 0;
                }
                if (((2.0 * this.mwsK3O * this.mwsAmps * this.mwsCLampsFactor * (1.0 / this.mwsATCF) * this.mwsDFS / this.mwsE) < this.t8[0x13, 0]) && this.mwsCMt2O == 0 && this.mwsCMt1O == 0 && this.mwsCMt1 == 0 && this.mwsCMt2 == 0 && this.mwsCMt3 == 0 && this.mwsCMt4 == 0 && this.mwsCMt6 == 0 && this.mwsCMt8 == 0 && this.mwsCMt10 == 0 && this.mwsCMt12 == 0 && this.mwsCMt14 == 0)
                {
                    this.mwsCMt3O = 1;
                    this.mwsMWSvd = "3/0";
                    this.mwsVDcompare = 0x13;
                    this.mwsCM = this.t8[0x13, 0];
                }
                else
                {
                    this.mwsCMt3O = 0;
                }
                if (((2.0 * this.mwsK4O * this.mwsAmps * this.mwsCLampsFactor * (1.0 / this.mwsATCF) * this.mwsDFS / this.mwsE) < this.t8[20, 0]) && this.mwsCMt3O == 0 && this.mwsCMt2O == 0 && this.mwsCMt1O == 0 && this.mwsCMt1 == 0 && this.mwsCMt2 == 0 && this.mwsCMt3 == 0 && this.mwsCMt4 == 0 && this.mwsCMt6 == 0 && this.mwsCMt8 == 0 && this.mwsCMt10 == 0 && this.mwsCMt12 == 0 && this.mwsCMt14 == 0)
                {
                    this.mwsCMt4O = 1;
                    this.mwsMWSvd = "4/0";
                    this.mwsVDcompare = 20;
                    this.mwsCM = this.t8[20, 0];
                }
                else
                {
                    this.mwsCMt4O = 0;
                }
                // From 250 upward the left side uses mwsK250 and the rows continue at 0x15 = 21.
                // The gate list now has thirteen flags, one for each size from 14 through 4/0.
                if (((2.0 * this.mwsK250 * this.mwsAmps * this.mwsCLampsFactor * (1.0 / this.mwsATCF) * this.mwsDFS / this.mwsE) < this.t8[0x15, 0]) && this.mwsCMt4O == 0 && this.mwsCMt3O == 0 && this.mwsCMt2O == 0 && this.mwsCMt1O == 0 && this.mwsCMt1 == 0 && this.mwsCMt2 == 0 && this.mwsCMt3 == 0 && this.mwsCMt4 == 0 && this.mwsCMt6 == 0 && this.mwsCMt8 == 0 && this.mwsCMt10 == 0 && this.mwsCMt12 == 0 && this.mwsCMt14 == 0)
                {
                    this.mwsCMt250 = 1;
                    this.mwsMWSvd = "250";
                    this.mwsVDcompare = 0x15;
                    this.mwsCM = this.t8[0x15, 0];
                }
                else
                {
                    this.mwsCMt250 = 0;
                }
                if (((2.0 * this.mwsK300 * this.mwsAmps * this.mwsCLampsFactor * (1.0 / this.mwsATCF) * this.mwsDFS / this.mwsE) < this.t8[0x16, 0]) && this.mwsCMt250 == 0 && this.mwsCMt4O == 0 && this.mwsCMt3O == 0 && this.mwsCMt2O == 0 && this.mwsCMt1O == 0 && this.mwsCMt1 == 0 && this.mwsCMt2 == 0 && this.mwsCMt3 == 0 && this.mwsCMt4 == 0 && this.mwsCMt6 == 0 && this.mwsCMt8 == 0 && this.mwsCMt10 == 0 && this.mwsCMt12 == 0 && this.mwsCMt14 == 0)
                {
                    this.mwsCMt300 = 1;
                    this.mwsMWSvd = "300";
                    this.mwsVDcompare = 0x16;
                    this.mwsCM = this.t8[0x16, 0];
                }
                else
                {
                    this.mwsCMt300 = 0;
                }
                if (((2.0 * this.mwsK350 * this.mwsAmps * this.mwsCLampsFactor * (1.0 / this.mwsATCF) * this.mwsDFS / this.mwsE) < this.t8[0x17, 0]) && this.mwsCMt300 == 0 && this.mwsCMt250 == 0 && this.mwsCMt4O == 0 && this.mwsCMt3O == 0 && this.mwsCMt2O == 0 && this.mwsCMt1O == 0 && this.mwsCMt1 == 0 && this.mwsCMt2 == 0 && this.mwsCMt3 == 0 && this.mwsCMt4 == 0 && this.mwsCMt6 == 0 && this.mwsCMt8 == 0 && this.mwsCMt10 == 0 && this.mwsCMt12 == 0 && this.mwsCMt14 == 0)
                {
                    this.mwsCMt350 = 1;
                    this.mwsMWSvd = "350";
                    this.mwsVDcompare = 0x17;
                    this.mwsCM = this.t8[0x17, 0];
                }
                else
                {
                    this.mwsCMt350 = 0;
                }
                if (((2.0 * this.mwsK400 * this.mwsAmps * this.mwsCLampsFactor * (1.0 / this.mwsATCF) * this.mwsDFS / this.mwsE) < this.t8[0x18, 0]) && this.mwsCMt350 == 0 && this.mwsCMt300 == 0 && this.mwsCMt250 == 0 && this.mwsCMt4O == 0 && this.mwsCMt3O == 0 && this.mwsCMt2O == 0 && this.mwsCMt1O == 0 && this.mwsCMt1 == 0 && this.mwsCMt2 == 0 && this.mwsCMt3 == 0 && this.mwsCMt4 == 0 && this.mwsCMt6 == 0 && this.mwsCMt8 == 0 && this.mwsCMt10 == 0 && this.mwsCMt12 == 0 && this.mwsCMt14 == 0)
                {
                    this.mwsCMt400 = 1;
                    this.mwsMWSvd = "400";
                    this.mwsVDcompare = 0x18;
                    this.mwsCM = this.t8[0x18, 0];
                }
                else
                {
                    this.mwsCMt400 = 0;
                }
                if (((2.0 * this.mwsK500 * this.mwsAmps * this.mwsCLampsFactor * (1.0 / this.mwsATCF) * this.mwsDFS / this.mwsE) < this.t8[0x19, 0]) && this.mwsCMt400 == 0 && this.mwsCMt350 == 0 && this.mwsCMt300 == 0 && this.mwsCMt250 == 0 && this.mwsCMt4O == 0 && this.mwsCMt3O == 0 && this.mwsCMt2O == 0 && this.mwsCMt1O == 0 && this.mwsCMt1 == 0 && this.mwsCMt2 == 0 && this.mwsCMt3 == 0 && this.mwsCMt4 == 0 && this.mwsCMt6 == 0 && this.mwsCMt8 == 0 && this.mwsCMt10 == 0 && this.mwsCMt12 == 0 && this.mwsCMt14 == 0)
                {
                    this.mwsCMt500 = 1;
                    this.mwsMWSvd = "500";
                    this.mwsVDcompare = 0x19;
                    this.mwsCM = this.t8[0x19, 0];
                }
                else
                {
                    this.mwsCMt500 = 0;
                }
                if (((2.0 * this.mwsK600 * this.mwsAmps * this.mwsCLampsFactor * (1.0 / this.mwsATCF) * this.mwsDFS / this.mwsE) < this.t8[0x1a, 0]) && this.mwsCMt500 == 0 && this.mwsCMt400 == 0 && this.mwsCMt350 == 0 && this.mwsCMt300 == 0 && this.mwsCMt250 == 0 && this.mwsCMt4O == 0 && this.mwsCMt3O == 0 && this.mwsCMt2O == 0 && this.mwsCMt1O == 0 && this.mwsCMt1 == 0 && this.mwsCMt2 == 0 && this.mwsCMt3 == 0 && this.mwsCMt4 == 0 && this.mwsCMt6 == 0 && this.mwsCMt8 == 0 && this.mwsCMt10 == 0 && this.mwsCMt12 == 0 && this.mwsCMt14 == 0)
                {
                    this.mwsCMt600 = 1;
                    this.mwsMWSvd = "600";
                    this.mwsVDcompare = 0x1a;
                    this.mwsCM = this.t8[0x1a, 0];
                }
                else
                {
                    this.mwsCMt600 = 0;
                }
                if (((2.0 * this.mwsK700 * this.mwsAmps * this.mwsCLampsFactor * (1.0 / this.mwsATCF) * this.mwsDFS / this.mwsE) < this.t8[0x1b, 0]) && this.mwsCMt600 == 0 && this.mwsCMt500 == 0 && this.mwsCMt400 == 0 && this.mwsCMt350 == 0 && this.mwsCMt300 == 0 && this.mwsCMt250 == 0 && this.mwsCMt4O == 0 && this.mwsCMt3O == 0 && this.mwsCMt2O == 0 && this.mwsCMt1O == 0 && this.mwsCMt1 == 0 && this.mwsCMt2 == 0 && this.mwsCMt3 == 0 && this.mwsCMt4 == 0 && this.mwsCMt6 == 0 && this.mwsCMt8 == 0 && this.mwsCMt10 == 0 && this.mwsCMt12 == 0 && this.mwsCMt14 == 0)
                {
                    this.mwsCMt700 = 1;
                    this.mwsMWSvd = "700";
                    this.mwsVDcompare = 0x1b;
                    this.mwsCM = this.t8[0x1b, 0];
                }
                else
                {
                    this.mwsCMt700 = 0;
                }
                if (((2.0 * this.mwsK750 * this.mwsAmps * this.mwsCLampsFactor * (1.0 / this.mwsATCF) * this.mwsDFS / this.mwsE) < this.t8[0x1c, 0]) && this.mwsCMt700 == 0 && this.mwsCMt600 == 0 && this.mwsCMt500 == 0 && this.mwsCMt400 == 0 && this.mwsCMt350 == 0 && this.mwsCMt300 == 0 && this.mwsCMt250 == 0 && this.mwsCMt4O == 0 && this.mwsCMt3O == 0 && this.mwsCMt2O == 0 && this.mwsCMt1O == 0 && this.mwsCMt1 == 0 && this.mwsCMt2 == 0 && this.mwsCMt3 == 0 && this.mwsCMt4 == 0 && this.mwsCMt6 == 0 && this.mwsCMt8 == 0 && this.mwsCMt10 == 0 && this.mwsCMt12 == 0 && this.mwsCMt14 == 0)
                {
                    this.mwsCMt750 = 1;
                    this.mwsMWSvd = "750";
                    this.mwsVDcompare = 0x1c;
                    this.mwsCM = this.t8[0x1c, 0];
                }
                else
                {
                    this.mwsCMt750 = 0;
                }
                if (((2.0 * this.mwsK800 * this.mwsAmps * this.mwsCLampsFactor * (1.0 / this.mwsATCF) * this.mwsDFS / this.mwsE) < this.t8[0x1d, 0]) && this.mwsCMt750 == 0 && this.mwsCMt700 == 0 && this.mwsCMt600 == 0 && this.mwsCMt500 == 0 && this.mwsCMt400 == 0 && this.mwsCMt350 == 0 && this.mwsCMt300 == 0 && this.mwsCMt250 == 0 && this.mwsCMt4O == 0 && this.mwsCMt3O == 0 && this.mwsCMt2O == 0 && this.mwsCMt1O == 0 && this.mwsCMt1 == 0 && this.mwsCMt2 == 0 && this.mwsCMt3 == 0 && this.mwsCMt4 == 0 && this.mwsCMt6 == 0 && this.mwsCMt8 == 0 && this.mwsCMt10 == 0 && this.mwsCMt12 == 0 && this.mwsCMt14 == 0)
                {
                    this.mwsCMt800 = 1;
                    this.mwsMWSvd = "800";
                    this.mwsVDcompare = 0x1d;
                    this.mwsCM = this.t8[0x1d, 0];
                }
                else
                {
                    this.mwsCMt800 = 0;
                }
                if (((2.0 * this.mwsK900 * this.mwsAmps * this.mwsCLampsFactor * (1.0 / this.mwsATCF) * this.mwsDFS / this.mwsE) < this.t8[30, 0]) && this.mwsCMt800 == 0 && this.mwsCMt750 == 0 && this.mwsCMt700 == 0 && this.mwsCMt600 == 0 && this.mwsCMt500 == 0 && this.mwsCMt400 == 0 && this.mwsCMt350 == 0 && this.mwsCMt300 == 0 && this.mwsCMt250 == 0 && this.mwsCMt4O == 0 && this.mwsCMt3O == 0 && this.mwsCMt2O == 0 && this.mwsCMt1O == 0 && this.mwsCMt1 == 0 && this.mwsCMt2 == 0 && this.mwsCMt3 == 0 && this.mwsCMt4 == 0 && this.mwsCMt6 == 0 && this.mwsCMt8 == 0 && this.mwsCMt10 == 0 && this.mwsCMt12 == 0 && this.mwsCMt14 == 0)
                {
                    this.mwsCMt900 = 1;
                    this.mwsMWSvd = "900";
                    this.mwsVDcompare = 30;
                    this.mwsCM = this.t8[30, 0];
                }
                else
                {
                    this.mwsCMt900 = 0;
                }
                if (((2.0 * this.mwsK1000 * this.mwsAmps * this.mwsCLampsFactor * (1.0 / this.mwsATCF) * this.mwsDFS / this.mwsE) < this.t8[0x1f, 0]) && this.mwsCMt900 == 0 && this.mwsCMt800 == 0 && this.mwsCMt750 == 0 && this.mwsCMt700 == 0 && this.mwsCMt600 == 0 && this.mwsCMt500 == 0 && this.mwsCMt400 == 0 && this.mwsCMt350 == 0 && this.mwsCMt300 == 0 && this.mwsCMt250 == 0 && this.mwsCMt4O == 0 && this.mwsCMt3O == 0 && this.mwsCMt2O == 0 && this.mwsCMt1O == 0 && this.mwsCMt1 == 0 && this.mwsCMt2 == 0 && this.mwsCMt3 == 0 && this.mwsCMt4 == 0 && this.mwsCMt6 == 0 && this.mwsCMt8 == 0 && this.mwsCMt10 == 0 && this.mwsCMt12 == 0 && this.mwsCMt14 == 0)
                {
                    this.mwsCMt1000 = 1;
                    this.mwsMWSvd = "1000";
                    this.mwsVDcompare = 0x1f;
                    this.mwsCM = this.t8[0x1f, 0];
                }
                else
                {
                    this.mwsCMt1000 = 0;
                }
                if (((2.0 * this.mwsK1250 * this.mwsAmps * this.mwsCLampsFactor * (1.0 / this.mwsATCF) * this.mwsDFS / this.mwsE) < this.t8[0x20, 0]) && this.mwsCMt1000 == 0 && this.mwsCMt900 == 0 && this.mwsCMt800 == 0 && this.mwsCMt750 == 0 && this.mwsCMt700 == 0 && this.mwsCMt600 == 0 && this.mwsCMt500 == 0 && this.mwsCMt400 == 0 && this.mwsCMt350 == 0 && this.mwsCMt300 == 0 && this.mwsCMt250 == 0 && this.mwsCMt4O == 0 && this.mwsCMt3O == 0 && this.mwsCMt2O == 0 && this.mwsCMt1O == 0 && this.mwsCMt1 == 0 && this.mwsCMt2 == 0 && this.mwsCMt3 == 0 && this.mwsCMt4 == 0 && this.mwsCMt6 == 0 && this.mwsCMt8 == 0 && this.mwsCMt10 == 0 && this.mwsCMt12 == 0 && this.mwsCMt14 == 0)
                {
                    this.mwsCMt1250 = 1;
                    this.mwsMWSvd = "1250";
                    this.mwsVDcompare = 0x20;
                    this.mwsCM = this.t8[0x20, 0];
                }
                else
                {
                    this.mwsCMt1250 = 0;
                }
                if (((2.0 * this.mwsK1500 * this.mwsAmps * this.mwsCLampsFactor * (1.0 / this.mwsATCF) * this.mwsDFS / this.mwsE) < this.t8[0x21, 0]) && this.mwsCMt1250 == 0 && this.mwsCMt1000 == 0 && this.mwsCMt900 == 0 && this.mwsCMt800 == 0 && this.mwsCMt750 == 0 && this.mwsCMt700 == 0 && this.mwsCMt600 == 0 && this.mwsCMt500 == 0 && this.mwsCMt400 == 0 && this.mwsCMt350 == 0 && this.mwsCMt300 == 0 && this.mwsCMt250 == 0 && this.mwsCMt4O == 0 && this.mwsCMt3O == 0 && this.mwsCMt2O == 0 && this.mwsCMt1O == 0 && this.mwsCMt1 == 0 && this.mwsCMt2 == 0 && this.mwsCMt3 == 0 && this.mwsCMt4 == 0 && this.mwsCMt6 == 0 && this.mwsCMt8 == 0 && this.mwsCMt10 == 0 && this.mwsCMt12 == 0 && this.mwsCMt14 == 0)
                {
                    this.mwsCMt1500 = 1;
                    this.mwsMWSvd = "1500";
                    this.mwsVDcompare = 0x21;
                    this.mwsCM = this.t8[0x21, 0];
                }
                else
                {
                    this.mwsCMt1500 = 0;
                }
                if (((2.0 * this.mwsK1750 * this.mwsAmps * this.mwsCLampsFactor * (1.0 / this.mwsATCF) * this.mwsDFS / this.mwsE) < this.t8[0x22, 0]) && this.mwsCMt1500 == 0 && this.mwsCMt1250 == 0 && this.mwsCMt1000 == 0 && this.mwsCMt900 == 0 && this.mwsCMt800 == 0 && this.mwsCMt750 == 0 && this.mwsCMt700 == 0 && this.mwsCMt600 == 0 && this.mwsCMt500 == 0 && this.mwsCMt400 == 0 && this.mwsCMt350 == 0 && this.mwsCMt300 == 0 && this.mwsCMt250 == 0 && this.mwsCMt4O == 0 && this.mwsCMt3O == 0 && this.mwsCMt2O == 0 && this.mwsCMt1O == 0 && this.mwsCMt1 == 0 && this.mwsCMt2 == 0 && this.mwsCMt3 == 0 && this.mwsCMt4 == 0 && this.mwsCMt6 == 0 && this.mwsCMt8 == 0 && this.mwsCMt10 == 0 && this.mwsCMt12 == 0 && this.mwsCMt14 == 0)
                {
                    this.mwsCMt1750 = 1;
                    this.mwsMWSvd = "1750";
                    this.mwsVDcompare = 0x22;
                    this.mwsCM = this.t8[0x22, 0];
                }
                else
                {
                    this.mwsCMt1750 = 0;
                }
                // This is the last candidate. If it also fails, all 28 flags end at 0, and
                // mwsMWSvd and mwsVDcompare keep their older values. The single-conductor block
                // below then does not run, so those stale values are never read.
                if (((2.0 * this.mwsK2000 * this.mwsAmps * this.mwsCLampsFactor * (1.0 / this.mwsATCF) * this.mwsDFS / this.mwsE) < this.t8[0x23, 0]) && this.mwsCMt1750 == 0 && this.mwsCMt1500 == 0 && this.mwsCMt1250 == 0 && this.mwsCMt1000 == 0 && this.mwsCMt900 == 0 && this.mwsCMt800 == 0 && this.mwsCMt750 == 0 && this.mwsCMt700 == 0 && this.mwsCMt600 == 0 && this.mwsCMt500 == 0 && this.mwsCMt400 == 0 && this.mwsCMt350 == 0 && this.mwsCMt300 == 0 && this.mwsCMt250 == 0 && this.mwsCMt4O == 0 && this.mwsCMt3O == 0 && this.mwsCMt2O == 0 && this.mwsCMt1O == 0 && this.mwsCMt1 == 0 && this.mwsCMt2 == 0 && this.mwsCMt3 == 0 && this.mwsCMt4 == 0 && this.mwsCMt6 == 0 && this.mwsCMt8 == 0 && this.mwsCMt10 == 0 && this.mwsCMt12 == 0 && this.mwsCMt14 == 0)
                {
                    this.mwsCMt2000 = 1;
                    this.mwsMWSvd = "2000";
                    this.mwsVDcompare = 0x23;
                    this.mwsCM = this.t8[0x23, 0];
                }
                else
                {
                    this.mwsCMt2000 = 0;
                }
            }
            else if ((this.mwsSource == 3.0))
            {
                // Size 14 is tried here only when cbxMWSconductorM index 0 is selected; this copy
                // has no unconditional case like source 2. With the earlier example inputs the
                // left side is 1.732 × 10 × 20 × 100 / 3 ≈ 11546.7, which is 0.866 of the 2.0
                // result.
                if (((1.732 * this.mwsK14 * this.mwsAmps * this.mwsCLampsFactor * (1.0 / this.mwsATCF) * this.mwsDFS / this.mwsE) < this.t8[8, 0]) && (this.cbxMWSconductorM.SelectedIndex == 0))
                {
                    // This sets the same outputs as the 2.0 copy: the flag, the label, the row
                    // number and that row's t8 value.
                    this.mwsCMt14 = 1;
                    this.mwsMWSvd = "14";
                    this.mwsVDcompare = 8;
                    this.mwsCM = this.t8[8, 0];
                }
                else
                {
                    this.mwsCMt14 = 0;
                }
                // The gates and assignments here mirror the 2.0 copy line for line. A change to
                // one copy has to be repeated in the other, or the two sources will choose sizes
                // differently for reasons other than the multiplier.
                if (((1.732 * this.mwsK12 * this.mwsAmps * this.mwsCLampsFactor * (1.0 / this.mwsATCF) * this.mwsDFS / this.mwsE) < this.t8[9, 0]) && this.mwsCMt14 == 0)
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
                // Every left side here is 0.866 times its 2.0 counterpart, and each row is
                // compared against the same t8 value. So from size 12 onward, the first passing
                // row for source 3 is never later than the first passing row for sources 1 or 2
                // with the same inputs.
                if (((1.732 * this.mwsK10 * this.mwsAmps * this.mwsCLampsFactor * (1.0 / this.mwsATCF) * this.mwsDFS / this.mwsE) < this.t8[10, 0]) && this.mwsCMt12 == 0 && this.mwsCMt14 == 0)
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
                if (((1.732 * this.mwsK8 * this.mwsAmps * this.mwsCLampsFactor * (1.0 / this.mwsATCF) * this.mwsDFS / this.mwsE) < this.t8[11, 0]) && this.mwsCMt10 == 0 && this.mwsCMt12 == 0 && this.mwsCMt14 == 0)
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
                if (((1.732 * this.mwsK6 * this.mwsAmps * this.mwsCLampsFactor * (1.0 / this.mwsATCF) * this.mwsDFS / this.mwsE) < this.t8[12, 0]) && this.mwsCMt8 == 0 && this.mwsCMt10 == 0 && this.mwsCMt12 == 0 && this.mwsCMt14 == 0)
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
                if (((1.732 * this.mwsK4 * this.mwsAmps * this.mwsCLampsFactor * (1.0 / this.mwsATCF) * this.mwsDFS / this.mwsE) < this.t8[13, 0]) && this.mwsCMt6 == 0 && this.mwsCMt8 == 0 && this.mwsCMt10 == 0 && this.mwsCMt12 == 0 && this.mwsCMt14 == 0)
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
                if (((1.732 * this.mwsK3 * this.mwsAmps * this.mwsCLampsFactor * (1.0 / this.mwsATCF) * this.mwsDFS / this.mwsE) < this.t8[14, 0]) && this.mwsCMt4 == 0 && this.mwsCMt6 == 0 && this.mwsCMt8 == 0 && this.mwsCMt10 == 0 && this.mwsCMt12 == 0 && this.mwsCMt14 == 0)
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
                if (((1.732 * this.mwsK2 * this.mwsAmps * this.mwsCLampsFactor * (1.0 / this.mwsATCF) * this.mwsDFS / this.mwsE) < this.t8[15, 0]) && this.mwsCMt3 == 0 && this.mwsCMt4 == 0 && this.mwsCMt6 == 0 && this.mwsCMt8 == 0 && this.mwsCMt10 == 0 && this.mwsCMt12 == 0 && this.mwsCMt14 == 0)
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
                // Row 0x10 = 16 is checked against mwsK1. The gate list repeats the eight smaller
                // flags exactly as in the other copy.
                if (((1.732 * this.mwsK1 * this.mwsAmps * this.mwsCLampsFactor * (1.0 / this.mwsATCF) * this.mwsDFS / this.mwsE) < this.t8[0x10, 0]) && this.mwsCMt2 == 0 && this.mwsCMt3 == 0 && this.mwsCMt4 == 0 && this.mwsCMt6 == 0 && this.mwsCMt8 == 0 && this.mwsCMt10 == 0 && this.mwsCMt12 == 0 && this.mwsCMt14 == 0)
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
                if (((1.732 * this.mwsK1O * this.mwsAmps * this.mwsCLampsFactor * (1.0 / this.mwsATCF) * this.mwsDFS / this.mwsE) < this.t8[0x11, 0]) && this.mwsCMt1 == 0 && this.mwsCMt2 == 0 && this.mwsCMt3 == 0 && this.mwsCMt4 == 0 && this.mwsCMt6 == 0 && this.mwsCMt8 == 0 && this.mwsCMt10 == 0 && this.mwsCMt12 == 0 && this.mwsCMt14 == 0)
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
                if (((1.732 * this.mwsK2O * this.mwsAmps * this.mwsCLampsFactor * (1.0 / this.mwsATCF) * this.mwsDFS / this.mwsE) < this.t8[0x12, 0]) && this.mwsCMt1O == 0 && this.mwsCMt1 == 0 && this.mwsCMt2 == 0 && this.mwsCMt3 == 0 && this.mwsCMt4 == 0 && this.mwsCMt6 == 0 && this.mwsCMt8 == 0 && this.mwsCMt10 == 0 && this.mwsCMt12 == 0 && this.mwsCMt14 == 0)
                {
                    this.mwsCMt2O = 1;
                    this.mwsMWSvd = "2/0";
                    this.mwsVDcompare = 0x12;
                    this.mwsCM = this.t8[0x12, 0];
                }
                else
                {
                    this.mwsCMt2O = 0;
                }
                if (((1.732 * this.mwsK3O * this.mwsAmps * this.mwsCLampsFactor * (1.0 / this.mwsATCF) * this.mwsDFS / this.mwsE) < this.t8[0x13, 0]) && this.mwsCMt2O == 0 && this.mwsCMt1O == 0 && this.mwsCMt1 == 0 && this.mwsCMt2 == 0 && this.mwsCMt3 == 0 && this.mwsCMt4 == 0 && this.mwsCMt6 == 0 && this.mwsCMt8 == 0 && this.mwsCMt10 == 0 && this.mwsCMt12 == 0 && this.mwsCMt14 == 0)
                {
                    this.mwsCMt3O = 1;
                    this.mwsMWSvd = "3/0";
                    this.mwsVDcompare = 0x13;
                    this.mwsCM = this.t8[0x13, 0];
                }
                else
                {
                    this.mwsCMt3O = 0;
                }
                if (((1.732 * this.mwsK4O * this.mwsAmps * this.mwsCLampsFactor * (1.0 / this.mwsATCF) * this.mwsDFS / this.mwsE) < this.t8[20, 0]) && this.mwsCMt3O == 0 && this.mwsCMt2O == 0 && this.mwsCMt1O == 0 && this.mwsCMt1 == 0 && this.mwsCMt2 == 0 && this.mwsCMt3 == 0 && this.mwsCMt4 == 0 && this.mwsCMt6 == 0 && this.mwsCMt8 == 0 && this.mwsCMt10 == 0 && this.mwsCMt12 == 0 && this.mwsCMt14 == 0)
                {
                    this.mwsCMt4O = 1;
                    this.mwsMWSvd = "4/0";
                    this.mwsVDcompare = 20;
                    this.mwsCM = this.t8[20, 0];
                }
                else
                {
                    this.mwsCMt4O = 0;
                }
                // This 250 check uses row 0x15 = 21, like every other 250 entry in the method.
                if (((1.732 * this.mwsK250 * this.mwsAmps * this.mwsCLampsFactor * (1.0 / this.mwsATCF) * this.mwsDFS / this.mwsE) < this.t8[0x15, 0]) && this.mwsCMt4O == 0 && this.mwsCMt3O == 0 && this.mwsCMt2O == 0 && this.mwsCMt1O == 0 && this.mwsCMt1 == 0 && this.mwsCMt2 == 0 && this.mwsCMt3 == 0 && this.mwsCMt4 == 0 && this.mwsCMt6 == 0 && this.mwsCMt8 == 0 && this.mwsCMt10 == 0 && this.mwsCMt12 == 0 && this.mwsCMt14 == 0)
                {
                    this.mwsCMt250 = 1;
                    this.mwsMWSvd = "250";
                    this.mwsVDcompare = 0x15;
                    this.mwsCM = this.t8[0x15, 0];
                }
                else
                {
                    this.mwsCMt250 = 0;
                }
                if (((1.732 * this.mwsK300 * this.mwsAmps * this.mwsCLampsFactor * (1.0 / this.mwsATCF) * this.mwsDFS / this.mwsE) < this.t8[0x16, 0]) && this.mwsCMt250 == 0 && this.mwsCMt4O == 0 && this.mwsCMt3O == 0 && this.mwsCMt2O == 0 && this.mwsCMt1O == 0 && this.mwsCMt1 == 0 && this.mwsCMt2 == 0 && this.mwsCMt3 == 0 && this.mwsCMt4 == 0 && this.mwsCMt6 == 0 && this.mwsCMt8 == 0 && this.mwsCMt10 == 0 && this.mwsCMt12 == 0 && this.mwsCMt14 == 0)
                {
                    this.mwsCMt300 = 1;
                    this.mwsMWSvd = "300";
                    this.mwsVDcompare = 0x16;
                    this.mwsCM = this.t8[0x16, 0];
                }
                else
                {
                    this.mwsCMt300 = 0;
                }
                if (((1.732 * this.mwsK350 * this.mwsAmps * this.mwsCLampsFactor * (1.0 / this.mwsATCF) * this.mwsDFS / this.mwsE) < this.t8[0x17, 0]) && this.mwsCMt300 == 0 && this.mwsCMt250 == 0 && this.mwsCMt4O == 0 && this.mwsCMt3O == 0 && this.mwsCMt2O == 0 && this.mwsCMt1O == 0 && this.mwsCMt1 == 0 && this.mwsCMt2 == 0 && this.mwsCMt3 == 0 && this.mwsCMt4 == 0 && this.mwsCMt6 == 0 && this.mwsCMt8 == 0 && this.mwsCMt10 == 0 && this.mwsCMt12 == 0 && this.mwsCMt14 == 0)
                {
                    this.mwsCMt350 = 1;
                    this.mwsMWSvd = "350";
                    this.mwsVDcompare = 0x17;
                    this.mwsCM = this.t8[0x17, 0];
                }
                else
                {
                    this.mwsCMt350 = 0;
                }
                if (((1.732 * this.mwsK400 * this.mwsAmps * this.mwsCLampsFactor * (1.0 / this.mwsATCF) * this.mwsDFS / this.mwsE) < this.t8[0x18, 0]) && this.mwsCMt350 == 0 && this.mwsCMt300 == 0 && this.mwsCMt250 == 0 && this.mwsCMt4O == 0 && this.mwsCMt3O == 0 && this.mwsCMt2O == 0 && this.mwsCMt1O == 0 && this.mwsCMt1 == 0 && this.mwsCMt2 == 0 && this.mwsCMt3 == 0 && this.mwsCMt4 == 0 && this.mwsCMt6 == 0 && this.mwsCMt8 == 0 && this.mwsCMt10 == 0 && this.mwsCMt12 == 0 && this.mwsCMt14 == 0)
                {
                    this.mwsCMt400 = 1;
                    this.mwsMWSvd = "400";
                    this.mwsVDcompare = 0x18;
                    this.mwsCM = this.t8[0x18, 0];
                }
                else
                {
                    this.mwsCMt400 = 0;
                }
                if (((1.732 * this.mwsK500 * this.mwsAmps * this.mwsCLampsFactor * (1.0 / this.mwsATCF) * this.mwsDFS / this.mwsE) < this.t8[0x19, 0]) && this.mwsCMt400 == 0 && this.mwsCMt350 == 0 && this.mwsCMt300 == 0 && this.mwsCMt250 == 0 && this.mwsCMt4O == 0 && this.mwsCMt3O == 0 && this.mwsCMt2O == 0 && this.mwsCMt1O == 0 && this.mwsCMt1 == 0 && this.mwsCMt2 == 0 && this.mwsCMt3 == 0 && this.mwsCMt4 == 0 && this.mwsCMt6 == 0 && this.mwsCMt8 == 0 && this.mwsCMt10 == 0 && this.mwsCMt12 == 0 && this.mwsCMt14 == 0)
                {
                    this.mwsCMt500 = 1;
                    this.mwsMWSvd = "500";
                    this.mwsVDcompare = 0x19;
                    this.mwsCM = this.t8[0x19, 0];
                }
                else
                {
                    this.mwsCMt500 = 0;
                }
                if (((1.732 * this.mwsK600 * this.mwsAmps * this.mwsCLampsFactor * (1.0 / this.mwsATCF) * this.mwsDFS / this.mwsE) < this.t8[0x1a, 0]) && this.mwsCMt500 == 0 && this.mwsCMt400 == 0 && this.mwsCMt350 == 0 && this.mwsCMt300 == 0 && this.mwsCMt250 == 0 && this.mwsCMt4O == 0 && this.mwsCMt3O == 0 && this.mwsCMt2O == 0 && this.mwsCMt1O == 0 && this.mwsCMt1 == 0 && this.mwsCMt2 == 0 && this.mwsCMt3 == 0 && this.mwsCMt4 == 0 && this.mwsCMt6 == 0 && this.mwsCMt8 == 0 && this.mwsCMt10 == 0 && this.mwsCMt12 == 0 && this.mwsCMt14 == 0)
                {
                    this.mwsCMt600 = 1;
                    this.mwsMWSvd = "600";
                    this.mwsVDcompare = 0x1a;
                    this.mwsCM = this.t8[0x1a, 0];
                }
                else
                {
                    this.mwsCMt600 = 0;
                }
                if (((1.732 * this.mwsK700 * this.mwsAmps * this.mwsCLampsFactor * (1.0 / this.mwsATCF) * this.mwsDFS / this.mwsE) < this.t8[0x1b, 0]) && this.mwsCMt600 == 0 && this.mwsCMt500 == 0 && this.mwsCMt400 == 0 && this.mwsCMt350 == 0 && this.mwsCMt300 == 0 && this.mwsCMt250 == 0 && this.mwsCMt4O == 0 && this.mwsCMt3O == 0 && this.mwsCMt2O == 0 && this.mwsCMt1O == 0 && this.mwsCMt1 == 0 && this.mwsCMt2 == 0 && this.mwsCMt3 == 0 && this.mwsCMt4 == 0 && this.mwsCMt6 == 0 && this.mwsCMt8 == 0 && this.mwsCMt10 == 0 && this.mwsCMt12 == 0 && this.mwsCMt14 == 0)
                {
                    this.mwsCMt700 = 1;
                    this.mwsMWSvd = "700";
                    this.mwsVDcompare = 0x1b;
                    this.mwsCM = this.t8[0x1b, 0];
                }
                else
                {
                    this.mwsCMt700 = 0;
                }
                if (((1.732 * this.mwsK750 * this.mwsAmps * this.mwsCLampsFactor * (1.0 / this.mwsATCF) * this.mwsDFS / this.mwsE) < this.t8[0x1c, 0]) && this.mwsCMt700 == 0 && this.mwsCMt600 == 0 && this.mwsCMt500 == 0 && this.mwsCMt400 == 0 && this.mwsCMt350 == 0 && this.mwsCMt300 == 0 && this.mwsCMt250 == 0 && this.mwsCMt4O == 0 && this.mwsCMt3O == 0 && this.mwsCMt2O == 0 && this.mwsCMt1O == 0 && this.mwsCMt1 == 0 && this.mwsCMt2 == 0 && this.mwsCMt3 == 0 && this.mwsCMt4 == 0 && this.mwsCMt6 == 0 && this.mwsCMt8 == 0 && this.mwsCMt10 == 0 && this.mwsCMt12 == 0 && this.mwsCMt14 == 0)
                {
                    this.mwsCMt750 = 1;
                    this.mwsMWSvd = "750";
                    this.mwsVDcompare = 0x1c;
                    this.mwsCM = this.t8[0x1c, 0];
                }
                else
                {
                    this.mwsCMt750 = 0;
                }
                if (((1.732 * this.mwsK800 * this.mwsAmps * this.mwsCLampsFactor * (1.0 / this.mwsATCF) * this.mwsDFS / this.mwsE) < this.t8[0x1d, 0]) && this.mwsCMt750 == 0 && this.mwsCMt700 == 0 && this.mwsCMt600 == 0 && this.mwsCMt500 == 0 && this.mwsCMt400 == 0 && this.mwsCMt350 == 0 && this.mwsCMt300 == 0 && this.mwsCMt250 == 0 && this.mwsCMt4O == 0 && this.mwsCMt3O == 0 && this.mwsCMt2O == 0 && this.mwsCMt1O == 0 && this.mwsCMt1 == 0 && this.mwsCMt2 == 0 && this.mwsCMt3 == 0 && this.mwsCMt4 == 0 && this.mwsCMt6 == 0 && this.mwsCMt8 == 0 && this.mwsCMt10 == 0 && this.mwsCMt12 == 0 && this.mwsCMt14 == 0)
                {
                    this.mwsCMt800 = 1;
                    this.mwsMWSvd = "800";
                    this.mwsVDcompare = 0x1d;
                    this.mwsCM = this.t8[0x1d, 0];
                }
                else
                {
                    this.mwsCMt800 = 0;
                }
                if (((1.732 * this.mwsK900 * this.mwsAmps * this.mwsCLampsFactor * (1.0 / this.mwsATCF) * this.mwsDFS / this.mwsE) < this.t8[30, 0]) && this.mwsCMt800 == 0 && this.mwsCMt750 == 0 && this.mwsCMt700 == 0 && this.mwsCMt600 == 0 && this.mwsCMt500 == 0 && this.mwsCMt400 == 0 && this.mwsCMt350 == 0 && this.mwsCMt300 == 0 && this.mwsCMt250 == 0 && this.mwsCMt4O == 0 && this.mwsCMt3O == 0 && this.mwsCMt2O == 0 && this.mwsCMt1O == 0 && this.mwsCMt1 == 0 && this.mwsCMt2 == 0 && this.mwsCMt3 == 0 && this.mwsCMt4 == 0 && this.mwsCMt6 == 0 && this.mwsCMt8 == 0 && this.mwsCMt10 == 0 && this.mwsCMt12 == 0 && this.mwsCMt14 == 0)
                {
                    this.mwsCMt900 = 1;
                    this.mwsMWSvd = "900";
                    this.mwsVDcompare = 30;
                    this.mwsCM = this.t8[30, 0];
                }
                else
                {
                    this.mwsCMt900 = 0;
                }
                if (((1.732 * this.mwsK1000 * this.mwsAmps * this.mwsCLampsFactor * (1.0 / this.mwsATCF) * this.mwsDFS / this.mwsE) < this.t8[0x1f, 0]) && this.mwsCMt900 == 0 && this.mwsCMt800 == 0 && this.mwsCMt750 == 0 && this.mwsCMt700 == 0 && this.mwsCMt600 == 0 && this.mwsCMt500 == 0 && this.mwsCMt400 == 0 && this.mwsCMt350 == 0 && this.mwsCMt300 == 0 && this.mwsCMt250 == 0 && this.mwsCMt4O == 0 && this.mwsCMt3O == 0 && this.mwsCMt2O == 0 && this.mwsCMt1O == 0 && this.mwsCMt1 == 0 && this.mwsCMt2 == 0 && this.mwsCMt3 == 0 && this.mwsCMt4 == 0 && this.mwsCMt6 == 0 && this.mwsCMt8 == 0 && this.mwsCMt10 == 0 && this.mwsCMt12 == 0 && this.mwsCMt14 == 0)
                {
                    this.mwsCMt1000 = 1;
                    this.mwsMWSvd = "1000";
                    this.mwsVDcompare = 0x1f;
                    this.mwsCM = this.t8[0x1f, 0];
                }
                else
                {
                    this.mwsCMt1000 = 0;
                }
                if (((1.732 * this.mwsK1250 * this.mwsAmps * this.mwsCLampsFactor * (1.0 / this.mwsATCF) * this.mwsDFS / this.mwsE) < this.t8[0x20, 0]) && this.mwsCMt1000 == 0 && this.mwsCMt900 == 0 && this.mwsCMt800 == 0 && this.mwsCMt750 == 0 && this.mwsCMt700 == 0 && this.mwsCMt600 == 0 && this.mwsCMt500 == 0 && this.mwsCMt400 == 0 && this.mwsCMt350 == 0 && this.mwsCMt300 == 0 && this.mwsCMt250 == 0 && this.mwsCMt4O == 0 && this.mwsCMt3O == 0 && this.mwsCMt2O == 0 && this.mwsCMt1O == 0 && this.mwsCMt1 == 0 && this.mwsCMt2 == 0 && this.mwsCMt3 == 0 && this.mwsCMt4 == 0 && this.mwsCMt6 == 0 && this.mwsCMt8 == 0 && this.mwsCMt10 == 0 && this.mwsCMt12 == 0 && this.mwsCMt14 == 0)
                {
                    this.mwsCMt1250 = 1;
                    this.mwsMWSvd = "1250";
                    this.mwsVDcompare = 0x20;
                    this.mwsCM = this.t8[0x20, 0];
                }
                else
                {
                    this.mwsCMt1250 = 0;
                }
                if (((1.732 * this.mwsK1500 * this.mwsAmps * this.mwsCLampsFactor * (1.0 / this.mwsATCF) * this.mwsDFS / this.mwsE) < this.t8[0x21, 0]) && this.mwsCMt1250 == 0 && this.mwsCMt1000 == 0 && this.mwsCMt900 == 0 && this.mwsCMt800 == 0 && this.mwsCMt750 == 0 && this.mwsCMt700 == 0 && this.mwsCMt600 == 0 && this.mwsCMt500 == 0 && this.mwsCMt400 == 0 && this.mwsCMt350 == 0 && this.mwsCMt300 == 0 && this.mwsCMt250 == 0 && this.mwsCMt4O == 0 && this.mwsCMt3O == 0 && this.mwsCMt2O == 0 && this.mwsCMt1O == 0 && this.mwsCMt1 == 0 && this.mwsCMt2 == 0 && this.mwsCMt3 == 0 && this.mwsCMt4 == 0 && this.mwsCMt6 == 0 && this.mwsCMt8 == 0 && this.mwsCMt10 == 0 && this.mwsCMt12 == 0 && this.mwsCMt14 == 0)
                {
                    this.mwsCMt1500 = 1;
                    this.mwsMWSvd = "1500";
                    this.mwsVDcompare = 0x21;
                    this.mwsCM = this.t8[0x21, 0];
                }
                else
                {
                    this.mwsCMt1500 = 0;
                }
                if (((1.732 * this.mwsK1750 * this.mwsAmps * this.mwsCLampsFactor * (1.0 / this.mwsATCF) * this.mwsDFS / this.mwsE) < this.t8[0x22, 0]) && this.mwsCMt1500 == 0 && this.mwsCMt1250 == 0 && this.mwsCMt1000 == 0 && this.mwsCMt900 == 0 && this.mwsCMt800 == 0 && this.mwsCMt750 == 0 && this.mwsCMt700 == 0 && this.mwsCMt600 == 0 && this.mwsCMt500 == 0 && this.mwsCMt400 == 0 && this.mwsCMt350 == 0 && this.mwsCMt300 == 0 && this.mwsCMt250 == 0 && this.mwsCMt4O == 0 && this.mwsCMt3O == 0 && this.mwsCMt2O == 0 && this.mwsCMt1O == 0 && this.mwsCMt1 == 0 && this.mwsCMt2 == 0 && this.mwsCMt3 == 0 && this.mwsCMt4 == 0 && this.mwsCMt6 == 0 && this.mwsCMt8 == 0 && this.mwsCMt10 == 0 && this.mwsCMt12 == 0 && this.mwsCMt14 == 0)
                {
                    this.mwsCMt1750 = 1;
                    this.mwsMWSvd = "1750";
                    this.mwsVDcompare = 0x22;
                    this.mwsCM = this.t8[0x22, 0];
                }
                else
                {
                    this.mwsCMt1750 = 0;
                }
                // This is the last source-3 candidate. If it fails, the outcome is the same as the
                // empty result of the 2.0 copy: no flag set and no new label.
                if (((1.732 * this.mwsK2000 * this.mwsAmps * this.mwsCLampsFactor * (1.0 / this.mwsATCF) * this.mwsDFS / this.mwsE) < this.t8[0x23, 0]) && this.mwsCMt1750 == 0 && this.mwsCMt1500 == 0 && this.mwsCMt1250 == 0 && this.mwsCMt1000 == 0 && this.mwsCMt900 == 0 && this.mwsCMt800 == 0 && this.mwsCMt750 == 0 && this.mwsCMt700 == 0 && this.mwsCMt600 == 0 && this.mwsCMt500 == 0 && this.mwsCMt400 == 0 && this.mwsCMt350 == 0 && this.mwsCMt300 == 0 && this.mwsCMt250 == 0 && this.mwsCMt4O == 0 && this.mwsCMt3O == 0 && this.mwsCMt2O == 0 && this.mwsCMt1O == 0 && this.mwsCMt1 == 0 && this.mwsCMt2 == 0 && this.mwsCMt3 == 0 && this.mwsCMt4 == 0 && this.mwsCMt6 == 0 && this.mwsCMt8 == 0 && this.mwsCMt10 == 0 && this.mwsCMt12 == 0 && this.mwsCMt14 == 0)
                {
                    this.mwsCMt2000 = 1;
                    this.mwsMWSvd = "2000";
                    this.mwsVDcompare = 0x23;
                    this.mwsCM = this.t8[0x23, 0];
                }
                else
                {
                    this.mwsCMt2000 = 0;
                }
            }
            // A single conductor is only considered when mwsAmps is within the 2000 threshold,
            // which also guarantees that mwsCAcompare holds a real row (8–35) rather than the 0
            // from the else branch.
            if (this.mwsAmps <= this.mws2000amps)
            {
                // The test is true when the voltage-drop pass flagged any size. Because at most
                // one flag can be 1, this is the same as asking whether that pass found a size.
                if ((this.mwsCMt2000 == 1) || (this.mwsCMt1750 == 1) || (this.mwsCMt1500 == 1) || (this.mwsCMt1250 == 1) || (this.mwsCMt1000 == 1) || (this.mwsCMt900 == 1) || (this.mwsCMt800 == 1) || (this.mwsCMt750 == 1) || (this.mwsCMt700 == 1) || (this.mwsCMt600 == 1) || (this.mwsCMt500 == 1) || (this.mwsCMt400 == 1) || (this.mwsCMt350 == 1) || (this.mwsCMt300 == 1) || (this.mwsCMt250 == 1) || (this.mwsCMt4O == 1) || (this.mwsCMt3O == 1) || (this.mwsCMt2O == 1) || (this.mwsCMt1O == 1) || (this.mwsCMt1 == 1) || (this.mwsCMt2 == 1) || (this.mwsCMt3 == 1) || (this.mwsCMt4 == 1) || (this.mwsCMt6 == 1) || (this.mwsCMt8 == 1) || (this.mwsCMt10 == 1) || (this.mwsCMt12 == 1) || (this.mwsCMt14 == 1))
                {
                    // The single-conductor result always sets mwsCPP to 1.0. The parallel chain
                    // below sets it from the numPC values instead.
                    this.mwsCPP = 1.0;
                    // The larger row number is the larger conductor, so the result meets both
                    // tests. Example: mwsVDcompare 13 ("4") and mwsCAcompare 11 ("8") give "4".
                    // When the two are equal both picks are the same row, and mwsMWSvd is used.
                    if ((this.mwsVDcompare >= this.mwsCAcompare))
                    {
                        this.mwsMWS = this.mwsMWSvd;
                    }
                    else if ((this.mwsVDcompare < this.mwsCAcompare))
                    {
                        // The ampacity pick is later in the table, so its label wins. mwsCM is not
                        // rewritten on this path and keeps the value from the voltage-drop pass.
                        this.mwsMWS = this.mwsMWSca;
                    }
                    // The early return keeps the parallel chain from overwriting mwsMWS, mwsCPP
                    // and mwsCM.
                    return;
                }
            }
            // Control reaches the parallel chain when mwsAmps is above mws2000amps or when no
            // voltage-drop flag was set. The chain goes from 1/0 to 1750 and takes the first size
            // whose numPC equals mws2000numPC and whose numPC × amps covers mwsAmps. Example:
            // mws2000numPC = 3, mws1OnumPC = 5, mws2OnumPC = 3, mws2Oamps = 200 and mwsAmps = 550.
            // 1/0 fails on the count, and 2/0 passes because 3 × 200 = 600 ≥ 550.
            if (((this.mws1OnumPC == this.mws2000numPC) && ((this.mws1OnumPC * this.mws1Oamps) >= this.mwsAmps)))
            {
                // mwsCPP takes the larger of the size's numPC and numPCca. For example, numPC 3
                // and numPCca 4 give 4, and equal values give numPC.
                if ((this.mws1OnumPC >= this.mws1OnumPCca))
                {
                    this.mwsCPP = this.mws1OnumPC;
                }
                else if ((this.mws1OnumPC < this.mws1OnumPCca))
                {
                    this.mwsCPP = this.mws1OnumPCca;
                }
                // The label and the t8 row (0x11 = 17) are written together, so mwsCM always
                // matches the size the chain chose. mwsMWSca and mwsMWSvd are left as they were.
                this.mwsMWS = "1/0";
                this.mwsCM = this.t8[0x11, 0];
            }
            else if (((this.mws2OnumPC == this.mws2000numPC) && ((this.mws2OnumPC * this.mws2Oamps) >= this.mwsAmps)))
            {
                // This applies the same rule as 1/0, using the 2/0 fields. If 2/0's count differs
                // from mws2000numPC, it is skipped even when its capacity would cover the load.
                if ((this.mws2OnumPC >= this.mws2OnumPCca))
                {
                    this.mwsCPP = this.mws2OnumPC;
                }
                else if ((this.mws2OnumPC < this.mws2OnumPCca))
                {
                    this.mwsCPP = this.mws2OnumPCca;
                }
                this.mwsMWS = "2/0";
                this.mwsCM = this.t8[0x12, 0];
            }
            else if (((this.mws3OnumPC == this.mws2000numPC) && ((this.mws3OnumPC * this.mws3Oamps) >= this.mwsAmps)))
            {
                if ((this.mws3OnumPC >= this.mws3OnumPCca))
                {
                    this.mwsCPP = this.mws3OnumPC;
                }
                else if ((this.mws3OnumPC < this.mws3OnumPCca))
                {
                    this.mwsCPP = this.mws3OnumPCca;
                }
                this.mwsMWS = "3/0";
                this.mwsCM = this.t8[0x13, 0];
            }
            else if (((this.mws4OnumPC == this.mws2000numPC) && ((this.mws4OnumPC * this.mws4Oamps) >= this.mwsAmps)))
            {
                // 4/0 uses row 20 and mws4Oamps. As before, the count must equal mws2000numPC
                // before the capacity product is checked.
                if ((this.mws4OnumPC >= this.mws4OnumPCca))
                {
                    this.mwsCPP = this.mws4OnumPC;
                }
                else if ((this.mws4OnumPC < this.mws4OnumPCca))
                {
                    this.mwsCPP = this.mws4OnumPCca;
                }
                this.mwsMWS = "4/0";
                this.mwsCM = this.t8[20, 0];
            }
            else if (((this.mws250numPC == this.mws2000numPC) && ((this.mws250numPC * this.mws250amps) >= this.mwsAmps)))
            {
                // From 250 up, the numPC, numPCca and amps fields are named after the size number,
                // and the rows continue at 0x15 = 21.
                if ((this.mws250numPC >= this.mws250numPCca))
                {
                    this.mwsCPP = this.mws250numPC;
                }
                else if ((this.mws250numPC < this.mws250numPCca))
                {
                    this.mwsCPP = this.mws250numPCca;
                }
                this.mwsMWS = "250";
                this.mwsCM = this.t8[0x15, 0];
            }
            else if (((this.mws300numPC == this.mws2000numPC) && ((this.mws300numPC * this.mws300amps) >= this.mwsAmps)))
            {
                if ((this.mws300numPC >= this.mws300numPCca))
                {
                    this.mwsCPP = this.mws300numPC;
                }
                else if ((this.mws300numPC < this.mws300numPCca))
                {
                    this.mwsCPP = this.mws300numPCca;
                }
                this.mwsMWS = "300";
                this.mwsCM = this.t8[0x16, 0];
            }
            else if (((this.mws350numPC == this.mws2000numPC) && ((this.mws350numPC * this.mws350amps) >= this.mwsAmps)))
            {
                if ((this.mws350numPC >= this.mws350numPCca))
                {
                    this.mwsCPP = this.mws350numPC;
                }
                else if ((this.mws350numPC < this.mws350numPCca))
                {
                    this.mwsCPP = this.mws350numPCca;
                }
                this.mwsMWS = "350";
                this.mwsCM = this.t8[0x17, 0];
            }
            else if (((this.mws400numPC == this.mws2000numPC) && ((this.mws400numPC * this.mws400amps) >= this.mwsAmps)))
            {
                if ((this.mws400numPC >= this.mws400numPCca))
                {
                    this.mwsCPP = this.mws400numPC;
                }
                else if ((this.mws400numPC < this.mws400numPCca))
                {
                    this.mwsCPP = this.mws400numPCca;
                }
                this.mwsMWS = "400";
                this.mwsCM = this.t8[0x18, 0];
            }
            else if (((this.mws500numPC == this.mws2000numPC) && ((this.mws500numPC * this.mws500amps) >= this.mwsAmps)))
            {
                // Because the chain stops at the first match, a smaller size that meets both
                // conditions is chosen over a larger one. Larger sizes are tried only after every
                // smaller one has failed on count or capacity.
                if ((this.mws500numPC >= this.mws500numPCca))
                {
                    this.mwsCPP = this.mws500numPC;
                }
                else if ((this.mws500numPC < this.mws500numPCca))
                {
                    this.mwsCPP = this.mws500numPCca;
                }
                this.mwsMWS = "500";
                this.mwsCM = this.t8[0x19, 0];
            }
            else if (((this.mws600numPC == this.mws2000numPC) && ((this.mws600numPC * this.mws600amps) >= this.mwsAmps)))
            {
                if ((this.mws600numPC >= this.mws600numPCca))
                {
                    this.mwsCPP = this.mws600numPC;
                }
                else if ((this.mws600numPC < this.mws600numPCca))
                {
                    this.mwsCPP = this.mws600numPCca;
                }
                this.mwsMWS = "600";
                this.mwsCM = this.t8[0x1a, 0];
            }
            else if (((this.mws700numPC == this.mws2000numPC) && ((this.mws700numPC * this.mws700amps) >= this.mwsAmps)))
            {
                if ((this.mws700numPC >= this.mws700numPCca))
                {
                    this.mwsCPP = this.mws700numPC;
                }
                else if ((this.mws700numPC < this.mws700numPCca))
                {
                    this.mwsCPP = this.mws700numPCca;
                }
                this.mwsMWS = "700";
                this.mwsCM = this.t8[0x1b, 0];
            }
            else if (((this.mws750numPC == this.mws2000numPC) && ((this.mws750numPC * this.mws750amps) >= this.mwsAmps)))
            {
                if ((this.mws750numPC >= this.mws750numPCca))
                {
                    this.mwsCPP = this.mws750numPC;
                }
                else if ((this.mws750numPC < this.mws750numPCca))
                {
                    this.mwsCPP = this.mws750numPCca;
                }
                this.mwsMWS = "750";
                this.mwsCM = this.t8[0x1c, 0];
            }
            else if (((this.mws800numPC == this.mws2000numPC) && ((this.mws800numPC * this.mws800amps) >= this.mwsAmps)))
            {
                if ((this.mws800numPC >= this.mws800numPCca))
                {
                    this.mwsCPP = this.mws800numPC;
                }
                else if ((this.mws800numPC < this.mws800numPCca))
                {
                    this.mwsCPP = this.mws800numPCca;
                }
                this.mwsMWS = "800";
                this.mwsCM = this.t8[0x1d, 0];
            }
            else if (((this.mws900numPC == this.mws2000numPC) && ((this.mws900numPC * this.mws900amps) >= this.mwsAmps)))
            {
                // 900 uses row 30. It is written in decimal, like row 20, and sits between 0x1d
                // and 0x1f.
                if ((this.mws900numPC >= this.mws900numPCca))
                {
                    this.mwsCPP = this.mws900numPC;
                }
                else if ((this.mws900numPC < this.mws900numPCca))
                {
                    this.mwsCPP = this.mws900numPCca;
                }
                this.mwsMWS = "900";
                this.mwsCM = this.t8[30, 0];
            }
            else if (((this.mws1000numPC == this.mws2000numPC) && ((this.mws1000numPC * this.mws1000amps) >= this.mwsAmps)))
            {
                if ((this.mws1000numPC >= this.mws1000numPCca))
                {
                    this.mwsCPP = this.mws1000numPC;
                }
                else if ((this.mws1000numPC < this.mws1000numPCca))
                {
                    this.mwsCPP = this.mws1000numPCca;
                }
                this.mwsMWS = "1000";
                this.mwsCM = this.t8[0x1f, 0];
            }
            else if (((this.mws1250numPC == this.mws2000numPC) && ((this.mws1250numPC * this.mws1250amps) >= this.mwsAmps)))
            {
                if ((this.mws1250numPC >= this.mws1250numPCca))
                {
                    this.mwsCPP = this.mws1250numPC;
                }
                else if ((this.mws1250numPC < this.mws1250numPCca))
                {
                    this.mwsCPP = this.mws1250numPCca;
                }
                this.mwsMWS = "1250";
                this.mwsCM = this.t8[0x20, 0];
            }
            else if (((this.mws1500numPC == this.mws2000numPC) && ((this.mws1500numPC * this.mws1500amps) >= this.mwsAmps)))
            {
                if ((this.mws1500numPC >= this.mws1500numPCca))
                {
                    this.mwsCPP = this.mws1500numPC;
                }
                else if ((this.mws1500numPC < this.mws1500numPCca))
                {
                    this.mwsCPP = this.mws1500numPCca;
                }
                this.mwsMWS = "1500";
                this.mwsCM = this.t8[0x21, 0];
            }
            else if (((this.mws1750numPC == this.mws2000numPC) && ((this.mws1750numPC * this.mws1750amps) >= this.mwsAmps)))
            {
                // This is the last size the chain tests. The 2000 size is not tested; it is only
                // reached through the final else.
                if ((this.mws1750numPC >= this.mws1750numPCca))
                {
                    this.mwsCPP = this.mws1750numPC;
                }
                else if ((this.mws1750numPC < this.mws1750numPCca))
                {
                    this.mwsCPP = this.mws1750numPCca;
                }
                this.mwsMWS = "1750";
                this.mwsCM = this.t8[0x22, 0];
            }
            else
            {
                // The fallback applies when no smaller size matched on both count and capacity. It
                // picks "2000" with mwsCPP as the larger of mws2000numPC and mws2000numPCca, for
                // example 4 and 3 give 4. The capacity product is not checked here.
                if ((this.mws2000numPC >= this.mws2000numPCca))
                {
                    this.mwsCPP = this.mws2000numPC;
                }
                else if ((this.mws2000numPC < this.mws2000numPCca))
                {
                    this.mwsCPP = this.mws2000numPCca;
                }
                this.mwsMWS = "2000";
                // This path takes mwsCM from mwsMaxPCcm rather than from t8[0x23, 0], which every
                // other 2000 assignment in the method uses.
                this.mwsCM = this.mwsMaxPCcm;
            }
        }
    }
}
