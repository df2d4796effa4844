/*
 * When cbxMWSconduitM has index 0, 1 or 2, rebuilds rows 0 to 20, columns 0 to 5 of the frmVD
 * table tEFFz from the base table t9. Each cell is a t9 value for the same row and column, scaled
 * by a linear temperature factor around 75 and by the power factor mwsPF/100, plus that row's
 * reactance from t9 times the sine of the matching angle. The exceptions are row 0, columns 3 to
 * 5, which are set to 0. The combo box index only decides whether the reactance comes from t9
 * column 6 or column 7. The method only reads t9, mwsPF, mwsOT, mwsALPHAcu and mwsALPHAal, so they
 * must hold their values before the call.
 */
namespace VoltageDrop
{
    using Manco.Licensing;
    using System;
    using System.Web;
    using System.Web.Services;
    using System.Windows.Forms;

    public partial class frmVD : Form, ILicenseKeyProvider
    {

        /// <summary>
        /// Takes no arguments and returns nothing; its only result is the new contents of tEFFz.
        /// Each computed cell is Z = R·(1 + α·(mwsOT − 75))·cosθ + X·sinθ. Here cosθ = mwsPF/100
        /// and R is t9[row, col]. X is t9[row, 6] or t9[row, 7]. α is mwsALPHAcu for columns 0 to 2
        /// and mwsALPHAal for columns 3 to 5. No cell reads any tEFFz cell, so a result never
        /// depends on what the table held before.
        /// </summary>
        private void mwsEFFzTableUpdate()
        {
            // Indexes 0 and 1 enter the same branch and so give identical tables, and index 2
            // takes the other branch. Any other index, including −1 when nothing is selected,
            // matches neither test, so tEFFz keeps every value from its last update or its initial
            // contents.
            if (cbxMWSconduitM.SelectedIndex == 0 || cbxMWSconduitM.SelectedIndex == 1) // ferroMAGNETIC
            {
                //cu copper 0 al aluminum 1

                //Cu-75C-0-ferroMAGNETIC	 0
                tEFFz[0, 0] = t9[0, 0] * (1 + mwsALPHAcu * (mwsOT - 75)) * (mwsPF / 100) + t9[0, 6] * Math.Sin(Math.Acos(mwsPF / 100));
                // Worked example: take t9[0,1] = 0.2, t9[0,6] = 0.05, mwsOT = 75 and mwsPF = 85.
                // The temperature factor is 1, cosθ = 0.85 and sinθ = √(1 − 0.7225) ≈ 0.5268. The
                // cell is 0.2 × 0.85 + 0.05 × 0.5268 ≈ 0.1963.
                tEFFz[0, 1] = t9[0, 1] * (1 + mwsALPHAcu * (mwsOT - 75)) * (mwsPF / 100) + t9[0, 6] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[0, 2] = t9[0, 2] * (1 + mwsALPHAcu * (mwsOT - 75)) * (mwsPF / 100) + t9[0, 6] * Math.Sin(Math.Acos(mwsPF / 100));
                // Row 0 gets no computed values in the mwsALPHAal columns; they are set to 0, so
                // t9[0,3], t9[0,4] and t9[0,5] are never read, and a lookup of these cells yields
                // 0.
                tEFFz[0, 3] = 0;
                tEFFz[0, 4] = 0;
                tEFFz[0, 5] = 0;
                // Cu-75C-1-ferroMAGNETIC	 0 && 1
                tEFFz[1, 0] = t9[1, 0] * (1 + mwsALPHAcu * (mwsOT - 75)) * (mwsPF / 100) + t9[1, 6] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[1, 1] = t9[1, 1] * (1 + mwsALPHAcu * (mwsOT - 75)) * (mwsPF / 100) + t9[1, 6] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[1, 2] = t9[1, 2] * (1 + mwsALPHAcu * (mwsOT - 75)) * (mwsPF / 100) + t9[1, 6] * Math.Sin(Math.Acos(mwsPF / 100));
                // From column 3 on, the temperature factor uses mwsALPHAal in place of mwsALPHAcu.
                // The power-factor scaling and the reactance term stay the same as in columns 0 to
                // 2 of this row.
                tEFFz[1, 3] = t9[1, 3] * (1 + mwsALPHAal * (mwsOT - 75)) * (mwsPF / 100) + t9[1, 6] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[1, 4] = t9[1, 4] * (1 + mwsALPHAal * (mwsOT - 75)) * (mwsPF / 100) + t9[1, 6] * Math.Sin(Math.Acos(mwsPF / 100));
                // All six cells of a row add the same reactance value t9[row, 6], so within one
                // row they differ only through their own t9 base values and their temperature
                // coefficient.
                tEFFz[1, 5] = t9[1, 5] * (1 + mwsALPHAal * (mwsOT - 75)) * (mwsPF / 100) + t9[1, 6] * Math.Sin(Math.Acos(mwsPF / 100));
                //Cu-75C-2-ferroMAGNETIC	 0 && 2
                tEFFz[2, 0] = t9[2, 0] * (1 + mwsALPHAcu * (mwsOT - 75)) * (mwsPF / 100) + t9[2, 6] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[2, 1] = t9[2, 1] * (1 + mwsALPHAcu * (mwsOT - 75)) * (mwsPF / 100) + t9[2, 6] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[2, 2] = t9[2, 2] * (1 + mwsALPHAcu * (mwsOT - 75)) * (mwsPF / 100) + t9[2, 6] * Math.Sin(Math.Acos(mwsPF / 100));
                // Temperature factor example: with mwsOT = 90 the factor is 1 + 15·mwsALPHAal, and
                // with mwsOT = 60 it is 1 − 15·mwsALPHAal. At exactly 75 it is 1, and the base
                // value is scaled only by the power factor.
                tEFFz[2, 3] = t9[2, 3] * (1 + mwsALPHAal * (mwsOT - 75)) * (mwsPF / 100) + t9[2, 6] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[2, 4] = t9[2, 4] * (1 + mwsALPHAal * (mwsOT - 75)) * (mwsPF / 100) + t9[2, 6] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[2, 5] = t9[2, 5] * (1 + mwsALPHAal * (mwsOT - 75)) * (mwsPF / 100) + t9[2, 6] * Math.Sin(Math.Acos(mwsPF / 100));
                //Cu-75C-3-ferroMAGNETIC	 0 && 3
                tEFFz[3, 0] = t9[3, 0] * (1 + mwsALPHAcu * (mwsOT - 75)) * (mwsPF / 100) + t9[3, 6] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[3, 1] = t9[3, 1] * (1 + mwsALPHAcu * (mwsOT - 75)) * (mwsPF / 100) + t9[3, 6] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[3, 2] = t9[3, 2] * (1 + mwsALPHAcu * (mwsOT - 75)) * (mwsPF / 100) + t9[3, 6] * Math.Sin(Math.Acos(mwsPF / 100));
                // Only the t9 base value is multiplied by the temperature factor. The reactance
                // term t9[row, 6]·sinθ does not depend on mwsOT, so a change in temperature moves
                // only the first part of the sum.
                tEFFz[3, 3] = t9[3, 3] * (1 + mwsALPHAal * (mwsOT - 75)) * (mwsPF / 100) + t9[3, 6] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[3, 4] = t9[3, 4] * (1 + mwsALPHAal * (mwsOT - 75)) * (mwsPF / 100) + t9[3, 6] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[3, 5] = t9[3, 5] * (1 + mwsALPHAal * (mwsOT - 75)) * (mwsPF / 100) + t9[3, 6] * Math.Sin(Math.Acos(mwsPF / 100));
                //Cu-75C-4-ferroMAGNETIC	 0 && 4
                tEFFz[4, 0] = t9[4, 0] * (1 + mwsALPHAcu * (mwsOT - 75)) * (mwsPF / 100) + t9[4, 6] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[4, 1] = t9[4, 1] * (1 + mwsALPHAcu * (mwsOT - 75)) * (mwsPF / 100) + t9[4, 6] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[4, 2] = t9[4, 2] * (1 + mwsALPHAcu * (mwsOT - 75)) * (mwsPF / 100) + t9[4, 6] * Math.Sin(Math.Acos(mwsPF / 100));
                // At mwsPF = 100, Math.Acos(1) is 0 and its sine is 0, so every cell reduces to
                // the temperature-corrected base value alone. At mwsPF = 0 the first term is 0 and
                // each cell equals the row's reactance.
                tEFFz[4, 3] = t9[4, 3] * (1 + mwsALPHAal * (mwsOT - 75)) * (mwsPF / 100) + t9[4, 6] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[4, 4] = t9[4, 4] * (1 + mwsALPHAal * (mwsOT - 75)) * (mwsPF / 100) + t9[4, 6] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[4, 5] = t9[4, 5] * (1 + mwsALPHAal * (mwsOT - 75)) * (mwsPF / 100) + t9[4, 6] * Math.Sin(Math.Acos(mwsPF / 100));
                //Cu-75C-5-ferroMAGNETIC	 0 && 5
                tEFFz[5, 0] = t9[5, 0] * (1 + mwsALPHAcu * (mwsOT - 75)) * (mwsPF / 100) + t9[5, 6] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[5, 1] = t9[5, 1] * (1 + mwsALPHAcu * (mwsOT - 75)) * (mwsPF / 100) + t9[5, 6] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[5, 2] = t9[5, 2] * (1 + mwsALPHAcu * (mwsOT - 75)) * (mwsPF / 100) + t9[5, 6] * Math.Sin(Math.Acos(mwsPF / 100));
                // If mwsPF / 100 lies outside −1 to 1, Math.Acos returns NaN, and then every
                // computed cell in the table is NaN. Only the three row-0 cells set directly to 0
                // stay finite.
                tEFFz[5, 3] = t9[5, 3] * (1 + mwsALPHAal * (mwsOT - 75)) * (mwsPF / 100) + t9[5, 6] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[5, 4] = t9[5, 4] * (1 + mwsALPHAal * (mwsOT - 75)) * (mwsPF / 100) + t9[5, 6] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[5, 5] = t9[5, 5] * (1 + mwsALPHAal * (mwsOT - 75)) * (mwsPF / 100) + t9[5, 6] * Math.Sin(Math.Acos(mwsPF / 100));
                //Cu-75C-6-ferroMAGNETIC	 0 && 6
                tEFFz[6, 0] = t9[6, 0] * (1 + mwsALPHAcu * (mwsOT - 75)) * (mwsPF / 100) + t9[6, 6] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[6, 1] = t9[6, 1] * (1 + mwsALPHAcu * (mwsOT - 75)) * (mwsPF / 100) + t9[6, 6] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[6, 2] = t9[6, 2] * (1 + mwsALPHAcu * (mwsOT - 75)) * (mwsPF / 100) + t9[6, 6] * Math.Sin(Math.Acos(mwsPF / 100));
                // Each assignment reads only t9 and the scalar fields, never tEFFz. The order of
                // these lines, within a row or across rows, can change without altering any
                // result.
                tEFFz[6, 3] = t9[6, 3] * (1 + mwsALPHAal * (mwsOT - 75)) * (mwsPF / 100) + t9[6, 6] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[6, 4] = t9[6, 4] * (1 + mwsALPHAal * (mwsOT - 75)) * (mwsPF / 100) + t9[6, 6] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[6, 5] = t9[6, 5] * (1 + mwsALPHAal * (mwsOT - 75)) * (mwsPF / 100) + t9[6, 6] * Math.Sin(Math.Acos(mwsPF / 100));
                //Cu-75C-7-ferroMAGNETIC	 0 && 7
                tEFFz[7, 0] = t9[7, 0] * (1 + mwsALPHAcu * (mwsOT - 75)) * (mwsPF / 100) + t9[7, 6] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[7, 1] = t9[7, 1] * (1 + mwsALPHAcu * (mwsOT - 75)) * (mwsPF / 100) + t9[7, 6] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[7, 2] = t9[7, 2] * (1 + mwsALPHAcu * (mwsOT - 75)) * (mwsPF / 100) + t9[7, 6] * Math.Sin(Math.Acos(mwsPF / 100));
                // In this branch t9 must have at least 21 rows and 7 columns, and tEFFz at least
                // 21 rows and 6 columns. An array that is too small throws
                // IndexOutOfRangeException partway through, leaving earlier cells rewritten and
                // later ones holding old values.
                tEFFz[7, 3] = t9[7, 3] * (1 + mwsALPHAal * (mwsOT - 75)) * (mwsPF / 100) + t9[7, 6] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[7, 4] = t9[7, 4] * (1 + mwsALPHAal * (mwsOT - 75)) * (mwsPF / 100) + t9[7, 6] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[7, 5] = t9[7, 5] * (1 + mwsALPHAal * (mwsOT - 75)) * (mwsPF / 100) + t9[7, 6] * Math.Sin(Math.Acos(mwsPF / 100));
                //Cu-75C-8-ferroMAGNETIC	 0 && 8
                tEFFz[8, 0] = t9[8, 0] * (1 + mwsALPHAcu * (mwsOT - 75)) * (mwsPF / 100) + t9[8, 6] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[8, 1] = t9[8, 1] * (1 + mwsALPHAcu * (mwsOT - 75)) * (mwsPF / 100) + t9[8, 6] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[8, 2] = t9[8, 2] * (1 + mwsALPHAcu * (mwsOT - 75)) * (mwsPF / 100) + t9[8, 6] * Math.Sin(Math.Acos(mwsPF / 100));
                // Math.Sin(Math.Acos(mwsPF / 100)) has the same value in every cell during one
                // call, so cells in different rows differ only through their own t9 entries.
                tEFFz[8, 3] = t9[8, 3] * (1 + mwsALPHAal * (mwsOT - 75)) * (mwsPF / 100) + t9[8, 6] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[8, 4] = t9[8, 4] * (1 + mwsALPHAal * (mwsOT - 75)) * (mwsPF / 100) + t9[8, 6] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[8, 5] = t9[8, 5] * (1 + mwsALPHAal * (mwsOT - 75)) * (mwsPF / 100) + t9[8, 6] * Math.Sin(Math.Acos(mwsPF / 100));
                //Cu-75C-9-ferroMAGNETIC	 0 && 9
                tEFFz[9, 0] = t9[9, 0] * (1 + mwsALPHAcu * (mwsOT - 75)) * (mwsPF / 100) + t9[9, 6] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[9, 1] = t9[9, 1] * (1 + mwsALPHAcu * (mwsOT - 75)) * (mwsPF / 100) + t9[9, 6] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[9, 2] = t9[9, 2] * (1 + mwsALPHAcu * (mwsOT - 75)) * (mwsPF / 100) + t9[9, 6] * Math.Sin(Math.Acos(mwsPF / 100));
                // If mwsOT is far enough below 75 that mwsALPHAal·(mwsOT − 75) is less than −1,
                // the factor turns negative and the resistive part of these cells changes sign.
                tEFFz[9, 3] = t9[9, 3] * (1 + mwsALPHAal * (mwsOT - 75)) * (mwsPF / 100) + t9[9, 6] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[9, 4] = t9[9, 4] * (1 + mwsALPHAal * (mwsOT - 75)) * (mwsPF / 100) + t9[9, 6] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[9, 5] = t9[9, 5] * (1 + mwsALPHAal * (mwsOT - 75)) * (mwsPF / 100) + t9[9, 6] * Math.Sin(Math.Acos(mwsPF / 100));
                //Cu-75C-10-ferroMAGNETIC	 0 && 10
                tEFFz[10, 0] = t9[10, 0] * (1 + mwsALPHAcu * (mwsOT - 75)) * (mwsPF / 100) + t9[10, 6] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[10, 1] = t9[10, 1] * (1 + mwsALPHAcu * (mwsOT - 75)) * (mwsPF / 100) + t9[10, 6] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[10, 2] = t9[10, 2] * (1 + mwsALPHAcu * (mwsOT - 75)) * (mwsPF / 100) + t9[10, 6] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[10, 3] = t9[10, 3] * (1 + mwsALPHAal * (mwsOT - 75)) * (mwsPF / 100) + t9[10, 6] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[10, 4] = t9[10, 4] * (1 + mwsALPHAal * (mwsOT - 75)) * (mwsPF / 100) + t9[10, 6] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[10, 5] = t9[10, 5] * (1 + mwsALPHAal * (mwsOT - 75)) * (mwsPF / 100) + t9[10, 6] * Math.Sin(Math.Acos(mwsPF / 100));
                //Cu-75C-11-ferroMAGNETIC	 0 && 11
                tEFFz[11, 0] = t9[11, 0] * (1 + mwsALPHAcu * (mwsOT - 75)) * (mwsPF / 100) + t9[11, 6] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[11, 1] = t9[11, 1] * (1 + mwsALPHAcu * (mwsOT - 75)) * (mwsPF / 100) + t9[11, 6] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[11, 2] = t9[11, 2] * (1 + mwsALPHAcu * (mwsOT - 75)) * (mwsPF / 100) + t9[11, 6] * Math.Sin(Math.Acos(mwsPF / 100));
                // A negative mwsPF gives an angle between 90 and 180 degrees, whose sine is still
                // positive. For mwsPF = −85 the first term is multiplied by −0.85, while the
                // reactance is still multiplied by about 0.5268.
                tEFFz[11, 3] = t9[11, 3] * (1 + mwsALPHAal * (mwsOT - 75)) * (mwsPF / 100) + t9[11, 6] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[11, 4] = t9[11, 4] * (1 + mwsALPHAal * (mwsOT - 75)) * (mwsPF / 100) + t9[11, 6] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[11, 5] = t9[11, 5] * (1 + mwsALPHAal * (mwsOT - 75)) * (mwsPF / 100) + t9[11, 6] * Math.Sin(Math.Acos(mwsPF / 100));
                //Cu-75C-12-ferroMAGNETIC	 0 && 12
                tEFFz[12, 0] = t9[12, 0] * (1 + mwsALPHAcu * (mwsOT - 75)) * (mwsPF / 100) + t9[12, 6] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[12, 1] = t9[12, 1] * (1 + mwsALPHAcu * (mwsOT - 75)) * (mwsPF / 100) + t9[12, 6] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[12, 2] = t9[12, 2] * (1 + mwsALPHAcu * (mwsOT - 75)) * (mwsPF / 100) + t9[12, 6] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[12, 3] = t9[12, 3] * (1 + mwsALPHAal * (mwsOT - 75)) * (mwsPF / 100) + t9[12, 6] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[12, 4] = t9[12, 4] * (1 + mwsALPHAal * (mwsOT - 75)) * (mwsPF / 100) + t9[12, 6] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[12, 5] = t9[12, 5] * (1 + mwsALPHAal * (mwsOT - 75)) * (mwsPF / 100) + t9[12, 6] * Math.Sin(Math.Acos(mwsPF / 100));
                //Cu-75C-13-ferroMAGNETIC	 0 && 13
                tEFFz[13, 0] = t9[13, 0] * (1 + mwsALPHAcu * (mwsOT - 75)) * (mwsPF / 100) + t9[13, 6] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[13, 1] = t9[13, 1] * (1 + mwsALPHAcu * (mwsOT - 75)) * (mwsPF / 100) + t9[13, 6] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[13, 2] = t9[13, 2] * (1 + mwsALPHAcu * (mwsOT - 75)) * (mwsPF / 100) + t9[13, 6] * Math.Sin(Math.Acos(mwsPF / 100));
                // A t9 base value of 0 does not give a 0 cell; the cell still equals the row's
                // reactance times sinθ. Row 0, columns 3 to 5, are 0 only because they are
                // assigned directly.
                tEFFz[13, 3] = t9[13, 3] * (1 + mwsALPHAal * (mwsOT - 75)) * (mwsPF / 100) + t9[13, 6] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[13, 4] = t9[13, 4] * (1 + mwsALPHAal * (mwsOT - 75)) * (mwsPF / 100) + t9[13, 6] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[13, 5] = t9[13, 5] * (1 + mwsALPHAal * (mwsOT - 75)) * (mwsPF / 100) + t9[13, 6] * Math.Sin(Math.Acos(mwsPF / 100));
                //Cu-75C-14-ferroMAGNETIC	 0 && 14
                tEFFz[14, 0] = t9[14, 0] * (1 + mwsALPHAcu * (mwsOT - 75)) * (mwsPF / 100) + t9[14, 6] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[14, 1] = t9[14, 1] * (1 + mwsALPHAcu * (mwsOT - 75)) * (mwsPF / 100) + t9[14, 6] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[14, 2] = t9[14, 2] * (1 + mwsALPHAcu * (mwsOT - 75)) * (mwsPF / 100) + t9[14, 6] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[14, 3] = t9[14, 3] * (1 + mwsALPHAal * (mwsOT - 75)) * (mwsPF / 100) + t9[14, 6] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[14, 4] = t9[14, 4] * (1 + mwsALPHAal * (mwsOT - 75)) * (mwsPF / 100) + t9[14, 6] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[14, 5] = t9[14, 5] * (1 + mwsALPHAal * (mwsOT - 75)) * (mwsPF / 100) + t9[14, 6] * Math.Sin(Math.Acos(mwsPF / 100));
                //Cu-75C-15-ferroMAGNETIC	 0 && 15
                tEFFz[15, 0] = t9[15, 0] * (1 + mwsALPHAcu * (mwsOT - 75)) * (mwsPF / 100) + t9[15, 6] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[15, 1] = t9[15, 1] * (1 + mwsALPHAcu * (mwsOT - 75)) * (mwsPF / 100) + t9[15, 6] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[15, 2] = t9[15, 2] * (1 + mwsALPHAcu * (mwsOT - 75)) * (mwsPF / 100) + t9[15, 6] * Math.Sin(Math.Acos(mwsPF / 100));
                // Equal t9 base values in a mwsALPHAcu column and a mwsALPHAal column give equal
                // cells when mwsOT is exactly 75, because both factors are 1. At any other
                // temperature the two coefficients make them differ.
                tEFFz[15, 3] = t9[15, 3] * (1 + mwsALPHAal * (mwsOT - 75)) * (mwsPF / 100) + t9[15, 6] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[15, 4] = t9[15, 4] * (1 + mwsALPHAal * (mwsOT - 75)) * (mwsPF / 100) + t9[15, 6] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[15, 5] = t9[15, 5] * (1 + mwsALPHAal * (mwsOT - 75)) * (mwsPF / 100) + t9[15, 6] * Math.Sin(Math.Acos(mwsPF / 100));
                //Cu-75C-16-ferroMAGNETIC	 0 || 16
                tEFFz[16, 0] = t9[16, 0] * (1 + mwsALPHAcu * (mwsOT - 75)) * (mwsPF / 100) + t9[16, 6] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[16, 1] = t9[16, 1] * (1 + mwsALPHAcu * (mwsOT - 75)) * (mwsPF / 100) + t9[16, 6] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[16, 2] = t9[16, 2] * (1 + mwsALPHAcu * (mwsOT - 75)) * (mwsPF / 100) + t9[16, 6] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[16, 3] = t9[16, 3] * (1 + mwsALPHAal * (mwsOT - 75)) * (mwsPF / 100) + t9[16, 6] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[16, 4] = t9[16, 4] * (1 + mwsALPHAal * (mwsOT - 75)) * (mwsPF / 100) + t9[16, 6] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[16, 5] = t9[16, 5] * (1 + mwsALPHAal * (mwsOT - 75)) * (mwsPF / 100) + t9[16, 6] * Math.Sin(Math.Acos(mwsPF / 100));
                //Cu-75C-17-ferroMAGNETIC	 0 || 17
                tEFFz[17, 0] = t9[17, 0] * (1 + mwsALPHAcu * (mwsOT - 75)) * (mwsPF / 100) + t9[17, 6] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[17, 1] = t9[17, 1] * (1 + mwsALPHAcu * (mwsOT - 75)) * (mwsPF / 100) + t9[17, 6] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[17, 2] = t9[17, 2] * (1 + mwsALPHAcu * (mwsOT - 75)) * (mwsPF / 100) + t9[17, 6] * Math.Sin(Math.Acos(mwsPF / 100));
                // mwsPF is read as a percentage: 85 becomes cosθ = 0.85. A value already given as
                // 0.85 would become cosθ = 0.0085, with sinθ very close to 1.
                tEFFz[17, 3] = t9[17, 3] * (1 + mwsALPHAal * (mwsOT - 75)) * (mwsPF / 100) + t9[17, 6] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[17, 4] = t9[17, 4] * (1 + mwsALPHAal * (mwsOT - 75)) * (mwsPF / 100) + t9[17, 6] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[17, 5] = t9[17, 5] * (1 + mwsALPHAal * (mwsOT - 75)) * (mwsPF / 100) + t9[17, 6] * Math.Sin(Math.Acos(mwsPF / 100));
                //Cu-75C-18-ferroMAGNETIC	 0 || 18
                tEFFz[18, 0] = t9[18, 0] * (1 + mwsALPHAcu * (mwsOT - 75)) * (mwsPF / 100) + t9[18, 6] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[18, 1] = t9[18, 1] * (1 + mwsALPHAcu * (mwsOT - 75)) * (mwsPF / 100) + t9[18, 6] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[18, 2] = t9[18, 2] * (1 + mwsALPHAcu * (mwsOT - 75)) * (mwsPF / 100) + t9[18, 6] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[18, 3] = t9[18, 3] * (1 + mwsALPHAal * (mwsOT - 75)) * (mwsPF / 100) + t9[18, 6] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[18, 4] = t9[18, 4] * (1 + mwsALPHAal * (mwsOT - 75)) * (mwsPF / 100) + t9[18, 6] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[18, 5] = t9[18, 5] * (1 + mwsALPHAal * (mwsOT - 75)) * (mwsPF / 100) + t9[18, 6] * Math.Sin(Math.Acos(mwsPF / 100));
                //Cu-75C-19-ferroMAGNETIC	 0 || 19
                tEFFz[19, 0] = t9[19, 0] * (1 + mwsALPHAcu * (mwsOT - 75)) * (mwsPF / 100) + t9[19, 6] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[19, 1] = t9[19, 1] * (1 + mwsALPHAcu * (mwsOT - 75)) * (mwsPF / 100) + t9[19, 6] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[19, 2] = t9[19, 2] * (1 + mwsALPHAcu * (mwsOT - 75)) * (mwsPF / 100) + t9[19, 6] * Math.Sin(Math.Acos(mwsPF / 100));
                // Every cell is computed from scratch, so repeated calls with unchanged t9 and
                // scalar fields produce the same table.
                tEFFz[19, 3] = t9[19, 3] * (1 + mwsALPHAal * (mwsOT - 75)) * (mwsPF / 100) + t9[19, 6] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[19, 4] = t9[19, 4] * (1 + mwsALPHAal * (mwsOT - 75)) * (mwsPF / 100) + t9[19, 6] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[19, 5] = t9[19, 5] * (1 + mwsALPHAal * (mwsOT - 75)) * (mwsPF / 100) + t9[19, 6] * Math.Sin(Math.Acos(mwsPF / 100));
                //Cu-75C-20-ferroMAGNETIC	 0 || 20
                tEFFz[20, 0] = t9[20, 0] * (1 + mwsALPHAcu * (mwsOT - 75)) * (mwsPF / 100) + t9[20, 6] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[20, 1] = t9[20, 1] * (1 + mwsALPHAcu * (mwsOT - 75)) * (mwsPF / 100) + t9[20, 6] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[20, 2] = t9[20, 2] * (1 + mwsALPHAcu * (mwsOT - 75)) * (mwsPF / 100) + t9[20, 6] * Math.Sin(Math.Acos(mwsPF / 100));
                // This branch assigns every cell of rows 0 to 20, columns 0 to 5. After it runs,
                // no value written by an earlier index-2 update is left in that block.
                tEFFz[20, 3] = t9[20, 3] * (1 + mwsALPHAal * (mwsOT - 75)) * (mwsPF / 100) + t9[20, 6] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[20, 4] = t9[20, 4] * (1 + mwsALPHAal * (mwsOT - 75)) * (mwsPF / 100) + t9[20, 6] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[20, 5] = t9[20, 5] * (1 + mwsALPHAal * (mwsOT - 75)) * (mwsPF / 100) + t9[20, 6] * Math.Sin(Math.Acos(mwsPF / 100));
            }
            else if (cbxMWSconduitM.SelectedIndex == 2) // non-ferMag
            {
                // Same formula as the branch above, except that the reactance comes from t9 column
                // 7 instead of column 6. The temperature and power-factor parts are unchanged, so
                // switching between index 2 and index 0 or 1 alters only the second term.
                tEFFz[0, 0] = t9[0, 0] * (1 + mwsALPHAcu * (mwsOT - 75)) * (mwsPF / 100) + t9[0, 7] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[0, 1] = t9[0, 1] * (1 + mwsALPHAcu * (mwsOT - 75)) * (mwsPF / 100) + t9[0, 7] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[0, 2] = t9[0, 2] * (1 + mwsALPHAcu * (mwsOT - 75)) * (mwsPF / 100) + t9[0, 7] * Math.Sin(Math.Acos(mwsPF / 100));
                // As in the other branch, row 0 gets 0 in its mwsALPHAal columns, and t9[0,3] to
                // t9[0,5] are never read here either.
                tEFFz[0, 3] = 0;
                tEFFz[0, 4] = 0;
                tEFFz[0, 5] = 0;

                tEFFz[1, 0] = t9[1, 0] * (1 + mwsALPHAcu * (mwsOT - 75)) * (mwsPF / 100) + t9[1, 7] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[1, 1] = t9[1, 1] * (1 + mwsALPHAcu * (mwsOT - 75)) * (mwsPF / 100) + t9[1, 7] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[1, 2] = t9[1, 2] * (1 + mwsALPHAcu * (mwsOT - 75)) * (mwsPF / 100) + t9[1, 7] * Math.Sin(Math.Acos(mwsPF / 100));
                // Difference example: take a row with t9[row,6] = 0.06 and t9[row,7] = 0.05, at
                // mwsPF = 85. Each cell here is 0.01 × 0.5268 ≈ 0.0053 lower than with index 0 or
                // 1 selected.
                tEFFz[1, 3] = t9[1, 3] * (1 + mwsALPHAal * (mwsOT - 75)) * (mwsPF / 100) + t9[1, 7] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[1, 4] = t9[1, 4] * (1 + mwsALPHAal * (mwsOT - 75)) * (mwsPF / 100) + t9[1, 7] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[1, 5] = t9[1, 5] * (1 + mwsALPHAal * (mwsOT - 75)) * (mwsPF / 100) + t9[1, 7] * Math.Sin(Math.Acos(mwsPF / 100));

                tEFFz[2, 0] = t9[2, 0] * (1 + mwsALPHAcu * (mwsOT - 75)) * (mwsPF / 100) + t9[2, 7] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[2, 1] = t9[2, 1] * (1 + mwsALPHAcu * (mwsOT - 75)) * (mwsPF / 100) + t9[2, 7] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[2, 2] = t9[2, 2] * (1 + mwsALPHAcu * (mwsOT - 75)) * (mwsPF / 100) + t9[2, 7] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[2, 3] = t9[2, 3] * (1 + mwsALPHAal * (mwsOT - 75)) * (mwsPF / 100) + t9[2, 7] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[2, 4] = t9[2, 4] * (1 + mwsALPHAal * (mwsOT - 75)) * (mwsPF / 100) + t9[2, 7] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[2, 5] = t9[2, 5] * (1 + mwsALPHAal * (mwsOT - 75)) * (mwsPF / 100) + t9[2, 7] * Math.Sin(Math.Acos(mwsPF / 100));

                tEFFz[3, 0] = t9[3, 0] * (1 + mwsALPHAcu * (mwsOT - 75)) * (mwsPF / 100) + t9[3, 7] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[3, 1] = t9[3, 1] * (1 + mwsALPHAcu * (mwsOT - 75)) * (mwsPF / 100) + t9[3, 7] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[3, 2] = t9[3, 2] * (1 + mwsALPHAcu * (mwsOT - 75)) * (mwsPF / 100) + t9[3, 7] * Math.Sin(Math.Acos(mwsPF / 100));
                // This branch reads t9 up to column 7, so t9 needs at least 8 columns here, one
                // more than the other branch uses. Too few columns throws IndexOutOfRangeException
                // at the first row.
                tEFFz[3, 3] = t9[3, 3] * (1 + mwsALPHAal * (mwsOT - 75)) * (mwsPF / 100) + t9[3, 7] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[3, 4] = t9[3, 4] * (1 + mwsALPHAal * (mwsOT - 75)) * (mwsPF / 100) + t9[3, 7] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[3, 5] = t9[3, 5] * (1 + mwsALPHAal * (mwsOT - 75)) * (mwsPF / 100) + t9[3, 7] * Math.Sin(Math.Acos(mwsPF / 100));

                tEFFz[4, 0] = t9[4, 0] * (1 + mwsALPHAcu * (mwsOT - 75)) * (mwsPF / 100) + t9[4, 7] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[4, 1] = t9[4, 1] * (1 + mwsALPHAcu * (mwsOT - 75)) * (mwsPF / 100) + t9[4, 7] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[4, 2] = t9[4, 2] * (1 + mwsALPHAcu * (mwsOT - 75)) * (mwsPF / 100) + t9[4, 7] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[4, 3] = t9[4, 3] * (1 + mwsALPHAal * (mwsOT - 75)) * (mwsPF / 100) + t9[4, 7] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[4, 4] = t9[4, 4] * (1 + mwsALPHAal * (mwsOT - 75)) * (mwsPF / 100) + t9[4, 7] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[4, 5] = t9[4, 5] * (1 + mwsALPHAal * (mwsOT - 75)) * (mwsPF / 100) + t9[4, 7] * Math.Sin(Math.Acos(mwsPF / 100));

                tEFFz[5, 0] = t9[5, 0] * (1 + mwsALPHAcu * (mwsOT - 75)) * (mwsPF / 100) + t9[5, 7] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[5, 1] = t9[5, 1] * (1 + mwsALPHAcu * (mwsOT - 75)) * (mwsPF / 100) + t9[5, 7] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[5, 2] = t9[5, 2] * (1 + mwsALPHAcu * (mwsOT - 75)) * (mwsPF / 100) + t9[5, 7] * Math.Sin(Math.Acos(mwsPF / 100));
                // Each row reads exactly one reactance value, its own t9[row, 7], and adds it to
                // all six of its cells.
                tEFFz[5, 3] = t9[5, 3] * (1 + mwsALPHAal * (mwsOT - 75)) * (mwsPF / 100) + t9[5, 7] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[5, 4] = t9[5, 4] * (1 + mwsALPHAal * (mwsOT - 75)) * (mwsPF / 100) + t9[5, 7] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[5, 5] = t9[5, 5] * (1 + mwsALPHAal * (mwsOT - 75)) * (mwsPF / 100) + t9[5, 7] * Math.Sin(Math.Acos(mwsPF / 100));

                tEFFz[6, 0] = t9[6, 0] * (1 + mwsALPHAcu * (mwsOT - 75)) * (mwsPF / 100) + t9[6, 7] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[6, 1] = t9[6, 1] * (1 + mwsALPHAcu * (mwsOT - 75)) * (mwsPF / 100) + t9[6, 7] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[6, 2] = t9[6, 2] * (1 + mwsALPHAcu * (mwsOT - 75)) * (mwsPF / 100) + t9[6, 7] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[6, 3] = t9[6, 3] * (1 + mwsALPHAal * (mwsOT - 75)) * (mwsPF / 100) + t9[6, 7] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[6, 4] = t9[6, 4] * (1 + mwsALPHAal * (mwsOT - 75)) * (mwsPF / 100) + t9[6, 7] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[6, 5] = t9[6, 5] * (1 + mwsALPHAal * (mwsOT - 75)) * (mwsPF / 100) + t9[6, 7] * Math.Sin(Math.Acos(mwsPF / 100));

                tEFFz[7, 0] = t9[7, 0] * (1 + mwsALPHAcu * (mwsOT - 75)) * (mwsPF / 100) + t9[7, 7] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[7, 1] = t9[7, 1] * (1 + mwsALPHAcu * (mwsOT - 75)) * (mwsPF / 100) + t9[7, 7] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[7, 2] = t9[7, 2] * (1 + mwsALPHAcu * (mwsOT - 75)) * (mwsPF / 100) + t9[7, 7] * Math.Sin(Math.Acos(mwsPF / 100));
                // Worked example: suppose t9[7,3] = 0.3, t9[7,7] = 0.05, mwsOT = 90 and mwsPF =
                // 90, and suppose mwsALPHAal were 0.004. The factor is 1.06, cosθ = 0.9 and sinθ =
                // √0.19 ≈ 0.4359. The cell is 0.3 × 1.06 × 0.9 + 0.05 × 0.4359 ≈ 0.2862 + 0.0218 =
                // 0.3080.
                tEFFz[7, 3] = t9[7, 3] * (1 + mwsALPHAal * (mwsOT - 75)) * (mwsPF / 100) + t9[7, 7] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[7, 4] = t9[7, 4] * (1 + mwsALPHAal * (mwsOT - 75)) * (mwsPF / 100) + t9[7, 7] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[7, 5] = t9[7, 5] * (1 + mwsALPHAal * (mwsOT - 75)) * (mwsPF / 100) + t9[7, 7] * Math.Sin(Math.Acos(mwsPF / 100));

                tEFFz[8, 0] = t9[8, 0] * (1 + mwsALPHAcu * (mwsOT - 75)) * (mwsPF / 100) + t9[8, 7] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[8, 1] = t9[8, 1] * (1 + mwsALPHAcu * (mwsOT - 75)) * (mwsPF / 100) + t9[8, 7] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[8, 2] = t9[8, 2] * (1 + mwsALPHAcu * (mwsOT - 75)) * (mwsPF / 100) + t9[8, 7] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[8, 3] = t9[8, 3] * (1 + mwsALPHAal * (mwsOT - 75)) * (mwsPF / 100) + t9[8, 7] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[8, 4] = t9[8, 4] * (1 + mwsALPHAal * (mwsOT - 75)) * (mwsPF / 100) + t9[8, 7] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[8, 5] = t9[8, 5] * (1 + mwsALPHAal * (mwsOT - 75)) * (mwsPF / 100) + t9[8, 7] * Math.Sin(Math.Acos(mwsPF / 100));

                tEFFz[9, 0] = t9[9, 0] * (1 + mwsALPHAcu * (mwsOT - 75)) * (mwsPF / 100) + t9[9, 7] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[9, 1] = t9[9, 1] * (1 + mwsALPHAcu * (mwsOT - 75)) * (mwsPF / 100) + t9[9, 7] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[9, 2] = t9[9, 2] * (1 + mwsALPHAcu * (mwsOT - 75)) * (mwsPF / 100) + t9[9, 7] * Math.Sin(Math.Acos(mwsPF / 100));
                // At mwsPF = 100 the sine is 0, so column 7 contributes nothing, and this branch
                // yields exactly the same table as the one for indexes 0 and 1.
                tEFFz[9, 3] = t9[9, 3] * (1 + mwsALPHAal * (mwsOT - 75)) * (mwsPF / 100) + t9[9, 7] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[9, 4] = t9[9, 4] * (1 + mwsALPHAal * (mwsOT - 75)) * (mwsPF / 100) + t9[9, 7] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[9, 5] = t9[9, 5] * (1 + mwsALPHAal * (mwsOT - 75)) * (mwsPF / 100) + t9[9, 7] * Math.Sin(Math.Acos(mwsPF / 100));

                tEFFz[10, 0] = t9[10, 0] * (1 + mwsALPHAcu * (mwsOT - 75)) * (mwsPF / 100) + t9[10, 7] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[10, 1] = t9[10, 1] * (1 + mwsALPHAcu * (mwsOT - 75)) * (mwsPF / 100) + t9[10, 7] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[10, 2] = t9[10, 2] * (1 + mwsALPHAcu * (mwsOT - 75)) * (mwsPF / 100) + t9[10, 7] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[10, 3] = t9[10, 3] * (1 + mwsALPHAal * (mwsOT - 75)) * (mwsPF / 100) + t9[10, 7] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[10, 4] = t9[10, 4] * (1 + mwsALPHAal * (mwsOT - 75)) * (mwsPF / 100) + t9[10, 7] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[10, 5] = t9[10, 5] * (1 + mwsALPHAal * (mwsOT - 75)) * (mwsPF / 100) + t9[10, 7] * Math.Sin(Math.Acos(mwsPF / 100));

                tEFFz[11, 0] = t9[11, 0] * (1 + mwsALPHAcu * (mwsOT - 75)) * (mwsPF / 100) + t9[11, 7] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[11, 1] = t9[11, 1] * (1 + mwsALPHAcu * (mwsOT - 75)) * (mwsPF / 100) + t9[11, 7] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[11, 2] = t9[11, 2] * (1 + mwsALPHAcu * (mwsOT - 75)) * (mwsPF / 100) + t9[11, 7] * Math.Sin(Math.Acos(mwsPF / 100));
                // Every cell of rows 0 to 20, columns 0 to 5, is assigned here too. After this
                // branch runs, no value from an earlier index 0 or 1 update remains in that block.
                tEFFz[11, 3] = t9[11, 3] * (1 + mwsALPHAal * (mwsOT - 75)) * (mwsPF / 100) + t9[11, 7] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[11, 4] = t9[11, 4] * (1 + mwsALPHAal * (mwsOT - 75)) * (mwsPF / 100) + t9[11, 7] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[11, 5] = t9[11, 5] * (1 + mwsALPHAal * (mwsOT - 75)) * (mwsPF / 100) + t9[11, 7] * Math.Sin(Math.Acos(mwsPF / 100));

                tEFFz[12, 0] = t9[12, 0] * (1 + mwsALPHAcu * (mwsOT - 75)) * (mwsPF / 100) + t9[12, 7] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[12, 1] = t9[12, 1] * (1 + mwsALPHAcu * (mwsOT - 75)) * (mwsPF / 100) + t9[12, 7] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[12, 2] = t9[12, 2] * (1 + mwsALPHAcu * (mwsOT - 75)) * (mwsPF / 100) + t9[12, 7] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[12, 3] = t9[12, 3] * (1 + mwsALPHAal * (mwsOT - 75)) * (mwsPF / 100) + t9[12, 7] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[12, 4] = t9[12, 4] * (1 + mwsALPHAal * (mwsOT - 75)) * (mwsPF / 100) + t9[12, 7] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[12, 5] = t9[12, 5] * (1 + mwsALPHAal * (mwsOT - 75)) * (mwsPF / 100) + t9[12, 7] * Math.Sin(Math.Acos(mwsPF / 100));

                tEFFz[13, 0] = t9[13, 0] * (1 + mwsALPHAcu * (mwsOT - 75)) * (mwsPF / 100) + t9[13, 7] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[13, 1] = t9[13, 1] * (1 + mwsALPHAcu * (mwsOT - 75)) * (mwsPF / 100) + t9[13, 7] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[13, 2] = t9[13, 2] * (1 + mwsALPHAcu * (mwsOT - 75)) * (mwsPF / 100) + t9[13, 7] * Math.Sin(Math.Acos(mwsPF / 100));
                // Results are stored as computed, with no rounding or clamping. Negative or NaN
                // values reach tEFFz unchanged.
                tEFFz[13, 3] = t9[13, 3] * (1 + mwsALPHAal * (mwsOT - 75)) * (mwsPF / 100) + t9[13, 7] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[13, 4] = t9[13, 4] * (1 + mwsALPHAal * (mwsOT - 75)) * (mwsPF / 100) + t9[13, 7] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[13, 5] = t9[13, 5] * (1 + mwsALPHAal * (mwsOT - 75)) * (mwsPF / 100) + t9[13, 7] * Math.Sin(Math.Acos(mwsPF / 100));

                tEFFz[14, 0] = t9[14, 0] * (1 + mwsALPHAcu * (mwsOT - 75)) * (mwsPF / 100) + t9[14, 7] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[14, 1] = t9[14, 1] * (1 + mwsALPHAcu * (mwsOT - 75)) * (mwsPF / 100) + t9[14, 7] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[14, 2] = t9[14, 2] * (1 + mwsALPHAcu * (mwsOT - 75)) * (mwsPF / 100) + t9[14, 7] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[14, 3] = t9[14, 3] * (1 + mwsALPHAal * (mwsOT - 75)) * (mwsPF / 100) + t9[14, 7] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[14, 4] = t9[14, 4] * (1 + mwsALPHAal * (mwsOT - 75)) * (mwsPF / 100) + t9[14, 7] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[14, 5] = t9[14, 5] * (1 + mwsALPHAal * (mwsOT - 75)) * (mwsPF / 100) + t9[14, 7] * Math.Sin(Math.Acos(mwsPF / 100));

                tEFFz[15, 0] = t9[15, 0] * (1 + mwsALPHAcu * (mwsOT - 75)) * (mwsPF / 100) + t9[15, 7] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[15, 1] = t9[15, 1] * (1 + mwsALPHAcu * (mwsOT - 75)) * (mwsPF / 100) + t9[15, 7] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[15, 2] = t9[15, 2] * (1 + mwsALPHAcu * (mwsOT - 75)) * (mwsPF / 100) + t9[15, 7] * Math.Sin(Math.Acos(mwsPF / 100));
                // The method reads cbxMWSconduitM but writes to no control. Showing the new values
                // depends on whatever reads tEFFz afterwards.
                tEFFz[15, 3] = t9[15, 3] * (1 + mwsALPHAal * (mwsOT - 75)) * (mwsPF / 100) + t9[15, 7] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[15, 4] = t9[15, 4] * (1 + mwsALPHAal * (mwsOT - 75)) * (mwsPF / 100) + t9[15, 7] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[15, 5] = t9[15, 5] * (1 + mwsALPHAal * (mwsOT - 75)) * (mwsPF / 100) + t9[15, 7] * Math.Sin(Math.Acos(mwsPF / 100));

                tEFFz[16, 0] = t9[16, 0] * (1 + mwsALPHAcu * (mwsOT - 75)) * (mwsPF / 100) + t9[16, 7] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[16, 1] = t9[16, 1] * (1 + mwsALPHAcu * (mwsOT - 75)) * (mwsPF / 100) + t9[16, 7] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[16, 2] = t9[16, 2] * (1 + mwsALPHAcu * (mwsOT - 75)) * (mwsPF / 100) + t9[16, 7] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[16, 3] = t9[16, 3] * (1 + mwsALPHAal * (mwsOT - 75)) * (mwsPF / 100) + t9[16, 7] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[16, 4] = t9[16, 4] * (1 + mwsALPHAal * (mwsOT - 75)) * (mwsPF / 100) + t9[16, 7] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[16, 5] = t9[16, 5] * (1 + mwsALPHAal * (mwsOT - 75)) * (mwsPF / 100) + t9[16, 7] * Math.Sin(Math.Acos(mwsPF / 100));

                tEFFz[17, 0] = t9[17, 0] * (1 + mwsALPHAcu * (mwsOT - 75)) * (mwsPF / 100) + t9[17, 7] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[17, 1] = t9[17, 1] * (1 + mwsALPHAcu * (mwsOT - 75)) * (mwsPF / 100) + t9[17, 7] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[17, 2] = t9[17, 2] * (1 + mwsALPHAcu * (mwsOT - 75)) * (mwsPF / 100) + t9[17, 7] * Math.Sin(Math.Acos(mwsPF / 100));
                // Rows 17 to 20 are computed exactly like rows 1 to 16. Row 0 is the only row the
                // method treats differently.
                tEFFz[17, 3] = t9[17, 3] * (1 + mwsALPHAal * (mwsOT - 75)) * (mwsPF / 100) + t9[17, 7] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[17, 4] = t9[17, 4] * (1 + mwsALPHAal * (mwsOT - 75)) * (mwsPF / 100) + t9[17, 7] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[17, 5] = t9[17, 5] * (1 + mwsALPHAal * (mwsOT - 75)) * (mwsPF / 100) + t9[17, 7] * Math.Sin(Math.Acos(mwsPF / 100));

                tEFFz[18, 0] = t9[18, 0] * (1 + mwsALPHAcu * (mwsOT - 75)) * (mwsPF / 100) + t9[18, 7] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[18, 1] = t9[18, 1] * (1 + mwsALPHAcu * (mwsOT - 75)) * (mwsPF / 100) + t9[18, 7] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[18, 2] = t9[18, 2] * (1 + mwsALPHAcu * (mwsOT - 75)) * (mwsPF / 100) + t9[18, 7] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[18, 3] = t9[18, 3] * (1 + mwsALPHAal * (mwsOT - 75)) * (mwsPF / 100) + t9[18, 7] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[18, 4] = t9[18, 4] * (1 + mwsALPHAal * (mwsOT - 75)) * (mwsPF / 100) + t9[18, 7] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[18, 5] = t9[18, 5] * (1 + mwsALPHAal * (mwsOT - 75)) * (mwsPF / 100) + t9[18, 7] * Math.Sin(Math.Acos(mwsPF / 100));

                tEFFz[19, 0] = t9[19, 0] * (1 + mwsALPHAcu * (mwsOT - 75)) * (mwsPF / 100) + t9[19, 7] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[19, 1] = t9[19, 1] * (1 + mwsALPHAcu * (mwsOT - 75)) * (mwsPF / 100) + t9[19, 7] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[19, 2] = t9[19, 2] * (1 + mwsALPHAcu * (mwsOT - 75)) * (mwsPF / 100) + t9[19, 7] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[19, 3] = t9[19, 3] * (1 + mwsALPHAal * (mwsOT - 75)) * (mwsPF / 100) + t9[19, 7] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[19, 4] = t9[19, 4] * (1 + mwsALPHAal * (mwsOT - 75)) * (mwsPF / 100) + t9[19, 7] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[19, 5] = t9[19, 5] * (1 + mwsALPHAal * (mwsOT - 75)) * (mwsPF / 100) + t9[19, 7] * Math.Sin(Math.Acos(mwsPF / 100));

                // Row 20 is the last row written. If tEFFz has cells outside rows 0 to 20 or
                // columns 0 to 5, they keep their previous values.
                tEFFz[20, 0] = t9[20, 0] * (1 + mwsALPHAcu * (mwsOT - 75)) * (mwsPF / 100) + t9[20, 7] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[20, 1] = t9[20, 1] * (1 + mwsALPHAcu * (mwsOT - 75)) * (mwsPF / 100) + t9[20, 7] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[20, 2] = t9[20, 2] * (1 + mwsALPHAcu * (mwsOT - 75)) * (mwsPF / 100) + t9[20, 7] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[20, 3] = t9[20, 3] * (1 + mwsALPHAal * (mwsOT - 75)) * (mwsPF / 100) + t9[20, 7] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[20, 4] = t9[20, 4] * (1 + mwsALPHAal * (mwsOT - 75)) * (mwsPF / 100) + t9[20, 7] * Math.Sin(Math.Acos(mwsPF / 100));
                tEFFz[20, 5] = t9[20, 5] * (1 + mwsALPHAal * (mwsOT - 75)) * (mwsPF / 100) + t9[20, 7] * Math.Sin(Math.Acos(mwsPF / 100));
            }
        }

    }
}
