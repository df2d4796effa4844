/*
 * Computes the second segment of a segmented voltage-drop run on the frmVD form. It looks up a
 * conductor ampacity and a temperature correction factor from the tables t31016 and t31016atc,
 * fills the cbxSVDcs2 size list, and turns the segment's inputs into voltage drop, impedance, load
 * voltage and amps or watts. svdSeg2Update starts from segment 1's load voltage and writes its own
 * load voltage, so segment 1 must be current before segment 2 is recomputed. The handlers on the
 * distance box and the size list rerun the whole ordered chain, from svdAmpsWattsUpdate through
 * the segment updates to svdCircuitTotalUpdate. State is shared through form fields such as svdOT,
 * svdAT, svdPF, svdSource and the svdL1 to svdL3 flags.
 */
using System;
using System.Web;
using System.Windows.Forms;
using Manco.Licensing;
using System.Text.RegularExpressions;

namespace VoltageDrop
{
    public partial class frmVD : System.Windows.Forms.Form, ILicenseKeyProvider
    {
        #region V3 Functions
        /// <summary>
        /// Sets svdCA2 from t31016, taking the row from the size text in cbxSVDcs2 and the column
        /// from the conductor choice and the svdOT band. Rows 0 to 29 follow the size order from
        /// "18" to "2000". Selected index 0 uses columns 0 to 2 and index 1 uses columns 3 to 5,
        /// one column per band: up to 60, above 60 to 75, and above 75 to 90. For example, index 1
        /// with svdOT 70 and size "4/0" reads t31016[14, 4]. If svdOT is above 90, the conductor
        /// index is any other value, or the size text is not listed, svdCA2 keeps whatever value it
        /// held before.
        /// </summary>
        void svdCA2update()
        {
            switch (cbxSVDconductorM.SelectedIndex)
            {
                case 0: //AW60

                    // The three band tests are separate ifs rather than else-ifs, but their ranges
                    // do not overlap, so at most one of them assigns.
                    if (svdOT <= 60)
                    {
                        switch (cbxSVDcs2.Text)
                        {
                            case "18": svdCA2 = t31016[0, 0]; break;
                            case "16": svdCA2 = t31016[1, 0]; break;
                            case "14": svdCA2 = t31016[2, 0]; break;
                            case "12": svdCA2 = t31016[3, 0]; break;
                            case "10": svdCA2 = t31016[4, 0]; break;
                            case "8": svdCA2 = t31016[5, 0]; break;
                            case "6": svdCA2 = t31016[6, 0]; break;
                            case "4": svdCA2 = t31016[7, 0]; break;
                            case "3": svdCA2 = t31016[8, 0]; break;
                            case "2": svdCA2 = t31016[9, 0]; break;
                            case "1": svdCA2 = t31016[10, 0]; break;
                            case "1/0": svdCA2 = t31016[11, 0]; break;
                            case "2/0": svdCA2 = t31016[12, 0]; break;
                            case "3/0": svdCA2 = t31016[13, 0]; break;
                            case "4/0": svdCA2 = t31016[14, 0]; break;
                            case "250": svdCA2 = t31016[15, 0]; break;
                            case "300": svdCA2 = t31016[16, 0]; break;
                            case "350": svdCA2 = t31016[17, 0]; break;
                            case "400": svdCA2 = t31016[18, 0]; break;
                            case "500": svdCA2 = t31016[19, 0]; break;
                            case "600": svdCA2 = t31016[20, 0]; break;
                            case "700": svdCA2 = t31016[21, 0]; break;
                            case "750": svdCA2 = t31016[22, 0]; break;
                            case "800": svdCA2 = t31016[23, 0]; break;
                            case "900": svdCA2 = t31016[24, 0]; break;
                            case "1000": svdCA2 = t31016[25, 0]; break;
                            case "1250": svdCA2 = t31016[26, 0]; break;
                            case "1500": svdCA2 = t31016[27, 0]; break;
                            case "1750": svdCA2 = t31016[28, 0]; break;
                            case "2000": svdCA2 = t31016[29, 0]; break;
                        }
                    }
                    if (svdOT > 60 && svdOT <= 75)
                    {
                        switch (cbxSVDcs2.Text)
                        {
                            case "18": svdCA2 = t31016[0, 1]; break;
                            case "16": svdCA2 = t31016[1, 1]; break;
                            case "14": svdCA2 = t31016[2, 1]; break;
                            case "12": svdCA2 = t31016[3, 1]; break;
                            case "10": svdCA2 = t31016[4, 1]; break;
                            case "8": svdCA2 = t31016[5, 1]; break;
                            case "6": svdCA2 = t31016[6, 1]; break;
                            case "4": svdCA2 = t31016[7, 1]; break;
                            case "3": svdCA2 = t31016[8, 1]; break;
                            case "2": svdCA2 = t31016[9, 1]; break;
                            case "1": svdCA2 = t31016[10, 1]; break;
                            case "1/0": svdCA2 = t31016[11, 1]; break;
                            case "2/0": svdCA2 = t31016[12, 1]; break;
                            case "3/0": svdCA2 = t31016[13, 1]; break;
                            case "4/0": svdCA2 = t31016[14, 1]; break;
                            case "250": svdCA2 = t31016[15, 1]; break;
                            case "300": svdCA2 = t31016[16, 1]; break;
                            case "350": svdCA2 = t31016[17, 1]; break;
                            case "400": svdCA2 = t31016[18, 1]; break;
                            case "500": svdCA2 = t31016[19, 1]; break;
                            case "600": svdCA2 = t31016[20, 1]; break;
                            case "700": svdCA2 = t31016[21, 1]; break;
                            case "750": svdCA2 = t31016[22, 1]; break;
                            case "800": svdCA2 = t31016[23, 1]; break;
                            case "900": svdCA2 = t31016[24, 1]; break;
                            case "1000": svdCA2 = t31016[25, 1]; break;
                            case "1250": svdCA2 = t31016[26, 1]; break;
                            case "1500": svdCA2 = t31016[27, 1]; break;
                            case "1750": svdCA2 = t31016[28, 1]; break;
                            case "2000": svdCA2 = t31016[29, 1]; break;
                        }
                    }
                    if (svdOT > 75 && svdOT <= 90)
                    {
                        switch (cbxSVDcs2.Text)
                        {
                            case "18": svdCA2 = t31016[0, 2]; break;
                            case "16": svdCA2 = t31016[1, 2]; break;
                            case "14": svdCA2 = t31016[2, 2]; break;
                            case "12": svdCA2 = t31016[3, 2]; break;
                            case "10": svdCA2 = t31016[4, 2]; break;
                            case "8": svdCA2 = t31016[5, 2]; break;
                            case "6": svdCA2 = t31016[6, 2]; break;
                            case "4": svdCA2 = t31016[7, 2]; break;
                            case "3": svdCA2 = t31016[8, 2]; break;
                            case "2": svdCA2 = t31016[9, 2]; break;
                            case "1": svdCA2 = t31016[10, 2]; break;
                            case "1/0": svdCA2 = t31016[11, 2]; break;
                            case "2/0": svdCA2 = t31016[12, 2]; break;
                            case "3/0": svdCA2 = t31016[13, 2]; break;
                            case "4/0": svdCA2 = t31016[14, 2]; break;
                            case "250": svdCA2 = t31016[15, 2]; break;
                            case "300": svdCA2 = t31016[16, 2]; break;
                            case "350": svdCA2 = t31016[17, 2]; break;
                            case "400": svdCA2 = t31016[18, 2]; break;
                            case "500": svdCA2 = t31016[19, 2]; break;
                            case "600": svdCA2 = t31016[20, 2]; break;
                            case "700": svdCA2 = t31016[21, 2]; break;
                            case "750": svdCA2 = t31016[22, 2]; break;
                            case "800": svdCA2 = t31016[23, 2]; break;
                            case "900": svdCA2 = t31016[24, 2]; break;
                            case "1000": svdCA2 = t31016[25, 2]; break;
                            case "1250": svdCA2 = t31016[26, 2]; break;
                            case "1500": svdCA2 = t31016[27, 2]; break;
                            case "1750": svdCA2 = t31016[28, 2]; break;
                            case "2000": svdCA2 = t31016[29, 2]; break;
                        }
                    }


                    break;
                // Uses the same row order as case 0, shifted three columns to the right.
                case 1: //W75

                    if (svdOT <= 60)
                    {
                        switch (cbxSVDcs2.Text)
                        {
                            case "18": svdCA2 = t31016[0, 3]; break;
                            case "16": svdCA2 = t31016[1, 3]; break;
                            case "14": svdCA2 = t31016[2, 3]; break;
                            case "12": svdCA2 = t31016[3, 3]; break;
                            case "10": svdCA2 = t31016[4, 3]; break;
                            case "8": svdCA2 = t31016[5, 3]; break;
                            case "6": svdCA2 = t31016[6, 3]; break;
                            case "4": svdCA2 = t31016[7, 3]; break;
                            case "3": svdCA2 = t31016[8, 3]; break;
                            case "2": svdCA2 = t31016[9, 3]; break;
                            case "1": svdCA2 = t31016[10, 3]; break;
                            case "1/0": svdCA2 = t31016[11, 3]; break;
                            case "2/0": svdCA2 = t31016[12, 3]; break;
                            case "3/0": svdCA2 = t31016[13, 3]; break;
                            case "4/0": svdCA2 = t31016[14, 3]; break;
                            case "250": svdCA2 = t31016[15, 3]; break;
                            case "300": svdCA2 = t31016[16, 3]; break;
                            case "350": svdCA2 = t31016[17, 3]; break;
                            case "400": svdCA2 = t31016[18, 3]; break;
                            case "500": svdCA2 = t31016[19, 3]; break;
                            case "600": svdCA2 = t31016[20, 3]; break;
                            case "700": svdCA2 = t31016[21, 3]; break;
                            case "750": svdCA2 = t31016[22, 3]; break;
                            case "800": svdCA2 = t31016[23, 3]; break;
                            case "900": svdCA2 = t31016[24, 3]; break;
                            case "1000": svdCA2 = t31016[25, 3]; break;
                            case "1250": svdCA2 = t31016[26, 3]; break;
                            case "1500": svdCA2 = t31016[27, 3]; break;
                            case "1750": svdCA2 = t31016[28, 3]; break;
                            case "2000": svdCA2 = t31016[29, 3]; break;
                        }
                    }
                    if (svdOT > 60 && svdOT <= 75)
                    {
                        switch (cbxSVDcs2.Text)
                        {
                            case "18": svdCA2 = t31016[0, 4]; break;
                            case "16": svdCA2 = t31016[1, 4]; break;
                            case "14": svdCA2 = t31016[2, 4]; break;
                            case "12": svdCA2 = t31016[3, 4]; break;
                            case "10": svdCA2 = t31016[4, 4]; break;
                            case "8": svdCA2 = t31016[5, 4]; break;
                            case "6": svdCA2 = t31016[6, 4]; break;
                            case "4": svdCA2 = t31016[7, 4]; break;
                            case "3": svdCA2 = t31016[8, 4]; break;
                            case "2": svdCA2 = t31016[9, 4]; break;
                            case "1": svdCA2 = t31016[10, 4]; break;
                            case "1/0": svdCA2 = t31016[11, 4]; break;
                            case "2/0": svdCA2 = t31016[12, 4]; break;
                            case "3/0": svdCA2 = t31016[13, 4]; break;
                            case "4/0": svdCA2 = t31016[14, 4]; break;
                            case "250": svdCA2 = t31016[15, 4]; break;
                            case "300": svdCA2 = t31016[16, 4]; break;
                            case "350": svdCA2 = t31016[17, 4]; break;
                            case "400": svdCA2 = t31016[18, 4]; break;
                            case "500": svdCA2 = t31016[19, 4]; break;
                            case "600": svdCA2 = t31016[20, 4]; break;
                            case "700": svdCA2 = t31016[21, 4]; break;
                            case "750": svdCA2 = t31016[22, 4]; break;
                            case "800": svdCA2 = t31016[23, 4]; break;
                            case "900": svdCA2 = t31016[24, 4]; break;
                            case "1000": svdCA2 = t31016[25, 4]; break;
                            case "1250": svdCA2 = t31016[26, 4]; break;
                            case "1500": svdCA2 = t31016[27, 4]; break;
                            case "1750": svdCA2 = t31016[28, 4]; break;
                            case "2000": svdCA2 = t31016[29, 4]; break;
                        }
                    }
                    if (svdOT > 75 && svdOT <= 90)
                    {
                        switch (cbxSVDcs2.Text)
                        {
                            case "18": svdCA2 = t31016[0, 5]; break;
                            case "16": svdCA2 = t31016[1, 5]; break;
                            case "14": svdCA2 = t31016[2, 5]; break;
                            case "12": svdCA2 = t31016[3, 5]; break;
                            case "10": svdCA2 = t31016[4, 5]; break;
                            case "8": svdCA2 = t31016[5, 5]; break;
                            case "6": svdCA2 = t31016[6, 5]; break;
                            case "4": svdCA2 = t31016[7, 5]; break;
                            case "3": svdCA2 = t31016[8, 5]; break;
                            case "2": svdCA2 = t31016[9, 5]; break;
                            case "1": svdCA2 = t31016[10, 5]; break;
                            case "1/0": svdCA2 = t31016[11, 5]; break;
                            case "2/0": svdCA2 = t31016[12, 5]; break;
                            case "3/0": svdCA2 = t31016[13, 5]; break;
                            case "4/0": svdCA2 = t31016[14, 5]; break;
                            case "250": svdCA2 = t31016[15, 5]; break;
                            case "300": svdCA2 = t31016[16, 5]; break;
                            case "350": svdCA2 = t31016[17, 5]; break;
                            case "400": svdCA2 = t31016[18, 5]; break;
                            case "500": svdCA2 = t31016[19, 5]; break;
                            case "600": svdCA2 = t31016[20, 5]; break;
                            case "700": svdCA2 = t31016[21, 5]; break;
                            case "750": svdCA2 = t31016[22, 5]; break;
                            case "800": svdCA2 = t31016[23, 5]; break;
                            case "900": svdCA2 = t31016[24, 5]; break;
                            case "1000": svdCA2 = t31016[25, 5]; break;
                            case "1250": svdCA2 = t31016[26, 5]; break;
                            case "1500": svdCA2 = t31016[27, 5]; break;
                            case "1750": svdCA2 = t31016[28, 5]; break;
                            case "2000": svdCA2 = t31016[29, 5]; break;
                        }
                    }
                    break;
            }
        }


        /// <summary>
        /// Sets svdATCF2 from t31016atc. The column is the svdOT band: 0 for up to 60, 1 for above
        /// 60 to 75, and 2 for above 75 to 90. The row is the svdAT band, in 5-degree steps up to
        /// 60 and then 10-degree steps up to 80, and any svdAT at or below 25, negatives included,
        /// uses row 0. For example, svdAT 42 with svdOT 70 falls in the band above 40 to 45 and
        /// reads t31016atc[4, 1].
        /// </summary>
        void svdATCF2update()
        {
            if (svdOT <= 60)
            {
                if (svdAT <= 25)
                {
                    svdATCF2 = t31016atc[0, 0];
                }
                else if (svdAT > 25 && svdAT <= 30)
                {
                    svdATCF2 = t31016atc[1, 0];
                }
                else if (svdAT > 30 && svdAT <= 35)
                {
                    svdATCF2 = t31016atc[2, 0];
                }
                else if (svdAT > 35 && svdAT <= 40)
                {
                    svdATCF2 = t31016atc[3, 0];
                }
                else if (svdAT > 40 && svdAT <= 45)
                {
                    svdATCF2 = t31016atc[4, 0];
                }
                else if (svdAT > 45 && svdAT <= 50)
                {
                    svdATCF2 = t31016atc[5, 0];
                }
                else if (svdAT > 50 && svdAT <= 55)
                {
                    svdATCF2 = t31016atc[6, 0];
                }
                else if (svdAT > 55 && svdAT <= 60)
                {
                    svdATCF2 = t31016atc[7, 0];
                }
                else if (svdAT > 60 && svdAT <= 70)
                {
                    svdATCF2 = t31016atc[8, 0];
                }
                else if (svdAT > 70 && svdAT <= 80)
                {
                    svdATCF2 = t31016atc[9, 0];
                }
                else if (svdAT > 80)
                {
                    // The table has no row above 80, so the factor is set to zero here instead of
                    // keeping its previous value.
                    svdATCF2 = 0.0;
                }
            }

            if (svdOT > 60 && svdOT <= 75)
            {
                if (svdAT <= 25)
                {
                    svdATCF2 = t31016atc[0, 1];
                }
                else if (svdAT > 25 && svdAT <= 30)
                {
                    svdATCF2 = t31016atc[1, 1];
                }
                else if (svdAT > 30 && svdAT <= 35)
                {
                    svdATCF2 = t31016atc[2, 1];
                }
                else if (svdAT > 35 && svdAT <= 40)
                {
                    svdATCF2 = t31016atc[3, 1];
                }
                else if (svdAT > 40 && svdAT <= 45)
                {
                    svdATCF2 = t31016atc[4, 1];
                }
                else if (svdAT > 45 && svdAT <= 50)
                {
                    svdATCF2 = t31016atc[5, 1];
                }
                else if (svdAT > 50 && svdAT <= 55)
                {
                    svdATCF2 = t31016atc[6, 1];
                }
                else if (svdAT > 55 && svdAT <= 60)
                {
                    svdATCF2 = t31016atc[7, 1];
                }
                else if (svdAT > 60 && svdAT <= 70)
                {
                    svdATCF2 = t31016atc[8, 1];
                }
                else if (svdAT > 70 && svdAT <= 80)
                {
                    svdATCF2 = t31016atc[9, 1];
                }
                else if (svdAT > 80)
                {
                    svdATCF2 = 0.0;
                }
            }

            if (svdOT > 75 && svdOT <= 90)
            {
                if (svdAT <= 25)
                {
                    svdATCF2 = t31016atc[0, 2];
                }
                else if (svdAT > 25 && svdAT <= 30)
                {
                    svdATCF2 = t31016atc[1, 2];
                }
                else if (svdAT > 30 && svdAT <= 35)
                {
                    svdATCF2 = t31016atc[2, 2];
                }
                else if (svdAT > 35 && svdAT <= 40)
                {
                    svdATCF2 = t31016atc[3, 2];
                }
                else if (svdAT > 40 && svdAT <= 45)
                {
                    svdATCF2 = t31016atc[4, 2];
                }
                else if (svdAT > 45 && svdAT <= 50)
                {
                    svdATCF2 = t31016atc[5, 2];
                }
                else if (svdAT > 50 && svdAT <= 55)
                {
                    svdATCF2 = t31016atc[6, 2];
                }
                else if (svdAT > 55 && svdAT <= 60)
                {
                    svdATCF2 = t31016atc[7, 2];
                }
                else if (svdAT > 60 && svdAT <= 70)
                {
                    svdATCF2 = t31016atc[8, 2];
                }
                else if (svdAT > 70 && svdAT <= 80)
                {
                    svdATCF2 = t31016atc[9, 2];
                }
                else if (svdAT > 80)
                {
                    svdATCF2 = 0.0;
                }
            }

            // This test comes after the three bands, so any svdOT above 90 gives zero regardless
            // of svdAT.
            if (svdOT > 90)
            {
                svdATCF2 = 0.0;
            }



        }

        /// <summary>
        /// Rebuilds the size list in cbxSVDcs2 for the current source and conductor choice. The
        /// current text is saved in svdCS2 first because Items.Clear drops the selection, and that
        /// size is reselected afterwards. If the saved size is not in the new list, such as "18"
        /// when moving from the single-phase branch to a three-phase one, no list item ends up
        /// selected. A svdSource other than 1, 2 or 3 leaves the list untouched, while source 1 or
        /// 3 with a conductor index other than 0 or 1 leaves it empty.
        /// </summary>
        void svdCS2cbxUpdate()
        {
            svdCS2 = cbxSVDcs2.Text;
            // Sources 1 and 3 share these lists, even though svdSeg2Update uses different drop and
            // impedance factors for them.
            if (svdSource == 1 || svdSource == 3) //Three Phase
            {
                cbxSVDcs2.Items.Clear();
                switch (cbxSVDconductorM.SelectedIndex)
                {
                    // The two three-phase lists stop at 1000 and omit 700, 800 and 900. Case 0
                    // starts at 14 and case 1 at 12, so each offers only part of the rows that
                    // svdCA2update can read.
                    case 0: //AW60
                        cbxSVDcs2.Items.Add("14");
                        cbxSVDcs2.Items.Add("12");
                        cbxSVDcs2.Items.Add("10");
                        cbxSVDcs2.Items.Add("8");
                        cbxSVDcs2.Items.Add("6");
                        cbxSVDcs2.Items.Add("4");
                        cbxSVDcs2.Items.Add("3");
                        cbxSVDcs2.Items.Add("2");
                        cbxSVDcs2.Items.Add("1");
                        cbxSVDcs2.Items.Add("1/0");
                        cbxSVDcs2.Items.Add("2/0");
                        cbxSVDcs2.Items.Add("3/0");
                        cbxSVDcs2.Items.Add("4/0");
                        cbxSVDcs2.Items.Add("250");
                        cbxSVDcs2.Items.Add("300");
                        cbxSVDcs2.Items.Add("350");
                        cbxSVDcs2.Items.Add("400");
                        cbxSVDcs2.Items.Add("500");
                        cbxSVDcs2.Items.Add("600");
                        cbxSVDcs2.Items.Add("750");
                        cbxSVDcs2.Items.Add("1000");
                        cbxSVDcs2.SelectedItem = svdCS2;
                        break;
                    case 1: //AW75
                        cbxSVDcs2.Items.Add("12");
                        cbxSVDcs2.Items.Add("10");
                        cbxSVDcs2.Items.Add("8");
                        cbxSVDcs2.Items.Add("6");
                        cbxSVDcs2.Items.Add("4");
                        cbxSVDcs2.Items.Add("3");
                        cbxSVDcs2.Items.Add("2");
                        cbxSVDcs2.Items.Add("1");
                        cbxSVDcs2.Items.Add("1/0");
                        cbxSVDcs2.Items.Add("2/0");
                        cbxSVDcs2.Items.Add("3/0");
                        cbxSVDcs2.Items.Add("4/0");
                        cbxSVDcs2.Items.Add("250");
                        cbxSVDcs2.Items.Add("300");
                        cbxSVDcs2.Items.Add("350");
                        cbxSVDcs2.Items.Add("400");
                        cbxSVDcs2.Items.Add("500");
                        cbxSVDcs2.Items.Add("600");
                        cbxSVDcs2.Items.Add("750");
                        cbxSVDcs2.Items.Add("1000");
                        cbxSVDcs2.SelectedItem = svdCS2;
                        break;
                }
            }
            else if (svdSource == 2) // Single Phase
            {
                // This is the only list holding all 30 sizes, from "18" through "2000", one for
                // each row that svdCA2update reads from t31016.
                cbxSVDcs2.Items.Clear();
                cbxSVDcs2.Items.Add("18");
                cbxSVDcs2.Items.Add("16");
                cbxSVDcs2.Items.Add("14");
                cbxSVDcs2.Items.Add("12");
                cbxSVDcs2.Items.Add("10");
                cbxSVDcs2.Items.Add("8");
                cbxSVDcs2.Items.Add("6");
                cbxSVDcs2.Items.Add("4");
                cbxSVDcs2.Items.Add("3");
                cbxSVDcs2.Items.Add("2");
                cbxSVDcs2.Items.Add("1");
                cbxSVDcs2.Items.Add("1/0");
                cbxSVDcs2.Items.Add("2/0");
                cbxSVDcs2.Items.Add("3/0");
                cbxSVDcs2.Items.Add("4/0");
                cbxSVDcs2.Items.Add("250");
                cbxSVDcs2.Items.Add("300");
                cbxSVDcs2.Items.Add("350");
                cbxSVDcs2.Items.Add("400");
                cbxSVDcs2.Items.Add("500");
                cbxSVDcs2.Items.Add("600");
                cbxSVDcs2.Items.Add("700");
                cbxSVDcs2.Items.Add("750");
                cbxSVDcs2.Items.Add("800");
                cbxSVDcs2.Items.Add("900");
                cbxSVDcs2.Items.Add("1000");
                cbxSVDcs2.Items.Add("1250");
                cbxSVDcs2.Items.Add("1500");
                cbxSVDcs2.Items.Add("1750");
                cbxSVDcs2.Items.Add("2000");
                cbxSVDcs2.SelectedItem = svdCS2;
            }
        }

        /// <summary>
        /// Recomputes segment 2 in place. The source voltage is segment 1's load voltage, and the
        /// distance comes from tbxSVDdfs2, with an empty box or a lone "." read as 0. svdCM2update,
        /// svdZ2update, svdX2update and svdCA2update refresh the conductor values before they are
        /// used. Resistance is scaled from 75 by svdR2alfa per degree of svdOT and then weighted
        /// with reactance by power factor. With svdPF 90 the weights are 0.9 and sin(acos 0.9) ≈
        /// 0.436, so Z 0.2 and X 0.05 give svdZE2 ≈ 0.2018.
        /// </summary>
        void svdSeg2Update()
        {
            //Source Length
            svdSeg2sv = svdSeg1lv;

            //Distance of Run 2
            if (tbxSVDdfs2.Text != "" && tbxSVDdfs2.Text != ".")
            { svdDFS2 = ToDouble(tbxSVDdfs2.Text); }
            else { svdDFS2 = 0; }

            //Circular Mils
            svdCM2update();

            //Z Resistance at 75C
            svdZ2update();

            //X Reactance
            svdX2update();

            //Ampacity
            svdCA2update();

            //Z New
            svdZ22 = svdZ2a * (1 + (svdR2alfa * (svdOT - 75)));

            //ZEffective
            svdZE2 = (svdZ22 * (svdPF / 100)) + (svdX2 * (Math.Sin(Math.Acos(svdPF / 100))));

            //K
            svdK2 = (svdCM2 * ((svdZE2 / 1000)));

            //Voltage Drop EA1
            if (svdAWselect == 1)
            {       //Amps Based Watts2
                // svdCM2 cancels against svdK2, so the first two branches reduce to 2 or 1.732
                // times svdZE2 / 1000 times amps times distance, and the single-phase branch
                // equals the first. With svdZE2 0.2018, 20 A and a distance of 100, the first
                // gives 2 × 0.0002018 × 20 × 100 ≈ 0.807. If svdCM2 is 0, the expression is 0/0
                // and svdE2 becomes NaN.
                if (svdSource == 1)                  //3 Phase AW60                                  3 Phase AW75
                { svdE2 = (2 * svdK2 * (svdA2) * svdDFS2) / svdCM2; }
                else if (svdSource == 3)                  //3 Phase AW60                                  3 Phase AW75
                { svdE2 = (1.732 * svdK2 * (svdA2) * svdDFS2) / svdCM2; }
                else if (svdSource == 2)            //Single Phase
                { svdE2 = svdA2 * (svdZE2 / 1000) * svdDFS2 * 2; }
            }
            else if (svdAWselect == 2)             //Watts Based Watts1
            {
                // In watts mode the current is derived first as svdW2 divided by the source
                // voltage and the power factor, and also by √3 for source 3, before the same drop
                // formulas apply. For example, 14965 W at 480 V and 90 percent with source 3 gives
                // 14965 / 480 / 0.9 / 1.732 ≈ 20 A. A source voltage of 0 makes this current
                // infinite, or NaN when watts are also 0.
                if (svdSource == 1)                 //3 Phase
                { svdE2 = (2 * (svdK2) * (svdW2 / svdSeg2sv / (svdPF / 100)) * svdDFS2) / svdCM2; }
                else if (svdSource == 3)                 //3 Phase
                { svdE2 = (1.732 * (svdK2) * (svdW2 / svdSeg2sv / (svdPF / 100) / Math.Sqrt(3)) * svdDFS2) / svdCM2; }
                else if (svdSource == 2)            //Single Phase
                { svdE2 = (((svdW2 / svdSeg2sv / (svdPF / 100)) * (svdZE2 / 1000)) * svdDFS2) * 2; }
            }

            //Voltage Drop %
            svdP2 = ((svdE2 / svdSeg2sv));

            //CUmmilitive Impedance
            if (svdSource == 1 || svdSource == 2)
            {
            // Impedance of the run, rounded to four decimals. It is svdZE2 per 1000 times twice
            // the distance for sources 1 and 2, or times √3 times the distance for source 3. For
            // example, a distance of 100 with svdZE2 0.2018 gives 0.0404 in the first case.
            svdCI2 = Math.Round(((svdZE2 / 1000) * (svdDFS2 * 2)), 4, MidpointRounding.AwayFromZero);
            }
            else if (svdSource == 3)
            { 
            svdCI2 = Math.Round(((svdZE2 / 1000) * (svdDFS2 * Math.Sqrt(3))), 4, MidpointRounding.AwayFromZero);
            }

            //Seg Load Voltage
            svdSeg2lv = (svdSeg2sv - svdE2);

            //Amps Watts
            if (svdAWselect == 1)
            {
                // The side that was not entered is derived after the drop is computed, so this
                // pass's svdE2 used the entered value. Amps mode rounds watts to whole numbers: 20
                // A at 480 V and 90 percent with source 3 gives 8640 × 1.732 ≈ 14964.9, stored as
                // 14965. Watts mode rounds amps to two decimals and divides by √3 only for source
                // 3.
                if (svdSource == 1 || svdSource == 2)
                { svdW2 = Math.Round((svdA2 * svdSeg2sv * (svdPF / 100)), 0, MidpointRounding.AwayFromZero); }
                else if (svdSource == 3)
                { svdW2 = Math.Round((svdA2 * svdSeg2sv * (svdPF / 100) * Math.Sqrt(3)), 0, MidpointRounding.AwayFromZero); }
            }
            else if (svdAWselect == 2)
            { svdA2 = Math.Round((svdW2 / (svdPF / 100) / svdSeg2sv / (svdSource == 3 ? Math.Sqrt(3) : 1)), 2, MidpointRounding.AwayFromZero); }


            //Voltage Drop Percent Report
            if (svdVPselect == 1)
            { svdVDVP2 = svdE2; }
            else if (svdVPselect == 2)
            { svdVDVP2 = svdP2 * 100; }


            // Results are shown only when svdL1 and svdL2 are true, svdAmps2 and the distance are
            // positive, a size is chosen, svdVolts is positive, svdPF is above 0 and at most 100,
            // and tbxSVDot holds more than a sign or a dot. Otherwise every output box is cleared.
            // svdL3 records which of the two outcomes occurred.
            if (svdL2 == true && svdL1 == true && svdAmps2 > 0 && svdDFS2 > 0 && cbxSVDcs2.Text != "" && svdVolts > 0 && svdPF > 0 && svdPF <= 100 && tbxSVDot.Text != "" && tbxSVDot.Text != "." && tbxSVDot.Text != "-" && tbxSVDot.Text != "-.")
            {
                svdL3 = true;
                // Voltages are rounded to whole volts and the drop to two decimals only for
                // display. svdSeg2lv keeps full precision for later use.
                tbxSVDsv2.Text = Math.Round((svdSeg2sv), 0, MidpointRounding.AwayFromZero).ToString();
                tbxSVDa2.Text = svdA2.ToString();
                tbxSVDw2.Text = svdW2.ToString();
                tbxSVDi2.Text = svdCI2.ToString();
                // A drop equal to or above the source voltage leaves no valid load voltage, so
                // both result boxes are blanked and lblSVDvdEcv is shown instead. Otherwise
                // svdVDVP2 is shown: the drop in volts when svdVPselect is 1, or svdP2 × 100, a
                // percentage of the source voltage, when it is 2.
                if (svdE2 < svdSeg2sv)
                {
                    lblSVDvdEcv.Visible = false;
                    tbxSVDvdvp2.Text = Math.Round(svdVDVP2, 2, MidpointRounding.AwayFromZero).ToString();
                    tbxSVDlv2.Text = Math.Round(svdSeg2lv, 0, MidpointRounding.AwayFromZero).ToString();
                }
                else
                {
                    tbxSVDlv2.Text = "";
                    tbxSVDvdvp2.Text = "";
                    lblSVDvdEcv.Visible = true;
                }
                //Ampacity Check 
                if (ckxSVDcl.Checked == true)
                {
                    // With ckxSVDcl checked, the limit is 80 percent of svdCA2 × svdATCF. For
                    // example, svdCA2 30 and a factor of 0.94 give 28.2, or 22.56 when checked, so
                    // 23 A shows lblSVDcaNote only with the box checked. A factor of 0 or less
                    // never shows the note.
                    if (Math.Round((svdA2), 2, MidpointRounding.AwayFromZero) > svdCA2 * svdATCF * .80 && svdATCF > 0)
                    {
                        lblSVDcaNote.Visible = true;
                    }
                    else
                    { lblSVDcaNote.Visible = false; }
                }
                else
                    if (ckxSVDcl.Checked == false)
                    {
                        // When unchecked, the full corrected ampacity is the limit. Amps are
                        // rounded to two decimals before the comparison, as in the checked branch.
                        if (Math.Round((svdA2), 2, MidpointRounding.AwayFromZero) > svdCA2 * svdATCF && svdATCF > 0)
                        {
                            lblSVDcaNote.Visible = true;
                        }
                        else
                        { lblSVDcaNote.Visible = false; }
                    }


            }
            else
            { svdL3 = false;
            // Clearing every output keeps numbers from an earlier valid state off the form when
            // the inputs are incomplete.
            tbxSVDsv2.Text = "";
            tbxSVDa2.Text = "";
            tbxSVDw2.Text = "";
            tbxSVDi2.Text = "";
            tbxSVDvdvp2.Text = "";
            tbxSVDlv2.Text = "";
            }

        }

        /// <summary>
        /// Selecting all text on click lets a new distance replace the old one in a single entry.
        /// </summary>
        private void tbxSVDdfs2_Click(object sender, EventArgs e)
        {
            tbxSVDdfs2.SelectAll();
        }
        #endregion
        #region Version 3 Event Handlers
        /// <summary>
        /// Sets Handled for any key other than a digit, '.' or Backspace, so such keys, including a
        /// minus sign, never reach the box. Text can still arrive without a key press, such as
        /// through a context-menu paste, which is why TextChanged checks the text again.
        /// </summary>
        private void tbxSVDdfs2_KeyPress(object sender, KeyPressEventArgs e) // Only accepts 0-9 and 8 = BackSpace  46 = .  
        {
            if ((e.KeyChar >= 48 && e.KeyChar <= 57) || (e.KeyChar == 46 || e.KeyChar == 8))
            { e.Handled = false; }
            else { e.Handled = true; }
        }

        private void tbxSVDdfs2_TextChanged(object sender, EventArgs e)
        {

            // Rejects text with two dots or any character other than a digit or a dot, such as
            // "1.2.3" or "5a". It shows a message and skips the recalculation, but leaves the text
            // in the box.
            if (Regex.IsMatch(tbxSVDdfs2.Text, "[0-9]*[.][0-9]*[.][0-9]*|[^0-9.]"))
            {
                MessageBox.Show("Enter Valid Decimal Numbers", "Input Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The order matters because svdSeg2Update starts from svdSeg1lv, so segment 1 has to
            // be recomputed before segment 2 runs.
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

        private void cbxSVDcs2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A new size selects a different t31016 row and different conductor values, so the
            // same ordered chain as the distance handler reruns.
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
        #endregion

    }
}
