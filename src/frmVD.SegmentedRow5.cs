/*
 * Computes the fifth segment of a chained service/distribution voltage-drop run and shows its
 * results on the form. svdSeg5Update takes its sending voltage from segment 4's load-end voltage
 * and refreshes the segment's conductor values, including the current-limit lookup in
 * svdCA5update. It then works out the drop, circuit impedance, amps, watts and load-end voltage,
 * and fills or blanks the segment-5 boxes. svdATCF5update picks a temperature factor from a second
 * table using the same svdOT bands, and svdCS5cbxUpdate rebuilds the size list for the chosen
 * source and cbxSVDconductorM index. Editing the segment's distance or size reruns the whole chain
 * from the amps/watts step through segment 6 and the circuit totals, because each segment reads
 * fields the previous one wrote.
 */
using System;
using System.Windows.Forms;
using Manco;
using System.Text.RegularExpressions;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;

namespace VoltageDrop
{
public partial class frmVD : System.Windows.Forms.Form, Manco.Licensing.ILicenseKeyProvider
{
	#region SERVICEDISTRIBUTION 
    /// <summary>
    /// Sets svdCA5 from table t31016. The row comes from the size text in cbxSVDcs5: sizes "18"
    /// through "2000" map in order to rows 0 through 29. The column comes from the cbxSVDconductorM
    /// index and the svdOT band. Index 0 uses columns 0 to 2 and index 1 uses columns 3 to 5, one
    /// per band: up to 60, above 60 to 75, above 75 to 90. For example, "4/0" with index 1 and
    /// svdOT of 75 reads t31016[14, 4]. If svdOT is above 90, the index is neither 0 nor 1, or the
    /// text matches no case, svdCA5 keeps its previous value.
    /// </summary>
    private void svdCA5update()
    {
        // Index 0 reads the first three columns of the table.
        if (cbxSVDconductorM.SelectedIndex == 0)
        {
            // Lowest band, column 0; the three band tests are separate ifs, but their ranges don't
            // overlap, so at most one assigns.
            if (svdOT <= 60)
            {
                // Exact string match on the combo text; blank text or an unlisted size leaves
                // svdCA5 untouched.
                switch (cbxSVDcs5.Text)
                {
                    case "18":
                        svdCA5 = t31016[0, 0];
                        break;
                    case "16":
                        svdCA5 = t31016[1, 0];
                        break;
                    case "14":
                        svdCA5 = t31016[2, 0];
                        break;
                    case "12":
                        svdCA5 = t31016[3, 0];
                        break;
                    case "10":
                        svdCA5 = t31016[4, 0];
                        break;
                    case "8":
                        svdCA5 = t31016[5, 0];
                        break;
                    case "6":
                        svdCA5 = t31016[6, 0];
                        break;
                    case "4":
                        svdCA5 = t31016[7, 0];
                        break;
                    case "3":
                        svdCA5 = t31016[8, 0];
                        break;
                    case "2":
                        svdCA5 = t31016[9, 0];
                        break;
                    case "1":
                        svdCA5 = t31016[10, 0];
                        break;
                    case "1/0":
                        svdCA5 = t31016[11, 0];
                        break;
                    case "2/0":
                        svdCA5 = t31016[12, 0];
                        break;
                    case "3/0":
                        svdCA5 = t31016[13, 0];
                        break;
                    case "4/0":
                        svdCA5 = t31016[14, 0];
                        break;
                    case "250":
                        svdCA5 = t31016[15, 0];
                        break;
                    case "300":
                        svdCA5 = t31016[16, 0];
                        break;
                    case "350":
                        svdCA5 = t31016[17, 0];
                        break;
                    case "400":
                        svdCA5 = t31016[18, 0];
                        break;
                    case "500":
                        svdCA5 = t31016[19, 0];
                        break;
                    case "600":
                        svdCA5 = t31016[20, 0];
                        break;
                    case "700":
                        svdCA5 = t31016[21, 0];
                        break;
                    case "750":
                        svdCA5 = t31016[22, 0];
                        break;
                    case "800":
                        svdCA5 = t31016[23, 0];
                        break;
                    case "900":
                        svdCA5 = t31016[24, 0];
                        break;
                    case "1000":
                        svdCA5 = t31016[25, 0];
                        break;
                    case "1250":
                        svdCA5 = t31016[26, 0];
                        break;
                    case "1500":
                        svdCA5 = t31016[27, 0];
                        break;
                    case "1750":
                        svdCA5 = t31016[28, 0];
                        break;
                    case "2000":
                        svdCA5 = t31016[29, 0];
                        break;
                }
            }
            // The band above 60 up to 75 reads column 1. The & doesn't short-circuit, but both
            // sides are plain comparisons, so the result equals that of &&.
            if (svdOT > 60 & svdOT <= 75)
            {
                switch (cbxSVDcs5.Text)
                {
                    case "18":
                        svdCA5 = t31016[0, 1];
                        break;
                    case "16":
                        svdCA5 = t31016[1, 1];
                        break;
                    case "14":
                        svdCA5 = t31016[2, 1];
                        break;
                    case "12":
                        svdCA5 = t31016[3, 1];
                        break;
                    case "10":
                        svdCA5 = t31016[4, 1];
                        break;
                    case "8":
                        svdCA5 = t31016[5, 1];
                        break;
                    case "6":
                        svdCA5 = t31016[6, 1];
                        break;
                    case "4":
                        svdCA5 = t31016[7, 1];
                        break;
                    case "3":
                        svdCA5 = t31016[8, 1];
                        break;
                    case "2":
                        svdCA5 = t31016[9, 1];
                        break;
                    case "1":
                        svdCA5 = t31016[10, 1];
                        break;
                    case "1/0":
                        svdCA5 = t31016[11, 1];
                        break;
                    case "2/0":
                        svdCA5 = t31016[12, 1];
                        break;
                    case "3/0":
                        svdCA5 = t31016[13, 1];
                        break;
                    case "4/0":
                        svdCA5 = t31016[14, 1];
                        break;
                    case "250":
                        svdCA5 = t31016[15, 1];
                        break;
                    case "300":
                        svdCA5 = t31016[16, 1];
                        break;
                    case "350":
                        svdCA5 = t31016[17, 1];
                        break;
                    case "400":
                        svdCA5 = t31016[18, 1];
                        break;
                    case "500":
                        svdCA5 = t31016[19, 1];
                        break;
                    case "600":
                        svdCA5 = t31016[20, 1];
                        break;
                    case "700":
                        svdCA5 = t31016[21, 1];
                        break;
                    case "750":
                        svdCA5 = t31016[22, 1];
                        break;
                    case "800":
                        svdCA5 = t31016[23, 1];
                        break;
                    case "900":
                        svdCA5 = t31016[24, 1];
                        break;
                    case "1000":
                        svdCA5 = t31016[25, 1];
                        break;
                    case "1250":
                        svdCA5 = t31016[26, 1];
                        break;
                    case "1500":
                        svdCA5 = t31016[27, 1];
                        break;
                    case "1750":
                        svdCA5 = t31016[28, 1];
                        break;
                    case "2000":
                        svdCA5 = t31016[29, 1];
                        break;
                }
            }
            // The band above 75 up to 90 reads column 2; nothing in this method covers svdOT above
            // 90.
            if (svdOT > 75 & svdOT <= 90)
            {
                switch (cbxSVDcs5.Text)
                {
                    case "18":
                        svdCA5 = t31016[0, 2];
                        break;
                    case "16":
                        svdCA5 = t31016[1, 2];
                        break;
                    case "14":
                        svdCA5 = t31016[2, 2];
                        break;
                    case "12":
                        svdCA5 = t31016[3, 2];
                        break;
                    case "10":
                        svdCA5 = t31016[4, 2];
                        break;
                    case "8":
                        svdCA5 = t31016[5, 2];
                        break;
                    case "6":
                        svdCA5 = t31016[6, 2];
                        break;
                    case "4":
                        svdCA5 = t31016[7, 2];
                        break;
                    case "3":
                        svdCA5 = t31016[8, 2];
                        break;
                    case "2":
                        svdCA5 = t31016[9, 2];
                        break;
                    case "1":
                        svdCA5 = t31016[10, 2];
                        break;
                    case "1/0":
                        svdCA5 = t31016[11, 2];
                        break;
                    case "2/0":
                        svdCA5 = t31016[12, 2];
                        break;
                    case "3/0":
                        svdCA5 = t31016[13, 2];
                        break;
                    case "4/0":
                        svdCA5 = t31016[14, 2];
                        break;
                    case "250":
                        svdCA5 = t31016[15, 2];
                        break;
                    case "300":
                        svdCA5 = t31016[16, 2];
                        break;
                    case "350":
                        svdCA5 = t31016[17, 2];
                        break;
                    case "400":
                        svdCA5 = t31016[18, 2];
                        break;
                    case "500":
                        svdCA5 = t31016[19, 2];
                        break;
                    case "600":
                        svdCA5 = t31016[20, 2];
                        break;
                    case "700":
                        svdCA5 = t31016[21, 2];
                        break;
                    case "750":
                        svdCA5 = t31016[22, 2];
                        break;
                    case "800":
                        svdCA5 = t31016[23, 2];
                        break;
                    case "900":
                        svdCA5 = t31016[24, 2];
                        break;
                    case "1000":
                        svdCA5 = t31016[25, 2];
                        break;
                    case "1250":
                        svdCA5 = t31016[26, 2];
                        break;
                    case "1500":
                        svdCA5 = t31016[27, 2];
                        break;
                    case "1750":
                        svdCA5 = t31016[28, 2];
                        break;
                    case "2000":
                        svdCA5 = t31016[29, 2];
                        break;
                }
            }
        }
        else if (cbxSVDconductorM.SelectedIndex == 1)
        {
            // Index 1 shifts each band three columns right, starting with column 3 for svdOT up to
            // 60.
            if (svdOT <= 60)
            {
                switch (cbxSVDcs5.Text)
                {
                    case "18":
                        svdCA5 = t31016[0, 3];
                        break;
                    case "16":
                        svdCA5 = t31016[1, 3];
                        break;
                    case "14":
                        svdCA5 = t31016[2, 3];
                        break;
                    case "12":
                        svdCA5 = t31016[3, 3];
                        break;
                    case "10":
                        svdCA5 = t31016[4, 3];
                        break;
                    case "8":
                        svdCA5 = t31016[5, 3];
                        break;
                    case "6":
                        svdCA5 = t31016[6, 3];
                        break;
                    case "4":
                        svdCA5 = t31016[7, 3];
                        break;
                    case "3":
                        svdCA5 = t31016[8, 3];
                        break;
                    case "2":
                        svdCA5 = t31016[9, 3];
                        break;
                    case "1":
                        svdCA5 = t31016[10, 3];
                        break;
                    case "1/0":
                        svdCA5 = t31016[11, 3];
                        break;
                    case "2/0":
                        svdCA5 = t31016[12, 3];
                        break;
                    case "3/0":
                        svdCA5 = t31016[13, 3];
                        break;
                    case "4/0":
                        svdCA5 = t31016[14, 3];
                        break;
                    case "250":
                        svdCA5 = t31016[15, 3];
                        break;
                    case "300":
                        svdCA5 = t31016[16, 3];
                        break;
                    case "350":
                        svdCA5 = t31016[17, 3];
                        break;
                    case "400":
                        svdCA5 = t31016[18, 3];
                        break;
                    case "500":
                        svdCA5 = t31016[19, 3];
                        break;
                    case "600":
                        svdCA5 = t31016[20, 3];
                        break;
                    case "700":
                        svdCA5 = t31016[21, 3];
                        break;
                    case "750":
                        svdCA5 = t31016[22, 3];
                        break;
                    case "800":
                        svdCA5 = t31016[23, 3];
                        break;
                    case "900":
                        svdCA5 = t31016[24, 3];
                        break;
                    case "1000":
                        svdCA5 = t31016[25, 3];
                        break;
                    case "1250":
                        svdCA5 = t31016[26, 3];
                        break;
                    case "1500":
                        svdCA5 = t31016[27, 3];
                        break;
                    case "1750":
                        svdCA5 = t31016[28, 3];
                        break;
                    case "2000":
                        svdCA5 = t31016[29, 3];
                        break;
                }
            }
            // Column 4 for svdOT above 60 up to 75.
            if (svdOT > 60 & svdOT <= 75)
            {
                switch (cbxSVDcs5.Text)
                {
                    case "18":
                        svdCA5 = t31016[0, 4];
                        break;
                    case "16":
                        svdCA5 = t31016[1, 4];
                        break;
                    case "14":
                        svdCA5 = t31016[2, 4];
                        break;
                    case "12":
                        svdCA5 = t31016[3, 4];
                        break;
                    case "10":
                        svdCA5 = t31016[4, 4];
                        break;
                    case "8":
                        svdCA5 = t31016[5, 4];
                        break;
                    case "6":
                        svdCA5 = t31016[6, 4];
                        break;
                    case "4":
                        svdCA5 = t31016[7, 4];
                        break;
                    case "3":
                        svdCA5 = t31016[8, 4];
                        break;
                    case "2":
                        svdCA5 = t31016[9, 4];
                        break;
                    case "1":
                        svdCA5 = t31016[10, 4];
                        break;
                    case "1/0":
                        svdCA5 = t31016[11, 4];
                        break;
                    case "2/0":
                        svdCA5 = t31016[12, 4];
                        break;
                    case "3/0":
                        svdCA5 = t31016[13, 4];
                        break;
                    case "4/0":
                        svdCA5 = t31016[14, 4];
                        break;
                    case "250":
                        svdCA5 = t31016[15, 4];
                        break;
                    case "300":
                        svdCA5 = t31016[16, 4];
                        break;
                    case "350":
                        svdCA5 = t31016[17, 4];
                        break;
                    case "400":
                        svdCA5 = t31016[18, 4];
                        break;
                    case "500":
                        svdCA5 = t31016[19, 4];
                        break;
                    case "600":
                        svdCA5 = t31016[20, 4];
                        break;
                    case "700":
                        svdCA5 = t31016[21, 4];
                        break;
                    case "750":
                        svdCA5 = t31016[22, 4];
                        break;
                    case "800":
                        svdCA5 = t31016[23, 4];
                        break;
                    case "900":
                        svdCA5 = t31016[24, 4];
                        break;
                    case "1000":
                        svdCA5 = t31016[25, 4];
                        break;
                    case "1250":
                        svdCA5 = t31016[26, 4];
                        break;
                    case "1500":
                        svdCA5 = t31016[27, 4];
                        break;
                    case "1750":
                        svdCA5 = t31016[28, 4];
                        break;
                    case "2000":
                        svdCA5 = t31016[29, 4];
                        break;
                }
            }
            // Column 5 for svdOT above 75 up to 90.
            if (svdOT > 75 & svdOT <= 90)
            {
                switch (cbxSVDcs5.Text)
                {
                    case "18":
                        svdCA5 = t31016[0, 5];
                        break;
                    case "16":
                        svdCA5 = t31016[1, 5];
                        break;
                    case "14":
                        svdCA5 = t31016[2, 5];
                        break;
                    case "12":
                        svdCA5 = t31016[3, 5];
                        break;
                    case "10":
                        svdCA5 = t31016[4, 5];
                        break;
                    case "8":
                        svdCA5 = t31016[5, 5];
                        break;
                    case "6":
                        svdCA5 = t31016[6, 5];
                        break;
                    case "4":
                        svdCA5 = t31016[7, 5];
                        break;
                    case "3":
                        svdCA5 = t31016[8, 5];
                        break;
                    case "2":
                        svdCA5 = t31016[9, 5];
                        break;
                    case "1":
                        svdCA5 = t31016[10, 5];
                        break;
                    case "1/0":
                        svdCA5 = t31016[11, 5];
                        break;
                    case "2/0":
                        svdCA5 = t31016[12, 5];
                        break;
                    case "3/0":
                        svdCA5 = t31016[13, 5];
                        break;
                    case "4/0":
                        svdCA5 = t31016[14, 5];
                        break;
                    case "250":
                        svdCA5 = t31016[15, 5];
                        break;
                    case "300":
                        svdCA5 = t31016[16, 5];
                        break;
                    case "350":
                        svdCA5 = t31016[17, 5];
                        break;
                    case "400":
                        svdCA5 = t31016[18, 5];
                        break;
                    case "500":
                        svdCA5 = t31016[19, 5];
                        break;
                    case "600":
                        svdCA5 = t31016[20, 5];
                        break;
                    case "700":
                        svdCA5 = t31016[21, 5];
                        break;
                    case "750":
                        svdCA5 = t31016[22, 5];
                        break;
                    case "800":
                        svdCA5 = t31016[23, 5];
                        break;
                    case "900":
                        svdCA5 = t31016[24, 5];
                        break;
                    case "1000":
                        svdCA5 = t31016[25, 5];
                        break;
                    case "1250":
                        svdCA5 = t31016[26, 5];
                        break;
                    case "1500":
                        svdCA5 = t31016[27, 5];
                        break;
                    case "1750":
                        svdCA5 = t31016[28, 5];
                        break;
                    case "2000":
                        svdCA5 = t31016[29, 5];
                        break;
                }
            }
        }
    }
    #endregion

    #region SERVICEDISTRIBUTION
    /// <summary>
    /// Sets svdATCF5 from t31016atc. The row comes from svdAT in ten bands: up to 25, then 5-unit
    /// steps to 60, then 10-unit steps to 80. The column comes from the same three svdOT bands as
    /// svdCA5update. For example, svdAT of 42 with svdOT of 90 reads t31016atc[4, 2]. Values
    /// outside the table, svdAT above 80 or svdOT above 90, yield 0.
    /// </summary>
    private void svdATCF5update()
    {
        if (svdOT <= 60)
        {
            // The first band has no lower limit, so any svdAT at or below 25, negative values
            // included, uses row 0.
            if (svdAT <= 25)
            {
                svdATCF5 = t31016atc[0, 0];
            }
            else if (svdAT > 25 & svdAT <= 30)
            {
                svdATCF5 = t31016atc[1, 0];
            }
            else if (svdAT > 30 & svdAT <= 35)
            {
                svdATCF5 = t31016atc[2, 0];
            }
            else if (svdAT > 35 & svdAT <= 40)
            {
                svdATCF5 = t31016atc[3, 0];
            }
            else if (svdAT > 40 & svdAT <= 45)
            {
                svdATCF5 = t31016atc[4, 0];
            }
            else if (svdAT > 45 & svdAT <= 50)
            {
                svdATCF5 = t31016atc[5, 0];
            }
            else if (svdAT > 50 & svdAT <= 55)
            {
                svdATCF5 = t31016atc[6, 0];
            }
            else if (svdAT > 55 & svdAT <= 60)
            {
                svdATCF5 = t31016atc[7, 0];
            }
            else if (svdAT > 60 & svdAT <= 70)
            {
                // Above 60 the bands widen to 10 units, so rows 8 and 9 cover above 60 to 70 and
                // above 70 to 80.
                svdATCF5 = t31016atc[8, 0];
            }
            else if (svdAT > 70 & svdAT <= 80)
            {
                svdATCF5 = t31016atc[9, 0];
            }
            else if (svdAT > 80)
            {
                // Zero stands for an svdAT beyond the table rather than a real factor.
                svdATCF5 = 0;
            }
        }
        if (svdOT > 60 & svdOT <= 75)
        {
            if (svdAT <= 25)
            {
                svdATCF5 = t31016atc[0, 1];
            }
            else if (svdAT > 25 & svdAT <= 30)
            {
                svdATCF5 = t31016atc[1, 1];
            }
            else if (svdAT > 30 & svdAT <= 35)
            {
                svdATCF5 = t31016atc[2, 1];
            }
            else if (svdAT > 35 & svdAT <= 40)
            {
                svdATCF5 = t31016atc[3, 1];
            }
            else if (svdAT > 40 & svdAT <= 45)
            {
                svdATCF5 = t31016atc[4, 1];
            }
            else if (svdAT > 45 & svdAT <= 50)
            {
                svdATCF5 = t31016atc[5, 1];
            }
            else if (svdAT > 50 & svdAT <= 55)
            {
                svdATCF5 = t31016atc[6, 1];
            }
            else if (svdAT > 55 & svdAT <= 60)
            {
                svdATCF5 = t31016atc[7, 1];
            }
            else if (svdAT > 60 & svdAT <= 70)
            {
                svdATCF5 = t31016atc[8, 1];
            }
            else if (svdAT > 70 & svdAT <= 80)
            {
                svdATCF5 = t31016atc[9, 1];
            }
            else if (svdAT > 80)
            {
                svdATCF5 = 0;
            }
        }
        if (svdOT > 75 & svdOT <= 90)
        {
            if (svdAT <= 25)
            {
                svdATCF5 = t31016atc[0, 2];
            }
            else if (svdAT > 25 & svdAT <= 30)
            {
                svdATCF5 = t31016atc[1, 2];
            }
            else if (svdAT > 30 & svdAT <= 35)
            {
                svdATCF5 = t31016atc[2, 2];
            }
            else if (svdAT > 35 & svdAT <= 40)
            {
                svdATCF5 = t31016atc[3, 2];
            }
            else if (svdAT > 40 & svdAT <= 45)
            {
                svdATCF5 = t31016atc[4, 2];
            }
            else if (svdAT > 45 & svdAT <= 50)
            {
                svdATCF5 = t31016atc[5, 2];
            }
            else if (svdAT > 50 & svdAT <= 55)
            {
                svdATCF5 = t31016atc[6, 2];
            }
            else if (svdAT > 55 & svdAT <= 60)
            {
                svdATCF5 = t31016atc[7, 2];
            }
            else if (svdAT > 60 & svdAT <= 70)
            {
                svdATCF5 = t31016atc[8, 2];
            }
            else if (svdAT > 70 & svdAT <= 80)
            {
                svdATCF5 = t31016atc[9, 2];
            }
            else if (svdAT > 80)
            {
                svdATCF5 = 0;
            }
        }
        // svdOT above 90 has no column, so the factor is zeroed whatever svdAT is.
        if (svdOT > 90)
        {
            svdATCF5 = 0;
        }
    }
    #endregion

    #region SERVICEDISTRIBUTION
    /// <summary>
    /// Rebuilds the cbxSVDcs5 size list for the current source and cbxSVDconductorM index, then
    /// tries to keep the chosen size. Source 2 lists every size from "18" to "2000". Sources 1 and
    /// 3 list a shorter range that leaves out sizes such as "700" and "800": it starts at "14" for
    /// index 0 and "12" for index 1. Any other source value leaves the list as it is.
    /// </summary>
    private void svdCS5cbxUpdate()
		{
        // Saved before Items.Clear, which would otherwise lose the current choice, so it can be
        // reapplied to the rebuilt list.
        svdCS5 = cbxSVDcs5.Text;
       
        if (svdSource == 1 | svdSource == 3)
        {
            // This one clear serves both index branches below.
            cbxSVDcs5.Items.Clear();
            if (cbxSVDconductorM.SelectedIndex == 0)
            {
                cbxSVDcs5.Items.Add("14");
                cbxSVDcs5.Items.Add("12");
                cbxSVDcs5.Items.Add("10");
                cbxSVDcs5.Items.Add("8");
                cbxSVDcs5.Items.Add("6");
                cbxSVDcs5.Items.Add("4");
                cbxSVDcs5.Items.Add("3");
                cbxSVDcs5.Items.Add("2");
                cbxSVDcs5.Items.Add("1");
                cbxSVDcs5.Items.Add("1/0");
                cbxSVDcs5.Items.Add("2/0");
                cbxSVDcs5.Items.Add("3/0");
                cbxSVDcs5.Items.Add("4/0");
                cbxSVDcs5.Items.Add("250");
                cbxSVDcs5.Items.Add("300");
                cbxSVDcs5.Items.Add("350");
                cbxSVDcs5.Items.Add("400");
                cbxSVDcs5.Items.Add("500");
                cbxSVDcs5.Items.Add("600");
                cbxSVDcs5.Items.Add("750");
                cbxSVDcs5.Items.Add("1000");
                // Reselects the saved size, which only works if the new list contains it; "18",
                // chosen earlier under source 2, is not in this list.
                cbxSVDcs5.SelectedItem = svdCS5;
            }
            else if (cbxSVDconductorM.SelectedIndex == 1)
            {
               
                // The list was already cleared above; this branch differs from index 0 only in
                // starting at "12".
                cbxSVDcs5.Items.Add("12");
                cbxSVDcs5.Items.Add("10");
                cbxSVDcs5.Items.Add("8");
                cbxSVDcs5.Items.Add("6");
                cbxSVDcs5.Items.Add("4");
                cbxSVDcs5.Items.Add("3");
                cbxSVDcs5.Items.Add("2");
                cbxSVDcs5.Items.Add("1");
                cbxSVDcs5.Items.Add("1/0");
                cbxSVDcs5.Items.Add("2/0");
                cbxSVDcs5.Items.Add("3/0");
                cbxSVDcs5.Items.Add("4/0");
                cbxSVDcs5.Items.Add("250");
                cbxSVDcs5.Items.Add("300");
                cbxSVDcs5.Items.Add("350");
                cbxSVDcs5.Items.Add("400");
                cbxSVDcs5.Items.Add("500");
                cbxSVDcs5.Items.Add("600");
                cbxSVDcs5.Items.Add("750");
                cbxSVDcs5.Items.Add("1000");
                cbxSVDcs5.SelectedItem = svdCS5;
            }
        }
        else if (svdSource == 2)
        {
            // Source 2 offers every size that svdCA5update has a table row for.
            cbxSVDcs5.Items.Clear();
            cbxSVDcs5.Items.Add("18");
            cbxSVDcs5.Items.Add("16");
            cbxSVDcs5.Items.Add("14");
            cbxSVDcs5.Items.Add("12");
            cbxSVDcs5.Items.Add("10");
            cbxSVDcs5.Items.Add("8");
            cbxSVDcs5.Items.Add("6");
            cbxSVDcs5.Items.Add("4");
            cbxSVDcs5.Items.Add("3");
            cbxSVDcs5.Items.Add("2");
            cbxSVDcs5.Items.Add("1");
            cbxSVDcs5.Items.Add("1/0");
            cbxSVDcs5.Items.Add("2/0");
            cbxSVDcs5.Items.Add("3/0");
            cbxSVDcs5.Items.Add("4/0");
            cbxSVDcs5.Items.Add("250");
            cbxSVDcs5.Items.Add("300");
            cbxSVDcs5.Items.Add("350");
            cbxSVDcs5.Items.Add("400");
            cbxSVDcs5.Items.Add("500");
            cbxSVDcs5.Items.Add("600");
            cbxSVDcs5.Items.Add("700");
            cbxSVDcs5.Items.Add("750");
            cbxSVDcs5.Items.Add("800");
            cbxSVDcs5.Items.Add("900");
            cbxSVDcs5.Items.Add("1000");
            cbxSVDcs5.Items.Add("1250");
            cbxSVDcs5.Items.Add("1500");
            cbxSVDcs5.Items.Add("1750");
            cbxSVDcs5.Items.Add("2000");
            cbxSVDcs5.SelectedItem = svdCS5;
        }
		}

    /// <summary>
    /// Works out segment 5 of the chain, so svdSeg4Update must run first to supply the sending
    /// voltage. It refreshes the conductor values, temperature-corrects the impedance and folds in
    /// power factor. It then computes the drop svdE5 from either amps or watts, and from it the
    /// fractional drop, loop impedance, load-end voltage and the missing amps or watts value.
    /// Results reach the text boxes only when every earlier segment flag and the basic inputs are
    /// valid; otherwise the outputs are blanked and svdL6 is cleared.
    /// </summary>
    private void svdSeg5Update()
    {
        // Segments are in series, so this segment's sending voltage is the previous segment's
        // load-end voltage.
        svdSeg5sv = svdSeg4lv;
        // Empty text or a lone "." would not parse as a number, so both count as zero distance.
        if (tbxSVDdfs5.Text != "" & tbxSVDdfs5.Text != ".")
        {
            svdDFS5 = ToDouble(tbxSVDdfs5.Text);
        }
        else
            svdDFS5 = 0;

        // These refresh the per-size values used below; svdCA5 is read only by the current-limit
        // note near the end.
        svdCM5update();
        svdZ5update();
        svdX5update();
        svdCA5update();
        // Adjusts svdZ5 from a reference of 75 by the coefficient svdR2alfa. For example, svdZ5 of
        // 0.1, svdR2alfa of 0.004 and svdOT of 60 give 0.1 * (1 - 0.06) = 0.094.
        svdZ25 = svdZ5 * (1 + svdR2alfa * (svdOT - 75));
        // Effective impedance R*cos(phi) + X*sin(phi), with power factor entered as a percentage.
        // At pf 90, cos is 0.9 and sin is about 0.436, so R 0.094 and X 0.05 give about 0.0846 +
        // 0.0218 = 0.1064.
        svdZE5 = svdZ25 * (svdPF / 100) + svdX5 * Math.Sin(Math.Acos(svdPF / 100));
        // The impedance is divided by 1000, a per-1000-length scale. K is multiplied by svdCM5
        // here and divided by it again in the drop formulas, so the two cancel.
        svdK5 = svdCM5 * (svdZE5 / 1000);
        // svdAWselect 1 means amps were entered and watts are derived; 2 means the reverse.
        if (svdAWselect == 1)
        {
            if (svdSource == 1)
            {
                // Two-conductor drop 2 * K * I * D / CM, which reduces to 2 * (ZE/1000) * I * D.
                // With ZE 0.1064, 10 A and distance 100, that is 2 * 0.0001064 * 10 * 100, about
                // 0.213 V.
                svdE5 = 2 * svdK5 * svdA5 * (svdDFS5 / svdCM5);
            }
            else if (svdSource == 3)
            {
                // The three-phase form uses 1.732, about the square root of 3, in place of 2.
                svdE5 = 1.732 * svdK5 * svdA5 * (svdDFS5 / svdCM5);
            }
            else if (svdSource == 2)
            {
                // Gives the same value as the source 1 formula, but is written without svdCM5.
                svdE5 = (svdA5 * (svdZE5 / 1000)) * svdDFS5 * 2;
            }
        }
        else if (svdAWselect == 2)
        {
            if (svdSource == 1)
            {
                // Current is derived from watts as W / V / pf, using this segment's sending
                // voltage.
                svdE5 = 2 * svdK5 * ((svdW5 / svdSeg5sv) / (svdPF / 100)) * (svdDFS5 / svdCM5);
            }
            else if (svdSource == 3)
            {
                // This is the three-phase form of the watts-based drop. The current here divides
                // by voltage and the square root of 3, matching the watts recomputation further
                // down for source 3.
                svdE5 = 1.732 * svdK5 * ((svdW5 / (svdSeg5sv * Math.Sqrt(3))) / (svdPF / 100)) * (svdDFS5 / svdCM5);
            }
            else if (svdSource == 2)
            {
                // Same watts-to-current step as source 1, without the svdCM5 terms.
                svdE5 = (svdW5 / svdSeg5sv) / (svdPF / 100) * (svdZE5 / 1000) * svdDFS5 * 2;
            }
        }
        // Fractional drop relative to this segment's sending voltage; 0.213 V on 120 V is about
        // 0.00177.
        svdP5 = svdE5 / svdSeg5sv;
        // svdCI5 is this segment's loop impedance, rounded to four places: two conductor lengths
        // for sources 1 and 2, a square-root-of-3 factor for source 3.
        if (svdSource == 1 | svdSource == 2)

        {
            svdCI5 = Math.Round((svdZE5 / 1000) * svdDFS5 * 2, 4, MidpointRounding.AwayFromZero);
        }
        else if (svdSource == 3)
        {
            svdCI5 = Math.Round((svdZE5 / 1000) * svdDFS5 * (Math.Sqrt(3)), 4, MidpointRounding.AwayFromZero);
        }

        // This value becomes the next segment's sending voltage; it is zero or negative when the
        // drop equals or exceeds the sending voltage.
        svdSeg5lv = svdSeg5sv - svdE5;

        // Fills in whichever of amps and watts was not entered, so the two boxes agree.
        if (svdAWselect == 1)
        {
            if (svdSource == 1 | svdSource == 2)
            {
                // For example, 10 A at 120 V and pf 90 gives 1080 W, rounded to whole watts.
                svdW5 = Math.Round(svdA5 * svdSeg5sv * (svdPF / 100), 0, MidpointRounding.AwayFromZero);
            }
            else if (svdSource == 3)
            {
                // The three-phase power adds the square-root-of-3 factor; 10 A at 208 V and pf 90
                // gives about 3242 W.
                svdW5 = Math.Round(svdA5 * svdSeg5sv * (svdPF / 100) * (Math.Sqrt(3)), 0, MidpointRounding.AwayFromZero);
            }
        }
        else if (svdAWselect == 2)
        {
            // Inverse of the watts formulas: W / pf / V, further divided by the square root of 3
            // for source 3, rounded to two places. For example, 1080 W at pf 90 and 120 V gives 10
            // A.
            svdA5 = Math.Round((svdW5 / (svdPF / 100)) / svdSeg5sv / (svdSource == 3 ? Math.Sqrt(3) : 1), 2, MidpointRounding.AwayFromZero);
        }
        // svdVPselect picks whether the shown drop is in volts (1) or percent (2).
        if (svdVPselect == 1)
        {
            svdVDVP5 = svdE5;
        }
        else if (svdVPselect == 2)
        {
            svdVDVP5 = svdP5 * 100;
        }
        // Needs all earlier segment flags and valid inputs. The svdOT text checks reject partial
        // entries such as "-" or "-." that can't parse yet. The amps check reads svdAmps5, not
        // svdA5.
        if (svdL5 & svdL4 & svdL3 & svdL2 & svdL1 & svdAmps5 > 0 & svdDFS5 > 0 & cbxSVDcs5.Text != "" & svdVolts > 0 & svdPF > 0 & svdPF <= 100 & tbxSVDot.Text != "" & tbxSVDot.Text != "." & tbxSVDot.Text != "-" & tbxSVDot.Text != "-.")
        {
            // Sets svdL6, the same kind of flag this method itself requires from svdL1 through
            // svdL5.
            svdL6 = true;
            tbxSVDsv5.Text = Math.Round(svdSeg5sv, 0, MidpointRounding.AwayFromZero).ToString();
            tbxSVDa5.Text = svdA5.ToString();
            tbxSVDw5.Text = svdW5.ToString();
            tbxSVDi5.Text = svdCI5.ToString();
            // A drop at or above the sending voltage leaves no usable load-end voltage, so those
            // two boxes are blanked and lblSVDvdEcv is shown instead.
            if (svdE5 < svdSeg5sv)
            {
                lblSVDvdEcv.Visible = false;
                tbxSVDvdvp5.Text = Math.Round(svdVDVP5, 2, MidpointRounding.AwayFromZero).ToString();
                tbxSVDlv5.Text = Math.Round(svdSeg5lv, 0, MidpointRounding.AwayFromZero).ToString();
            }
            else
            {
                tbxSVDlv5.Text = "";
                tbxSVDvdvp5.Text = "";
                lblSVDvdEcv.Visible = true;
            }
            // With ckxSVDcl checked, the current is compared with 80 percent of svdCA5 * svdATCF.
            // Example: 100 * 0.88 = 88, and 80 percent of that is 70.4, so 75 A shows the note
            // when checked but not when unchecked.
            if (ckxSVDcl.Checked == true)
            {
                // The svdATCF > 0 test keeps the note hidden whenever the factor is zero.
                if (Math.Round(svdA5, 2, MidpointRounding.AwayFromZero) > (svdCA5 * svdATCF) * 0.8 & svdATCF > 0)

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
                // Unchecked, the full corrected limit svdCA5 * svdATCF is the threshold.
                if (Math.Round(svdA5, 2, MidpointRounding.AwayFromZero) > (svdCA5 * svdATCF) & svdATCF > 0)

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
            // Invalid inputs clear svdL6 and blank every output so stale numbers aren't shown;
            // lblSVDcaNote and lblSVDvdEcv keep their last visibility.
            svdL6 = false;
            tbxSVDsv5.Text = "";
            tbxSVDa5.Text = "";
            tbxSVDw5.Text = "";
            tbxSVDi5.Text = "";
            tbxSVDvdvp5.Text = "";
            tbxSVDlv5.Text = "";
        }
    }
    #endregion

    #region SERVICEDISTRIBUTION
    /// <summary>
    /// Selects the whole entry on click so typing replaces the distance instead of adding to it.
    /// </summary>
    private void tbxSVDdfs5_Click(System.Object sender, System.EventArgs e)
    {
        tbxSVDdfs5.SelectAll();
    }

    /// <summary>
    /// Lets through only digits (codes 48 to 57), the decimal point (46) and backspace (8); setting
    /// Handled to true swallows any other key. Pasted text doesn't pass through here, and the
    /// TextChanged pattern check covers it.
    /// </summary>
    private void tbxSVDdfs5_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
    {
        if (e.KeyChar >= 48 && e.KeyChar <= 57 || e.KeyChar == 46 || e.KeyChar == 8)
        {
            e.Handled = false;
        }
        else
            e.Handled = true;
    }

    private void tbxSVDdfs5_TextChanged(System.Object sender, System.EventArgs e)
    {
        // The pattern matches text with two decimal points, or with any character other than a
        // digit or point. On a match only a message is shown; the text stays in the box and no
        // recalculation runs.
        if (System.Text.RegularExpressions.Regex.IsMatch(tbxSVDdfs5.Text, "[0-9]*[.][0-9]*[.][0-9]*|[^0-9.]"))
        {
            MessageBox.Show("Enter Valid Decimal Numbers", "Input Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        else
        {
            // Recalculates in chain order, because each segment reads the previous segment's
            // load-end voltage and flags and the totals need every segment.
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
    /// <summary>
    /// A new size changes this segment's impedance and current limit and, through the load-end
    /// voltage, every later segment, so the whole chain reruns in the same order as for a distance
    /// edit.
    /// </summary>
    private void cbxSVDcs5_SelectedIndexChanged(System.Object sender, System.EventArgs e)
    {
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
    #endregion

}
}
