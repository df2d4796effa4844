/*
 * Computes the sixth segment of a segmented voltage-drop calculation and keeps that row's
 * conductor-size list and inputs in step with the rest of the form. A size change or a distance
 * edit reruns every segment update in order. svdSeg6Update starts from segment 5's load voltage,
 * computes the drop from a temperature-corrected effective impedance, and writes the results into
 * the row's text boxes. svdCA6update and svdATCF6update pick table cells by conductor material,
 * svdOT band, size text and svdAT band, and svdCS6cbxUpdate rebuilds the size list for the chosen
 * source and material. The methods share form fields such as svdOT, svdPF and svdSource, and the
 * svdL1..svdL7 flags carry validity from one segment to the next.
 */
using System;
using System.Windows.Forms;



namespace VoltageDrop
{
    public partial class frmVD : Form, Manco.Licensing.ILicenseKeyProvider
    {

        /// <summary>
        /// Sets svdCA6 from t31016. The column is material index times three plus the svdOT band (0
        /// for up to 60, 1 for above 60 up to 75, 2 for above 75 up to 90). The row is the position
        /// of the size text in the list 18, 16, 14 … 4/0, 250 … 2000, which gives rows 0 to 29. If
        /// svdOT is above 90, the material index is not 0 or 1, or the text matches no case, no
        /// branch assigns, so svdCA6 keeps its value from the previous call.
        /// </summary>
        private void svdCA6update()
        {
            // Material index 0 uses columns 0 to 2 and index 1 uses columns 3 to 5, so each
            // material has three temperature columns side by side.
            if (cbxSVDconductorM.SelectedIndex == 0)
            {
                // The three band tests are separate ifs, not else-ifs, but their ranges do not
                // overlap, so at most one switch runs. A negative or zero svdOT falls into this
                // first band.
                if (svdOT <= 60)
                {
                    // The cases compare the exact text, so a size must be written as listed, for
                    // example "1/0", not "1/0 AWG". Row order follows the case order: "18" is row
                    // 0 and each later case is the next row.
                    switch (cbxSVDcs6.Text)
                    {

                        case "18":
                            // Worked example: material 0 with svdOT 60 and size "18" gives
                            // t31016[0, 0]. With svdOT 60.5 the same size falls to the next block
                            // and reads t31016[0, 1].
                            svdCA6 = t31016[0, 0];
                            break;

                        case "16":
                            svdCA6 = t31016[1, 0];
                            break;

                        case "14":
                            svdCA6 = t31016[2, 0];
                            break;

                        case "12":
                            svdCA6 = t31016[3, 0];
                            break;

                        case "10":
                            svdCA6 = t31016[4, 0];
                            break;

                        case "8":
                            svdCA6 = t31016[5, 0];
                            break;

                        case "6":
                            svdCA6 = t31016[6, 0];
                            break;

                        case "4":
                            svdCA6 = t31016[7, 0];
                            break;

                        case "3":
                            svdCA6 = t31016[8, 0];
                            break;

                        case "2":
                            svdCA6 = t31016[9, 0];
                            break;

                        case "1":
                            svdCA6 = t31016[10, 0];
                            break;

                        case "1/0":
                            svdCA6 = t31016[11, 0];
                            break;

                        case "2/0":
                            svdCA6 = t31016[12, 0];
                            break;

                        case "3/0":
                            svdCA6 = t31016[13, 0];
                            break;

                        case "4/0":
                            svdCA6 = t31016[14, 0];
                            break;

                        case "250":
                            svdCA6 = t31016[15, 0];
                            break;

                        case "300":
                            svdCA6 = t31016[16, 0];
                            break;

                        case "350":
                            svdCA6 = t31016[17, 0];
                            break;

                        case "400":
                            svdCA6 = t31016[18, 0];
                            break;

                        case "500":
                            svdCA6 = t31016[19, 0];
                            break;

                        case "600":
                            svdCA6 = t31016[20, 0];
                            break;

                        case "700":
                            svdCA6 = t31016[21, 0];
                            break;

                        case "750":
                            svdCA6 = t31016[22, 0];
                            break;

                        case "800":
                            svdCA6 = t31016[23, 0];
                            break;

                        case "900":
                            svdCA6 = t31016[24, 0];
                            break;

                        case "1000":
                            svdCA6 = t31016[25, 0];
                            break;

                        case "1250":
                            svdCA6 = t31016[26, 0];
                            break;

                        case "1500":
                            svdCA6 = t31016[27, 0];
                            break;

                        case "1750":
                            svdCA6 = t31016[28, 0];
                            break;

                        case "2000":
                            svdCA6 = t31016[29, 0];
                            break;

                    }
                }
                // Second band: svdOT above 60 up to and including 75 selects column 1 for this
                // material.
                if (svdOT > 60 && svdOT <= 75)
                {
                    // The same 30 size strings map to the same rows as in the first band; only the
                    // column index changes.
                    switch (cbxSVDcs6.Text)
                    {

                        case "18":
                            svdCA6 = t31016[0, 1];
                            break;

                        case "16":
                            svdCA6 = t31016[1, 1];
                            break;

                        case "14":
                            svdCA6 = t31016[2, 1];
                            break;

                        case "12":
                            svdCA6 = t31016[3, 1];
                            break;

                        case "10":
                            svdCA6 = t31016[4, 1];
                            break;

                        case "8":
                            svdCA6 = t31016[5, 1];
                            break;

                        case "6":
                            svdCA6 = t31016[6, 1];
                            break;

                        case "4":
                            svdCA6 = t31016[7, 1];
                            break;

                        case "3":
                            svdCA6 = t31016[8, 1];
                            break;

                        case "2":
                            svdCA6 = t31016[9, 1];
                            break;

                        case "1":
                            svdCA6 = t31016[10, 1];
                            break;

                        case "1/0":
                            svdCA6 = t31016[11, 1];
                            break;

                        case "2/0":
                            svdCA6 = t31016[12, 1];
                            break;

                        case "3/0":
                            svdCA6 = t31016[13, 1];
                            break;

                        case "4/0":
                            svdCA6 = t31016[14, 1];
                            break;

                        case "250":
                            svdCA6 = t31016[15, 1];
                            break;

                        case "300":
                            svdCA6 = t31016[16, 1];
                            break;

                        case "350":
                            svdCA6 = t31016[17, 1];
                            break;

                        case "400":
                            svdCA6 = t31016[18, 1];
                            break;

                        case "500":
                            svdCA6 = t31016[19, 1];
                            break;

                        case "600":
                            svdCA6 = t31016[20, 1];
                            break;

                        case "700":
                            svdCA6 = t31016[21, 1];
                            break;

                        case "750":
                            svdCA6 = t31016[22, 1];
                            break;

                        case "800":
                            svdCA6 = t31016[23, 1];
                            break;

                        case "900":
                            svdCA6 = t31016[24, 1];
                            break;

                        case "1000":
                            svdCA6 = t31016[25, 1];
                            break;

                        case "1250":
                            svdCA6 = t31016[26, 1];
                            break;

                        case "1500":
                            svdCA6 = t31016[27, 1];
                            break;

                        case "1750":
                            svdCA6 = t31016[28, 1];
                            break;

                        case "2000":
                            svdCA6 = t31016[29, 1];
                            break;

                    }

                }
                // Third band: svdOT above 75 up to and including 90 selects column 2. Anything
                // hotter matches none of the three blocks.
                if (svdOT > 75 && svdOT <= 90)
                {
                    switch (cbxSVDcs6.Text)
                    {

                        case "18":
                            svdCA6 = t31016[0, 2];
                            break;

                        case "16":
                            svdCA6 = t31016[1, 2];
                            break;

                        case "14":
                            svdCA6 = t31016[2, 2];
                            break;

                        case "12":
                            svdCA6 = t31016[3, 2];
                            break;

                        case "10":
                            svdCA6 = t31016[4, 2];
                            break;

                        case "8":
                            svdCA6 = t31016[5, 2];
                            break;

                        case "6":
                            svdCA6 = t31016[6, 2];
                            break;

                        case "4":
                            svdCA6 = t31016[7, 2];
                            break;

                        case "3":
                            svdCA6 = t31016[8, 2];
                            break;

                        case "2":
                            svdCA6 = t31016[9, 2];
                            break;

                        case "1":
                            svdCA6 = t31016[10, 2];
                            break;

                        case "1/0":
                            svdCA6 = t31016[11, 2];
                            break;

                        case "2/0":
                            svdCA6 = t31016[12, 2];
                            break;

                        case "3/0":
                            svdCA6 = t31016[13, 2];
                            break;

                        case "4/0":
                            svdCA6 = t31016[14, 2];
                            break;

                        case "250":
                            svdCA6 = t31016[15, 2];
                            break;

                        case "300":
                            svdCA6 = t31016[16, 2];
                            break;

                        case "350":
                            svdCA6 = t31016[17, 2];
                            break;

                        case "400":
                            svdCA6 = t31016[18, 2];
                            break;

                        case "500":
                            svdCA6 = t31016[19, 2];
                            break;

                        case "600":
                            svdCA6 = t31016[20, 2];
                            break;

                        case "700":
                            svdCA6 = t31016[21, 2];
                            break;

                        case "750":
                            svdCA6 = t31016[22, 2];
                            break;

                        case "800":
                            svdCA6 = t31016[23, 2];
                            break;

                        case "900":
                            svdCA6 = t31016[24, 2];
                            break;

                        case "1000":
                            svdCA6 = t31016[25, 2];
                            break;

                        case "1250":
                            svdCA6 = t31016[26, 2];
                            break;

                        case "1500":
                            svdCA6 = t31016[27, 2];
                            break;

                        case "1750":
                            svdCA6 = t31016[28, 2];
                            break;

                        case "2000":
                            svdCA6 = t31016[29, 2];
                            break;

                    }

                }
            }

            else if (cbxSVDconductorM.SelectedIndex == 1)
            {
                // Material index 1 moves to columns 3 to 5. For example, svdOT 75 with size "4/0"
                // reads t31016[14, 4], since "4/0" is row 14 and the second band adds 1 to column
                // 3.
                if (svdOT <= 60)
                {
                    switch (cbxSVDcs6.Text)
                    {

                        case "18":
                            svdCA6 = t31016[0, 3];
                            break;

                        case "16":
                            svdCA6 = t31016[1, 3];
                            break;

                        case "14":
                            svdCA6 = t31016[2, 3];
                            break;

                        case "12":
                            svdCA6 = t31016[3, 3];
                            break;

                        case "10":
                            svdCA6 = t31016[4, 3];
                            break;

                        case "8":
                            svdCA6 = t31016[5, 3];
                            break;

                        case "6":
                            svdCA6 = t31016[6, 3];
                            break;

                        case "4":
                            svdCA6 = t31016[7, 3];
                            break;

                        case "3":
                            svdCA6 = t31016[8, 3];
                            break;

                        case "2":
                            svdCA6 = t31016[9, 3];
                            break;

                        case "1":
                            svdCA6 = t31016[10, 3];
                            break;

                        case "1/0":
                            svdCA6 = t31016[11, 3];
                            break;

                        case "2/0":
                            svdCA6 = t31016[12, 3];
                            break;

                        case "3/0":
                            svdCA6 = t31016[13, 3];
                            break;

                        case "4/0":
                            svdCA6 = t31016[14, 3];
                            break;

                        case "250":
                            svdCA6 = t31016[15, 3];
                            break;

                        case "300":
                            svdCA6 = t31016[16, 3];
                            break;

                        case "350":
                            svdCA6 = t31016[17, 3];
                            break;

                        case "400":
                            svdCA6 = t31016[18, 3];
                            break;

                        case "500":
                            svdCA6 = t31016[19, 3];
                            break;

                        case "600":
                            svdCA6 = t31016[20, 3];
                            break;

                        case "700":
                            svdCA6 = t31016[21, 3];
                            break;

                        case "750":
                            svdCA6 = t31016[22, 3];
                            break;

                        case "800":
                            svdCA6 = t31016[23, 3];
                            break;

                        case "900":
                            svdCA6 = t31016[24, 3];
                            break;

                        case "1000":
                            svdCA6 = t31016[25, 3];
                            break;

                        case "1250":
                            svdCA6 = t31016[26, 3];
                            break;

                        case "1500":
                            svdCA6 = t31016[27, 3];
                            break;

                        case "1750":
                            svdCA6 = t31016[28, 3];
                            break;

                        case "2000":
                            svdCA6 = t31016[29, 3];
                            break;

                    }
                }
                // Second band for material 1: svdOT above 60 up to 75 uses column 4.
                if (svdOT > 60 && svdOT <= 75)
                {
                    switch (cbxSVDcs6.Text)
                    {

                        case "18":
                            svdCA6 = t31016[0, 4];
                            break;

                        case "16":
                            svdCA6 = t31016[1, 4];
                            break;

                        case "14":
                            svdCA6 = t31016[2, 4];
                            break;

                        case "12":
                            svdCA6 = t31016[3, 4];
                            break;

                        case "10":
                            svdCA6 = t31016[4, 4];
                            break;

                        case "8":
                            svdCA6 = t31016[5, 4];
                            break;

                        case "6":
                            svdCA6 = t31016[6, 4];
                            break;

                        case "4":
                            svdCA6 = t31016[7, 4];
                            break;

                        case "3":
                            svdCA6 = t31016[8, 4];
                            break;

                        case "2":
                            svdCA6 = t31016[9, 4];
                            break;

                        case "1":
                            svdCA6 = t31016[10, 4];
                            break;

                        case "1/0":
                            svdCA6 = t31016[11, 4];
                            break;

                        case "2/0":
                            svdCA6 = t31016[12, 4];
                            break;

                        case "3/0":
                            svdCA6 = t31016[13, 4];
                            break;

                        case "4/0":
                            svdCA6 = t31016[14, 4];
                            break;

                        case "250":
                            svdCA6 = t31016[15, 4];
                            break;

                        case "300":
                            svdCA6 = t31016[16, 4];
                            break;

                        case "350":
                            svdCA6 = t31016[17, 4];
                            break;

                        case "400":
                            svdCA6 = t31016[18, 4];
                            break;

                        case "500":
                            svdCA6 = t31016[19, 4];
                            break;

                        case "600":
                            svdCA6 = t31016[20, 4];
                            break;

                        case "700":
                            svdCA6 = t31016[21, 4];
                            break;

                        case "750":
                            svdCA6 = t31016[22, 4];
                            break;

                        case "800":
                            svdCA6 = t31016[23, 4];
                            break;

                        case "900":
                            svdCA6 = t31016[24, 4];
                            break;

                        case "1000":
                            svdCA6 = t31016[25, 4];
                            break;

                        case "1250":
                            svdCA6 = t31016[26, 4];
                            break;

                        case "1500":
                            svdCA6 = t31016[27, 4];
                            break;

                        case "1750":
                            svdCA6 = t31016[28, 4];
                            break;

                        case "2000":
                            svdCA6 = t31016[29, 4];
                            break;

                    }

                }
                // Third band for material 1: svdOT above 75 up to 90 uses column 5.
                if (svdOT > 75 && svdOT <= 90)
                {
                    switch (cbxSVDcs6.Text)
                    {

                        case "18":
                            svdCA6 = t31016[0, 5];
                            break;

                        case "16":
                            svdCA6 = t31016[1, 5];
                            break;

                        case "14":
                            svdCA6 = t31016[2, 5];
                            break;

                        case "12":
                            svdCA6 = t31016[3, 5];
                            break;

                        case "10":
                            svdCA6 = t31016[4, 5];
                            break;

                        case "8":
                            svdCA6 = t31016[5, 5];
                            break;

                        case "6":
                            svdCA6 = t31016[6, 5];
                            break;

                        case "4":
                            svdCA6 = t31016[7, 5];
                            break;

                        case "3":
                            svdCA6 = t31016[8, 5];
                            break;

                        case "2":
                            svdCA6 = t31016[9, 5];
                            break;

                        case "1":
                            svdCA6 = t31016[10, 5];
                            break;

                        case "1/0":
                            svdCA6 = t31016[11, 5];
                            break;

                        case "2/0":
                            svdCA6 = t31016[12, 5];
                            break;

                        case "3/0":
                            svdCA6 = t31016[13, 5];
                            break;

                        case "4/0":
                            svdCA6 = t31016[14, 5];
                            break;

                        case "250":
                            svdCA6 = t31016[15, 5];
                            break;

                        case "300":
                            svdCA6 = t31016[16, 5];
                            break;

                        case "350":
                            svdCA6 = t31016[17, 5];
                            break;

                        case "400":
                            svdCA6 = t31016[18, 5];
                            break;

                        case "500":
                            svdCA6 = t31016[19, 5];
                            break;

                        case "600":
                            svdCA6 = t31016[20, 5];
                            break;

                        case "700":
                            svdCA6 = t31016[21, 5];
                            break;

                        case "750":
                            svdCA6 = t31016[22, 5];
                            break;

                        case "800":
                            svdCA6 = t31016[23, 5];
                            break;

                        case "900":
                            svdCA6 = t31016[24, 5];
                            break;

                        case "1000":
                            svdCA6 = t31016[25, 5];
                            break;

                        case "1250":
                            svdCA6 = t31016[26, 5];
                            break;

                        case "1500":
                            svdCA6 = t31016[27, 5];
                            break;

                        case "1750":
                            svdCA6 = t31016[28, 5];
                            break;

                        case "2000":
                            svdCA6 = t31016[29, 5];
                            break;

                    }

                }
            }
        }

        /// <summary>
        /// Sets svdATCF6 from t31016atc. The column is the svdOT band (0, 1 or 2, using the same
        /// 60, 75 and 90 limits as svdCA6update). The row comes from svdAT in steps: up to 25 is
        /// row 0, then 5-wide steps up to 60 (rows 1 to 7), then 10-wide steps up to 80 (rows 8 and
        /// 9). An svdAT above 80, or an svdOT above 90, forces the factor to 0.
        /// </summary>
        private void svdATCF6update()
        {

            // Each branch's lower limit repeats the previous upper limit, so a value on a
            // boundary, such as exactly 30, belongs to the lower range (row 1, not row 2).
            if (svdOT <= 60)
            {
                // svdAT of 25 or less, including zero and negatives, all read row 0.
                if (svdAT <= 25)
                {
                    svdATCF6 = t31016atc[0, 0];

                }

                else if (svdAT > 25 && svdAT <= 30)
                {
                    svdATCF6 = t31016atc[1, 0];

                }

                else if (svdAT > 30 && svdAT <= 35)
                {
                    svdATCF6 = t31016atc[2, 0];

                }

                else if (svdAT > 35 && svdAT <= 40)
                {
                    svdATCF6 = t31016atc[3, 0];

                }

                else if (svdAT > 40 && svdAT <= 45)
                {
                    // Worked example: svdOT 75 and svdAT 42 fall in the second svdOT block and the
                    // "above 40 up to 45" range, so the factor is t31016atc[4, 1].
                    svdATCF6 = t31016atc[4, 0];


                }

                else if (svdAT > 45 && svdAT <= 50)
                {
                    svdATCF6 = t31016atc[5, 0];

                }

                else if (svdAT > 50 && svdAT <= 55)
                {
                    svdATCF6 = t31016atc[6, 0];

                }

                else if (svdAT > 55 && svdAT <= 60)
                {
                    svdATCF6 = t31016atc[7, 0];

                }

                else if (svdAT > 60 && svdAT <= 70)
                {
                    // From here the ranges widen from 5 to 10 units, so 61 and 70 both read row 8.
                    svdATCF6 = t31016atc[8, 0];


                }

                else if (svdAT > 70 && svdAT <= 80)
                {
                    svdATCF6 = t31016atc[9, 0];

                }

                else if (svdAT > 80)
                {
                    // Beyond the table's last range the factor is set to 0 rather than
                    // extrapolated. In svdSeg6Update a zero correction factor stops the ampacity
                    // note from being shown.
                    svdATCF6 = 0;
                }
            }

            // The three svdOT blocks are separate ifs with non-overlapping ranges, so only one of
            // them assigns for a given svdOT.
            if (svdOT > 60 && svdOT <= 75)
            {
                if (svdAT <= 25)
                {
                    svdATCF6 = t31016atc[0, 1];

                }

                else if (svdAT > 25 && svdAT <= 30)
                {
                    svdATCF6 = t31016atc[1, 1];

                }

                else if (svdAT > 30 && svdAT <= 35)
                {
                    svdATCF6 = t31016atc[2, 1];

                }

                else if (svdAT > 35 && svdAT <= 40)
                {
                    svdATCF6 = t31016atc[3, 1];

                }

                else if (svdAT > 40 && svdAT <= 45)
                {
                    svdATCF6 = t31016atc[4, 1];


                }

                else if (svdAT > 45 && svdAT <= 50)
                {
                    svdATCF6 = t31016atc[5, 1];

                }

                else if (svdAT > 50 && svdAT <= 55)
                {
                    svdATCF6 = t31016atc[6, 1];

                }

                else if (svdAT > 55 && svdAT <= 60)
                {
                    svdATCF6 = t31016atc[7, 1];

                }

                else if (svdAT > 60 && svdAT <= 70)
                {
                    svdATCF6 = t31016atc[8, 1];


                }

                else if (svdAT > 70 && svdAT <= 80)
                {
                    svdATCF6 = t31016atc[9, 1];

                }

                else if (svdAT > 80)
                {
                    svdATCF6 = 0;


                }
            }

            // Third column, for svdOT above 75 up to 90; the svdAT steps are the same as in the
            // other two blocks.
            if (svdOT > 75 && svdOT <= 90)
            {
                if (svdAT <= 25)
                {
                    svdATCF6 = t31016atc[0, 2];

                }

                else if (svdAT > 25 && svdAT <= 30)
                {
                    svdATCF6 = t31016atc[1, 2];

                }

                else if (svdAT > 30 && svdAT <= 35)
                {
                    svdATCF6 = t31016atc[2, 2];

                }

                else if (svdAT > 35 && svdAT <= 40)
                {
                    svdATCF6 = t31016atc[3, 2];

                }

                else if (svdAT > 40 && svdAT <= 45)
                {
                    svdATCF6 = t31016atc[4, 2];


                }

                else if (svdAT > 45 && svdAT <= 50)
                {
                    svdATCF6 = t31016atc[5, 2];

                }

                else if (svdAT > 50 && svdAT <= 55)
                {
                    svdATCF6 = t31016atc[6, 2];

                }

                else if (svdAT > 55 && svdAT <= 60)
                {
                    svdATCF6 = t31016atc[7, 2];

                }

                else if (svdAT > 60 && svdAT <= 70)
                {
                    svdATCF6 = t31016atc[8, 2];


                }

                else if (svdAT > 70 && svdAT <= 80)
                {
                    svdATCF6 = t31016atc[9, 2];

                }

                else if (svdAT > 80)
                {
                    svdATCF6 = 0;
                }
            }


            // An svdOT above 90 matches none of the blocks above, so this assignment is the only
            // one that runs for it and the factor ends up 0.
            if (svdOT > 90)
            {
                svdATCF6 = 0;
            }

        }


        /// <summary>
        /// Rebuilds the size choices in cbxSVDcs6 for the current svdSource and material, then
        /// tries to reselect the size that was showing before. Source 2 lists all 30 sizes,
        /// matching every t31016 row. Sources 1 and 3 list a shorter set: 21 sizes from "14" for
        /// material 0, and 20 sizes from "12" for material 1. Neither shorter set includes 700,
        /// 800, 900 or sizes above 1000.
        /// </summary>
        private void svdCS6cbxUpdate()
        {
            // The current text is saved before Items.Clear, because clearing the list drops the
            // selection and the old size would otherwise be lost.
            svdCS6 = cbxSVDcs6.Text;
            // Sources 1 and 3 share one list, which depends on material. With any other material
            // index the list is cleared here and left empty. With an svdSource other than 1, 2 or
            // 3, nothing in the list changes.
            if (svdSource == 1 || svdSource == 3)
            {
                cbxSVDcs6.Items.Clear();
                // Material index 0 starts the list at "14"; the later material 1 branch starts at
                // "12".
                if (cbxSVDconductorM.SelectedIndex == 0)
                {
                    cbxSVDcs6.Items.Add("14");
                    cbxSVDcs6.Items.Add("12");
                    cbxSVDcs6.Items.Add("10");
                    cbxSVDcs6.Items.Add("8");
                    cbxSVDcs6.Items.Add("6");
                    cbxSVDcs6.Items.Add("4");
                    cbxSVDcs6.Items.Add("3");
                    cbxSVDcs6.Items.Add("2");
                    cbxSVDcs6.Items.Add("1");
                    cbxSVDcs6.Items.Add("1/0");
                    cbxSVDcs6.Items.Add("2/0");
                    cbxSVDcs6.Items.Add("3/0");
                    cbxSVDcs6.Items.Add("4/0");
                    cbxSVDcs6.Items.Add("250");
                    cbxSVDcs6.Items.Add("300");
                    cbxSVDcs6.Items.Add("350");
                    cbxSVDcs6.Items.Add("400");
                    cbxSVDcs6.Items.Add("500");
                    cbxSVDcs6.Items.Add("600");
                    cbxSVDcs6.Items.Add("750");
                    cbxSVDcs6.Items.Add("1000");
                    // Reselects the saved size by matching the item text. A size absent from the
                    // new list, such as "18" after a switch to source 1, matches no item.
                    cbxSVDcs6.SelectedItem = svdCS6;

                }
                else if (cbxSVDconductorM.SelectedIndex == 1)
                {
                    // Material index 1 has the same list as material 0 minus "14", so with this
                    // material "14" cannot be reselected.
                    cbxSVDcs6.Items.Add("12");
                    cbxSVDcs6.Items.Add("10");
                    cbxSVDcs6.Items.Add("8");
                    cbxSVDcs6.Items.Add("6");
                    cbxSVDcs6.Items.Add("4");
                    cbxSVDcs6.Items.Add("3");
                    cbxSVDcs6.Items.Add("2");
                    cbxSVDcs6.Items.Add("1");
                    cbxSVDcs6.Items.Add("1/0");
                    cbxSVDcs6.Items.Add("2/0");
                    cbxSVDcs6.Items.Add("3/0");
                    cbxSVDcs6.Items.Add("4/0");
                    cbxSVDcs6.Items.Add("250");
                    cbxSVDcs6.Items.Add("300");
                    cbxSVDcs6.Items.Add("350");
                    cbxSVDcs6.Items.Add("400");
                    cbxSVDcs6.Items.Add("500");
                    cbxSVDcs6.Items.Add("600");
                    cbxSVDcs6.Items.Add("750");
                    cbxSVDcs6.Items.Add("1000");
                    cbxSVDcs6.SelectedItem = svdCS6;

                }

            }
            else if (svdSource == 2)
            {
                // Source 2 does not depend on material and offers every size that svdCA6update can
                // look up.
                cbxSVDcs6.Items.Clear();
                cbxSVDcs6.Items.Add("18");
                cbxSVDcs6.Items.Add("16");
                cbxSVDcs6.Items.Add("14");
                cbxSVDcs6.Items.Add("12");
                cbxSVDcs6.Items.Add("10");
                cbxSVDcs6.Items.Add("8");
                cbxSVDcs6.Items.Add("6");
                cbxSVDcs6.Items.Add("4");
                cbxSVDcs6.Items.Add("3");
                cbxSVDcs6.Items.Add("2");
                cbxSVDcs6.Items.Add("1");
                cbxSVDcs6.Items.Add("1/0");
                cbxSVDcs6.Items.Add("2/0");
                cbxSVDcs6.Items.Add("3/0");
                cbxSVDcs6.Items.Add("4/0");
                cbxSVDcs6.Items.Add("250");
                cbxSVDcs6.Items.Add("300");
                cbxSVDcs6.Items.Add("350");
                cbxSVDcs6.Items.Add("400");
                cbxSVDcs6.Items.Add("500");
                cbxSVDcs6.Items.Add("600");
                cbxSVDcs6.Items.Add("700");
                cbxSVDcs6.Items.Add("750");
                cbxSVDcs6.Items.Add("800");
                cbxSVDcs6.Items.Add("900");
                cbxSVDcs6.Items.Add("1000");
                cbxSVDcs6.Items.Add("1250");
                cbxSVDcs6.Items.Add("1500");
                cbxSVDcs6.Items.Add("1750");
                cbxSVDcs6.Items.Add("2000");
                // Same reselection as the other branches. Because every row of t31016 appears
                // here, any size listed for sources 1 and 3 is still present after switching to
                // source 2.
                cbxSVDcs6.SelectedItem = svdCS6;
            }
        }

        /// <summary>
        /// Computes segment 6 and shows its results. The steps are: take the start voltage from
        /// segment 5, read the distance, refresh the per-size constants, apply the temperature
        /// correction to the impedance, compute the drop and the impedance value, derive the load
        /// voltage, back-fill whichever of amps or watts was not entered, and then publish the
        /// values or blank them. The result fields (svdE6, svdSeg6lv, svdW6 or svdA6) are
        /// overwritten on every call, and svdL7 reports whether this segment produced a shown
        /// result.
        /// </summary>
        private void svdSeg6Update()
        {
            // Segments are chained: this segment's supply voltage is segment 5's load voltage, so
            // segment 5 must be updated before this method runs.
            svdSeg6sv = svdSeg5lv;

            if ((tbxSVDdfs6.Text != "") && (tbxSVDdfs6.Text != "."))
            {
                svdDFS6 = ToDouble(tbxSVDdfs6.Text);
            }
            else
            {
                svdDFS6 = 0;
            }


            // These four updates refresh svdCM6, svdZ6, svdX6 and svdCA6 for the current size.
            // They must run before the lines below, which read all four.
            svdCM6update();
            svdZ6update();
            svdX6update();
            svdCA6update();

            // Adjusts the impedance from its 75-degree reference to svdOT. Example: svdZ6 0.5,
            // svdR2alfa 0.00323 and svdOT 90 give 0.5 × (1 + 0.00323 × 15) ≈ 0.5242. At svdOT 75
            // the value is unchanged.
            svdZ26 = svdZ6 * (1 + svdR2alfa * (svdOT - 75));
            // Effective impedance: the corrected resistance times the power factor plus the
            // reactance times the matching sine, with svdPF given in percent. Example: svdPF 85
            // gives cos 0.85 and sin ≈ 0.5268, so ZE6 = 0.85 × Z26 + 0.5268 × X6. At svdPF 100 the
            // sine is 0 and the reactance drops out.
            svdZE6 = svdZ26 * (svdPF / 100) + svdX6 * Math.Sin(Math.Acos(svdPF / 100));

            // svdZE6 is per 1000 units of length, hence the division by 1000. Because svdK6 is
            // later divided by svdCM6 again, svdCM6 cancels out of the drop formulas below.
            svdK6 = svdCM6 * (svdZE6 / 1000);

            // svdAWselect 1 means current (svdA6) is the entered quantity. If svdAWselect or
            // svdSource has any other value, no branch assigns and svdE6 keeps its value from the
            // previous call.
            if (svdAWselect == 1)
            {
                if (svdSource == 1)
                {
                    // Source 1 uses a factor of 2 for the out-and-back conductor path. Example:
                    // ZE6 0.6, A6 20 and DFS6 100 give 2 × 0.0006 × 20 × 100 = 2.4 volts.
                    svdE6 = 2 * svdK6 * svdA6 * svdDFS6 / svdCM6;
                }
                else if (svdSource == 3)
                {
                    // Source 3 uses 1.732 in place of 2, the square-root-of-3 factor for
                    // line-to-line drop. The same inputs give 2.0784 volts.
                    svdE6 = 1.732 * svdK6 * svdA6 * svdDFS6 / svdCM6;
                }
                else if (svdSource == 2)
                {
                    // Source 2 skips svdK6 and svdCM6, but the formula equals the source 1 result
                    // once svdCM6 cancels.
                    svdE6 = svdA6 * (svdZE6 / 1000) * svdDFS6 * 2;
                }
            }
            else if (svdAWselect == 2)
            {
                // In watts mode the current is first derived from svdW6, the segment's start
                // voltage and the power factor, and is then fed into the same drop formulas as
                // amps mode.
                if (svdSource == 1)
                {
                    // Example: W6 4800, start voltage 240 and PF 100 give a current of 20 A, which
                    // with ZE6 0.6 and DFS6 100 leads to the same 2.4 volts as the amps example.
                    svdE6 = 2 * svdK6 * (svdW6 / svdSeg6sv / (svdPF / 100)) * svdDFS6 / svdCM6;
                }
                else if (svdSource == 3)
                {
                    // The derived three-phase current is divided by Math.Sqrt(3) and the drop is
                    // multiplied by 1.732, so the two nearly cancel. The rounded constant and the
                    // exact root differ only slightly.
                    svdE6 = 1.732 * svdK6 * (svdW6 / svdSeg6sv / (svdPF / 100) / Math.Sqrt(3)) * svdDFS6 / svdCM6;
                }
                else if (svdSource == 2)
                {
                    svdE6 = (svdW6 / svdSeg6sv / (svdPF / 100)) * (svdZE6 / 1000) * svdDFS6 * 2;
                }
            }




            // Fractional drop relative to this segment's start voltage, not the circuit's original
            // voltage. For example, 2.4 volts on 240 gives 0.01, which is shown as 1 when percent
            // display is chosen.
            svdP6 = svdE6 / svdSeg6sv;

            if (svdSource == 1 || svdSource == 2)
            {
                // The displayed impedance value for sources 1 and 2 uses the same factor of 2 as
                // their drop formulas, rounded to 4 decimals with midpoints away from zero.
                // Example: 0.6 / 1000 × 100 × 2 = 0.12.
                svdCI6 = (Math.Round(svdZE6 / 1000 * svdDFS6 * 2, 4, MidpointRounding.AwayFromZero));
            }
            else if (svdSource == 3)
            {
                // Source 3 uses the exact square root of 3 here, not the 1.732 constant used in
                // the drop.
                svdCI6 = (Math.Round(svdZE6 / 1000 * svdDFS6 * Math.Sqrt(3), 4, MidpointRounding.AwayFromZero));
            }




            // This load voltage can be zero or negative when the drop reaches the start voltage.
            // That case is caught below before the value is displayed.
            svdSeg6lv = svdSeg6sv - svdE6;

            if (svdAWselect == 1)
            {
                if (svdSource == 1 || svdSource == 2)
                {
                    // In amps mode the watts are recomputed from the current, rounded to whole
                    // watts. Three-phase power adds the square root of 3 factor, which the watts
                    // mode divides out again.
                    svdW6 = (Math.Round(svdA6 * svdSeg6sv * (svdPF / 100), 0, MidpointRounding.AwayFromZero));
                }
                else if (svdSource == 3)
                {
                    // Example: A6 13.36, start voltage 480, PF 90 and source 3 give 13.36 × 480 ×
                    // 0.9 × 1.73205 ≈ 9997 watts after rounding.
                    svdW6 = (Math.Round(svdA6 * svdSeg6sv * (svdPF / 100)*Math.Sqrt(3), 0, MidpointRounding.AwayFromZero));
                }
            }
            else if (svdAWselect == 2)
            {
                // Watts mode recomputes the current, rounded to 2 decimals, dividing by the square
                // root of 3 only for source 3. Example: W6 10000, PF 90, start voltage 480 and
                // source 3 give 10000 / 0.9 / 480 / 1.73205 ≈ 13.3646, shown as 13.36.
                svdA6 = (Math.Round(svdW6 / (svdPF / 100) / svdSeg6sv / (svdSource == 3 ? Math.Sqrt(3) : 1), 2, MidpointRounding.AwayFromZero));
            }

            // svdVPselect chooses whether the shown drop is in volts (1) or percent (2). With any
            // other value, svdVDVP6 keeps its previous value.
            if (svdVPselect == 1)
            {
                svdVDVP6 = svdE6;
            }
            else if (svdVPselect == 2)
            {
                // svdP6 is a fraction, so it is multiplied by 100 to give a percentage.
                svdVDVP6 = svdP6 * 100;
            }

            // Results appear only when segments 1 to 6 are all flagged valid and every input the
            // formulas need is usable: a positive svdAmps6 and distance, a chosen size, a positive
            // voltage, a power factor above 0 and at most 100, and an operating-temperature box
            // that does not hold only "", ".", "-" or "-.". Those partial strings can appear while
            // the user types a signed decimal.
            if (svdL6 && svdL5 && svdL4 && svdL3 && svdL2 && svdL1 && svdAmps6 > 0 && svdDFS6 > 0 && cbxSVDcs6.Text != "" && svdVolts > 0 && svdPF > 0 && svdPF <= 100 && tbxSVDot.Text != "" && tbxSVDot.Text != "." && tbxSVDot.Text != "-" && tbxSVDot.Text != "-.")
            {
                // Marks this segment as valid. This method does not read svdL7 itself.
                svdL7 = true;
                // The start voltage is shown rounded to whole volts, while the unrounded value
                // stays in svdSeg6sv for the calculation.
                tbxSVDsv6.Text = Math.Round(svdSeg6sv, 0, MidpointRounding.AwayFromZero).ToString();
                tbxSVDa6.Text = svdA6.ToString();
                tbxSVDw6.Text = svdW6.ToString();
                tbxSVDi6.Text = svdCI6.ToString();
                // A drop equal to or larger than the start voltage would leave no usable load
                // voltage. In that case the load voltage and drop boxes are blanked and
                // lblSVDvdEcv is shown instead.
                if (svdE6 < svdSeg6sv)
                {
                    lblSVDvdEcv.Visible = false;
                    tbxSVDvdvp6.Text = Math.Round(svdVDVP6, 2, MidpointRounding.AwayFromZero).ToString();
                    tbxSVDlv6.Text = Math.Round(svdSeg6lv, 0, MidpointRounding.AwayFromZero).ToString();
                }
                else
                {
                    tbxSVDlv6.Text = "";
                    tbxSVDvdvp6.Text = "";
                    lblSVDvdEcv.Visible = true;
                }

                // With ckxSVDcl checked, the current limit is 80 percent of the corrected
                // ampacity; otherwise it is 100 percent. Example: svdCA6 100 and svdATCF 0.91 give
                // a limit of 72.8 when checked, so a current of 72.81 shows the note.
                if (ckxSVDcl.Checked == true)
                {
                    // The comparison uses svdATCF, not svdATCF6. A factor of 0 or less never shows
                    // the note, and in that case the else branch hides it.
                    if (Math.Round(svdA6, 2, MidpointRounding.AwayFromZero) > svdCA6 * svdATCF * 0.8 && svdATCF > 0)
                    {
                        lblSVDcaNote.Visible = true;
                    }
                    else
                    {
                        lblSVDcaNote.Visible = false;
                    }
                }
                else if (ckxSVDcl.Checked == false)
                {
                    // Same test without the 80 percent margin. The current is rounded to 2
                    // decimals first, so the compared value matches the one shown in tbxSVDa6 in
                    // watts mode.
                    if (Math.Round(svdA6, 2, MidpointRounding.AwayFromZero) > svdCA6 * svdATCF && svdATCF > 0)
                    {
                        lblSVDcaNote.Visible = true;
                    }
                    else
                    {
                        lblSVDcaNote.Visible = false;
                    }

                }
            }

            else
            {
                // Clears this segment's validity. The shown result boxes are blanked, while
                // lblSVDvdEcv and lblSVDcaNote keep whatever visibility they had before.
                svdL7 = false;

                tbxSVDsv6.Text = "";
                tbxSVDa6.Text = "";
                tbxSVDw6.Text = "";
                tbxSVDi6.Text = "";
                tbxSVDvdvp6.Text = "";
                tbxSVDlv6.Text = "";
            }
        }
        /// <summary>
        /// Selecting the whole text on click lets the next keystroke replace the old distance
        /// instead of being inserted into it.
        /// </summary>
        private void tbxSVDdfs6_Click(object sender, EventArgs e)
        {
            tbxSVDdfs6.SelectAll();
        }

        private void tbxSVDdfs6_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits, '.' and Backspace are allowed, and any other key is swallowed by
            // setting Handled. This does not limit the number of dots, and pasted text does not
            // pass through this check, so TextChanged validates the text again.
            if ((e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == '.' || e.KeyChar == (char)Keys.Back)
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }

        private void tbxSVDdfs6_TextChanged(object sender, EventArgs e)
        {
            // The pattern matches text with two or more dots, such as "1.2.3", or text with any
            // character other than a digit or dot, such as "12a". Either case shows the error and
            // returns without recalculating, leaving the text as entered. "12.5" and "." pass; a
            // lone "." is later read as 0 by svdSeg6Update.
            if (System.Text.RegularExpressions.Regex.IsMatch(tbxSVDdfs6.Text, @"[0-9]*[.][0-9]*[.][0-9]*|[^0-9.]"))
            {
                MessageBox.Show("Enter Valid Decimal Numbers", "Input Error",
             MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // A distance edit reruns the whole chain in segment order, because each segment starts
            // from the previous segment's load voltage. The circuit total runs last so it sees
            // every segment's new values.
            svdAmpsWattsUpdate();
            svdSegUpdate();
            svdSeg1Update();
            svdSeg2Update();
            svdSeg2Update();
            svdSeg3Update();
            svdSeg4Update();
            svdSeg5Update();
            svdSeg6Update();
            svdCircuitTotalUpdate();
        }

        /// <summary>
        /// A new size changes the impedance and ampacity values read by svdSeg6Update, so the same
        /// full update chain runs as for a distance edit.
        /// </summary>
        private void cbxSVDcs6_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The calls follow the same order as in the distance handler: shared amps and watts,
            // then the common segment state, then segments 1 to 6, then the circuit total.
            svdAmpsWattsUpdate();
            svdSegUpdate();
            svdSeg1Update();
            svdSeg2Update();
            svdSeg2Update();
            svdSeg3Update();
            svdSeg4Update();
            svdSeg5Update();
            svdSeg6Update();
            svdCircuitTotalUpdate();
        }
    }
}
