/*
 * Recalculates the fourth segment of a segmented voltage-drop circuit and fills its output boxes.
 * It also holds the table lookups and input handlers that segment relies on. svdSeg4Update takes
 * segment 3's receiving voltage as its own sending voltage and reads the segment distance. It
 * refreshes the conductor values through the svdCM4, svdZ4, svdX4 and svdCA4 update methods, then
 * derives the drop, fractional drop, circuit impedance, receiving voltage and whichever of current
 * or power was not entered. svdCA4update and svdATCF4update pick table entries by conductor
 * material, svdOT band, size and svdAT. Editing the distance or the size reruns every segment
 * update in order, so each segment works from fresh values of the one before.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Resources;
using System.Text.RegularExpressions;
using Manco.Licensing;
using System.IO.Ports;

namespace VoltageDrop
{
    public partial class frmVD : Form, ILicenseKeyProvider
    {
        /// <summary>
        /// Results are written into shared form fields, not returned. The order of steps matters:
        /// the conductor updates must come before the formulas that read svdCM4, svdZ4 and svdX4,
        /// and svdE4 must be known before svdP4, svdSeg4lv and the recalculated svdW4 or svdA4.
        /// </summary>
        private void svdSeg4Update()
        {
            // Segments are chained: the voltage left at the end of segment 3 is the voltage
            // entering this one, so svdSeg3Update has to run first in the same pass or this
            // segment starts from a stale value.
            svdSeg4sv = svdSeg3lv;

            // An empty box or a lone dot counts as zero distance instead of being parsed. The key
            // filter lets a lone dot through while the user is still typing a number like ".5".
            if (tbxSVDdfs4.Text != "" && tbxSVDdfs4.Text != ".")
            {
                svdDFS4 = ToDouble(tbxSVDdfs4.Text);
            }
            else { svdDFS4 = 0; }

            // These four calls fill svdCM4, svdZ4, svdX4 and svdCA4 from the current size and
            // settings. Every formula below reads their results, so they must stay ahead of them.
            svdCM4update(); //refresh svdCM value;
            svdZ4update(); //refresh svdZ value;
            svdX4update();
            svdCA4update();

            // Scales the base impedance by svdOT measured from 75: with svdR2alfa = 0.004 and
            // svdOT = 90 the factor is 1 + 0.004 × 15 = 1.06. At svdOT = 75 it is exactly 1, and
            // below 75 it drops under 1.
            svdZ24 = svdZ4 * (1 + svdR2alfa * (svdOT - 75));
            // svdPF is held as a percentage. The resistive part is weighted by svdPF/100 and the
            // svdX4 part by sin(acos(svdPF/100)). For svdPF = 85 the weights are 0.85 and about
            // 0.527, and for svdPF = 100 the svdX4 term vanishes because sin(acos(1)) = 0.
            svdZE4 = (svdZ24 * (svdPF / 100) + svdX4 * (Math.Sin(Math.Acos(svdPF / 100))));
            // Each AC formula below multiplies by svdK4 and then divides by svdCM4, so svdCM4
            // cancels and the drop reduces to factor × current × svdDFS4 × svdZE4/1000. A zero
            // svdCM4 gives NaN here rather than an exception.
            svdK4 = svdCM4 * (svdZE4 / 1000); // K = CM*(ZE/1000)

            // Worked example with svdA4 = 20, svdDFS4 = 100 and svdZE4 = 1.5: single-phase gives 2
            // × 20 × 100 × 0.0015 = 6, three-phase gives 1.732 × 20 × 100 × 0.0015 ≈ 5.2, and dc
            // gives 6 as well. A svdSource other than 1, 2 or 3 leaves svdE4 at its previous
            // value.
            if (svdAWselect == 1) //Amps data option
            {
                if (svdSource == 1) { svdE4 = ((2 * svdK4 * svdA4 * svdDFS4) / svdCM4); } //svdSource = single_phase AC
                if (svdSource == 3) { svdE4 = ((1.732 * svdK4 * svdA4 * svdDFS4) / svdCM4); } //svdSource = three_phase AC
                // The dc branch multiplies by svdZE4/1000 directly instead of going through svdK4,
                // so its result does not depend on svdCM4 at all.
                if (svdSource == 2) { svdE4 = ((svdA4 * (svdZE4 / 1000)) * svdDFS4 * 2); } //svdSource = dc
            }
            else if (svdAWselect == 2) //Watts data option
            {
                // In Watts mode the current is derived as W / Vs / PF (and / √3 for three-phase),
                // where Vs is this segment's sending voltage. So the load current grows as the
                // voltage sags along earlier segments. A zero sending voltage gives an infinite or
                // NaN double here, not an exception.
                if (svdSource == 1) { svdE4 = ((2 * svdK4 * (svdW4 / svdSeg4sv / (svdPF / 100)) * svdDFS4) / svdCM4); }
                // The current is divided by √3 and then multiplied by 1.732, which nearly cancels.
                // The three-phase drop is therefore close to W/Vs/PF × svdDFS4 × svdZE4/1000, with
                // no doubling. Example: svdW4 = 10000, svdSeg4sv = 480 and svdPF = 100 give a
                // current of about 12.03 before the √3 step.
                if (svdSource == 3) { svdE4 = ((1.732 * svdK4 * (svdW4 / svdSeg4sv / (svdPF / 100) / Math.Sqrt(3)) * svdDFS4) / svdCM4); }
                if (svdSource == 2) { svdE4 = (svdW4 / svdSeg4sv / (svdPF / 100) * (svdZE4 / 1000) * svdDFS4 * 2); }
            }

            // Drop as a fraction of the sending voltage, e.g. 6 / 240 = 0.025. It is turned into a
            // percentage further down only when svdVPselect asks for it.
            svdP4 = svdE4 / svdSeg4sv;

            // The circuit impedance depends only on svdZE4, the distance and svdSource, not on the
            // load. Example: svdZE4 = 1.5 and svdDFS4 = 100 give 0.3 for single-phase or dc and
            // 0.2598 for three-phase, rounded to four places away from zero.
            if (svdSource == 1 || svdSource == 2) { svdCI4 = Math.Round(svdZE4 / 1000 * svdDFS4 * 2, 4, MidpointRounding.AwayFromZero); }//*Single-phase AC or dc source: I = Z*1000 * DFS *2
            else if (svdSource == 3) { svdCI4 = Math.Round(svdZE4 / 1000 * svdDFS4 * Math.Sqrt(3), 4, MidpointRounding.AwayFromZero); } //Three-phase AC source,I= Z*1000 * DFS * 1.732

            // This can go to zero or negative when the drop is at least the sending voltage. The
            // display step below checks for that case and hides the value instead of showing it.
            svdSeg4lv = svdSeg4sv - svdE4;

            //refresh svdW, W  = A Vs svdPF svdVolts : A = W/Vs/svdPF : 
            if (svdAWselect == 1) //Amps data option
            {
                // Amps mode back-computes the power from the entered current at this segment's own
                // sending voltage, rounded to whole units. Examples: 20 × 240 × 0.85 = 4080; for
                // three-phase, 20 × 480 × 0.85 × √3 ≈ 14133.5, which rounds to 14134. Since
                // svdSeg4sv falls with each earlier drop, the same current gives less power
                // downstream.
                if (svdSource == 1 || svdSource == 2) { svdW4 = Math.Round(svdA4 * svdSeg4sv * (svdPF / 100), 0, MidpointRounding.AwayFromZero); }
                else if (svdSource == 3) { svdW4 = Math.Round(svdA4 * svdSeg4sv * (svdPF / 100) * Math.Sqrt(3), 0, MidpointRounding.AwayFromZero); }
            }

            else if (svdAWselect == 2) //Watts data option
            {
                // Watts mode recovers the current to two decimals, dividing by √3 only for
                // three-phase. Example: 4080 / 0.85 / 240 = 20. This runs after svdE4 is computed,
                // so the drop uses the unrounded current and only the displayed value is rounded.
                svdA4 = Math.Round((svdW4 / (svdPF / 100) / svdSeg4sv / (svdSource == 3 ? Math.Sqrt(3) : 1)), 2, MidpointRounding.AwayFromZero);
            }

            // svdVPselect 1 shows the drop in volts and 2 shows it as a percentage, e.g. 0.025
            // becomes 2.5. Any other value leaves svdVDVP4 as it was.
            if (svdVPselect == 1) { svdVDVP4 = svdE4; }
            else if (svdVPselect == 2) { svdVDVP4 = svdP4 * 100; }

            // Results are displayed only when all of the following hold: the flags of segments 1
            // to 4 are all true, svdAmps4 and the distance are positive, and a size is chosen.
            // svdVolts must also be positive, svdPF must lie in the range above 0 up to 100, and
            // the svdOT box must hold more than an empty, dot or minus-only partial entry. The
            // calculations above run either way; only the display and svdL5 depend on this check.
            if ((svdL4 && svdL3 && svdL2 && svdL1 && svdAmps4 > 0 && svdDFS4 > 0 && cbxSVDcs4.Text != "" && svdVolts > 0 && svdPF > 0 && svdPF <= 100 && tbxSVDot.Text != "" && tbxSVDot.Text != "." && tbxSVDot.Text != "-" && tbxSVDot.Text != "-."))
            {
                // Setting svdL5 records that this segment and every segment before it produced a
                // usable result.
                svdL5 = true;

                // The sending voltage is shown rounded to whole units. svdA4 and svdW4 were
                // already rounded above, so they are shown as they stand.
                tbxSVDsv4.Text = Math.Round(svdSeg4sv, 0, MidpointRounding.AwayFromZero).ToString();
                tbxSVDa4.Text = svdA4.ToString();
                tbxSVDw4.Text = svdW4.ToString();
                tbxSVDi4.Text = svdCI4.ToString();

                // A drop equal to or above the sending voltage would leave zero or less at the far
                // end. In that case the drop and receiving-voltage boxes are blanked and
                // lblSVDvdEcv is shown instead.
                if (svdE4 < svdSeg4sv)
                {
                    lblSVDvdEcv.Visible = false;
                    tbxSVDvdvp4.Text = Math.Round(svdVDVP4, 2, MidpointRounding.AwayFromZero).ToString();
                    tbxSVDlv4.Text = Math.Round(svdSeg4lv, 0, MidpointRounding.AwayFromZero).ToString();
                }
                else
                {
                    tbxSVDlv4.Text = "";
                    tbxSVDvdvp4.Text = "";
                    lblSVDvdEcv.Visible = true;
                }

                // The current rounded to two places is compared with svdCA4 × svdATCF, reduced to
                // 80% when ckxSVDcl is checked. Example: svdCA4 = 65 and svdATCF = 0.88 give a
                // limit of 57.2, or 45.76 when checked, so a current of 50 shows lblSVDcaNote only
                // in the checked case. A zero svdATCF always keeps the note hidden.
                if (ckxSVDcl.Checked) { if (Math.Round(svdA4, 2, MidpointRounding.AwayFromZero) > (svdCA4 * (svdATCF * .8)) && svdATCF > 0) { lblSVDcaNote.Visible = true; } else { lblSVDcaNote.Visible = false; } }
                else if (!ckxSVDcl.Checked) { if (Math.Round(svdA4, 2, MidpointRounding.AwayFromZero) > (svdCA4 * svdATCF) && svdATCF > 0) { lblSVDcaNote.Visible = true; } else { lblSVDcaNote.Visible = false; } }
            }
            else
            {
                // Clearing svdL5 records that this segment has no valid result. The output boxes
                // are blanked so numbers from an earlier valid state do not stay on screen.
                svdL5 = false;
                tbxSVDsv4.Text = ""; tbxSVDa4.Text = ""; tbxSVDw4.Text = ""; tbxSVDi4.Text = "";
                tbxSVDvdvp4.Text = "";
                tbxSVDlv4.Text = "";
            }
        }
        /// <summary>
        /// svdCA4 is read from t31016. The row is the conductor size, from "18" at row 0 up to
        /// "2000" at row 29. The column comes from material and svdOT band: copper uses columns 0,
        /// 1 and 2 for svdOT up to 60, above 60 to 75, and above 75 to 90, and aluminum uses
        /// columns 3, 4 and 5 for the same bands. Example: copper "4/0" at svdOT 75 reads
        /// t31016[14, 1]. An unlisted size, svdOT above 90, or a material index other than 0 or 1
        /// leaves svdCA4 unchanged.
        /// </summary>
        private void svdCA4update()
        {
            if (cbxSVDconductorM.SelectedIndex == 0) //Copper
            {
                // Each band excludes its lower bound and includes its upper bound, so svdOT of
                // exactly 60 uses this first column and 60.5 uses the next one.
                if (svdOT <= 60)
                {
                    switch (cbxSVDcs4.Text)
                    {
                        case "18":
                            svdCA4 = t31016[0, 0];
                            break;
                        case "16":
                            svdCA4 = t31016[1, 0];
                            break;
                        case "14":
                            svdCA4 = t31016[2, 0];
                            break;
                        case "12":
                            svdCA4 = t31016[3, 0];
                            break;
                        case "10":
                            svdCA4 = t31016[4, 0];
                            break;
                        case "8":
                            svdCA4 = t31016[5, 0];
                            break;
                        case "6":
                            svdCA4 = t31016[6, 0];
                            break;
                        case "4":
                            svdCA4 = t31016[7, 0];
                            break;
                        case "3":
                            svdCA4 = t31016[8, 0];
                            break;
                        case "2":
                            svdCA4 = t31016[9, 0];
                            break;
                        case "1":
                            svdCA4 = t31016[10, 0];
                            break;
                        case "1/0":
                            svdCA4 = t31016[11, 0];
                            break;
                        case "2/0":
                            svdCA4 = t31016[12, 0];
                            break;
                        case "3/0":
                            svdCA4 = t31016[13, 0];
                            break;
                        case "4/0":
                            svdCA4 = t31016[14, 0];
                            break;
                        case "250":
                            svdCA4 = t31016[15, 0];
                            break;
                        case "300":
                            svdCA4 = t31016[16, 0];
                            break;
                        case "350":
                            svdCA4 = t31016[17, 0];
                            break;
                        case "400":
                            svdCA4 = t31016[18, 0];
                            break;
                        case "500":
                            svdCA4 = t31016[19, 0];
                            break;
                        case "600":
                            svdCA4 = t31016[20, 0];
                            break;
                        case "700":
                            svdCA4 = t31016[21, 0];
                            break;
                        case "750":
                            svdCA4 = t31016[22, 0];
                            break;
                        case "800":
                            svdCA4 = t31016[23, 0];
                            break;
                        case "900":
                            svdCA4 = t31016[24, 0];
                            break;
                        case "1000":
                            svdCA4 = t31016[25, 0];
                            break;
                        case "1250":
                            svdCA4 = t31016[26, 0];
                            break;
                        case "1500":
                            svdCA4 = t31016[27, 0];
                            break;
                        case "1750":
                            svdCA4 = t31016[28, 0];
                            break;
                        case "2000":
                            svdCA4 = t31016[29, 0];
                            break;
                    }
                }
                // Only one band can match because the ranges do not overlap. Exactly 75 lands here
                // rather than in the third band.
                if (svdOT > 60 && svdOT <= 75)
                {
                    switch (cbxSVDcs4.Text)
                    {
                        case "18":
                            svdCA4 = t31016[0, 1];
                            break;
                        case "16":
                            svdCA4 = t31016[1, 1];
                            break;
                        case "14":
                            svdCA4 = t31016[2, 1];
                            break;
                        case "12":
                            svdCA4 = t31016[3, 1];
                            break;
                        case "10":
                            svdCA4 = t31016[4, 1];
                            break;
                        case "8":
                            svdCA4 = t31016[5, 1];
                            break;
                        case "6":
                            svdCA4 = t31016[6, 1];
                            break;
                        case "4":
                            svdCA4 = t31016[7, 1];
                            break;
                        case "3":
                            svdCA4 = t31016[8, 1];
                            break;
                        case "2":
                            svdCA4 = t31016[9, 1];
                            break;
                        case "1":
                            svdCA4 = t31016[10, 1];
                            break;
                        case "1/0":
                            svdCA4 = t31016[11, 1];
                            break;
                        case "2/0":
                            svdCA4 = t31016[12, 1];
                            break;
                        case "3/0":
                            svdCA4 = t31016[13, 1];
                            break;
                        case "4/0":
                            svdCA4 = t31016[14, 1];
                            break;
                        case "250":
                            svdCA4 = t31016[15, 1];
                            break;
                        case "300":
                            svdCA4 = t31016[16, 1];
                            break;
                        case "350":
                            svdCA4 = t31016[17, 1];
                            break;
                        case "400":
                            svdCA4 = t31016[18, 1];
                            break;
                        case "500":
                            svdCA4 = t31016[19, 1];
                            break;
                        case "600":
                            svdCA4 = t31016[20, 1];
                            break;
                        case "700":
                            svdCA4 = t31016[21, 1];
                            break;
                        case "750":
                            svdCA4 = t31016[22, 1];
                            break;
                        case "800":
                            svdCA4 = t31016[23, 1];
                            break;
                        case "900":
                            svdCA4 = t31016[24, 1];
                            break;
                        case "1000":
                            svdCA4 = t31016[25, 1];
                            break;
                        case "1250":
                            svdCA4 = t31016[26, 1];
                            break;
                        case "1500":
                            svdCA4 = t31016[27, 1];
                            break;
                        case "1750":
                            svdCA4 = t31016[28, 1];
                            break;
                        case "2000":
                            svdCA4 = t31016[29, 1];
                            break;
                    }
                }
                if (svdOT > 75 && svdOT <= 90)
                {
                    switch (cbxSVDcs4.Text)
                    {
                        case "18":
                            svdCA4 = t31016[0, 2];
                            break;
                        case "16":
                            svdCA4 = t31016[1, 2];
                            break;
                        case "14":
                            svdCA4 = t31016[2, 2];
                            break;
                        case "12":
                            svdCA4 = t31016[3, 2];
                            break;
                        case "10":
                            svdCA4 = t31016[4, 2];
                            break;
                        case "8":
                            svdCA4 = t31016[5, 2];
                            break;
                        case "6":
                            svdCA4 = t31016[6, 2];
                            break;
                        case "4":
                            svdCA4 = t31016[7, 2];
                            break;
                        case "3":
                            svdCA4 = t31016[8, 2];
                            break;
                        case "2":
                            svdCA4 = t31016[9, 2];
                            break;
                        case "1":
                            svdCA4 = t31016[10, 2];
                            break;
                        case "1/0":
                            svdCA4 = t31016[11, 2];
                            break;
                        case "2/0":
                            svdCA4 = t31016[12, 2];
                            break;
                        case "3/0":
                            svdCA4 = t31016[13, 2];
                            break;
                        case "4/0":
                            svdCA4 = t31016[14, 2];
                            break;
                        case "250":
                            svdCA4 = t31016[15, 2];
                            break;
                        case "300":
                            svdCA4 = t31016[16, 2];
                            break;
                        case "350":
                            svdCA4 = t31016[17, 2];
                            break;
                        case "400":
                            svdCA4 = t31016[18, 2];
                            break;
                        case "500":
                            svdCA4 = t31016[19, 2];
                            break;
                        case "600":
                            svdCA4 = t31016[20, 2];
                            break;
                        case "700":
                            svdCA4 = t31016[21, 2];
                            break;
                        case "750":
                            svdCA4 = t31016[22, 2];
                            break;
                        case "800":
                            svdCA4 = t31016[23, 2];
                            break;
                        case "900":
                            svdCA4 = t31016[24, 2];
                            break;
                        case "1000":
                            svdCA4 = t31016[25, 2];
                            break;
                        case "1250":
                            svdCA4 = t31016[26, 2];
                            break;
                        case "1500":
                            svdCA4 = t31016[27, 2];
                            break;
                        case "1750":
                            svdCA4 = t31016[28, 2];
                            break;
                        case "2000":
                            svdCA4 = t31016[29, 2];
                            break;
                    }
                }
                // Above 90 no column applies, so svdCA4 keeps whatever value the last successful
                // lookup left.
                if (svdOT > 90) { return; }
            }
            else if (cbxSVDconductorM.SelectedIndex == 1)//Aluminum
            {
                // Same size rows and svdOT bands as copper, shifted three columns to the right in
                // the table.
                if (svdOT <= 60)
                {
                    switch (cbxSVDcs4.Text)
                    {
                        case "18":
                            svdCA4 = t31016[0, 3];
                            break;
                        case "16":
                            svdCA4 = t31016[1, 3];
                            break;
                        case "14":
                            svdCA4 = t31016[2, 3];
                            break;
                        case "12":
                            svdCA4 = t31016[3, 3];
                            break;
                        case "10":
                            svdCA4 = t31016[4, 3];
                            break;
                        case "8":
                            svdCA4 = t31016[5, 3];
                            break;
                        case "6":
                            svdCA4 = t31016[6, 3];
                            break;
                        case "4":
                            svdCA4 = t31016[7, 3];
                            break;
                        case "3":
                            svdCA4 = t31016[8, 3];
                            break;
                        case "2":
                            svdCA4 = t31016[9, 3];
                            break;
                        case "1":
                            svdCA4 = t31016[10, 3];
                            break;
                        case "1/0":
                            svdCA4 = t31016[11, 3];
                            break;
                        case "2/0":
                            svdCA4 = t31016[12, 3];
                            break;
                        case "3/0":
                            svdCA4 = t31016[13, 3];
                            break;
                        case "4/0":
                            svdCA4 = t31016[14, 3];
                            break;
                        case "250":
                            svdCA4 = t31016[15, 3];
                            break;
                        case "300":
                            svdCA4 = t31016[16, 3];
                            break;
                        case "350":
                            svdCA4 = t31016[17, 3];
                            break;
                        case "400":
                            svdCA4 = t31016[18, 3];
                            break;
                        case "500":
                            svdCA4 = t31016[19, 3];
                            break;
                        case "600":
                            svdCA4 = t31016[20, 3];
                            break;
                        case "700":
                            svdCA4 = t31016[21, 3];
                            break;
                        case "750":
                            svdCA4 = t31016[22, 3];
                            break;
                        case "800":
                            svdCA4 = t31016[23, 3];
                            break;
                        case "900":
                            svdCA4 = t31016[24, 3];
                            break;
                        case "1000":
                            svdCA4 = t31016[25, 3];
                            break;
                        case "1250":
                            svdCA4 = t31016[26, 3];
                            break;
                        case "1500":
                            svdCA4 = t31016[27, 3];
                            break;
                        case "1750":
                            svdCA4 = t31016[28, 3];
                            break;
                        case "2000":
                            svdCA4 = t31016[29, 3];
                            break;
                    }
                }
                if (svdOT > 60 && svdOT <= 75)
                {
                    switch (cbxSVDcs4.Text)
                    {
                        case "18":
                            svdCA4 = t31016[0, 4];
                            break;
                        case "16":
                            svdCA4 = t31016[1, 4];
                            break;
                        case "14":
                            svdCA4 = t31016[2, 4];
                            break;
                        case "12":
                            svdCA4 = t31016[3, 4];
                            break;
                        case "10":
                            svdCA4 = t31016[4, 4];
                            break;
                        case "8":
                            svdCA4 = t31016[5, 4];
                            break;
                        case "6":
                            svdCA4 = t31016[6, 4];
                            break;
                        case "4":
                            svdCA4 = t31016[7, 4];
                            break;
                        case "3":
                            svdCA4 = t31016[8, 4];
                            break;
                        case "2":
                            svdCA4 = t31016[9, 4];
                            break;
                        case "1":
                            svdCA4 = t31016[10, 4];
                            break;
                        case "1/0":
                            svdCA4 = t31016[11, 4];
                            break;
                        case "2/0":
                            svdCA4 = t31016[12, 4];
                            break;
                        case "3/0":
                            svdCA4 = t31016[13, 4];
                            break;
                        case "4/0":
                            svdCA4 = t31016[14, 4];
                            break;
                        case "250":
                            svdCA4 = t31016[15, 4];
                            break;
                        case "300":
                            svdCA4 = t31016[16, 4];
                            break;
                        case "350":
                            svdCA4 = t31016[17, 4];
                            break;
                        case "400":
                            svdCA4 = t31016[18, 4];
                            break;
                        case "500":
                            svdCA4 = t31016[19, 4];
                            break;
                        case "600":
                            svdCA4 = t31016[20, 4];
                            break;
                        case "700":
                            svdCA4 = t31016[21, 4];
                            break;
                        case "750":
                            svdCA4 = t31016[22, 4];
                            break;
                        case "800":
                            svdCA4 = t31016[23, 4];
                            break;
                        case "900":
                            svdCA4 = t31016[24, 4];
                            break;
                        case "1000":
                            svdCA4 = t31016[25, 4];
                            break;
                        case "1250":
                            svdCA4 = t31016[26, 4];
                            break;
                        case "1500":
                            svdCA4 = t31016[27, 4];
                            break;
                        case "1750":
                            svdCA4 = t31016[28, 4];
                            break;
                        case "2000":
                            svdCA4 = t31016[29, 4];
                            break;
                    }
                }
                if (svdOT > 75 && svdOT <= 90)
                {
                    switch (cbxSVDcs4.Text)
                    {
                        case "18":
                            svdCA4 = t31016[0, 5];
                            break;
                        case "16":
                            svdCA4 = t31016[1, 5];
                            break;
                        case "14":
                            svdCA4 = t31016[2, 5];
                            break;
                        case "12":
                            svdCA4 = t31016[3, 5];
                            break;
                        case "10":
                            svdCA4 = t31016[4, 5];
                            break;
                        case "8":
                            svdCA4 = t31016[5, 5];
                            break;
                        case "6":
                            svdCA4 = t31016[6, 5];
                            break;
                        case "4":
                            svdCA4 = t31016[7, 5];
                            break;
                        case "3":
                            svdCA4 = t31016[8, 5];
                            break;
                        case "2":
                            svdCA4 = t31016[9, 5];
                            break;
                        case "1":
                            svdCA4 = t31016[10, 5];
                            break;
                        case "1/0":
                            svdCA4 = t31016[11, 5];
                            break;
                        case "2/0":
                            svdCA4 = t31016[12, 5];
                            break;
                        case "3/0":
                            svdCA4 = t31016[13, 5];
                            break;
                        case "4/0":
                            svdCA4 = t31016[14, 5];
                            break;
                        case "250":
                            svdCA4 = t31016[15, 5];
                            break;
                        case "300":
                            svdCA4 = t31016[16, 5];
                            break;
                        case "350":
                            svdCA4 = t31016[17, 5];
                            break;
                        case "400":
                            svdCA4 = t31016[18, 5];
                            break;
                        case "500":
                            svdCA4 = t31016[19, 5];
                            break;
                        case "600":
                            svdCA4 = t31016[20, 5];
                            break;
                        case "700":
                            svdCA4 = t31016[21, 5];
                            break;
                        case "750":
                            svdCA4 = t31016[22, 5];
                            break;
                        case "800":
                            svdCA4 = t31016[23, 5];
                            break;
                        case "900":
                            svdCA4 = t31016[24, 5];
                            break;
                        case "1000":
                            svdCA4 = t31016[25, 5];
                            break;
                        case "1250":
                            svdCA4 = t31016[26, 5];
                            break;
                        case "1500":
                            svdCA4 = t31016[27, 5];
                            break;
                        case "1750":
                            svdCA4 = t31016[28, 5];
                            break;
                        case "2000":
                            svdCA4 = t31016[29, 5];
                            break;
                    }
                }
                // As with copper, svdOT above 90 leaves svdCA4 unchanged.
                if (svdOT > 90) { return; }
            }
        }
        /// <summary>
        /// svdATCF4 is read from t31016atc. The column is chosen by the same svdOT bands as
        /// svdCA4update (0, 1 or 2). The row is chosen by svdAT: 5-unit steps up to 60, then two
        /// 10-unit steps to 80. Example: svdAT = 42 with svdOT = 75 reads t31016atc[4, 1]. svdAT
        /// above 80 or svdOT above 90 sets the factor to 0 instead of reading the table.
        /// </summary>
        private void svdATCF4update()
        {
            if (svdOT <= 60)
            {
                // Each svdAT step excludes its lower bound and includes its upper bound, so
                // exactly 25 uses row 0 and 25.1 uses row 1.
                if (svdAT <= 25) { svdATCF4 = t31016atc[0, 0]; }
                else if (svdAT > 25 && svdAT <= 30) { svdATCF4 = t31016atc[1, 0]; }
                else if (svdAT > 30 && svdAT <= 35) { svdATCF4 = t31016atc[2, 0]; }
                else if (svdAT > 35 && svdAT <= 40) { svdATCF4 = t31016atc[3, 0]; }
                else if (svdAT > 40 && svdAT <= 45) { svdATCF4 = t31016atc[4, 0]; }
                else if (svdAT > 45 && svdAT <= 50) { svdATCF4 = t31016atc[5, 0]; }
                else if (svdAT > 50 && svdAT <= 55) { svdATCF4 = t31016atc[6, 0]; }
                else if (svdAT > 55 && svdAT <= 60) { svdATCF4 = t31016atc[7, 0]; }
                else if (svdAT > 60 && svdAT <= 70) { svdATCF4 = t31016atc[8, 0]; }
                else if (svdAT > 70 && svdAT <= 80) { svdATCF4 = t31016atc[9, 0]; }
                else if (svdAT > 80) { svdATCF4 = 0; } //"N/A, design change necessary"
            }
            // Separate ifs rather than else-if are fine here because the svdOT ranges are
            // disjoint.
            if (svdOT > 60 && svdOT <= 75)
            {
                if (svdAT <= 25) { svdATCF4 = t31016atc[0, 1]; }
                else if (svdAT > 25 && svdAT <= 30) { svdATCF4 = t31016atc[1, 1]; }
                else if (svdAT > 30 && svdAT <= 35) { svdATCF4 = t31016atc[2, 1]; }
                else if (svdAT > 35 && svdAT <= 40) { svdATCF4 = t31016atc[3, 1]; }
                else if (svdAT > 40 && svdAT <= 45) { svdATCF4 = t31016atc[4, 1]; }
                else if (svdAT > 45 && svdAT <= 50) { svdATCF4 = t31016atc[5, 1]; }
                else if (svdAT > 50 && svdAT <= 55) { svdATCF4 = t31016atc[6, 1]; }
                else if (svdAT > 55 && svdAT <= 60) { svdATCF4 = t31016atc[7, 1]; }
                else if (svdAT > 60 && svdAT <= 70) { svdATCF4 = t31016atc[8, 1]; }
                else if (svdAT > 70 && svdAT <= 80) { svdATCF4 = t31016atc[9, 1]; }
                else if (svdAT > 80) { svdATCF4 = 0; } //"N/A, design change necessary"
            }
            if (svdOT > 75 && svdOT <= 90)
            {
                if (svdAT <= 25) { svdATCF4 = t31016atc[0, 2]; }
                else if (svdAT > 25 && svdAT <= 30) { svdATCF4 = t31016atc[1, 2]; }
                else if (svdAT > 30 && svdAT <= 35) { svdATCF4 = t31016atc[2, 2]; }
                else if (svdAT > 35 && svdAT <= 40) { svdATCF4 = t31016atc[3, 2]; }
                else if (svdAT > 40 && svdAT <= 45) { svdATCF4 = t31016atc[4, 2]; }
                else if (svdAT > 45 && svdAT <= 50) { svdATCF4 = t31016atc[5, 2]; }
                else if (svdAT > 50 && svdAT <= 55) { svdATCF4 = t31016atc[6, 2]; }
                else if (svdAT > 55 && svdAT <= 60) { svdATCF4 = t31016atc[7, 2]; }
                else if (svdAT > 60 && svdAT <= 70) { svdATCF4 = t31016atc[8, 2]; }
                else if (svdAT > 70 && svdAT <= 80) { svdATCF4 = t31016atc[9, 2]; }
                else if (svdAT > 80) { svdATCF4 = 0; } //"N/A, design change necessary"
            }
            // Unlike svdCA4update, this path sets an explicit 0 rather than leaving the old value,
            // so callers can test for a zero factor.
            if (svdOT > 90) { svdATCF4 = 0; } //"N/A, design change necessary"
        }
        /// <summary>
        /// Rebuilds the size list for segment 4 to suit svdSource and the material. The current
        /// text is kept and reselected so the chosen size carries over when the list is rebuilt. A
        /// svdSource other than 1, 2 or 3 leaves the list as it is.
        /// </summary>
        private void svdCS4cbxUpdate()
        {
            // The text has to be captured before the items are cleared, because clearing the items
            // can reset the combo box selection.
            svdCS4 = cbxSVDcs4.Text;
            if (svdSource == 1 || svdSource == 3) //Single-Phase or Three-Phase
            {
                // Each branch clears the list first so repeated calls do not append duplicate
                // sizes.
                cbxSVDcs4.Items.Clear();
                if (cbxSVDconductorM.SelectedIndex == 0)
                {
                    // The copper list for AC sources runs from "14" to "1000" and leaves out
                    // "700", "800", "900" and everything above "1000". Every entry still matches a
                    // case in svdCA4update.
                    cbxSVDcs4.Items.Add("14");
                    cbxSVDcs4.Items.Add("12");
                    cbxSVDcs4.Items.Add("10");
                    cbxSVDcs4.Items.Add("8");
                    cbxSVDcs4.Items.Add("6");
                    cbxSVDcs4.Items.Add("4");
                    cbxSVDcs4.Items.Add("3");
                    cbxSVDcs4.Items.Add("2");
                    cbxSVDcs4.Items.Add("1");
                    cbxSVDcs4.Items.Add("1/0");
                    cbxSVDcs4.Items.Add("2/0");
                    cbxSVDcs4.Items.Add("3/0");
                    cbxSVDcs4.Items.Add("4/0");
                    cbxSVDcs4.Items.Add("250");
                    cbxSVDcs4.Items.Add("300");
                    cbxSVDcs4.Items.Add("350");
                    cbxSVDcs4.Items.Add("400");
                    cbxSVDcs4.Items.Add("500");
                    cbxSVDcs4.Items.Add("600");
                    cbxSVDcs4.Items.Add("750");
                    cbxSVDcs4.Items.Add("1000");
                    cbxSVDcs4.SelectedItem = svdCS4;
                }
                else if (cbxSVDconductorM.SelectedIndex == 1)
                {
                    // The aluminum list for AC sources is the copper AC list without "14",
                    // starting at "12".
                    cbxSVDcs4.Items.Add("12");
                    cbxSVDcs4.Items.Add("10");
                    cbxSVDcs4.Items.Add("8");
                    cbxSVDcs4.Items.Add("6");
                    cbxSVDcs4.Items.Add("4");
                    cbxSVDcs4.Items.Add("3");
                    cbxSVDcs4.Items.Add("2");
                    cbxSVDcs4.Items.Add("1");
                    cbxSVDcs4.Items.Add("1/0");
                    cbxSVDcs4.Items.Add("2/0");
                    cbxSVDcs4.Items.Add("3/0");
                    cbxSVDcs4.Items.Add("4/0");
                    cbxSVDcs4.Items.Add("250");
                    cbxSVDcs4.Items.Add("300");
                    cbxSVDcs4.Items.Add("350");
                    cbxSVDcs4.Items.Add("400");
                    cbxSVDcs4.Items.Add("500");
                    cbxSVDcs4.Items.Add("600");
                    cbxSVDcs4.Items.Add("750");
                    cbxSVDcs4.Items.Add("1000");
                    cbxSVDcs4.SelectedItem = svdCS4;
                }
            }
            else if (svdSource == 2) //dc power source
            {
                // The dc list holds all thirty sizes, in the same order as the t31016 rows used by
                // svdCA4update.
                cbxSVDcs4.Items.Clear();
                cbxSVDcs4.Items.Add("18");
                cbxSVDcs4.Items.Add("16");
                cbxSVDcs4.Items.Add("14");
                cbxSVDcs4.Items.Add("12");
                cbxSVDcs4.Items.Add("10");
                cbxSVDcs4.Items.Add("8");
                cbxSVDcs4.Items.Add("6");
                cbxSVDcs4.Items.Add("4");
                cbxSVDcs4.Items.Add("3");
                cbxSVDcs4.Items.Add("2");
                cbxSVDcs4.Items.Add("1");
                cbxSVDcs4.Items.Add("1/0");
                cbxSVDcs4.Items.Add("2/0");
                cbxSVDcs4.Items.Add("3/0");
                cbxSVDcs4.Items.Add("4/0");
                cbxSVDcs4.Items.Add("250");
                cbxSVDcs4.Items.Add("300");
                cbxSVDcs4.Items.Add("350");
                cbxSVDcs4.Items.Add("400");
                cbxSVDcs4.Items.Add("500");
                cbxSVDcs4.Items.Add("600");
                cbxSVDcs4.Items.Add("700");
                cbxSVDcs4.Items.Add("750");
                cbxSVDcs4.Items.Add("800");
                cbxSVDcs4.Items.Add("900");
                cbxSVDcs4.Items.Add("1000");
                cbxSVDcs4.Items.Add("1250");
                cbxSVDcs4.Items.Add("1500");
                cbxSVDcs4.Items.Add("1750");
                cbxSVDcs4.Items.Add("2000");
                cbxSVDcs4.SelectedItem = svdCS4;
            }
        }

        private void tbxSVDdfs4_Click(object sender, EventArgs e)
        {
            // Selects the whole value on click, so typing replaces the distance instead of
            // inserting into it.
            tbxSVDdfs4.SelectAll();
        }
        private void tbxSVDdfs4_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits, the dot and backspace (char 8) get through as typed keys. A second dot
            // is not blocked here; the text check in tbxSVDdfs4_TextChanged catches it.
            if ((e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == '.' || e.KeyChar == (char)8) { e.Handled = false; }
            else { e.Handled = true; }
        }
        private void tbxSVDdfs4_TextChanged(object sender, EventArgs e)
        {
            // The first alternative matches any text with two dots, such as "1.2.3". The second
            // matches any character other than a digit or dot, such as pasted "12a". On a match
            // the message is shown and the method returns before any recalculation, leaving the
            // bad text in the box.
            if (Regex.IsMatch(tbxSVDdfs4.Text, @"[0-9]*[.][0-9]*[.][0-9]*|[^0-9.]"))
            {
                System.Windows.Forms.MessageBox.Show("Enter Valid Decimal Numbers", "Input Error",
                MessageBoxButtons.OK, MessageBoxIcon.Error); return;
            }
            // The whole chain is rerun in order because segment 4 copies svdSeg3lv as its sending
            // voltage and in turn produces svdSeg4lv and svdL5. Each segment must therefore be
            // refreshed before the one after it, and the circuit totals come last.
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
        private void cbxSVDcs4_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A new size changes svdCA4 and the conductor values that svdSeg4Update reads, so the
            // same full chain is rerun in the same order as for a distance change.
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
