/*
 * Computes the result for one circuit segment in the voltage drop form, and keeps the size list
 * and table lookups that this result depends on up to date. svdSegUpdate reads the segment voltage
 * and distance boxes and calls the lookup methods, including svdCAupdate, which picks svdCA from
 * t31016 by material, svdOT band and size text. It then derives the effective impedance, the drop,
 * its percentage, the load-end voltage and whichever of amps or watts was not entered, and fills
 * or blanks the result boxes. svdCScbxUpdate refills cbxSVDcs for the current svdSource and
 * material and restores the earlier size, and svdCM1update picks svdCM1 from t8 by the position
 * chosen in cbxSVDcs1. The distance box and the size combo both re-run the same chain of updates,
 * ending with svdCircuitTotalUpdate, and every method here shares data through form fields such as
 * svdSource, svdOT, svdPF, svdA and svdW rather than through parameters or return values.
 */
using System;
using System.Windows.Forms;
using System.Web;
using Manco.Licensing;
using System.Text.RegularExpressions;
using System.Web.Services;
namespace VoltageDrop
{
	public partial class frmVD : System.Windows.Forms.Form, ILicenseKeyProvider
	{
        #region ToolTip
        /// <summary>
        /// Sets svdCA from t31016, taking the row from the size text and the column from the
        /// material index and the svdOT band. Columns 0–2 serve material index 0 and columns 3–5
        /// serve index 1, and within each group the column rises with the band: up to 60, above 60
        /// to 75, above 75 to 90. Example: material index 1, svdOT 75 and size "4/0" give
        /// t31016[14, 4]. When no branch applies, svdCA keeps its previous value.
        /// </summary>
        private void svdCAupdate()
        {
            // Only material indexes 0 and 1 are handled; any other index, including -1 with
            // nothing selected, falls through with svdCA unchanged.
            if (cbxSVDconductorM.SelectedIndex == 0)
            {                                                                                            //Copper
                // The bands include their upper bound, so 60 uses the first column, 60.5 uses the
                // second, and exactly 75 still uses the second.
                if      (svdOT <= 60)
                {                                                                                        //Temp Class 60C
                    // The lookup goes by the displayed text, not by SelectedIndex, so the order of
                    // the combo items does not matter here. The text must match a case exactly;
                    // "08", for example, would fall to default.
                    switch (cbxSVDcs.Text)
                    {
                        case "18":
                            // Rows 0 to 29 follow the same order as the 30-entry size list that
                            // svdCScbxUpdate builds for svdSource 2, so "18" is row 0 and "2000"
                            // is row 29.
                            svdCA = t31016[ 0, 0];
                            break;
                        case "16":
                            svdCA = t31016[ 1, 0];
                            break;
                        case "14":
                            svdCA = t31016[ 2, 0];
                            break;
                        case "12":
                            svdCA = t31016[ 3, 0];
                            break;
                        case "10":
                            svdCA = t31016[ 4, 0];
                            break;
                        case "8" :
                            svdCA = t31016[ 5, 0];
                            break;
                        case "6" :
                            svdCA = t31016[ 6, 0];
                            break;
                        case "4" :
                            svdCA = t31016[ 7, 0];
                            break;
                        case "3" :
                            svdCA = t31016[ 8, 0];
                            break;
                        case "2" :
                            svdCA = t31016[ 9, 0];
                            break;
                        case "1" :
                            svdCA = t31016[10, 0];
                            break;
                        case "1/0":
                            svdCA = t31016[11, 0];
                            break;
                        case "2/0":
                            svdCA = t31016[12, 0];
                            break;
                        case "3/0":
                            svdCA = t31016[13, 0];
                            break;
                        case "4/0":
                            svdCA = t31016[14, 0];
                            break;
                        case "250":
                            svdCA = t31016[15, 0];
                            break;
                        case "300":
                            svdCA = t31016[16, 0];
                            break;
                        case "350":
                            svdCA = t31016[17, 0];
                            break;
                        case "400":
                            svdCA = t31016[18, 0];
                            break;
                        case "500":
                            svdCA = t31016[19, 0];
                            break;
                        case "600":
                            svdCA = t31016[20, 0];
                            break;
                        case "700":
                            svdCA = t31016[21, 0];
                            break;
                        case "750":
                            svdCA = t31016[22, 0];
                            break;
                        case "800":
                            svdCA = t31016[23, 0];
                            break;
                        case "900":
                            svdCA = t31016[24, 0];
                            break;
                        case "1000":
                            svdCA = t31016[25, 0];
                            break;
                        case "1250":
                            svdCA = t31016[26, 0];
                            break;
                        case "1500":
                            svdCA = t31016[27, 0];
                            break;
                        case "1750":
                            svdCA = t31016[28, 0];
                            break;
                        case "2000":
                            svdCA = t31016[29, 0];
                            break;
                        // An unmatched size leaves svdCA as it was, so the capacity check in
                        // svdSegUpdate then compares against the value from the last size that did
                        // match.
                        default:
                            break;
                    }
                }
                else if (svdOT > 60 && svdOT <= 75)
                {                                                                                        //Temp Class 75C
                    // Same row mapping as the band above, read from column 1.
                    switch (cbxSVDcs.Text)
                    {
                        case "18":
                            svdCA = t31016[ 0, 1];
                            break;
                        case "16":
                            svdCA = t31016[ 1, 1];
                            break;
                        case "14":
                            svdCA = t31016[ 2, 1];
                            break;
                        case "12":
                            svdCA = t31016[ 3, 1];
                            break;
                        case "10":
                            svdCA = t31016[ 4, 1];
                            break;
                        case "8" :
                            svdCA = t31016[ 5, 1];
                            break;
                        case "6" :
                            svdCA = t31016[ 6, 1];
                            break;
                        case "4" :
                            svdCA = t31016[ 7, 1];
                            break;
                        case "3" :
                            svdCA = t31016[ 8, 1];
                            break;
                        case "2" :
                            svdCA = t31016[ 9, 1];
                            break;
                        case "1" :
                            svdCA = t31016[10, 1];
                            break;
                        case "1/0":
                            svdCA = t31016[11, 1];
                            break;
                        case "2/0":
                            svdCA = t31016[12, 1];
                            break;
                        case "3/0":
                            svdCA = t31016[13, 1];
                            break;
                        case "4/0":
                            svdCA = t31016[14, 1];
                            break;
                        case "250":
                            svdCA = t31016[15, 1];
                            break;
                        case "300":
                            svdCA = t31016[16, 1];
                            break;
                        case "350":
                            svdCA = t31016[17, 1];
                            break;
                        case "400":
                            svdCA = t31016[18, 1];
                            break;
                        case "500":
                            svdCA = t31016[19, 1];
                            break;
                        case "600":
                            svdCA = t31016[20, 1];
                            break;
                        case "700":
                            svdCA = t31016[21, 1];
                            break;
                        case "750":
                            svdCA = t31016[22, 1];
                            break;
                        case "800":
                            svdCA = t31016[23, 1];
                            break;
                        case "900":
                            svdCA = t31016[24, 1];
                            break;
                        case "1000":
                            svdCA = t31016[25, 1];
                            break;
                        case "1250":
                            svdCA = t31016[26, 1];
                            break;
                        case "1500":
                            svdCA = t31016[27, 1];
                            break;
                        case "1750":
                            svdCA = t31016[28, 1];
                            break;
                        case "2000":
                            svdCA = t31016[29, 1];
                            break;
                        default:
                            break;
                    }
                }
                else if (svdOT > 75 && svdOT <= 90)
                {                                                                                        //Temp Class 90C
                    // Same row mapping, read from column 2.
                    switch (cbxSVDcs.Text)
                    {
                        case "18":
                            svdCA = t31016[ 0, 2];
                            break;
                        case "16":
                            svdCA = t31016[ 1, 2];
                            break;
                        case "14":
                            svdCA = t31016[ 2, 2];
                            break;
                        case "12":
                            svdCA = t31016[ 3, 2];
                            break;
                        case "10":
                            svdCA = t31016[ 4, 2];
                            break;
                        case "8" :
                            svdCA = t31016[ 5, 2];
                            break;
                        case "6" :
                            svdCA = t31016[ 6, 2];
                            break;
                        case "4" :
                            svdCA = t31016[ 7, 2];
                            break;
                        case "3" :
                            svdCA = t31016[ 8, 2];
                            break;
                        case "2" :
                            svdCA = t31016[ 9, 2];
                            break;
                        case "1" :
                            svdCA = t31016[10, 2];
                            break;
                        case "1/0":
                            svdCA = t31016[11, 2];
                            break;
                        case "2/0":
                            svdCA = t31016[12, 2];
                            break;
                        case "3/0":
                            svdCA = t31016[13, 2];
                            break;
                        case "4/0":
                            svdCA = t31016[14, 2];
                            break;
                        case "250":
                            svdCA = t31016[15, 2];
                            break;
                        case "300":
                            svdCA = t31016[16, 2];
                            break;
                        case "350":
                            svdCA = t31016[17, 2];
                            break;
                        case "400":
                            svdCA = t31016[18, 2];
                            break;
                        case "500":
                            svdCA = t31016[19, 2];
                            break;
                        case "600":
                            svdCA = t31016[20, 2];
                            break;
                        case "700":
                            svdCA = t31016[21, 2];
                            break;
                        case "750":
                            svdCA = t31016[22, 2];
                            break;
                        case "800":
                            svdCA = t31016[23, 2];
                            break;
                        case "900":
                            svdCA = t31016[24, 2];
                            break;
                        case "1000":
                            svdCA = t31016[25, 2];
                            break;
                        case "1250":
                            svdCA = t31016[26, 2];
                            break;
                        case "1500":
                            svdCA = t31016[27, 2];
                            break;
                        case "1750":
                            svdCA = t31016[28, 2];
                            break;
                        case "2000":
                            svdCA = t31016[29, 2];
                            break;
                        default:
                            break;
                    }
                }
                else if (svdOT > 90)
                {                                                                                        //Temp Class Above 90C
                    // Returning here leaves svdCA at its last value; svdSegUpdate still goes on to
                    // use it in the capacity check.
                    return;
                }
            }
            else if (cbxSVDconductorM.SelectedIndex == 1)
            {                                                                                            //Aluminum
                // Mirrors the branch for index 0 with every column shifted by 3, so the band order
                // stays the same.
                if      (svdOT <= 60)
                {                                                                                        //Temp Class 60C
                    // Same row mapping, read from column 3.
                    switch (cbxSVDcs.Text)
                    {
                        case "18":
                            svdCA = t31016[ 0, 3];
                            break;
                        case "16":
                            svdCA = t31016[ 1, 3];
                            break;
                        case "14":
                            svdCA = t31016[ 2, 3];
                            break;
                        case "12":
                            svdCA = t31016[ 3, 3];
                            break;
                        case "10":
                            svdCA = t31016[ 4, 3];
                            break;
                        case "8" :
                            svdCA = t31016[ 5, 3];
                            break;
                        case "6" :
                            svdCA = t31016[ 6, 3];
                            break;
                        case "4" :
                            svdCA = t31016[ 7, 3];
                            break;
                        case "3" :
                            svdCA = t31016[ 8, 3];
                            break;
                        case "2" :
                            svdCA = t31016[ 9, 3];
                            break;
                        case "1" :
                            svdCA = t31016[10, 3];
                            break;
                        case "1/0":
                            svdCA = t31016[11, 3];
                            break;
                        case "2/0":
                            svdCA = t31016[12, 3];
                            break;
                        case "3/0":
                            svdCA = t31016[13, 3];
                            break;
                        case "4/0":
                            svdCA = t31016[14, 3];
                            break;
                        case "250":
                            svdCA = t31016[15, 3];
                            break;
                        case "300":
                            svdCA = t31016[16, 3];
                            break;
                        case "350":
                            svdCA = t31016[17, 3];
                            break;
                        case "400":
                            svdCA = t31016[18, 3];
                            break;
                        case "500":
                            svdCA = t31016[19, 3];
                            break;
                        case "600":
                            svdCA = t31016[20, 3];
                            break;
                        case "700":
                            svdCA = t31016[21, 3];
                            break;
                        case "750":
                            svdCA = t31016[22, 3];
                            break;
                        case "800":
                            svdCA = t31016[23, 3];
                            break;
                        case "900":
                            svdCA = t31016[24, 3];
                            break;
                        case "1000":
                            svdCA = t31016[25, 3];
                            break;
                        case "1250":
                            svdCA = t31016[26, 3];
                            break;
                        case "1500":
                            svdCA = t31016[27, 3];
                            break;
                        case "1750":
                            svdCA = t31016[28, 3];
                            break;
                        case "2000":
                            svdCA = t31016[29, 3];
                            break;
                        default:
                            break;
                    }
                }
                else if (svdOT > 60 && svdOT <= 75)
                {                                                                                        //Temp Class 75C
                    // Same row mapping, read from column 4.
                    switch (cbxSVDcs.Text)
                    {
                        case "18":
                            svdCA = t31016[ 0, 4];
                            break;
                        case "16":
                            svdCA = t31016[ 1, 4];
                            break;
                        case "14":
                            svdCA = t31016[ 2, 4];
                            break;
                        case "12":
                            svdCA = t31016[ 3, 4];
                            break;
                        case "10":
                            svdCA = t31016[ 4, 4];
                            break;
                        case "8" :
                            svdCA = t31016[ 5, 4];
                            break;
                        case "6" :
                            svdCA = t31016[ 6, 4];
                            break;
                        case "4" :
                            svdCA = t31016[ 7, 4];
                            break;
                        case "3" :
                            svdCA = t31016[ 8, 4];
                            break;
                        case "2" :
                            svdCA = t31016[ 9, 4];
                            break;
                        case "1" :
                            svdCA = t31016[10, 4];
                            break;
                        case "1/0":
                            svdCA = t31016[11, 4];
                            break;
                        case "2/0":
                            svdCA = t31016[12, 4];
                            break;
                        case "3/0":
                            svdCA = t31016[13, 4];
                            break;
                        case "4/0":
                            svdCA = t31016[14, 4];
                            break;
                        case "250":
                            svdCA = t31016[15, 4];
                            break;
                        case "300":
                            svdCA = t31016[16, 4];
                            break;
                        case "350":
                            svdCA = t31016[17, 4];
                            break;
                        case "400":
                            svdCA = t31016[18, 4];
                            break;
                        case "500":
                            svdCA = t31016[19, 4];
                            break;
                        case "600":
                            svdCA = t31016[20, 4];
                            break;
                        case "700":
                            svdCA = t31016[21, 4];
                            break;
                        case "750":
                            svdCA = t31016[22, 4];
                            break;
                        case "800":
                            svdCA = t31016[23, 4];
                            break;
                        case "900":
                            svdCA = t31016[24, 4];
                            break;
                        case "1000":
                            svdCA = t31016[25, 4];
                            break;
                        case "1250":
                            svdCA = t31016[26, 4];
                            break;
                        case "1500":
                            svdCA = t31016[27, 4];
                            break;
                        case "1750":
                            svdCA = t31016[28, 4];
                            break;
                        case "2000":
                            svdCA = t31016[29, 4];
                            break;
                        default:
                            break;
                    }
                }
                else if (svdOT > 75 && svdOT <= 90)
                {                                                                                        //Temp Class 90C
                    // Same row mapping, read from column 5.
                    switch (cbxSVDcs.Text)
                    {
                        case "18":
                            svdCA = t31016[ 0, 5];
                            break;
                        case "16":
                            svdCA = t31016[ 1, 5];
                            break;
                        case "14":
                            svdCA = t31016[ 2, 5];
                            break;
                        case "12":
                            svdCA = t31016[ 3, 5];
                            break;
                        case "10":
                            svdCA = t31016[ 4, 5];
                            break;
                        case "8" :
                            svdCA = t31016[ 5, 5];
                            break;
                        case "6" :
                            svdCA = t31016[ 6, 5];
                            break;
                        case "4" :
                            svdCA = t31016[ 7, 5];
                            break;
                        case "3" :
                            svdCA = t31016[ 8, 5];
                            break;
                        case "2" :
                            svdCA = t31016[ 9, 5];
                            break;
                        case "1" :
                            svdCA = t31016[10, 5];
                            break;
                        case "1/0":
                            svdCA = t31016[11, 5];
                            break;
                        case "2/0":
                            svdCA = t31016[12, 5];
                            break;
                        case "3/0":
                            svdCA = t31016[13, 5];
                            break;
                        case "4/0":
                            svdCA = t31016[14, 5];
                            break;
                        case "250":
                            svdCA = t31016[15, 5];
                            break;
                        case "300":
                            svdCA = t31016[16, 5];
                            break;
                        case "350":
                            svdCA = t31016[17, 5];
                            break;
                        case "400":
                            svdCA = t31016[18, 5];
                            break;
                        case "500":
                            svdCA = t31016[19, 5];
                            break;
                        case "600":
                            svdCA = t31016[20, 5];
                            break;
                        case "700":
                            svdCA = t31016[21, 5];
                            break;
                        case "750":
                            svdCA = t31016[22, 5];
                            break;
                        case "800":
                            svdCA = t31016[23, 5];
                            break;
                        case "900":
                            svdCA = t31016[24, 5];
                            break;
                        case "1000":
                            svdCA = t31016[25, 5];
                            break;
                        case "1250":
                            svdCA = t31016[26, 5];
                            break;
                        case "1500":
                            svdCA = t31016[27, 5];
                            break;
                        case "1750":
                            svdCA = t31016[28, 5];
                            break;
                        case "2000":
                            svdCA = t31016[29, 5];
                            break;
                        default:
                            break;
                    }
                }
                else if (svdOT > 90)
                {                                                                                        //Temp Class Above 90C
                    // As in the branch for index 0, no column exists above 90, so svdCA is left
                    // untouched.
                    return;
                }
            }
        }
        /// <summary>
        /// Rebuilds the items of cbxSVDcs for the current svdSource and material, then tries to
        /// select again the size that was showing before. svdSource 1 or 3 gives 21 sizes for
        /// material index 0 ("14" to "1000") and 20 for index 1 ("12" to "1000"), leaving out 700,
        /// 800, 900 and everything above 1000. svdSource 2 gives all 30 sizes that svdCAupdate
        /// knows.
        /// </summary>
        private void svdCScbxUpdate()
        {
            #region source
            // The current text is captured before the items are cleared, so that the same size can
            // be looked up in the new list afterwards.
            svdCS = cbxSVDcs.Text;
            if      (svdSource == 1 || svdSource == 3)
            {
                cbxSVDcs.Items.Clear ();
                // If svdSource is 1 or 3 but the material index is neither 0 nor 1, the list stays
                // empty after the Clear above. Any svdSource other than 1, 2 or 3 skips the
                // rebuild entirely and keeps the old list.
                if      (cbxSVDconductorM.SelectedIndex == 0)
                {
                    cbxSVDcs.Items.Add ("14");
                    cbxSVDcs.Items.Add ("12");
                    cbxSVDcs.Items.Add ("10");
                    cbxSVDcs.Items.Add ("8" );
                    cbxSVDcs.Items.Add ("6" );
                    cbxSVDcs.Items.Add ("4" );
                    cbxSVDcs.Items.Add ("3" );
                    cbxSVDcs.Items.Add ("2" );
                    cbxSVDcs.Items.Add ("1" );
                    cbxSVDcs.Items.Add ("1/0");
                    cbxSVDcs.Items.Add ("2/0");
                    cbxSVDcs.Items.Add ("3/0");
                    cbxSVDcs.Items.Add ("4/0");
                    cbxSVDcs.Items.Add ("250");
                    cbxSVDcs.Items.Add ("300");
                    cbxSVDcs.Items.Add ("350");
                    cbxSVDcs.Items.Add ("400");
                    cbxSVDcs.Items.Add ("500");
                    cbxSVDcs.Items.Add ("600");
                    cbxSVDcs.Items.Add ("750");
                    cbxSVDcs.Items.Add ("1000");
                    // Reselection is by string value, so it only lands on an item when the saved
                    // size exists in the new list. For example, "700" chosen under svdSource 2 is
                    // absent once the source changes to 1.
                    cbxSVDcs.SelectedItem = svdCS;
                }
                else if (cbxSVDconductorM.SelectedIndex == 1)
                {
                    // The list for material index 1 starts at "12" instead of "14" and is
                    // otherwise the same as the list for index 0.
                    cbxSVDcs.Items.Add ("12");
                    cbxSVDcs.Items.Add ("10");
                    cbxSVDcs.Items.Add ("8" );
                    cbxSVDcs.Items.Add ("6" );
                    cbxSVDcs.Items.Add ("4" );
                    cbxSVDcs.Items.Add ("3" );
                    cbxSVDcs.Items.Add ("2" );
                    cbxSVDcs.Items.Add ("1" );
                    cbxSVDcs.Items.Add ("1/0");
                    cbxSVDcs.Items.Add ("2/0");
                    cbxSVDcs.Items.Add ("3/0");
                    cbxSVDcs.Items.Add ("4/0");
                    cbxSVDcs.Items.Add ("250");
                    cbxSVDcs.Items.Add ("300");
                    cbxSVDcs.Items.Add ("350");
                    cbxSVDcs.Items.Add ("400");
                    cbxSVDcs.Items.Add ("500");
                    cbxSVDcs.Items.Add ("600");
                    cbxSVDcs.Items.Add ("750");
                    cbxSVDcs.Items.Add ("1000");
                    cbxSVDcs.SelectedItem = svdCS;
                }
            }
            else if (svdSource == 2)
            {
                // This list has no material branch: both materials get the same 30 sizes, in the
                // same order as the t31016 rows used by svdCAupdate.
                cbxSVDcs.Items.Clear ();
                cbxSVDcs.Items.Add ("18");
                cbxSVDcs.Items.Add ("16");
                cbxSVDcs.Items.Add ("14");
                cbxSVDcs.Items.Add ("12");
                cbxSVDcs.Items.Add ("10");
                cbxSVDcs.Items.Add ("8" );
                cbxSVDcs.Items.Add ("6" );
                cbxSVDcs.Items.Add ("4" );
                cbxSVDcs.Items.Add ("3" );
                cbxSVDcs.Items.Add ("2" );
                cbxSVDcs.Items.Add ("1" );
                cbxSVDcs.Items.Add ("1/0");
                cbxSVDcs.Items.Add ("2/0");
                cbxSVDcs.Items.Add ("3/0");
                cbxSVDcs.Items.Add ("4/0");
                cbxSVDcs.Items.Add ("250");
                cbxSVDcs.Items.Add ("300");
                cbxSVDcs.Items.Add ("350");
                cbxSVDcs.Items.Add ("400");
                cbxSVDcs.Items.Add ("500");
                cbxSVDcs.Items.Add ("600");
                cbxSVDcs.Items.Add ("700");
                cbxSVDcs.Items.Add ("750");
                cbxSVDcs.Items.Add ("800");
                cbxSVDcs.Items.Add ("900");
                cbxSVDcs.Items.Add ("1000");
                cbxSVDcs.Items.Add ("1250");
                cbxSVDcs.Items.Add ("1500");
                cbxSVDcs.Items.Add ("1750");
                cbxSVDcs.Items.Add ("2000");
                // Same reselection by string as above. Every earlier size exists in this full
                // list, so switching to source 2 can always restore it.
                cbxSVDcs.SelectedItem = svdCS;
            }
            #endregion
        }
		#endregion
        #region Segment
        /// <summary>
        /// Recomputes this segment from its inputs, then either writes the results or clears them.
        /// The lookup calls come first because the formulas right after them read svdCM, svdZ, svdX
        /// and svdCA. The drop is computed from amps or from watts depending on svdAWselect, with a
        /// factor of 2 for svdSource 1 and 2 and √3 for svdSource 3. The quantity that was not
        /// entered is back-computed afterwards, for display and for the capacity check.
        /// </summary>
        private void svdSegUpdate ()
        {
            if (tbxSVDvolts.Text != "" && tbxSVDvolts.Text != ".")
            {
                svdSegsv  = ToDouble (tbxSVDvolts.Text);
            }
            else
            {
                svdSegsv  = 0;
            }
            // Same rule for the distance box, whose key filter lets a lone "." through.
            if (tbxSVDdfs.Text != "" && tbxSVDdfs.Text != ".")
            {
                svdDFS    = ToDouble (tbxSVDdfs.Text);
            }
            else
            {
                svdDFS    = 0;
            }
            svdCMupdate ();
            svdZupdate ();
            svdXupdate ();
            svdCAupdate ();
            // Scales svdZ linearly by how far svdOT is from 75, using svdR2alfa per degree. At
            // svdOT 75 the factor is exactly 1; with an svdR2alfa of 0.004 and svdOT 85 it would
            // be 1 + 0.004 × 10 = 1.04.
            svdZ2     = svdZ * (1 + svdR2alfa * (svdOT - 75));
            // svdPF is a percentage, so it is divided by 100 first. sin(acos(pf)) is the matching
            // reactive share: at 80 this gives 0.8 × svdZ2 + 0.6 × svdX, and at 100 the svdX term
            // drops out because sin(acos(1)) is 0.
            svdZE     = svdZ2 * (svdPF / 100) + svdX * Math.Sin (Math.Acos (svdPF / 100));
            // svdZE is per 1000 units of distance. The drop formulas below divide svdK by svdCM
            // again, so svdCM cancels and the result is just svdZE / 1000 times the other factors.
            svdK      = svdCM * (svdZE / 1000);
            // In mode 1 svdA is the entered current. In mode 2 the current is derived inline from
            // svdW, svdSegsv and svdPF.
            if     (svdAWselect == 1)
            {
                if      (svdSource == 1)
                {
                    // Worked example: svdA 10, svdZE 2 and svdDFS 100 give 2 × 10 × 0.002 × 100 =
                    // 4 volts.
                    svdE = 2     * svdK * svdA * svdDFS / svdCM;
                }
                else if (svdSource == 3)
                {
                    // 1.732 stands in for √3 here, while the per-amp figure further down uses
                    // Math.Sqrt(3). With the same inputs as above this gives 3.464.
                    svdE = 1.732 * svdK * svdA * svdDFS / svdCM;
                }
                else if (svdSource == 2)
                {
                    // Gives the same value as the svdSource 1 formula, but without going through
                    // svdK, so svdCM is not involved at all.
                    svdE = svdA * (svdZE / 1000) * svdDFS * 2;
                }
            }
            else if (svdAWselect == 2)
            {
                if      (svdSource == 1)
                {
                    // The current is watts divided by volts and by the power factor. For example,
                    // 1200 W at 120 V and svdPF 100 gives 10 A, so the example above again yields
                    // 4 volts.
                    svdE = 2     * svdK * (svdW / svdSegsv / (svdPF / 100)) * svdDFS / svdCM;
                }
                else if (svdSource == 3)
                {
                    // The current is further divided by √3 and then multiplied by 1.732, which
                    // almost cancels. 1200 W at 120 V and svdPF 100 gives 5.774 A, and with svdZE
                    // 2 and svdDFS 100 the drop is about 2 volts.
                    svdE = 1.732 * svdK * (svdW / svdSegsv / (svdPF / 100) / Math.Sqrt (3)) * svdDFS / svdCM;
                }
                else if (svdSource == 2)
                {
                    svdE = (svdW / svdSegsv / (svdPF / 100)) * (svdZE / 1000) * svdDFS * 2;
                }
            }
            // svdP is a fraction of the segment voltage, not a percentage. Because this is double
            // division, an svdSegsv of 0 gives Infinity or NaN instead of throwing.
            svdP      = svdE / svdSegsv;
            if      (svdSource == 1 || svdSource == 2)
            {
                // Drop per ampere for this distance, rounded to 4 places. svdZE 2 and svdDFS 100
                // give 0.002 × 100 × 2 = 0.4.
                svdCI = Math.Round (svdZE / 1000 * svdDFS * 2                     , 4, MidpointRounding.AwayFromZero);
            }
            else if (svdSource == 3)
            {
                // Same figure with √3 in place of 2, so the example above gives 0.3464.
                svdCI = Math.Round (svdZE / 1000 * svdDFS * Math.Sqrt (3)         , 4, MidpointRounding.AwayFromZero);
            }
            // The load-end voltage can be zero or negative when svdE reaches svdSegsv; the display
            // step checks for this before showing it.
            svdSeglv  = svdSegsv - svdE;
            // Fills in whichever quantity was not entered. In amps mode, 10 A at 120 V and svdPF
            // 90 gives 1080 W, and with svdSource 3 it gives 1080 × √3 ≈ 1870.6, which rounds to
            // 1871.
            if     (svdAWselect == 1)
            {
                if      (svdSource == 1 || svdSource == 2)
                {
                    svdW  = Math.Round (svdA * svdSegsv * (svdPF / 100)           , 0, MidpointRounding.AwayFromZero);
                }
                else if (svdSource == 3)
                {
                    svdW  = Math.Round (svdA * svdSegsv * (svdPF / 100) * Math.Sqrt (3), 0, MidpointRounding.AwayFromZero);
                }
            }
            else if (svdAWselect == 2)
            {
                // This runs after svdE is computed, so in watts mode the drop already used svdW
                // directly. This rounded svdA only feeds the display and the capacity check.
                // Example: 1200 W, svdPF 100, 120 V and svdSource 3 give 5.77.
                svdA      = Math.Round (svdW / (svdPF / 100) / svdSegsv / (svdSource == 3 ? Math.Sqrt (3) : 1), 2, MidpointRounding.AwayFromZero);
            }
            // svdVDVP holds whichever form of the drop is shown: volts in mode 1, percent in mode
            // 2.
            if     (svdVPselect == 1)
            {
                svdVDVP   = svdE;
            }
            else if (svdVPselect == 2)
            {
                svdVDVP   = svdP * 100;
            }
            // The guard tests svdAmps and svdVolts, which are set elsewhere, not the svdA and
            // svdSegsv computed above. It rejects the partial temperature entries "", ".", "-" and
            // "-.", and accepts a power factor only when it is above 0 and no more than 100.
            if (svdAmps > 0 && svdDFS > 0 && cbxSVDcs.Text != "" && svdVolts > 0 && svdPF > 0 && svdPF <= 100 && tbxSVDot.Text != "" && tbxSVDot.Text != "." && tbxSVDot.Text != "-" && tbxSVDot.Text != "-.")
            {
                // svdL1 is true exactly when the result boxes below have been filled, and false
                // when they have been blanked.
                svdL1         = true;

                // Of svdA and svdW, the derived one was already rounded above; the entered one is
                // shown as it stands. svdCI was rounded to 4 places.
                tbxSVDsv.Text = (Math.Round (svdSegsv, 0, MidpointRounding.AwayFromZero)).ToString ();
                tbxSVDa.Text  = (svdA).ToString ();
                tbxSVDw.Text  = (svdW).ToString ();
                tbxSVDi.Text  = (svdCI).ToString ();

                // The drop and load voltage are shown only while the drop is smaller than the
                // segment voltage. Otherwise both boxes are blanked and lblSVDvdEcv is shown
                // instead.
                if (svdE < svdSegsv)
                {
                    lblSVDvdEcv.Visible  = false;
                    tbxSVDvdvp.Text = (Math.Round (svdVDVP, 2, MidpointRounding.AwayFromZero)).ToString ();
                    tbxSVDlv.Text   = (Math.Round (svdSeglv, 0, MidpointRounding.AwayFromZero)).ToString ();
                }
                else
                {
                    tbxSVDlv.Text = "";
                    tbxSVDvdvp.Text = "";
                    lblSVDvdEcv.Visible  = true;
                }

                // The capacity note compares the rounded current with svdCA × svdATCF, using 80 %
                // of that limit when ckxSVDcl is checked. With svdCA 30 and svdATCF 1, 25 A shows
                // the note only when the box is checked (limit 24); when unchecked the limit is
                // 30.
                if (ckxSVDcl.Checked)
                {
                    // Requiring svdATCF above 0 means a zero or unset factor never shows the note,
                    // even though the limit would then be 0.
                    if (Math.Round (svdA, 2, MidpointRounding.AwayFromZero) > svdCA * svdATCF * 0.8 && svdATCF > 0)
                    {
                        lblSVDcaNote.Visible = true;
                    }
                    else
                    {
                        lblSVDcaNote.Visible = false;
                    }
                }
                else if (!ckxSVDcl.Checked)
                {
                    if (Math.Round (svdA, 2, MidpointRounding.AwayFromZero) > svdCA * svdATCF && svdATCF > 0)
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
                // Only the result boxes are cleared here. lblSVDvdEcv and lblSVDcaNote keep
                // whatever visibility they last had.
                svdL1             = false;
                tbxSVDsv.Text = "";
                tbxSVDa .Text = "";
                tbxSVDw .Text = "";
                tbxSVDi .Text = "";
                tbxSVDvdvp.Text = "";
                tbxSVDlv.Text = "";
            }
        }
        #endregion
		#region Change Events

        #region tbxSVD
        /// <summary>
        /// Selecting all on click lets a new value replace the old one instead of being inserted
        /// into it.
        /// </summary>
        private void tbxSVDdfs_Click (object sender, System.EventArgs e)
        {
            tbxSVDdfs.SelectAll ();
        }
        /// <summary>
        /// Lets through digits, the dot and backspace (character 8); every other key is swallowed.
        /// Several dots can still be typed here, and pasted text never passes this filter, which is
        /// why TextChanged checks the whole text again.
        /// </summary>
        private void tbxSVDdfs_KeyPress (object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if ((e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == '.' || e.KeyChar == 8)
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Runs the whole recalculation chain whenever the distance text is a valid decimal. If the
        /// text is invalid, it only shows a message, and the invalid text stays in the box with the
        /// earlier results still displayed.
        /// </summary>
        private void tbxSVDdfs_TextChanged (object sender, System.EventArgs e)
        {
            // The pattern matches any text with two or more dots, or with any character other than
            // a digit or a dot. "1.5" and "" pass, while "1.5.2" and "1,5" are rejected. Clearing
            // the box therefore recalculates with svdDFS at 0, and the guard in svdSegUpdate then
            // blanks the results.
            if (Regex.IsMatch (tbxSVDdfs.Text, @"[0-9]*[.][0-9]*[.][0-9]*|[^0-9.]"))
            {
                MessageBox.Show ("Enter Valid Decimal Numbers", "Input Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // The same nine calls, in the same order, run from cbxSVDcs_SelectedIndexChanged:
                // svdAmpsWattsUpdate first, then this segment and segments 1 to 6, with
                // svdCircuitTotalUpdate last.
                svdAmpsWattsUpdate ();
                svdSegUpdate ();
                svdSeg1Update ();
                svdSeg2Update ();
                svdSeg3Update ();
                svdSeg4Update ();
                svdSeg5Update ();
                svdSeg6Update ();
                svdCircuitTotalUpdate ();
            }
		}
        #endregion
        #region cbxSVD
        /// <summary>
        /// A new size reaches the calculation through svdSegUpdate, which calls svdCAupdate; that
        /// method reads cbxSVDcs.Text, so svdCA follows the new selection before the capacity check
        /// runs.
        /// </summary>
        private void cbxSVDcs_SelectedIndexChanged (object sender, System.EventArgs e)
        {
            svdAmpsWattsUpdate ();
            svdSegUpdate ();
            svdSeg1Update ();
            svdSeg2Update ();
            svdSeg3Update ();
            svdSeg4Update ();
            svdSeg5Update ();
            svdSeg6Update ();
            svdCircuitTotalUpdate ();
        }
        #endregion

        #region cbxSVDcs1
        /// <summary>
        /// Picks svdCM1 from column 0 of t8 by the position selected in cbxSVDcs1, not by its text.
        /// For svdSource 1 or 3 the row is the index plus 8; for svdSource 2 it is the index plus
        /// 6. For example, index 4 reads row 12 in the first case and row 10 in the second. Because
        /// the lookup goes by position, the item order in cbxSVDcs1 has to line up with these rows.
        /// </summary>
        private void svdCM1update ()
        {
            // Sources 1 and 3 share one mapping: cases 0 to 23 read consecutive rows 8 to 31.
            if (svdSource == 1 || svdSource == 3)
            {
                // An index of -1 or any index past the last case matches nothing, and svdCM1 keeps
                // its earlier value.
                switch (cbxSVDcs1.SelectedIndex)
                {
                    case 0: //18 MCP CU
                        svdCM1   = t8 [ 8, 0];
                        break;
                    case 1: //16 MCP CU
                        svdCM1   = t8 [ 9, 0];
                        break;
                    case 2: //14 MCP CU
                        svdCM1   = t8 [10, 0];
                        break;
                    case 3: //12 MCP CU
                        svdCM1   = t8 [11, 0];
                        break;
                    case 4: //10 MCP CU
                        svdCM1   = t8 [12, 0];
                        break;
                    case 5: //08 MCP CU
                        svdCM1   = t8 [13, 0];
                        break;
                    case 6: //06 MCP CU
                        svdCM1   = t8 [14, 0];
                        break;
                    case 7: //04 MCP CU
                        svdCM1   = t8 [15, 0];
                        break;
                    case 8: //03 MCP CU
                        svdCM1   = t8 [16, 0];
                        break;
                    case 9: //02 MCP CU
                        svdCM1   = t8 [17, 0];
                        break;
                    case 10: //01 MCP CU
                        svdCM1   = t8 [18, 0];
                        break;
                    case 11: //01/0 MCP CU
                        svdCM1   = t8 [19, 0];
                        break;
                    case 12: //02/0 MCP CU
                        svdCM1   = t8 [20, 0];
                        break;
                    case 13: //03/0 MCP CU
                        svdCM1   = t8 [21, 0];
                        break;
                    case 14: //04/0 MCP CU
                        svdCM1   = t8 [22, 0];
                        break;
                    case 15: //250 MCP CU
                        svdCM1   = t8 [23, 0];
                        break;
                    case 16: //300 MCP CU
                        svdCM1   = t8 [24, 0];
                        break;
                    case 17: //350 MCP CU
                        svdCM1   = t8 [25, 0];
                        break;
                    case 18: //400 MCP CU
                        svdCM1   = t8 [26, 0];
                        break;
                    case 19: //500 MCP CU
                        svdCM1   = t8 [27, 0];
                        break;
                    case 20: //600 MCP CU
                        svdCM1   = t8 [28, 0];
                        break;
                    case 21: //750 MCP CU
                        svdCM1   = t8 [29, 0];
                        break;
                    case 22: //1000 MCP CU
                        svdCM1   = t8 [30, 0];
                        break;
                    case 23: //1250 MCP CU
                        svdCM1   = t8 [31, 0];
                        break;
                }
            }
            else if (svdSource == 2)
            {
                // Cases 0 to 29 read rows 6 to 35, so the same index lands two rows lower than
                // under sources 1 and 3.
                switch (cbxSVDcs1.SelectedIndex)
                {
                    case 0: //18 SD CU
                        svdCM1   = t8 [ 6, 0];
                        break;
                    case 1: //16 SD CU
                        svdCM1   = t8 [ 7, 0];
                        break;
                    case 2: //14 SD CU
                        svdCM1   = t8 [ 8, 0];
                        break;
                    case 3: //12 SD CU
                        svdCM1   = t8 [ 9, 0];
                        break;
                    case 4: //10 SD CU
                        svdCM1   = t8 [10, 0];
                        break;
                    case 5: //08 SD CU
                        svdCM1   = t8 [11, 0];
                        break;
                    case 6: //06 SD CU
                        svdCM1   = t8 [12, 0];
                        break;
                    case 7: //04 SD CU
                        svdCM1   = t8 [13, 0];
                        break;
                    case 8: //03 SD CU
                        svdCM1   = t8 [14, 0];
                        break;
                    case 9: //02 SD CU
                        svdCM1   = t8 [15, 0];
                        break;
                    case 10: //01 SD CU
                        svdCM1   = t8 [16, 0];
                        break;
                    case 11: //01/0 SD CU
                        svdCM1   = t8 [17, 0];
                        break;
                    case 12: //02/0 SD CU
                        svdCM1   = t8 [18, 0];
                        break;
                    case 13: //03/0 SD CU
                        svdCM1   = t8 [19, 0];
                        break;
                    case 14: //04/0 SD CU
                        svdCM1   = t8 [20, 0];
                        break;
                    case 15: //250 SD CU
                        svdCM1   = t8 [21, 0];
                        break;
                    case 16: //300 SD CU
                        svdCM1   = t8 [22, 0];
                        break;
                    case 17: //350 SD CU
                        svdCM1   = t8 [23, 0];
                        break;
                    case 18: //400 SD CU
                        svdCM1   = t8 [24, 0];
                        break;
                    case 19: //500 SD CU
                        svdCM1   = t8 [25, 0];
                        break;
                    case 20: //600 SD CU
                        svdCM1   = t8 [26, 0];
                        break;
                    case 21: //700 SD CU
                        svdCM1   = t8 [27, 0];
                        break;
                    case 22: //750 SD CU
                        svdCM1   = t8 [28, 0];
                        break;
                    case 23: //800 SD CU
                        svdCM1   = t8 [29, 0];
                        break;
                    case 24: //900 SD CU
                        svdCM1   = t8 [30, 0];
                        break;
                    case 25: //1000 SD CU
                        svdCM1   = t8 [31, 0];
                        break;
                    case 26: //1250 SD CU
                        svdCM1   = t8 [32, 0];
                        break;
                    case 27: //1500 SD CU
                        svdCM1   = t8 [33, 0];
                        break;
                    case 28: //1750 SD CU
                        svdCM1   = t8 [34, 0];
                        break;
                    case 29: //2000 SD CU
                        svdCM1   = t8 [35, 0];
                        break;
                }
            }
        }
        #endregion
        #endregion
	}
}
