/*
 * Computes derated ampacities for twenty-two conductor sizes, one method per size, each reading a
 * fixed row of the t31016 table (rows 8 through 29). Every method picks one of six columns from
 * two inputs: the selected index of cbxMWSconductorM chooses the first or the second group of
 * three columns, and the temperature in mwsOT chooses the column within that group by the bands up
 * to 60, above 60 to 75, and above 75 to 90. The table value is multiplied by mwsCLt31016Factor
 * and mwsATCF and stored in that size's field, such as mws3amps, while a temperature above 90
 * stores 0. The methods only read these shared inputs and each writes its own field, so they can
 * run in any order. mwsOT, both factors and the combo selection must already be set when any of
 * them is called.
 */
using System.Windows.Forms;
using System.Resources;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Xml.Xsl;
using System.Xml.XPath;
using Microsoft.Win32;
using Manco.Licensing;

namespace VoltageDrop
{
    public partial class frmVD : System.Windows.Forms.Form, Manco.Licensing.ILicenseKeyProvider
    {
        #region MWS calc functions

        /// <summary>
        /// Writes mws3amps from row 8, the first row this group reads. Tracing one case: with a
        /// table entry of 100, mwsCLt31016Factor of 0.8 and mwsATCF of 0.94, the result is 100 ×
        /// 0.8 × 0.94 = 75.2. Both factors scale every size in the same way, so a factor of 0 makes
        /// every result 0.
        /// </summary>
        private void mws3ampsCalc()
        {
            // Index 0 reads columns 0 to 2 and index 1 reads columns 3 to 5. Any other index,
            // including -1 when the combo box has no selection, matches neither branch and leaves
            // mws3amps at its previous value.
            if (cbxMWSconductorM.SelectedIndex == 0)
            {
               // Each band includes its upper bound. An mwsOT of 60 reads column 0, 75 reads
               // column 1 and 90 reads column 2, while 60.5 falls in the second band. Every value
               // at or below 60, negatives included, reads the first column.
               if (mwsOT <= 60) 
                    mws3amps = t31016[8, 0] * mwsCLt31016Factor * mwsATCF;
                else if ((mwsOT > 60) && (mwsOT <= 75))
                    mws3amps = t31016[8, 1] * mwsCLt31016Factor * mwsATCF;
                else if ((mwsOT > 75) && (mwsOT <= 90))
                    mws3amps = t31016[8, 2] * mwsCLt31016Factor * mwsATCF;
                else if (mwsOT > 90)
                    mws3amps = 0;
            }
            else if (cbxMWSconductorM.SelectedIndex == 1)
            {
                // The same bands apply, shifted by three columns. An mwsOT of 75 reads column 4,
                // and 91 stores 0 without reading the table.
                if (mwsOT <= 60)
                    mws3amps = t31016[8, 3] * mwsCLt31016Factor * mwsATCF;
                else if ((mwsOT > 60) && (mwsOT <= 75))
                    mws3amps = t31016[8, 4] * mwsCLt31016Factor * mwsATCF;
                else if ((mwsOT > 75) && (mwsOT <= 90))
                    mws3amps = t31016[8, 5] * mwsCLt31016Factor * mwsATCF;
                else if (mwsOT > 90)
                    mws3amps = 0;
            }
        }

        /// <summary>
        /// Writes mws2amps from row 9 with the same column and factor rules as the row 8 method.
        /// Calling it before or after the other size methods gives the same value, because it reads
        /// only the shared inputs.
        /// </summary>
        private void mws2ampsCalc()
        {
            // When nothing is selected, neither branch runs and mws2amps keeps whatever an earlier
            // calculation stored.
            if (cbxMWSconductorM.SelectedIndex == 0)
            {
                // A temperature of 80 is above 75 and at most 90, so this group reads t31016[9,
                // 2].
                if (mwsOT <= 60)
                    mws2amps = t31016[9, 0] * mwsCLt31016Factor * mwsATCF;
                else if ((mwsOT > 60) && (mwsOT <= 75))
                    mws2amps = t31016[9, 1] * mwsCLt31016Factor * mwsATCF;
                else if ((mwsOT > 75) && (mwsOT <= 90))
                    mws2amps = t31016[9, 2] * mwsCLt31016Factor * mwsATCF;
                else if (mwsOT > 90)
                    mws2amps = 0;
            }
            else if (cbxMWSconductorM.SelectedIndex == 1)
            {
                // With index 1 and an mwsOT of 50, the first test matches, so t31016[9, 3] is
                // scaled by both factors.
                if (mwsOT <= 60)
                    mws2amps = t31016[9, 3] * mwsCLt31016Factor * mwsATCF;
                else if ((mwsOT > 60) && (mwsOT <= 75))
                    mws2amps = t31016[9, 4] * mwsCLt31016Factor * mwsATCF;
                else if ((mwsOT > 75) && (mwsOT <= 90))
                    mws2amps = t31016[9, 5] * mwsCLt31016Factor * mwsATCF;
                else if (mwsOT > 90)
                    mws2amps = 0;
            }
        }

        /// <summary>
        /// Writes mws1amps from row 10. The row number is written into each method, so reordering
        /// the table rows would change which value each size field receives.
        /// </summary>
        private void mws1ampsCalc()
        {
            // Only indices 0 and 1 are handled; the combo box's other states fall through without
            // writing mws1amps.
            if (cbxMWSconductorM.SelectedIndex == 0)
            {
                // The tests run in order, so once mwsOT is at most 60 the later bands are never
                // checked.
                if (mwsOT <= 60)
                    mws1amps = t31016[10, 0] * mwsCLt31016Factor * mwsATCF;
                else if ((mwsOT > 60) && (mwsOT <= 75))
                    mws1amps = t31016[10, 1] * mwsCLt31016Factor * mwsATCF;
                else if ((mwsOT > 75) && (mwsOT <= 90))
                    mws1amps = t31016[10, 2] * mwsCLt31016Factor * mwsATCF;
                else if (mwsOT > 90)
                    mws1amps = 0;
            }
            else if (cbxMWSconductorM.SelectedIndex == 1)
            {
                // Second column group for row 10: columns 3, 4 and 5 in the same temperature order
                // as the first group.
                if (mwsOT <= 60)
                    mws1amps = t31016[10, 3] * mwsCLt31016Factor * mwsATCF;
                else if ((mwsOT > 60) && (mwsOT <= 75))
                    mws1amps = t31016[10, 4] * mwsCLt31016Factor * mwsATCF;
                else if ((mwsOT > 75) && (mwsOT <= 90))
                    mws1amps = t31016[10, 5] * mwsCLt31016Factor * mwsATCF;
                else if (mwsOT > 90)
                    mws1amps = 0;
            }
        }

        /// <summary>
        /// Writes mws1Oamps from row 11. This is the next row after row 10 in the sequence of sizes
        /// these methods cover.
        /// </summary>
        private void mws1OampsCalc()
        {
            // Selection index 0 covers the first three columns of row 11.
            if (cbxMWSconductorM.SelectedIndex == 0)
            {
                // For an mwsOT of 65 the first test fails and the second holds, giving t31016[11,
                // 1] × mwsCLt31016Factor × mwsATCF.
                if (mwsOT <= 60)
                    mws1Oamps = t31016[11, 0] * mwsCLt31016Factor * mwsATCF;
                else if ((mwsOT > 60) && (mwsOT <= 75))
                    mws1Oamps = t31016[11, 1] * mwsCLt31016Factor * mwsATCF;
                else if ((mwsOT > 75) && (mwsOT <= 90))
                    mws1Oamps = t31016[11, 2] * mwsCLt31016Factor * mwsATCF;
                else if (mwsOT > 90)
                    mws1Oamps = 0;
            }
            else if (cbxMWSconductorM.SelectedIndex == 1)
            {
                // For index 1, mwsOT values above 90 again store 0 rather than reading a seventh
                // column.
                if (mwsOT <= 60)
                    mws1Oamps = t31016[11, 3] * mwsCLt31016Factor * mwsATCF;
                else if ((mwsOT > 60) && (mwsOT <= 75))
                    mws1Oamps = t31016[11, 4] * mwsCLt31016Factor * mwsATCF;
                else if ((mwsOT > 75) && (mwsOT <= 90))
                    mws1Oamps = t31016[11, 5] * mwsCLt31016Factor * mwsATCF;
                else if (mwsOT > 90)
                    mws1Oamps = 0;
            }
        }

        /// <summary>
        /// Writes mws2Oamps from row 12. Like every method here it replaces the whole field value
        /// instead of adding to it, so repeated calls with unchanged inputs give the same result.
        /// </summary>
        private void mws2OampsCalc()
        {
            // An unhandled selection index leaves mws2Oamps untouched instead of resetting it to
            // 0.
            if (cbxMWSconductorM.SelectedIndex == 0)
            {
                // Band limits are 60, 75 and 90, and every lower limit is exclusive. This means 75
                // stays in the second band, not the third.
                if (mwsOT <= 60)
                    mws2Oamps = t31016[12, 0] * mwsCLt31016Factor * mwsATCF;
                else if ((mwsOT > 60) && (mwsOT <= 75))
                    mws2Oamps = t31016[12, 1] * mwsCLt31016Factor * mwsATCF;
                else if ((mwsOT > 75) && (mwsOT <= 90))
                    mws2Oamps = t31016[12, 2] * mwsCLt31016Factor * mwsATCF;
                else if (mwsOT > 90)
                    mws2Oamps = 0;
            }
            else if (cbxMWSconductorM.SelectedIndex == 1)
            {
                // Index 1 for row 12 reads columns 3 to 5 under the same temperature rules.
                if (mwsOT <= 60)
                    mws2Oamps = t31016[12, 3] * mwsCLt31016Factor * mwsATCF;
                else if ((mwsOT > 60) && (mwsOT <= 75))
                    mws2Oamps = t31016[12, 4] * mwsCLt31016Factor * mwsATCF;
                else if ((mwsOT > 75) && (mwsOT <= 90))
                    mws2Oamps = t31016[12, 5] * mwsCLt31016Factor * mwsATCF;
                else if (mwsOT > 90)
                    mws2Oamps = 0;
            }
        }

        /// <summary>
        /// Writes mws3Oamps from row 13. The factors are applied after the lookup, so the table
        /// holds unscaled values and the derating comes only from mwsCLt31016Factor and mwsATCF.
        /// </summary>
        private void mws3OampsCalc()
        {
            // Index 0 selects columns 0 to 2 of row 13.
            if (cbxMWSconductorM.SelectedIndex == 0)
            {
                // An mwsOT of exactly 90 is still inside the last band and reads t31016[13, 2].
                // Only values above 90 give 0.
                if (mwsOT <= 60)
                    mws3Oamps = t31016[13, 0] * mwsCLt31016Factor * mwsATCF;
                else if ((mwsOT > 60) && (mwsOT <= 75))
                    mws3Oamps = t31016[13, 1] * mwsCLt31016Factor * mwsATCF;
                else if ((mwsOT > 75) && (mwsOT <= 90))
                    mws3Oamps = t31016[13, 2] * mwsCLt31016Factor * mwsATCF;
                else if (mwsOT > 90)
                    mws3Oamps = 0;
            }
            else if (cbxMWSconductorM.SelectedIndex == 1)
            {
                // Index 1 for row 13 follows the same band tests, reading columns 3, 4 and 5.
                if (mwsOT <= 60)
                    mws3Oamps = t31016[13, 3] * mwsCLt31016Factor * mwsATCF;
                else if ((mwsOT > 60) && (mwsOT <= 75))
                    mws3Oamps = t31016[13, 4] * mwsCLt31016Factor * mwsATCF;
                else if ((mwsOT > 75) && (mwsOT <= 90))
                    mws3Oamps = t31016[13, 5] * mwsCLt31016Factor * mwsATCF;
                else if (mwsOT > 90)
                    mws3Oamps = 0;
            }
        }

        /// <summary>
        /// Writes mws4Oamps from row 14, the last row before the numbered sizes that start with
        /// mws250amps.
        /// </summary>
        private void mws4OampsCalc()
        {
            // Index 0 for row 14 uses the first column group.
            if (cbxMWSconductorM.SelectedIndex == 0)
            {
                // With an mwsOT of 30, the first band matches and t31016[14, 0] is used.
                if (mwsOT <= 60)
                    mws4Oamps = t31016[14, 0] * mwsCLt31016Factor * mwsATCF;
                else if ((mwsOT > 60) && (mwsOT <= 75))
                    mws4Oamps = t31016[14, 1] * mwsCLt31016Factor * mwsATCF;
                else if ((mwsOT > 75) && (mwsOT <= 90))
                    mws4Oamps = t31016[14, 2] * mwsCLt31016Factor * mwsATCF;
                else if (mwsOT > 90)
                    mws4Oamps = 0;
            }
            else if (cbxMWSconductorM.SelectedIndex == 1)
            {
                // Index 1 for row 14 uses columns 3 to 5. The explicit check for values above 90
                // writes 0 so the field does not keep an older value.
                if (mwsOT <= 60)
                    mws4Oamps = t31016[14, 3] * mwsCLt31016Factor * mwsATCF;
                else if ((mwsOT > 60) && (mwsOT <= 75))
                    mws4Oamps = t31016[14, 4] * mwsCLt31016Factor * mwsATCF;
                else if ((mwsOT > 75) && (mwsOT <= 90))
                    mws4Oamps = t31016[14, 5] * mwsCLt31016Factor * mwsATCF;
                else if (mwsOT > 90)
                    mws4Oamps = 0;
            }
        }

        /// <summary>
        /// Writes mws250amps from row 15. The method name and the field carry the same number,
        /// which keeps each size paired with its own row.
        /// </summary>
        private void mws250ampsCalc()
        {
            // Index 0 reads row 15 columns 0 to 2.
            if (cbxMWSconductorM.SelectedIndex == 0)
            {
                // An mwsOT of 70 falls in the second band, so the result is t31016[15, 1] scaled
                // by both factors.
                if (mwsOT <= 60)
                    mws250amps = t31016[15, 0] * mwsCLt31016Factor * mwsATCF;
                else if ((mwsOT > 60) && (mwsOT <= 75))
                    mws250amps = t31016[15, 1] * mwsCLt31016Factor * mwsATCF;
                else if ((mwsOT > 75) && (mwsOT <= 90))
                    mws250amps = t31016[15, 2] * mwsCLt31016Factor * mwsATCF;
                else if (mwsOT > 90)
                    mws250amps = 0;
            }
            else if (cbxMWSconductorM.SelectedIndex == 1)
            {
                // Index 1 reads row 15 columns 3 to 5.
                if (mwsOT <= 60)
                    mws250amps = t31016[15, 3] * mwsCLt31016Factor * mwsATCF;
                else if ((mwsOT > 60) && (mwsOT <= 75))
                    mws250amps = t31016[15, 4] * mwsCLt31016Factor * mwsATCF;
                else if ((mwsOT > 75) && (mwsOT <= 90))
                    mws250amps = t31016[15, 5] * mwsCLt31016Factor * mwsATCF;
                else if (mwsOT > 90)
                    mws250amps = 0;
            }
        }

        /// <summary>
        /// Writes mws300amps from row 16. As with each size, the result depends on the current
        /// combo selection at the moment of the call, not at the moment the temperature was
        /// entered.
        /// </summary>
        private void mws300ampsCalc()
        {
            // Selection 0 reads the first three columns of row 16.
            if (cbxMWSconductorM.SelectedIndex == 0)
            {
                // Values at or below 60 use column 0; above 90 the result is 0.
                if (mwsOT <= 60)
                    mws300amps = t31016[16, 0] * mwsCLt31016Factor * mwsATCF;
                else if ((mwsOT > 60) && (mwsOT <= 75))
                    mws300amps = t31016[16, 1] * mwsCLt31016Factor * mwsATCF;
                else if ((mwsOT > 75) && (mwsOT <= 90))
                    mws300amps = t31016[16, 2] * mwsCLt31016Factor * mwsATCF;
                else if (mwsOT > 90)
                    mws300amps = 0;
            }
            else if (cbxMWSconductorM.SelectedIndex == 1)
            {
                // Selection 1 reads columns 3, 4 and 5 of row 16.
                if (mwsOT <= 60)
                    mws300amps = t31016[16, 3] * mwsCLt31016Factor * mwsATCF;
                else if ((mwsOT > 60) && (mwsOT <= 75))
                    mws300amps = t31016[16, 4] * mwsCLt31016Factor * mwsATCF;
                else if ((mwsOT > 75) && (mwsOT <= 90))
                    mws300amps = t31016[16, 5] * mwsCLt31016Factor * mwsATCF;
                else if (mwsOT > 90)
                    mws300amps = 0;
            }
        }

        /// <summary>
        /// Writes mws350amps from row 17 using the same lookup and scaling steps as the other
        /// sizes.
        /// </summary>
        private void mws350ampsCalc()
        {
            // Index 0 reads row 17 columns 0 to 2.
            if (cbxMWSconductorM.SelectedIndex == 0)
            {
                // If mwsOT is 76, the third band holds and column 2 is read.
                if (mwsOT <= 60)
                    mws350amps = t31016[17, 0] * mwsCLt31016Factor * mwsATCF;
                else if ((mwsOT > 60) && (mwsOT <= 75))
                    mws350amps = t31016[17, 1] * mwsCLt31016Factor * mwsATCF;
                else if ((mwsOT > 75) && (mwsOT <= 90))
                    mws350amps = t31016[17, 2] * mwsCLt31016Factor * mwsATCF;
                else if (mwsOT > 90)
                    mws350amps = 0;
            }
            else if (cbxMWSconductorM.SelectedIndex == 1)
            {
                // Index 1 reads row 17 columns 3 to 5 with the same band limits.
                if (mwsOT <= 60)
                    mws350amps = t31016[17, 3] * mwsCLt31016Factor * mwsATCF;
                else if ((mwsOT > 60) && (mwsOT <= 75))
                    mws350amps = t31016[17, 4] * mwsCLt31016Factor * mwsATCF;
                else if ((mwsOT > 75) && (mwsOT <= 90))
                    mws350amps = t31016[17, 5] * mwsCLt31016Factor * mwsATCF;
                else if (mwsOT > 90)
                    mws350amps = 0;
            }
        }

        /// <summary>
        /// Writes mws400amps from row 18. With a table entry of 200 and both factors at 1, the
        /// stored value is 200, the table value unchanged.
        /// </summary>
        private void mws400ampsCalc()
        {
            // The first column group applies when index 0 is selected.
            if (cbxMWSconductorM.SelectedIndex == 0)
            {
                // The bands split at 60, 75 and 90.
                if (mwsOT <= 60)
                    mws400amps = t31016[18, 0] * mwsCLt31016Factor * mwsATCF;
                else if ((mwsOT > 60) && (mwsOT <= 75))
                    mws400amps = t31016[18, 1] * mwsCLt31016Factor * mwsATCF;
                else if ((mwsOT > 75) && (mwsOT <= 90))
                    mws400amps = t31016[18, 2] * mwsCLt31016Factor * mwsATCF;
                else if (mwsOT > 90)
                    mws400amps = 0;
            }
            else if (cbxMWSconductorM.SelectedIndex == 1)
            {
                // The second column group applies when index 1 is selected.
                if (mwsOT <= 60)
                    mws400amps = t31016[18, 3] * mwsCLt31016Factor * mwsATCF;
                else if ((mwsOT > 60) && (mwsOT <= 75))
                    mws400amps = t31016[18, 4] * mwsCLt31016Factor * mwsATCF;
                else if ((mwsOT > 75) && (mwsOT <= 90))
                    mws400amps = t31016[18, 5] * mwsCLt31016Factor * mwsATCF;
                else if (mwsOT > 90)
                    mws400amps = 0;
            }
        }

        /// <summary>
        /// Writes mws500amps from row 19. Any change to mwsOT or either factor needs this method
        /// run again before mws500amps reflects it.
        /// </summary>
        private void mws500ampsCalc()
        {
            // Selection 0 reads the first column group.
            if (cbxMWSconductorM.SelectedIndex == 0)
            {
                // An mwsOT of 45 reads t31016[19, 0].
                if (mwsOT <= 60)
                    mws500amps = t31016[19, 0] * mwsCLt31016Factor * mwsATCF;
                else if ((mwsOT > 60) && (mwsOT <= 75))
                    mws500amps = t31016[19, 1] * mwsCLt31016Factor * mwsATCF;
                else if ((mwsOT > 75) && (mwsOT <= 90))
                    mws500amps = t31016[19, 2] * mwsCLt31016Factor * mwsATCF;
                else if (mwsOT > 90)
                    mws500amps = 0;
            }
            else if (cbxMWSconductorM.SelectedIndex == 1)
            {
                // Selection 1 reads columns 3 to 5 of row 19.
                if (mwsOT <= 60)
                    mws500amps = t31016[19, 3] * mwsCLt31016Factor * mwsATCF;
                else if ((mwsOT > 60) && (mwsOT <= 75))
                    mws500amps = t31016[19, 4] * mwsCLt31016Factor * mwsATCF;
                else if ((mwsOT > 75) && (mwsOT <= 90))
                    mws500amps = t31016[19, 5] * mwsCLt31016Factor * mwsATCF;
                else if (mwsOT > 90)
                    mws500amps = 0;
            }
        }

        /// <summary>
        /// Writes mws600amps from row 20.
        /// </summary>
        private void mws600ampsCalc()
        {
            // Index 0 reads row 20 columns 0 to 2.
            if (cbxMWSconductorM.SelectedIndex == 0)
            {
                // Each upper bound is inclusive.
                if (mwsOT <= 60)
                    mws600amps = t31016[20, 0] * mwsCLt31016Factor * mwsATCF;
                else if ((mwsOT > 60) && (mwsOT <= 75))
                    mws600amps = t31016[20, 1] * mwsCLt31016Factor * mwsATCF;
                else if ((mwsOT > 75) && (mwsOT <= 90))
                    mws600amps = t31016[20, 2] * mwsCLt31016Factor * mwsATCF;
                else if (mwsOT > 90)
                    mws600amps = 0;
            }
            else if (cbxMWSconductorM.SelectedIndex == 1)
            {
                // Index 1 reads row 20 columns 3 to 5.
                if (mwsOT <= 60)
                    mws600amps = t31016[20, 3] * mwsCLt31016Factor * mwsATCF;
                else if ((mwsOT > 60) && (mwsOT <= 75))
                    mws600amps = t31016[20, 4] * mwsCLt31016Factor * mwsATCF;
                else if ((mwsOT > 75) && (mwsOT <= 90))
                    mws600amps = t31016[20, 5] * mwsCLt31016Factor * mwsATCF;
                else if (mwsOT > 90)
                    mws600amps = 0;
            }
        }

        /// <summary>
        /// Writes mws700amps from row 21. When both factors are positive, the result has the same
        /// sign as the table entry.
        /// </summary>
        private void mws700ampsCalc()
        {
            // Index 0 reads the first group of row 21.
            if (cbxMWSconductorM.SelectedIndex == 0)
            {
                // An mwsOT of 88 reads column 2.
                if (mwsOT <= 60)
                    mws700amps = t31016[21, 0] * mwsCLt31016Factor * mwsATCF;
                else if ((mwsOT > 60) && (mwsOT <= 75))
                    mws700amps = t31016[21, 1] * mwsCLt31016Factor * mwsATCF;
                else if ((mwsOT > 75) && (mwsOT <= 90))
                    mws700amps = t31016[21, 2] * mwsCLt31016Factor * mwsATCF;
                else if (mwsOT > 90)
                    mws700amps = 0;
            }
            else if (cbxMWSconductorM.SelectedIndex == 1)
            {
                // Index 1 reads the second group of row 21.
                if (mwsOT <= 60)
                    mws700amps = t31016[21, 3] * mwsCLt31016Factor * mwsATCF;
                else if ((mwsOT > 60) && (mwsOT <= 75))
                    mws700amps = t31016[21, 4] * mwsCLt31016Factor * mwsATCF;
                else if ((mwsOT > 75) && (mwsOT <= 90))
                    mws700amps = t31016[21, 5] * mwsCLt31016Factor * mwsATCF;
                else if (mwsOT > 90)
                    mws700amps = 0;
            }
        }

        /// <summary>
        /// Writes mws750amps from row 22.
        /// </summary>
        private void mws750ampsCalc()
        {
            // Selection 0 reads columns 0 to 2.
            if (cbxMWSconductorM.SelectedIndex == 0)
            {
                // Temperatures above 90 store 0 here as in every size.
                if (mwsOT <= 60)
                    mws750amps = t31016[22, 0] * mwsCLt31016Factor * mwsATCF;
                else if ((mwsOT > 60) && (mwsOT <= 75))
                    mws750amps = t31016[22, 1] * mwsCLt31016Factor * mwsATCF;
                else if ((mwsOT > 75) && (mwsOT <= 90))
                    mws750amps = t31016[22, 2] * mwsCLt31016Factor * mwsATCF;
                else if (mwsOT > 90)
                    mws750amps = 0;
            }
            else if (cbxMWSconductorM.SelectedIndex == 1)
            {
                // Selection 1 reads columns 3 to 5 of row 22.
                if (mwsOT <= 60)
                    mws750amps = t31016[22, 3] * mwsCLt31016Factor * mwsATCF;
                else if ((mwsOT > 60) && (mwsOT <= 75))
                    mws750amps = t31016[22, 4] * mwsCLt31016Factor * mwsATCF;
                else if ((mwsOT > 75) && (mwsOT <= 90))
                    mws750amps = t31016[22, 5] * mwsCLt31016Factor * mwsATCF;
                else if (mwsOT > 90)
                    mws750amps = 0;
            }
        }

        /// <summary>
        /// Writes mws800amps from row 23.
        /// </summary>
        private void mws800ampsCalc()
        {
            // Index 0 reads the first three columns of row 23.
            if (cbxMWSconductorM.SelectedIndex == 0)
            {
                // An mwsOT of 61 is above 60, so it reads column 1.
                if (mwsOT <= 60)
                    mws800amps = t31016[23, 0] * mwsCLt31016Factor * mwsATCF;
                else if ((mwsOT > 60) && (mwsOT <= 75))
                    mws800amps = t31016[23, 1] * mwsCLt31016Factor * mwsATCF;
                else if ((mwsOT > 75) && (mwsOT <= 90))
                    mws800amps = t31016[23, 2] * mwsCLt31016Factor * mwsATCF;
                else if (mwsOT > 90)
                    mws800amps = 0;
            }
            else if (cbxMWSconductorM.SelectedIndex == 1)
            {
                // Index 1 reads the last three columns of row 23.
                if (mwsOT <= 60)
                    mws800amps = t31016[23, 3] * mwsCLt31016Factor * mwsATCF;
                else if ((mwsOT > 60) && (mwsOT <= 75))
                    mws800amps = t31016[23, 4] * mwsCLt31016Factor * mwsATCF;
                else if ((mwsOT > 75) && (mwsOT <= 90))
                    mws800amps = t31016[23, 5] * mwsCLt31016Factor * mwsATCF;
                else if (mwsOT > 90)
                    mws800amps = 0;
            }
        }

        /// <summary>
        /// Writes mws900amps from row 24.
        /// </summary>
        private void mws900ampsCalc()
        {
            // Selection 0 reads columns 0 to 2 of row 24.
            if (cbxMWSconductorM.SelectedIndex == 0)
            {
                // An mwsOT of 90 reads column 2.
                if (mwsOT <= 60)
                    mws900amps = t31016[24, 0] * mwsCLt31016Factor * mwsATCF;
                else if ((mwsOT > 60) && (mwsOT <= 75))
                    mws900amps = t31016[24, 1] * mwsCLt31016Factor * mwsATCF;
                else if ((mwsOT > 75) && (mwsOT <= 90))
                    mws900amps = t31016[24, 2] * mwsCLt31016Factor * mwsATCF;
                else if (mwsOT > 90)
                    mws900amps = 0;
            }
            else if (cbxMWSconductorM.SelectedIndex == 1)
            {
                // Selection 1 reads columns 3 to 5 of row 24.
                if (mwsOT <= 60)
                    mws900amps = t31016[24, 3] * mwsCLt31016Factor * mwsATCF;
                else if ((mwsOT > 60) && (mwsOT <= 75))
                    mws900amps = t31016[24, 4] * mwsCLt31016Factor * mwsATCF;
                else if ((mwsOT > 75) && (mwsOT <= 90))
                    mws900amps = t31016[24, 5] * mwsCLt31016Factor * mwsATCF;
                else if (mwsOT > 90)
                    mws900amps = 0;
            }
        }

        /// <summary>
        /// Writes mws1000amps from row 25.
        /// </summary>
        private void mws1000ampsCalc()
        {
            // Index 0 reads the first column group of row 25.
            if (cbxMWSconductorM.SelectedIndex == 0)
            {
                // Band tests run in ascending order.
                if (mwsOT <= 60)
                    mws1000amps = t31016[25, 0] * mwsCLt31016Factor * mwsATCF;
                else if ((mwsOT > 60) && (mwsOT <= 75))
                    mws1000amps = t31016[25, 1] * mwsCLt31016Factor * mwsATCF;
                else if ((mwsOT > 75) && (mwsOT <= 90))
                    mws1000amps = t31016[25, 2] * mwsCLt31016Factor * mwsATCF;
                else if (mwsOT > 90)
                    mws1000amps = 0;
            }
            else if (cbxMWSconductorM.SelectedIndex == 1)
            {
                // Index 1 reads the second column group of row 25.
                if (mwsOT <= 60)
                    mws1000amps = t31016[25, 3] * mwsCLt31016Factor * mwsATCF;
                else if ((mwsOT > 60) && (mwsOT <= 75))
                    mws1000amps = t31016[25, 4] * mwsCLt31016Factor * mwsATCF;
                else if ((mwsOT > 75) && (mwsOT <= 90))
                    mws1000amps = t31016[25, 5] * mwsCLt31016Factor * mwsATCF;
                else if (mwsOT > 90)
                    mws1000amps = 0;
            }
        }

        /// <summary>
        /// Writes mws1250amps from row 26.
        /// </summary>
        private void mws1250ampsCalc()
        {
            // Selection 0 reads columns 0 to 2 of row 26.
            if (cbxMWSconductorM.SelectedIndex == 0)
            {
                // An mwsOT of 74 reads column 1.
                if (mwsOT <= 60)
                    mws1250amps = t31016[26, 0] * mwsCLt31016Factor * mwsATCF;
                else if ((mwsOT > 60) && (mwsOT <= 75))
                    mws1250amps = t31016[26, 1] * mwsCLt31016Factor * mwsATCF;
                else if ((mwsOT > 75) && (mwsOT <= 90))
                    mws1250amps = t31016[26, 2] * mwsCLt31016Factor * mwsATCF;
                else if (mwsOT > 90)
                    mws1250amps = 0;
            }
            else if (cbxMWSconductorM.SelectedIndex == 1)
            {
                // Selection 1 reads columns 3 to 5 of row 26.
                if (mwsOT <= 60)
                    mws1250amps = t31016[26, 3] * mwsCLt31016Factor * mwsATCF;
                else if ((mwsOT > 60) && (mwsOT <= 75))
                    mws1250amps = t31016[26, 4] * mwsCLt31016Factor * mwsATCF;
                else if ((mwsOT > 75) && (mwsOT <= 90))
                    mws1250amps = t31016[26, 5] * mwsCLt31016Factor * mwsATCF;
                else if (mwsOT > 90)
                    mws1250amps = 0;
            }
        }

        /// <summary>
        /// Writes mws1500amps from row 27.
        /// </summary>
        private void mws1500ampsCalc()
        {
            // Index 0 reads the first group of row 27.
            if (cbxMWSconductorM.SelectedIndex == 0)
            {
                // An mwsOT of 20 reads column 0.
                if (mwsOT <= 60)
                    mws1500amps = t31016[27, 0] * mwsCLt31016Factor * mwsATCF;
                else if ((mwsOT > 60) && (mwsOT <= 75))
                    mws1500amps = t31016[27, 1] * mwsCLt31016Factor * mwsATCF;
                else if ((mwsOT > 75) && (mwsOT <= 90))
                    mws1500amps = t31016[27, 2] * mwsCLt31016Factor * mwsATCF;
                else if (mwsOT > 90)
                    mws1500amps = 0;
            }
            else if (cbxMWSconductorM.SelectedIndex == 1)
            {
                // Index 1 reads the second group of row 27.
                if (mwsOT <= 60)
                    mws1500amps = t31016[27, 3] * mwsCLt31016Factor * mwsATCF;
                else if ((mwsOT > 60) && (mwsOT <= 75))
                    mws1500amps = t31016[27, 4] * mwsCLt31016Factor * mwsATCF;
                else if ((mwsOT > 75) && (mwsOT <= 90))
                    mws1500amps = t31016[27, 5] * mwsCLt31016Factor * mwsATCF;
                else if (mwsOT > 90)
                    mws1500amps = 0;
            }
        }

        /// <summary>
        /// Writes mws1750amps from row 28.
        /// </summary>
        private void mws1750ampsCalc()
        {
            // Selection 0 reads columns 0 to 2 of row 28.
            if (cbxMWSconductorM.SelectedIndex == 0)
            {
                // Values above 90 store 0.
                if (mwsOT <= 60)
                    mws1750amps = t31016[28, 0] * mwsCLt31016Factor * mwsATCF;
                else if ((mwsOT > 60) && (mwsOT <= 75))
                    mws1750amps = t31016[28, 1] * mwsCLt31016Factor * mwsATCF;
                else if ((mwsOT > 75) && (mwsOT <= 90))
                    mws1750amps = t31016[28, 2] * mwsCLt31016Factor * mwsATCF;
                else if (mwsOT > 90)
                    mws1750amps = 0;
            }
            else if (cbxMWSconductorM.SelectedIndex == 1)
            {
                // Selection 1 reads columns 3 to 5 of row 28.
                if (mwsOT <= 60)
                    mws1750amps = t31016[28, 3] * mwsCLt31016Factor * mwsATCF;
                else if ((mwsOT > 60) && (mwsOT <= 75))
                    mws1750amps = t31016[28, 4] * mwsCLt31016Factor * mwsATCF;
                else if ((mwsOT > 75) && (mwsOT <= 90))
                    mws1750amps = t31016[28, 5] * mwsCLt31016Factor * mwsATCF;
                else if (mwsOT > 90)
                    mws1750amps = 0;
            }
        }

        /// <summary>
        /// Writes mws2000amps from row 29, the highest row any of these methods reads. Column index
        /// 5 is the highest used, so t31016 needs at least 30 rows and 6 columns, or the lookup
        /// throws IndexOutOfRangeException.
        /// </summary>
        private void mws2000ampsCalc()
        {
            // Index 0 reads row 29 columns 0 to 2.
            if (cbxMWSconductorM.SelectedIndex == 0)
            {
                // An mwsOT of 100 stores 0.
                if (mwsOT <= 60)
                    mws2000amps = t31016[29, 0] * mwsCLt31016Factor * mwsATCF;
                else if ((mwsOT > 60) && (mwsOT <= 75))
                    mws2000amps = t31016[29, 1] * mwsCLt31016Factor * mwsATCF;
                else if ((mwsOT > 75) && (mwsOT <= 90))
                    mws2000amps = t31016[29, 2] * mwsCLt31016Factor * mwsATCF;
                else if (mwsOT > 90)
                    mws2000amps = 0;
            }
            else if (cbxMWSconductorM.SelectedIndex == 1)
            {
                // Index 1 reads row 29 columns 3 to 5, ending the size sequence.
                if (mwsOT <= 60)
                    mws2000amps = t31016[29, 3] * mwsCLt31016Factor * mwsATCF;
                else if ((mwsOT > 60) && (mwsOT <= 75))
                    mws2000amps = t31016[29, 4] * mwsCLt31016Factor * mwsATCF;
                else if ((mwsOT > 75) && (mwsOT <= 90))
                    mws2000amps = t31016[29, 5] * mwsCLt31016Factor * mwsATCF;
                else if (mwsOT > 90)
                    mws2000amps = 0;
            }
        }
        #endregion 
    }
}
