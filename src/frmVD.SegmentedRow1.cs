/*
 * Calculates the first segment of a voltage-drop run for the form, using form fields that share
 * the svd prefix. When the distance box or the conductor-size combo changes, the handlers rerun
 * the full chain: amps/watts, segment setup, segments one to six, then the circuit total. The
 * segment 1 step parses the distance and refreshes the table lookups, including the ampacity from
 * svdCA1update. It then corrects the resistance for temperature and computes the drop, the end
 * voltage, the impedance and the missing amps or watts. It shows these results only when every
 * required input is present. Separate helpers pick the ambient correction factor and rebuild the
 * size list to match the supply type.
 */
using System;
using System.Windows.Forms;
using Manco.Licensing;

namespace VoltageDrop {
    public partial class frmVD: System.Windows.Forms.Form,  Manco.Licensing.ILicenseKeyProvider
    {
        /// <summary>
        /// Sets svdCA1 from the table t31016, which has one row per size and six columns: three
        /// temperature bands for each of two conductor materials. The row runs from 0 for "18"
        /// through 29 for "2000", in the same order in every band. For example, material index 1,
        /// svdOT = 70 and size "4/0" read t31016[14, 4]. svdCA1 keeps its earlier value if svdOT is
        /// above 90, the material index is not 0 or 1, or the combo text matches no case.
        /// </summary>
        private void svdCA1update() {
            // Material index 0 uses columns 0 to 2. Index 1 further down uses columns 3 to 5, so
            // the column is the band number plus three times the material index.
            if (cbxSVDconductorM.SelectedIndex == 0) {
                // The first band also catches any svdOT below 60, including negative values, so
                // they read column 0.
                if (svdOT <= 60) {
                    // The match uses the combo's Text, not its index, so the row stays correct
                    // even though svdCS1cbxUpdate loads lists of different lengths for different
                    // sources.
                    switch (cbxSVDcs1.Text) {
                        case "18":
                            svdCA1 = t31016[0, 0];
                            break;
                        case "16":
                            svdCA1 = t31016[1, 0];
                            break;
                        case "14":
                            svdCA1 = t31016[2, 0];
                            break;
                        case "12":
                            svdCA1 = t31016[3, 0];
                            break;
                        case "10":
                            svdCA1 = t31016[4, 0];
                            break;
                        case "8":
                            svdCA1 = t31016[5, 0];
                            break;
                        case "6":
                            svdCA1 = t31016[6, 0];
                            break;
                        case "4":
                            svdCA1 = t31016[7, 0];
                            break;
                        case "3":
                            svdCA1 = t31016[8, 0];
                            break;
                        case "2":
                            svdCA1 = t31016[9, 0];
                            break;
                        case "1":
                            svdCA1 = t31016[10, 0];
                            break;
                        case "1/0":
                            svdCA1 = t31016[11, 0];
                            break;
                        case "2/0":
                            svdCA1 = t31016[12, 0];
                            break;
                        case "3/0":
                            svdCA1 = t31016[13, 0];
                            break;
                        case "4/0":
                            svdCA1 = t31016[14, 0];
                            break;
                        case "250":
                            svdCA1 = t31016[15, 0];
                            break;
                        case "300":
                            svdCA1 = t31016[16, 0];
                            break;
                        case "350":
                            svdCA1 = t31016[17, 0];
                            break;
                        case "400":
                            svdCA1 = t31016[18, 0];
                            break;
                        case "500":
                            svdCA1 = t31016[19, 0];
                            break;
                        case "600":
                            svdCA1 = t31016[20, 0];
                            break;
                        case "700":
                            svdCA1 = t31016[21, 0];
                            break;
                        case "750":
                            svdCA1 = t31016[22, 0];
                            break;
                        case "800":
                            svdCA1 = t31016[23, 0];
                            break;
                        case "900":
                            svdCA1 = t31016[24, 0];
                            break;
                        case "1000":
                            svdCA1 = t31016[25, 0];
                            break;
                        case "1250":
                            svdCA1 = t31016[26, 0];
                            break;
                        case "1500":
                            svdCA1 = t31016[27, 0];
                            break;
                        case "1750":
                            svdCA1 = t31016[28, 0];
                            break;
                        case "2000":
                            svdCA1 = t31016[29, 0];
                            break;
                    }
                } else if (svdOT > 60 && svdOT <= 75) {
                    switch (cbxSVDcs1.Text) {
                        case "18":
                            svdCA1 = t31016[0, 1];
                            break;
                        case "16":
                            svdCA1 = t31016[1, 1];
                            break;
                        case "14":
                            svdCA1 = t31016[2, 1];
                            break;
                        case "12":
                            svdCA1 = t31016[3, 1];
                            break;
                        case "10":
                            svdCA1 = t31016[4, 1];
                            break;
                        case "8":
                            svdCA1 = t31016[5, 1];
                            break;
                        case "6":
                            svdCA1 = t31016[6, 1];
                            break;
                        case "4":
                            svdCA1 = t31016[7, 1];
                            break;
                        case "3":
                            svdCA1 = t31016[8, 1];
                            break;
                        case "2":
                            svdCA1 = t31016[9, 1];
                            break;
                        case "1":
                            svdCA1 = t31016[10, 1];
                            break;
                        case "1/0":
                            svdCA1 = t31016[11, 1];
                            break;
                        case "2/0":
                            svdCA1 = t31016[12, 1];
                            break;
                        case "3/0":
                            svdCA1 = t31016[13, 1];
                            break;
                        case "4/0":
                            svdCA1 = t31016[14, 1];
                            break;
                        case "250":
                            svdCA1 = t31016[15, 1];
                            break;
                        case "300":
                            svdCA1 = t31016[16, 1];
                            break;
                        case "350":
                            svdCA1 = t31016[17, 1];
                            break;
                        case "400":
                            svdCA1 = t31016[18, 1];
                            break;
                        case "500":
                            svdCA1 = t31016[19, 1];
                            break;
                        case "600":
                            svdCA1 = t31016[20, 1];
                            break;
                        case "700":
                            svdCA1 = t31016[21, 1];
                            break;
                        case "750":
                            svdCA1 = t31016[22, 1];
                            break;
                        case "800":
                            svdCA1 = t31016[23, 1];
                            break;
                        case "900":
                            svdCA1 = t31016[24, 1];
                            break;
                        case "1000":
                            svdCA1 = t31016[25, 1];
                            break;
                        case "1250":
                            svdCA1 = t31016[26, 1];
                            break;
                        case "1500":
                            svdCA1 = t31016[27, 1];
                            break;
                        case "1750":
                            svdCA1 = t31016[28, 1];
                            break;
                        case "2000":
                            svdCA1 = t31016[29, 1];
                            break;
                    }
                } else if (svdOT > 75 && svdOT <= 90) {
                    switch (cbxSVDcs1.Text) {
                        case "18":
                            svdCA1 = t31016[0, 2];
                            break;
                        case "16":
                            svdCA1 = t31016[1, 2];
                            break;
                        case "14":
                            svdCA1 = t31016[2, 2];
                            break;
                        case "12":
                            svdCA1 = t31016[3, 2];
                            break;
                        case "10":
                            svdCA1 = t31016[4, 2];
                            break;
                        case "8":
                            svdCA1 = t31016[5, 2];
                            break;
                        case "6":
                            svdCA1 = t31016[6, 2];
                            break;
                        case "4":
                            svdCA1 = t31016[7, 2];
                            break;
                        case "3":
                            svdCA1 = t31016[8, 2];
                            break;
                        case "2":
                            svdCA1 = t31016[9, 2];
                            break;
                        case "1":
                            svdCA1 = t31016[10, 2];
                            break;
                        case "1/0":
                            svdCA1 = t31016[11, 2];
                            break;
                        case "2/0":
                            svdCA1 = t31016[12, 2];
                            break;
                        case "3/0":
                            svdCA1 = t31016[13, 2];
                            break;
                        case "4/0":
                            svdCA1 = t31016[14, 2];
                            break;
                        case "250":
                            svdCA1 = t31016[15, 2];
                            break;
                        case "300":
                            svdCA1 = t31016[16, 2];
                            break;
                        case "350":
                            svdCA1 = t31016[17, 2];
                            break;
                        case "400":
                            svdCA1 = t31016[18, 2];
                            break;
                        case "500":
                            svdCA1 = t31016[19, 2];
                            break;
                        case "600":
                            svdCA1 = t31016[20, 2];
                            break;
                        case "700":
                            svdCA1 = t31016[21, 2];
                            break;
                        case "750":
                            svdCA1 = t31016[22, 2];
                            break;
                        case "800":
                            svdCA1 = t31016[23, 2];
                            break;
                        case "900":
                            svdCA1 = t31016[24, 2];
                            break;
                        case "1000":
                            svdCA1 = t31016[25, 2];
                            break;
                        case "1250":
                            svdCA1 = t31016[26, 2];
                            break;
                        case "1500":
                            svdCA1 = t31016[27, 2];
                            break;
                        case "1750":
                            svdCA1 = t31016[28, 2];
                            break;
                        case "2000":
                            svdCA1 = t31016[29, 2];
                            break;
                    }
                }
            } else if (cbxSVDconductorM.SelectedIndex == 1) {
                if (svdOT <= 60) {
                    switch (cbxSVDcs1.Text) {
                        case "18":
                            svdCA1 = t31016[0, 3];
                            break;
                        case "16":
                            svdCA1 = t31016[1, 3];
                            break;
                        case "14":
                            svdCA1 = t31016[2, 3];
                            break;
                        case "12":
                            svdCA1 = t31016[3, 3];
                            break;
                        case "10":
                            svdCA1 = t31016[4, 3];
                            break;
                        case "8":
                            svdCA1 = t31016[5, 3];
                            break;
                        case "6":
                            svdCA1 = t31016[6, 3];
                            break;
                        case "4":
                            svdCA1 = t31016[7, 3];
                            break;
                        case "3":
                            svdCA1 = t31016[8, 3];
                            break;
                        case "2":
                            svdCA1 = t31016[9, 3];
                            break;
                        case "1":
                            svdCA1 = t31016[10, 3];
                            break;
                        case "1/0":
                            svdCA1 = t31016[11, 3];
                            break;
                        case "2/0":
                            svdCA1 = t31016[12, 3];
                            break;
                        case "3/0":
                            svdCA1 = t31016[13, 3];
                            break;
                        case "4/0":
                            svdCA1 = t31016[14, 3];
                            break;
                        case "250":
                            svdCA1 = t31016[15, 3];
                            break;
                        case "300":
                            svdCA1 = t31016[16, 3];
                            break;
                        case "350":
                            svdCA1 = t31016[17, 3];
                            break;
                        case "400":
                            svdCA1 = t31016[18, 3];
                            break;
                        case "500":
                            svdCA1 = t31016[19, 3];
                            break;
                        case "600":
                            svdCA1 = t31016[20, 3];
                            break;
                        case "700":
                            svdCA1 = t31016[21, 3];
                            break;
                        case "750":
                            svdCA1 = t31016[22, 3];
                            break;
                        case "800":
                            svdCA1 = t31016[23, 3];
                            break;
                        case "900":
                            svdCA1 = t31016[24, 3];
                            break;
                        case "1000":
                            svdCA1 = t31016[25, 3];
                            break;
                        case "1250":
                            svdCA1 = t31016[26, 3];
                            break;
                        case "1500":
                            svdCA1 = t31016[27, 3];
                            break;
                        case "1750":
                            svdCA1 = t31016[28, 3];
                            break;
                        case "2000":
                            svdCA1 = t31016[29, 3];
                            break;
                    }
                } else if (svdOT > 60 && svdOT <= 75) {
                    switch (cbxSVDcs1.Text) {
                        case "18":
                            svdCA1 = t31016[0, 4];
                            break;
                        case "16":
                            svdCA1 = t31016[1, 4];
                            break;
                        case "14":
                            svdCA1 = t31016[2, 4];
                            break;
                        case "12":
                            svdCA1 = t31016[3, 4];
                            break;
                        case "10":
                            svdCA1 = t31016[4, 4];
                            break;
                        case "8":
                            svdCA1 = t31016[5, 4];
                            break;
                        case "6":
                            svdCA1 = t31016[6, 4];
                            break;
                        case "4":
                            svdCA1 = t31016[7, 4];
                            break;
                        case "3":
                            svdCA1 = t31016[8, 4];
                            break;
                        case "2":
                            svdCA1 = t31016[9, 4];
                            break;
                        case "1":
                            svdCA1 = t31016[10, 4];
                            break;
                        case "1/0":
                            svdCA1 = t31016[11, 4];
                            break;
                        case "2/0":
                            svdCA1 = t31016[12, 4];
                            break;
                        case "3/0":
                            svdCA1 = t31016[13, 4];
                            break;
                        case "4/0":
                            svdCA1 = t31016[14, 4];
                            break;
                        case "250":
                            svdCA1 = t31016[15, 4];
                            break;
                        case "300":
                            svdCA1 = t31016[16, 4];
                            break;
                        case "350":
                            svdCA1 = t31016[17, 4];
                            break;
                        case "400":
                            svdCA1 = t31016[18, 4];
                            break;
                        case "500":
                            svdCA1 = t31016[19, 4];
                            break;
                        case "600":
                            svdCA1 = t31016[20, 4];
                            break;
                        case "700":
                            svdCA1 = t31016[21, 4];
                            break;
                        case "750":
                            svdCA1 = t31016[22, 4];
                            break;
                        case "800":
                            svdCA1 = t31016[23, 4];
                            break;
                        case "900":
                            svdCA1 = t31016[24, 4];
                            break;
                        case "1000":
                            svdCA1 = t31016[25, 4];
                            break;
                        case "1250":
                            svdCA1 = t31016[26, 4];
                            break;
                        case "1500":
                            svdCA1 = t31016[27, 4];
                            break;
                        case "1750":
                            svdCA1 = t31016[28, 4];
                            break;
                        case "2000":
                            svdCA1 = t31016[29, 4];
                            break;
                    }
                } else if (svdOT > 75 && svdOT <= 90) {
                    switch (cbxSVDcs1.Text) {
                        case "18":
                            svdCA1 = t31016[0, 5];
                            break;
                        case "16":
                            svdCA1 = t31016[1, 5];
                            break;
                        case "14":
                            svdCA1 = t31016[2, 5];
                            break;
                        case "12":
                            svdCA1 = t31016[3, 5];
                            break;
                        case "10":
                            svdCA1 = t31016[4, 5];
                            break;
                        case "8":
                            svdCA1 = t31016[5, 5];
                            break;
                        case "6":
                            svdCA1 = t31016[6, 5];
                            break;
                        case "4":
                            svdCA1 = t31016[7, 5];
                            break;
                        case "3":
                            svdCA1 = t31016[8, 5];
                            break;
                        case "2":
                            svdCA1 = t31016[9, 5];
                            break;
                        case "1":
                            svdCA1 = t31016[10, 5];
                            break;
                        case "1/0":
                            svdCA1 = t31016[11, 5];
                            break;
                        case "2/0":
                            svdCA1 = t31016[12, 5];
                            break;
                        case "3/0":
                            svdCA1 = t31016[13, 5];
                            break;
                        case "4/0":
                            svdCA1 = t31016[14, 5];
                            break;
                        case "250":
                            svdCA1 = t31016[15, 5];
                            break;
                        case "300":
                            svdCA1 = t31016[16, 5];
                            break;
                        case "350":
                            svdCA1 = t31016[17, 5];
                            break;
                        case "400":
                            svdCA1 = t31016[18, 5];
                            break;
                        case "500":
                            svdCA1 = t31016[19, 5];
                            break;
                        case "600":
                            svdCA1 = t31016[20, 5];
                            break;
                        case "700":
                            svdCA1 = t31016[21, 5];
                            break;
                        case "750":
                            svdCA1 = t31016[22, 5];
                            break;
                        case "800":
                            svdCA1 = t31016[23, 5];
                            break;
                        case "900":
                            svdCA1 = t31016[24, 5];
                            break;
                        case "1000":
                            svdCA1 = t31016[25, 5];
                            break;
                        case "1250":
                            svdCA1 = t31016[26, 5];
                            break;
                        case "1500":
                            svdCA1 = t31016[27, 5];
                            break;
                        case "1750":
                            svdCA1 = t31016[28, 5];
                            break;
                        case "2000":
                            svdCA1 = t31016[29, 5];
                            break;
                    }
                }
            }
        }
        /// <summary>
        /// Sets svdATCF1 from t31016atc, where the row is the ambient band in svdAT and the column
        /// is the same svdOT band used by svdCA1update. Rows 0 to 7 cover steps of 5 up to 60, rows
        /// 8 and 9 cover steps of 10 up to 80, and an ambient above 80 gives 0. For example, svdOT
        /// = 70 and svdAT = 33 read t31016atc[2, 1]. The four outer ifs have separate ranges, so
        /// exactly one of them runs for any numeric svdOT.
        /// </summary>
        private void svdATCF1update() {
            if (svdOT <= 60) {
                // An ambient of 25 or lower, including a negative reading, uses row 0. Each later
                // band includes its upper edge, so 30 goes to row 1.
                if (svdAT <= 25) {
                    svdATCF1 = t31016atc[0, 0];
                } else if (svdAT > 25 && svdAT <= 30) {
                    svdATCF1 = t31016atc[1, 0];
                } else if (svdAT > 30 && svdAT <= 35) {
                    svdATCF1 = t31016atc[2, 0];
                } else if (svdAT > 35 && svdAT <= 40) {
                    svdATCF1 = t31016atc[3, 0];
                } else if (svdAT > 40 && svdAT <= 45) {
                    svdATCF1 = t31016atc[4, 0];
                } else if (svdAT > 45 && svdAT <= 50) {
                    svdATCF1 = t31016atc[5, 0];
                } else if (svdAT > 50 && svdAT <= 55) {
                    svdATCF1 = t31016atc[6, 0];
                } else if (svdAT > 55 && svdAT <= 60) {
                    svdATCF1 = t31016atc[7, 0];
                } else if (svdAT > 60 && svdAT <= 70) {
                    svdATCF1 = t31016atc[8, 0];
                } else if (svdAT > 70 && svdAT <= 80) {
                    svdATCF1 = t31016atc[9, 0];
                } else if (svdAT > 80) {
                    svdATCF1 = 0;
                }
            }
            // These blocks are separate ifs rather than else-ifs, but the svdOT ranges do not
            // overlap, so only one of them assigns the value.
            if (svdOT > 60 && svdOT <= 75) {
                if (svdAT <= 25) {
                    svdATCF1 = t31016atc[0, 1];
                } else if (svdAT > 25 && svdAT <= 30) {
                    svdATCF1 = t31016atc[1, 1];
                } else if (svdAT > 30 && svdAT <= 35) {
                    svdATCF1 = t31016atc[2, 1];
                } else if (svdAT > 35 && svdAT <= 40) {
                    svdATCF1 = t31016atc[3, 1];
                } else if (svdAT > 40 && svdAT <= 45) {
                    svdATCF1 = t31016atc[4, 1];
                } else if (svdAT > 45 && svdAT <= 50) {
                    svdATCF1 = t31016atc[5, 1];
                } else if (svdAT > 50 && svdAT <= 55) {
                    svdATCF1 = t31016atc[6, 1];
                } else if (svdAT > 55 && svdAT <= 60) {
                    svdATCF1 = t31016atc[7, 1];
                } else if (svdAT > 60 && svdAT <= 70) {
                    svdATCF1 = t31016atc[8, 1];
                } else if (svdAT > 70 && svdAT <= 80) {
                    svdATCF1 = t31016atc[9, 1];
                } else if (svdAT > 80) {
                    svdATCF1 = 0;
                }
            }
            if (svdOT > 75 && svdOT <= 90) {
                if (svdAT <= 25) {
                    svdATCF1 = t31016atc[0, 2];
                } else if (svdAT > 25 && svdAT <= 30) {
                    svdATCF1 = t31016atc[1, 2];
                } else if (svdAT > 30 && svdAT <= 35) {
                    svdATCF1 = t31016atc[2, 2];
                } else if (svdAT > 35 && svdAT <= 40) {
                    svdATCF1 = t31016atc[3, 2];
                } else if (svdAT > 40 && svdAT <= 45) {
                    svdATCF1 = t31016atc[4, 2];
                } else if (svdAT > 45 && svdAT <= 50) {
                    svdATCF1 = t31016atc[5, 2];
                } else if (svdAT > 50 && svdAT <= 55) {
                    svdATCF1 = t31016atc[6, 2];
                } else if (svdAT > 55 && svdAT <= 60) {
                    svdATCF1 = t31016atc[7, 2];
                } else if (svdAT > 60 && svdAT <= 70) {
                    svdATCF1 = t31016atc[8, 2];
                } else if (svdAT > 70 && svdAT <= 80) {
                    svdATCF1 = t31016atc[9, 2];
                } else if (svdAT > 80) {
                    svdATCF1 = 0;
                }
            }
            // A temperature band above 90 has no column in the table, so the factor is 0 whatever
            // the ambient is.
            if (svdOT > 90) {
                svdATCF1 = 0;
            }
        }
        /// <summary>
        /// Selecting all the text on click lets the next keystroke replace the whole distance
        /// instead of adding to it.
        /// </summary>
        private void tbxSVDdfs1_Click(System.Object sender, System.EventArgs e) {
            tbxSVDdfs1.SelectAll();
        }
        /// <summary>
        /// Filters typed keys for the distance box before they reach the text. Pasted text skips
        /// this filter and is checked later by tbxSVDdfs1_TextChanged.
        /// </summary>
        private void tbxSVDdfs1_KeyPress(object sender, KeyPressEventArgs e) {
            // Accepts only digits, the decimal point and backspace (char 8). A minus sign is
            // rejected, so a distance cannot be typed as negative, but several dots can still be
            // typed.
            if ((e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == '.' || e.KeyChar == ((char)8)) {
                e.Handled = false;
            } else {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Rebuilds the size list for cbxSVDcs1 to match the supply type in svdSource and the
        /// material combo, then tries to reselect the size that was chosen before. Source 1 or 3
        /// gives 21 sizes from "14" for material index 0, or 20 sizes from "12" for index 1. Source
        /// 2 gives all 30 sizes from "18" to "2000", the same set that svdCA1update can look up.
        /// </summary>
        private void svdCS1cbxUpdate() {
            // The current text has to be saved before Items.Clear removes the selection, because
            // it is put back through SelectedItem after the new list is loaded.
            svdCS1 = cbxSVDcs1.Text;
            // Any other svdSource value, and any material index other than 0 or 1 for sources 1
            // and 3, leaves the existing list as it is.
            if (svdSource == 1 || svdSource == 3) {
                cbxSVDcs1.Items.Clear();
                if (cbxSVDconductorM.SelectedIndex == 0) {
                    cbxSVDcs1.Items.Add("14");
                    cbxSVDcs1.Items.Add("12");
                    cbxSVDcs1.Items.Add("10");
                    cbxSVDcs1.Items.Add("8");
                    cbxSVDcs1.Items.Add("6");
                    cbxSVDcs1.Items.Add("4");
                    cbxSVDcs1.Items.Add("3");
                    cbxSVDcs1.Items.Add("2");
                    cbxSVDcs1.Items.Add("1");
                    cbxSVDcs1.Items.Add("1/0");
                    cbxSVDcs1.Items.Add("2/0");
                    cbxSVDcs1.Items.Add("3/0");
                    cbxSVDcs1.Items.Add("4/0");
                    cbxSVDcs1.Items.Add("250");
                    cbxSVDcs1.Items.Add("300");
                    cbxSVDcs1.Items.Add("350");
                    cbxSVDcs1.Items.Add("400");
                    cbxSVDcs1.Items.Add("500");
                    cbxSVDcs1.Items.Add("600");
                    cbxSVDcs1.Items.Add("750");
                    cbxSVDcs1.Items.Add("1000");
                    // Reselection only finds a match if the earlier size is in the new list. For
                    // example, "18" is not in this list, so it cannot be reselected after
                    // switching from source 2.
                    cbxSVDcs1.SelectedItem = svdCS1;
                } else if (cbxSVDconductorM.SelectedIndex == 1) {
                    cbxSVDcs1.Items.Add("12");
                    cbxSVDcs1.Items.Add("10");
                    cbxSVDcs1.Items.Add("8");
                    cbxSVDcs1.Items.Add("6");
                    cbxSVDcs1.Items.Add("4");
                    cbxSVDcs1.Items.Add("3");
                    cbxSVDcs1.Items.Add("2");
                    cbxSVDcs1.Items.Add("1");
                    cbxSVDcs1.Items.Add("1/0");
                    cbxSVDcs1.Items.Add("2/0");
                    cbxSVDcs1.Items.Add("3/0");
                    cbxSVDcs1.Items.Add("4/0");
                    cbxSVDcs1.Items.Add("250");
                    cbxSVDcs1.Items.Add("300");
                    cbxSVDcs1.Items.Add("350");
                    cbxSVDcs1.Items.Add("400");
                    cbxSVDcs1.Items.Add("500");
                    cbxSVDcs1.Items.Add("600");
                    cbxSVDcs1.Items.Add("750");
                    cbxSVDcs1.Items.Add("1000");
                    cbxSVDcs1.SelectedItem = svdCS1;
                }
            } else if (svdSource == 2) {
                cbxSVDcs1.Items.Clear();
                cbxSVDcs1.Items.Add("18");
                cbxSVDcs1.Items.Add("16");
                cbxSVDcs1.Items.Add("14");
                cbxSVDcs1.Items.Add("12");
                cbxSVDcs1.Items.Add("10");
                cbxSVDcs1.Items.Add("8");
                cbxSVDcs1.Items.Add("6");
                cbxSVDcs1.Items.Add("4");
                cbxSVDcs1.Items.Add("3");
                cbxSVDcs1.Items.Add("2");
                cbxSVDcs1.Items.Add("1");
                cbxSVDcs1.Items.Add("1/0");
                cbxSVDcs1.Items.Add("2/0");
                cbxSVDcs1.Items.Add("3/0");
                cbxSVDcs1.Items.Add("4/0");
                cbxSVDcs1.Items.Add("250");
                cbxSVDcs1.Items.Add("300");
                cbxSVDcs1.Items.Add("350");
                cbxSVDcs1.Items.Add("400");
                cbxSVDcs1.Items.Add("500");
                cbxSVDcs1.Items.Add("600");
                cbxSVDcs1.Items.Add("700");
                cbxSVDcs1.Items.Add("750");
                cbxSVDcs1.Items.Add("800");
                cbxSVDcs1.Items.Add("900");
                cbxSVDcs1.Items.Add("1000");
                cbxSVDcs1.Items.Add("1250");
                cbxSVDcs1.Items.Add("1500");
                cbxSVDcs1.Items.Add("1750");
                cbxSVDcs1.Items.Add("2000");
                cbxSVDcs1.SelectedItem = svdCS1;
            }
        }
        /// <summary>
        /// Computes every value for segment 1 from the current inputs and writes the results to the
        /// segment's output boxes. It relies on svdA1 or svdW1, svdPF and svdOT already being set
        /// by the updates run before it in the handlers' chain. It reads svdSeglv as the starting
        /// voltage and writes svdSeg1lv as the voltage at the end of the segment.
        /// </summary>
        private void svdSeg1Update() {
            // The segment's starting voltage is taken from svdSeglv. Every later division uses
            // this value, so a starting voltage of 0 makes the percent, watts-mode and amps
            // results infinite or not a number.
            svdSeg1sv = svdSeglv;
            // An empty box or a lone "." counts as distance 0, because neither can be converted to
            // a number. A distance of 0 also keeps the results hidden through the display check
            // further down.
            if (tbxSVDdfs1.Text != "" && tbxSVDdfs1.Text != ".") {
                svdDFS1 = ToDouble(tbxSVDdfs1.Text);
            } else {
                svdDFS1 = 0;
            }
            // The four lookups must run before the math below because it reads svdCM1, svdZ1,
            // svdX1 and svdCA1 directly.
            svdCM1update();
            svdZ1update();
            svdX1update();
            svdCA1update();
            // Adjusts the resistance from its 75-degree value to the operating temperature with a
            // linear coefficient. For example, svdZ1 = 2.0, svdR2alfa = 0.00323 and svdOT = 60
            // give 2.0 × (1 − 0.04845) = 1.9031.
            svdZ21 = svdZ1 * (1 + svdR2alfa * (svdOT - 75));
            // The effective impedance is R·cosθ + X·sinθ, with the power factor entered as a
            // percentage. For example, a power factor of 85 gives cosθ = 0.85 and sinθ of about
            // 0.527, so R = 1.9 and X = 0.05 give about 1.641.
            svdZE1 = svdZ21 * (svdPF / 100) + svdX1 * Math.Sin(Math.Acos(svdPF / 100));
            // svdK1 is svdCM1 times the impedance per unit of length, since ZE is divided by 1000.
            // The formulas below divide by svdCM1 again, so svdCM1 cancels out, but a svdCM1 of 0
            // turns the drop into not a number.
            svdK1 = svdCM1 * (svdZE1 / 1000);
            // In mode 1 the current in svdA1 is the input and the watts are computed afterwards.
            // In mode 2 the watts in svdW1 are the input and the current is computed from them.
            if (svdAWselect == 1) {
                switch (svdSource) {
                    case 1:
                        // For source 1 the drop covers both the outgoing and return conductors.
                        // For example, 20 A, a distance of 100 and ZE = 2.0 give 2 × 0.002 × 20 ×
                        // 100 = 8 V.
                        svdE1 = 2 * svdK1 * svdA1 * svdDFS1 / svdCM1;
                        break;
                    case 3:
                        // For source 3 the factor is 1.732 (√3) instead of 2. The same 20 A,
                        // distance 100 and ZE 2.0 give about 6.93 V.
                        svdE1 = 1.732 * svdK1 * svdA1 * svdDFS1 / svdCM1;
                        break;
					case 2:
                        // Source 2 gives the same result as source 1 but is written without svdK1
                        // and svdCM1.
                        svdE1 = svdA1 * (svdZE1 / 1000) * svdDFS1 * 2;
                        break;
                }
            } else if (svdAWselect == 2) {
                switch (svdSource) {
                    case 1:
                        svdE1 = 2 * svdK1 * (svdW1 / svdSeg1sv / (svdPF / 100)) * svdDFS1 / svdCM1;
                        break;
                    case 3:
                        // Three-phase watts mode divides by √3 times the line voltage.
                        svdE1 = 1.732 * svdK1 * (svdW1 / svdSeg1sv / (svdPF / 100) / Math.Sqrt(3)) * svdDFS1 / svdCM1;
                        break;
					case 2:
                        // Source 2 computes the same current from watts as source 1 and applies
                        // the two-conductor factor 2.
                        svdE1 = svdW1 / svdSeg1sv / (svdPF / 100) * (svdZE1 / 1000) * svdDFS1 * 2;
                        break;
                }
            }
            // svdP1 is a fraction, not a percentage. An 8 V drop on 120 V gives about 0.0667,
            // which the percent display multiplies by 100.
            svdP1 = svdE1 / svdSeg1sv;
            // svdCI1 is the impedance of the whole run, rounded to 4 places: ZE per 1000 ×
            // distance × 2 for sources 1 and 2, or × √3 for source 3. For example, ZE = 2.0 and a
            // distance of 100 give 0.4.
            if (svdSource == 1 || svdSource == 2) {
                svdCI1 = Math.Round(((svdZE1 / 1000) * svdDFS1 * 2), digits: 4, mode: MidpointRounding.AwayFromZero);
            } else if (svdSource == 3) {
                svdCI1 = Math.Round(((svdZE1 / 1000) * svdDFS1 * Math.Sqrt(3)), digits: 4, mode: MidpointRounding.AwayFromZero);
            }
            // svdSeg1lv can go to zero or negative when the drop is as large as the starting
            // voltage. The display step below blanks it instead of showing it in that case.
            svdSeg1lv = svdSeg1sv - svdE1;
            // Computes the quantity that was not entered from the one that was, so both boxes stay
            // consistent. This runs after the drop is computed, so it does not affect this pass's
            // svdE1.
            if (svdAWselect == 1) {
                if (svdSource == 1 || svdSource == 2) {
                    // Amps mode: W = I × V × PF, rounded to whole watts, with an extra √3 for
                    // source 3 below. For example, 20 A at 120 V and 85 % gives 2040.
                    svdW1 = Math.Round(svdA1 * svdSeg1sv * (svdPF / 100), digits: 0, mode: MidpointRounding.AwayFromZero);
                } else if (svdSource == 3) {
                    svdW1 = Math.Round(svdA1 * svdSeg1sv * (svdPF / 100) * Math.Sqrt(3), digits: 0, mode: MidpointRounding.AwayFromZero);
                }
            } else if (svdAWselect == 2) {
                // Watts mode: the current is found the inverse way and rounded to 2 places. For
                // source 3 the extra √3 division matches the existing comment on the three-phase
                // watts drop.
                svdA1 = Math.Round(svdW1 / (svdPF / 100) / svdSeg1sv / (svdSource == 3 ? Math.Sqrt(3) : 1), digits: 2, mode: MidpointRounding.AwayFromZero);
            }
            // Picks whether the result box shows the drop in volts (1) or as a percentage of the
            // starting voltage (2). Any other value leaves svdVDVP1 from the previous pass.
            if (svdVPselect == 1) {
                svdVDVP1 = svdE1;
            } else if (svdVPselect == 2) {
                svdVDVP1 = svdP1 * 100;
            }
            // Results are shown only when svdL1 is set and the inputs are usable. That means
            // positive amps, distance and voltage, a chosen size, and a power factor above 0 up to
            // 100. The temperature box must also hold more than an empty string, a lone ".", "-"
            // or "-.". svdL2 is set true only here, and the else branch clears it.
            if (svdL1 == true && svdAmps1 > 0 && svdDFS1 > 0 && (cbxSVDcs1.Text != "") && svdVolts > 0 && svdPF > 0 && svdPF <= 100 && (tbxSVDot.Text != "") && (tbxSVDot.Text != ".") && (tbxSVDot.Text != "-") && (tbxSVDot.Text != "-.")) {
                svdL2 = true;
                tbxSVDsv1.Text = Math.Round(svdSeg1sv, digits: 0, mode: MidpointRounding.AwayFromZero).ToString();
                tbxSVDa1.Text = svdA1.ToString();
                tbxSVDw1.Text = svdW1.ToString();
                tbxSVDi1.Text = svdCI1.ToString();
                // A drop equal to or larger than the starting voltage would give a zero or
                // negative end voltage. In that case the label lblSVDvdEcv is shown, and the drop
                // and end-voltage boxes are left blank instead.
                if (svdE1 < svdSeg1sv) {
                    lblSVDvdEcv.Visible = false;
                    tbxSVDvdvp1.Text = Math.Round(svdVDVP1, digits: 2, mode: MidpointRounding.AwayFromZero).ToString();
                    tbxSVDlv1.Text = Math.Round(svdSeg1lv, digits: 0, mode: MidpointRounding.AwayFromZero).ToString();
                } else {
                    tbxSVDlv1.Text = "";
                    tbxSVDvdvp1.Text = "";
                    lblSVDvdEcv.Visible = true;
                }
                // The ampacity check compares the current, rounded to 2 places, against svdCA1 ×
                // svdATCF. The limit is multiplied by 0.8 when ckxSVDcl is checked. For example,
                // svdCA1 = 30 and svdATCF = 0.91 give 27.3 A, or 21.84 A with the checkbox, so 22
                // A shows lblSVDcaNote only when it is checked.
                if (ckxSVDcl.Checked == true) {
                    // Requiring svdATCF > 0 hides the note when the ambient factor is 0. With a
                    // factor of 0 the limit would be 0, and every current would otherwise exceed
                    // it.
                    if (Math.Round(svdA1, digits: 2, mode: MidpointRounding.AwayFromZero) > svdCA1 * svdATCF * 0.8 && svdATCF > 0) {
                        lblSVDcaNote.Visible = true;
                    } else {
                        lblSVDcaNote.Visible = false;
                    }
                } else if (ckxSVDcl.Checked == false) {
                    if (Math.Round(svdA1, digits: 2, mode: MidpointRounding.AwayFromZero) > svdCA1 * svdATCF && svdATCF > 0) {
                        lblSVDcaNote.Visible = true;
                    } else {
                        lblSVDcaNote.Visible = false;
                    }
                } 
            } else 
			{
                // When any input check fails, all six output boxes are emptied so no values from
                // an earlier pass stay on screen.
                svdL2 = false;
                tbxSVDsv1.Text = "";
                tbxSVDa1.Text = "";
                tbxSVDw1.Text = "";
                tbxSVDi1.Text = "";
                tbxSVDvdvp1.Text = "";
                tbxSVDlv1.Text = "";
            }
            
        }

        /// <summary>
        /// Checks the distance text and, if it is valid, recalculates everything. It runs for typed
        /// and pasted changes alike, so it catches what the KeyPress filter lets through.
        /// </summary>
        private void tbxSVDdfs1_TextChanged(System.Object sender, System.EventArgs e) {
            // The pattern matches two dots anywhere, such as "1.2.3", or any character other than
            // a digit or a dot, such as "-" or a letter. A match shows an error box and skips
            // recalculation, so the earlier results stay on screen. An empty box does not match
            // and goes on to recalculate with distance 0.
            if (System.Text.RegularExpressions.Regex.IsMatch(tbxSVDdfs1.Text, "[0-9]*[.][0-9]*[.][0-9]*|[^0-9.]")) {
                System.Windows.Forms.MessageBox.Show("Enter Valid Decimal Numbers", "Input Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            } else {
                // The circuit total is recomputed only after the segment updates have run in this
                // same pass.
                svdAmpsWattsUpdate();
                svdSegUpdate();
                svdSeg1Update();
                svdSeg2Update();
                svdSeg3Update();
                svdSeg4Update();
                svdSeg5Update();
                svdSeg6Update();
                svdCircuitTotalUpdate();
            }
        }
        /// <summary>
        /// A new conductor size changes the ampacity and impedance lookups, so the handler reruns
        /// the same chain as the distance box, without the text check.
        /// </summary>
        private void cbxSVDcs1_SelectedIndexChanged(System.Object sender, System.EventArgs e) {
            svdAmpsWattsUpdate();
            svdSegUpdate();
            svdSeg1Update();
            svdSeg2Update();
            svdSeg3Update();
            svdSeg4Update();
            svdSeg5Update();
            svdSeg6Update();
            svdCircuitTotalUpdate();
        }
    }
}
