/*
 * Picks a size label, from "14" up through "1000", for the current in mwsAmps and stores its
 * answer in form fields rather than returning it. mws1000aPCupdate works in three stages in a
 * fixed order. First an ampacity ladder maps mwsAmps to a label and a row of t8. Then a formula
 * test finds the smallest label whose t8 value beats a computed requirement. Last, the later of
 * those two labels is kept as a single conductor or, when none fits, a parallel set from 1/0 to
 * 1000 is chosen. Every input and output is a field shared with the rest of the form, so callers
 * set the inputs before the call and read the outputs after it.
 */
#region Using directives

using System.Web;
using System.Web.Services.Protocols;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Security.Cryptography;
using Manco.Licensing;
using System.Timers;
using System.Net.NetworkInformation;

#endregion
namespace VoltageDrop
{
public partial class frmVD : System.Windows.Forms.Form, ILicenseKeyProvider{
    /// <summary>
    /// Takes no arguments and returns nothing. It reads mwsAmps, the mws*amps thresholds, the mwsK*
    /// constants, mwsCLampsFactor, mwsATCF, mwsDFS, mwsE, mwsSource, the mws*numPC counts,
    /// mwsMaxPCcm, t8 and the selection in cbxMWSconductorM. It writes mwsMWSca, mwsCAcompare,
    /// mwsMWSvd, mwsVDcompare, the mwsCMt* values, mwsCM, mwsCPP and mwsMWS. Because it reads a
    /// combo box, the form's controls must exist when it runs.
    /// </summary>
    private void mws1000aPCupdate()
    {
        // The ampacity ladder is an else-if chain, so the first band whose upper threshold is at
        // least mwsAmps wins. If the thresholds rise from mws14amps to mws1000amps, the
        // lower-bound tests add nothing. For example, a current above mws12amps but not above
        // mws10amps lands on "10" with row 10.
        if (mwsAmps <= mws14amps){
            mwsMWSca = "14";
            // mwsCAcompare is the t8 row number of the label, and it doubles as a rank. A later
            // label always has a larger number, which is what lets the single-conductor step below
            // pick the larger size by comparing integers.
            mwsCAcompare = 8;
            // When mwsSource is 1, 2 or 3, this mwsCM does not survive to the end of the method.
            // Either a label that passes the formula test overwrites it, or the parallel step
            // does.
            mwsCM = t8[8, 0];
        }
        else if (mwsAmps > mws14amps && mwsAmps <= mws12amps){
            mwsMWSca = "12";
            mwsCAcompare = 9;
            mwsCM = t8[9, 0];
        }
        else if (mwsAmps > mws12amps && mwsAmps <= mws10amps){
            mwsMWSca = "10";
            mwsCAcompare = 10;
            mwsCM = t8[10, 0];
        }
        else if (mwsAmps > mws10amps && mwsAmps <= mws8amps){
            mwsMWSca = "8";
            mwsCAcompare = 11;
            mwsCM = t8[11, 0];
        }
        else if (mwsAmps > mws8amps && mwsAmps <= mws6amps){
            mwsMWSca = "6";
            mwsCAcompare = 12;
            mwsCM = t8[12, 0];
        }
        else if (mwsAmps > mws6amps && mwsAmps <= mws4amps){
            mwsMWSca = "4";
            mwsCAcompare = 13;
            mwsCM = t8[13, 0];
        }
        else if (mwsAmps > mws4amps && mwsAmps <= mws3amps){
            mwsMWSca = "3";
            mwsCAcompare = 14;
            mwsCM = t8[14, 0];
        }
        else if (mwsAmps > mws3amps && mwsAmps <= mws2amps){
            mwsMWSca = "2";
            mwsCAcompare = 15;
            mwsCM = t8[15, 0];
        }
        else if (mwsAmps > mws2amps && mwsAmps <= mws1amps){
            mwsMWSca = "1";
            mwsCAcompare = 16;
            mwsCM = t8[16, 0];
        }
        else if (mwsAmps > mws1amps && mwsAmps <= mws1Oamps){
            mwsMWSca = "1/0";
            mwsCAcompare = 17;
            mwsCM = t8[17, 0];
        }
        else if (mwsAmps > mws1Oamps && mwsAmps <= mws2Oamps){
            mwsMWSca = "2/0";
            mwsCAcompare = 18;
            mwsCM = t8[18, 0];
        }
        else if (mwsAmps > mws2Oamps && mwsAmps <= mws3Oamps){
            mwsMWSca = "3/0";
            mwsCAcompare = 19;
            mwsCM = t8[19, 0];
        }
        else if (mwsAmps > mws3Oamps && mwsAmps <= mws4Oamps){
            mwsMWSca = "4/0";
            mwsCAcompare = 20;
            mwsCM = t8[20, 0];
        }
        else if (mwsAmps > mws4Oamps && mwsAmps <= mws250amps){
            // From 250 upward the rows keep counting up by one (21 to 26 for 250 through 600). 750
            // and 1000 below jump to rows 28 and 31, so rows 27, 29 and 30 are never read here.
            mwsMWSca = "250";
            mwsCAcompare = 21;
            mwsCM = t8[21, 0];
        }
        else if (mwsAmps > mws250amps && mwsAmps <= mws300amps){
            mwsMWSca = "300";
            mwsCAcompare = 22;
            mwsCM = t8[22, 0];
        }
        else if (mwsAmps > mws300amps && mwsAmps <= mws350amps){
            mwsMWSca = "350";
            mwsCAcompare = 23;
            mwsCM = t8[23, 0];
        }
        else if (mwsAmps > mws350amps && mwsAmps <= mws400amps){
            mwsMWSca = "400";
            mwsCAcompare = 24;
            mwsCM = t8[24, 0];
        }
        else if (mwsAmps > mws400amps && mwsAmps <= mws500amps){
            mwsMWSca = "500";
            mwsCAcompare = 25;
            mwsCM = t8[25, 0];
        }
        else if (mwsAmps > mws500amps && mwsAmps <= mws600amps){
            mwsMWSca = "600";
            mwsCAcompare = 26;
            mwsCM = t8[26, 0];
        }
        else if (mwsAmps > mws600amps && mwsAmps <= mws750amps){
            // Row 28, not 27, holds the 750 entry used throughout this method. The same row
            // appears again in the formula test and in the parallel step.
            mwsMWSca = "750";
            mwsCAcompare = 28;
            mwsCM = t8[28, 0];
        }
        else if (mwsAmps > mws750amps && mwsAmps <= mws1000amps){
            // 1000 uses row 31 here and in the formula test. The parallel fallback at the end uses
            // mwsMaxPCcm instead.
            mwsMWSca = "1000";
            mwsCAcompare = 31;
            mwsCM = t8[31, 0];
        }
        else{
            mwsCAcompare = 0;
        }

        // Sources 1 and 2 use a multiplier of 2, and source 3 uses 1.732 in the otherwise
        // identical block below. For any other mwsSource neither block runs, so the mwsCMt* values
        // read later are the ones left by the previous call.
        if (mwsSource == 1 || mwsSource == 2){
            // Requirement for size 14: multiplier × mwsK14 × mwsAmps × mwsCLampsFactor ÷ mwsATCF ×
            // mwsDFS ÷ mwsE, which must come out below t8[8, 0]. For example, with mwsK14 = 12.9,
            // amps 20, both factors 1, mwsDFS 100 and mwsE 240, that gives 2 × 12.9 × 20 × 100 /
            // 240 = 215. So 14 passes only if t8[8, 0] is larger than 215.
            if (2 * mwsK14 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[8, 0]){
                // Under source 2, size 14 is allowed whatever the conductor choice. Under source 1
                // it also needs the first entry of cbxMWSconductorM to be selected. If that entry
                // is not selected, the search simply starts at 12.
                if (mwsSource == 2 || (mwsSource == 1 && cbxMWSconductorM.SelectedIndex == 0)){
                    mwsCMt14 = 1;
                    mwsMWSvd = "14";
                    mwsVDcompare = 8;
                    mwsCM = t8[8, 0];
                }
                else{
                    // Both failing paths write 0 explicitly. Every later block tests this value,
                    // so a 1 left over from an earlier call would wrongly block all larger sizes.
                    mwsCMt14 = 0;
                }
            }
            else{
                mwsCMt14 = 0;
            }

            // Each later test requires all smaller sizes' values to be 0, so at most one mwsCMt*
            // value ends as 1: the smallest size that passes. For example, if 12 and 10 would both
            // pass, 12 gets 1 and 10 gets 0 because mwsCMt12 is already 1.
            if (2 * mwsK12 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[9, 0] && mwsCMt14 == 0){
                mwsCMt12 = 1;
                // mwsMWSvd, mwsVDcompare and mwsCM are written only by the block that passes. If
                // no size passes, they keep their earlier contents, and the parallel step then
                // overwrites mwsCM.
                mwsMWSvd = "12";
                mwsVDcompare = 9;
                mwsCM = t8[9, 0];
            }
            else{
                // Resetting to 0 on failure keeps each value a record of this call alone, which
                // the chained conditions of every larger size depend on.
                mwsCMt12 = 0;
            }

            if (2 * mwsK10 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[10, 0] && mwsCMt12 == 0 &&
                mwsCMt14 == 0){
                mwsCMt10 = 1;
                mwsMWSvd = "10";
                mwsVDcompare = 10;
                mwsCM = t8[10, 0];
            }
            else{
                mwsCMt10 = 0;
            }

            if (2 * mwsK8 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[11, 0] && mwsCMt10 == 0 &&
                mwsCMt12 == 0 && mwsCMt14 == 0){
                mwsCMt8 = 1;
                mwsMWSvd = "8";
                mwsVDcompare = 11;
                mwsCM = t8[11, 0];
            }
            else{
                mwsCMt8 = 0;
            }

            if (2 * mwsK6 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[12, 0] && mwsCMt8 == 0 &&
                mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0){
                mwsCMt6 = 1;
                mwsMWSvd = "6";
                mwsVDcompare = 12;
                mwsCM = t8[12, 0];
            }
            else{
                mwsCMt6 = 0;
            }

            if (2 * mwsK4 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[13, 0] && mwsCMt6 == 0 &&
                mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0){
                mwsCMt4 = 1;
                mwsMWSvd = "4";
                mwsVDcompare = 13;
                mwsCM = t8[13, 0];
            }
            else{
                mwsCMt4 = 0;
            }

            if (2 * mwsK3 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[14, 0] && mwsCMt4 == 0 &&
                mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0){
                mwsCMt3 = 1;
                mwsMWSvd = "3";
                mwsVDcompare = 14;
                mwsCM = t8[14, 0];
            }
            else{
                mwsCMt3 = 0;
            }

            if (2 * mwsK2 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[15, 0] && mwsCMt3 == 0 &&
                mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0){
                mwsCMt2 = 1;
                mwsMWSvd = "2";
                mwsVDcompare = 15;
                mwsCM = t8[15, 0];
            }
            else{
                mwsCMt2 = 0;
            }

            if (2 * mwsK1 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[16, 0] && mwsCMt2 == 0 &&
                mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 &&
                mwsCMt14 == 0){
                mwsCMt1 = 1;
                mwsMWSvd = "1";
                mwsVDcompare = 16;
                mwsCM = t8[16, 0];
            }
            else{
                mwsCMt1 = 0;
            }

            // From 1/0 up, the labels are written with "/0" while the matching fields use the
            // letter O (mwsK1O, mwsCMt1O). Both spellings must stay in step if a size is added or
            // renamed.
            if (2 * mwsK1O * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[17, 0] && mwsCMt1 == 0 &&
                mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 &&
                mwsCMt12 == 0 && mwsCMt14 == 0){
                mwsCMt1O = 1;
                mwsMWSvd = "1/0";
                mwsVDcompare = 17;
                mwsCM = t8[17, 0];
            }
            else{
                mwsCMt1O = 0;
            }

            if (2 * mwsK2O * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[18, 0] && mwsCMt1O == 0 &&
                mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 &&
                mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0){
                mwsCMt2O = 1;
                mwsMWSvd = "2/0";
                mwsVDcompare = 18;
                mwsCM = t8[18, 0];
            }
            else{
                mwsCMt2O = 0;
            }

            if (2 * mwsK3O * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[19, 0] && mwsCMt2O == 0 &&
                mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 &&
                mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0){
                mwsCMt3O = 1;
                mwsMWSvd = "3/0";
                mwsVDcompare = 19;
                mwsCM = t8[19, 0];
            }
            else{
                mwsCMt3O = 0;
            }

            if (2 * mwsK4O * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[20, 0] && mwsCMt3O == 0 &&
                mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 &&
                mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0){
                mwsCMt4O = 1;
                mwsMWSvd = "4/0";
                mwsVDcompare = 20;
                mwsCM = t8[20, 0];
            }
            else{
                mwsCMt4O = 0;
            }

            // The conditions grow by one term per size. A new size inserted into this ladder needs
            // its own value added to every later condition, or two values could both end as 1.
            if (2 * mwsK250 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[21, 0] && mwsCMt4O == 0 &&
                mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 &&
                mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0){
                mwsCMt250 = 1;
                mwsMWSvd = "250";
                mwsVDcompare = 21;
                mwsCM = t8[21, 0];
            }
            else{
                mwsCMt250 = 0;
            }

            if (2 * mwsK300 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[22, 0] && mwsCMt250 == 0 &&
                mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 &&
                mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 &&
                mwsCMt14 == 0){
                mwsCMt300 = 1;
                mwsMWSvd = "300";
                mwsVDcompare = 22;
                mwsCM = t8[22, 0];
            }
            else{
                mwsCMt300 = 0;
            }

            if (2 * mwsK350 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[23, 0] && mwsCMt300 == 0 &&
                mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 &&
                mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 &&
                mwsCMt12 == 0 && mwsCMt14 == 0){
                mwsCMt350 = 1;
                mwsMWSvd = "350";
                mwsVDcompare = 23;
                mwsCM = t8[23, 0];
            }
            else{
                mwsCMt350 = 0;
            }

            if (2 * mwsK400 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[24, 0] && mwsCMt350 == 0 &&
                mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 &&
                mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 &&
                mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0){
                mwsCMt400 = 1;
                mwsMWSvd = "400";
                mwsVDcompare = 24;
                mwsCM = t8[24, 0];
            }
            else{
                mwsCMt400 = 0;
            }

            if (2 * mwsK500 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[25, 0] && mwsCMt400 == 0 &&
                mwsCMt350 == 0 && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 &&
                mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 &&
                mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0){
                mwsCMt500 = 1;
                mwsMWSvd = "500";
                mwsVDcompare = 25;
                mwsCM = t8[25, 0];
            }
            else{
                mwsCMt500 = 0;
            }

            if (2 * mwsK600 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[26, 0] && mwsCMt500 == 0 &&
                mwsCMt400 == 0 && mwsCMt350 == 0 && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 &&
                mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 &&
                mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0){
                mwsCMt600 = 1;
                mwsMWSvd = "600";
                mwsVDcompare = 26;
                mwsCM = t8[26, 0];
            }
            else{
                mwsCMt600 = 0;
            }

            // The 750 test compares against t8[28, 0], consistent with the ampacity ladder above.
            if (2 * mwsK750 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[28, 0] && mwsCMt600 == 0 &&
                mwsCMt500 == 0 && mwsCMt400 == 0 && mwsCMt350 == 0 && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 &&
                mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 &&
                mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0){
                mwsCMt750 = 1;
                mwsMWSvd = "750";
                mwsVDcompare = 28;
                mwsCM = t8[28, 0];
            }
            else{
                mwsCMt750 = 0;
            }

            // This is the last size in the ladder. If it also fails, every mwsCMt* value is 0 and
            // the method falls through to the parallel step.
            if (2 * mwsK1000 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[31, 0] && mwsCMt750 == 0 &&
                mwsCMt600 == 0 && mwsCMt500 == 0 && mwsCMt400 == 0 && mwsCMt350 == 0 && mwsCMt300 == 0 && mwsCMt250 == 0 &&
                mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 &&
                mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 &&
                mwsCMt14 == 0){
                mwsCMt1000 = 1;
                mwsMWSvd = "1000";
                mwsVDcompare = 31;
                mwsCM = t8[31, 0];
            }
            else{
                mwsCMt1000 = 0;
            }
        }
        else if (mwsSource == 3){
            // Same requirement as before with the smaller multiplier. In the 215 example above, it
            // becomes 1.732 × 12.9 × 20 × 100 / 240 ≈ 186.2, so a smaller t8 value can pass.
            if (1.732 * mwsK14 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[8, 0] && cbxMWSconductorM.SelectedIndex == 0){
                mwsCMt14 = 1;
                mwsMWSvd = "14";
                mwsVDcompare = 8;
                mwsCM = t8[8, 0];
            }
            else{
                mwsCMt14 = 0;
            }

            // As in the first block, each size passes only while every smaller size's value is
            // still 0.
            if (1.732 * mwsK12 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[9, 0] && mwsCMt14 == 0){
                mwsCMt12 = 1;
                mwsMWSvd = "12";
                mwsVDcompare = 9;
                mwsCM = t8[9, 0];
            }
            else{
                mwsCMt12 = 0;
            }

            if (1.732 * mwsK10 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[10, 0] && mwsCMt12 == 0 &&
                mwsCMt14 == 0){
                mwsCMt10 = 1;
                mwsMWSvd = "10";
                mwsVDcompare = 10;
                mwsCM = t8[10, 0];
            }
            else{
                mwsCMt10 = 0;
            }

            if (1.732 * mwsK8 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[11, 0] && mwsCMt10 == 0 &&
                mwsCMt12 == 0 && mwsCMt14 == 0){
                mwsCMt8 = 1;
                mwsMWSvd = "8";
                mwsVDcompare = 11;
                mwsCM = t8[11, 0];
            }
            else{
                mwsCMt8 = 0;
            }

            if (1.732 * mwsK6 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[12, 0] && mwsCMt8 == 0 &&
                mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0){
                mwsCMt6 = 1;
                mwsMWSvd = "6";
                mwsVDcompare = 12;
                mwsCM = t8[12, 0];
            }
            else{
                mwsCMt6 = 0;
            }

            if (1.732 * mwsK4 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[13, 0] && mwsCMt6 == 0 &&
                mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0){
                mwsCMt4 = 1;
                mwsMWSvd = "4";
                mwsVDcompare = 13;
                mwsCM = t8[13, 0];
            }
            else{
                mwsCMt4 = 0;
            }

            if (1.732 * mwsK3 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[14, 0] && mwsCMt4 == 0 &&
                mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0){
                mwsCMt3 = 1;
                mwsMWSvd = "3";
                mwsVDcompare = 14;
                mwsCM = t8[14, 0];
            }
            else{
                mwsCMt3 = 0;
            }

            if (1.732 * mwsK2 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[15, 0] && mwsCMt3 == 0 &&
                mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0){
                mwsCMt2 = 1;
                mwsMWSvd = "2";
                mwsVDcompare = 15;
                mwsCM = t8[15, 0];
            }
            else{
                mwsCMt2 = 0;
            }

            // The condition list grows with each size exactly as in the first block. Changes to
            // one block must be mirrored in the other.
            if (1.732 * mwsK1 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[16, 0] && mwsCMt2 == 0 &&
                mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 &&
                mwsCMt14 == 0){
                mwsCMt1 = 1;
                mwsMWSvd = "1";
                mwsVDcompare = 16;
                mwsCM = t8[16, 0];
            }
            else{
                mwsCMt1 = 0;
            }

            if (1.732 * mwsK1O * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[17, 0] && mwsCMt1 == 0 &&
                mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 &&
                mwsCMt12 == 0 && mwsCMt14 == 0){
                mwsCMt1O = 1;
                mwsMWSvd = "1/0";
                mwsVDcompare = 17;
                mwsCM = t8[17, 0];
            }
            else{
                mwsCMt1O = 0;
            }

            if (1.732 * mwsK2O * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[18, 0] && mwsCMt1O == 0 &&
                mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 &&
                mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0){
                mwsCMt2O = 1;
                mwsMWSvd = "2/0";
                mwsVDcompare = 18;
                mwsCM = t8[18, 0];
            }
            else{
                mwsCMt2O = 0;
            }

            if (1.732 * mwsK3O * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[19, 0] && mwsCMt2O == 0 &&
                mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 &&
                mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0){
                mwsCMt3O = 1;
                mwsMWSvd = "3/0";
                mwsVDcompare = 19;
                mwsCM = t8[19, 0];
            }
            else{
                mwsCMt3O = 0;
            }

            if (1.732 * mwsK4O * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[20, 0] && mwsCMt3O == 0 &&
                mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 &&
                mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0){
                mwsCMt4O = 1;
                mwsMWSvd = "4/0";
                mwsVDcompare = 20;
                mwsCM = t8[20, 0];
            }
            else{
                mwsCMt4O = 0;
            }

            if (1.732 * mwsK250 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[21, 0] && mwsCMt4O == 0 &&
                mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 &&
                mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0){
                mwsCMt250 = 1;
                mwsMWSvd = "250";
                mwsVDcompare = 21;
                mwsCM = t8[21, 0];
            }
            else{
                mwsCMt250 = 0;
            }

            if (1.732 * mwsK300 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[22, 0] && mwsCMt250 == 0 &&
                mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 &&
                mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 &&
                mwsCMt14 == 0){
                mwsCMt300 = 1;
                mwsMWSvd = "300";
                mwsVDcompare = 22;
                mwsCM = t8[22, 0];
            }
            else{
                mwsCMt300 = 0;
            }

            if (1.732 * mwsK350 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[23, 0] && mwsCMt300 == 0 &&
                mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 &&
                mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 &&
                mwsCMt12 == 0 && mwsCMt14 == 0){
                mwsCMt350 = 1;
                mwsMWSvd = "350";
                mwsVDcompare = 23;
                mwsCM = t8[23, 0];
            }
            else{
                mwsCMt350 = 0;
            }

            if (1.732 * mwsK400 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[24, 0] && mwsCMt350 == 0 &&
                mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 &&
                mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 &&
                mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0){
                mwsCMt400 = 1;
                mwsMWSvd = "400";
                mwsVDcompare = 24;
                mwsCM = t8[24, 0];
            }
            else{
                mwsCMt400 = 0;
            }

            if (1.732 * mwsK500 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[25, 0] && mwsCMt400 == 0 &&
                mwsCMt350 == 0 && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 &&
                mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 &&
                mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0){
                mwsCMt500 = 1;
                mwsMWSvd = "500";
                mwsVDcompare = 25;
                mwsCM = t8[25, 0];
            }
            else{
                mwsCMt500 = 0;
            }

            if (1.732 * mwsK600 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[26, 0] && mwsCMt500 == 0 &&
                mwsCMt400 == 0 && mwsCMt350 == 0 && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 &&
                mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 &&
                mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0){
                mwsCMt600 = 1;
                mwsMWSvd = "600";
                mwsVDcompare = 26;
                mwsCM = t8[26, 0];
            }
            else{
                mwsCMt600 = 0;
            }

            // Row 28 again for 750, matching the first block and the ampacity ladder.
            if (1.732 * mwsK750 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[28, 0] && mwsCMt600 == 0 &&
                mwsCMt500 == 0 && mwsCMt400 == 0 && mwsCMt350 == 0 && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 &&
                mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 &&
                mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0){
                mwsCMt750 = 1;
                mwsMWSvd = "750";
                mwsVDcompare = 28;
                mwsCM = t8[28, 0];
            }
            else{
                mwsCMt750 = 0;
            }

            // This is the final test for source 3. If it fails, every value is 0 and control
            // reaches the parallel step.
            if (1.732 * mwsK1000 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[31, 0] && mwsCMt750 == 0 &&
                mwsCMt600 == 0 && mwsCMt500 == 0 && mwsCMt400 == 0 && mwsCMt350 == 0 && mwsCMt300 == 0 && mwsCMt250 == 0 &&
                mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 &&
                mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 &&
                mwsCMt14 == 0){
                mwsCMt1000 = 1;
                mwsMWSvd = "1000";
                mwsVDcompare = 31;
                mwsCM = t8[31, 0];
            }
            else{
                // Clearing here completes the reset of every mwsCMt* value, so the check that
                // follows sees only this call's results when mwsSource is 3.
                mwsCMt1000 = 0;
            }
        }

        // A single conductor is considered only when the current is within the highest ampacity
        // threshold. Above mws1000amps, mwsCAcompare is 0 and there is no ampacity label to
        // compare against.
        if (mwsAmps <= mws1000amps){
            // At most one of these values is 1 after either block, so this test simply asks
            // whether any size passed the formula test.
            if (mwsCMt1000 == 1 || mwsCMt750 == 1 || mwsCMt600 == 1 || mwsCMt500 == 1 || mwsCMt400 == 1 ||
                mwsCMt350 == 1 || mwsCMt300 == 1 || mwsCMt250 == 1 || mwsCMt4O == 1 || mwsCMt3O == 1 ||
                mwsCMt2O == 1 || mwsCMt1O == 1 || mwsCMt1 == 1 || mwsCMt2 == 1 || mwsCMt3 == 1 || mwsCMt4 == 1 ||
                mwsCMt6 == 1 || mwsCMt8 == 1 || mwsCMt10 == 1 || mwsCMt12 == 1 || mwsCMt14 == 1){
                // One conductor per phase on this path; the parallel counts are not consulted.
                mwsCPP = 1;

                // The later of the two labels wins, ranked by t8 row. For example, a formula
                // result of "8" (row 11) and an ampacity result of "4" (row 13) give "4". A
                // formula result of "2/0" (row 18) against "6" (row 12) gives "2/0".
                if (mwsVDcompare >= mwsCAcompare){
                    mwsMWS = mwsMWSvd;
                }
                else if (mwsVDcompare < mwsCAcompare){
                    mwsMWS = mwsMWSca;
                }

                // Returning here skips the parallel step entirely, leaving its outputs as they
                // were.
                return;
            }
        }

        // This is the parallel step, reached when no single size passed or the current exceeds
        // mws1000amps. Sizes are tried from 1/0 to 750. The first one wins when its conductor
        // count equals mws1000numPC and that count times its per-conductor amps covers mwsAmps.
        // For example, 3 × 255 = 765 covers 700 if every earlier size failed. Sizes 14 through 1
        // are never used in parallel.
        if (mws1OnumPC == mws1000numPC && mws1OnumPC * mws1Oamps >= mwsAmps){
            // mwsCPP takes the larger of the two counts for the chosen size. For example,
            // mws1OnumPC = 2 with mws1OnumPCca = 3 gives 3, and equal counts give that count.
            if (mws1OnumPC >= mws1OnumPCca){
                mwsCPP = mws1OnumPC;
            }
            else if (mws1OnumPC < mws1OnumPCca){
                mwsCPP = mws1OnumPCca;
            }

            // The label and mwsCM always change together here, with mwsCM taken from the same t8
            // row as the ampacity ladder uses for 1/0.
            mwsMWS = "1/0";
            mwsCM = t8[17, 0];
        }
        else if (mws2OnumPC == mws1000numPC && mws2OnumPC * mws2Oamps >= mwsAmps){
            if (mws2OnumPC >= mws2OnumPCca){
                mwsCPP = mws2OnumPC;
            }
            else if (mws2OnumPC < mws2OnumPCca){
                mwsCPP = mws2OnumPCca;
            }

            mwsMWS = "2/0";
            mwsCM = t8[18, 0];
        }
        else if (mws3OnumPC == mws1000numPC && mws3OnumPC * mws3Oamps >= mwsAmps){
            if (mws3OnumPC >= mws3OnumPCca){
                mwsCPP = mws3OnumPC;
            }
            else if (mws3OnumPC < mws3OnumPCca){
                mwsCPP = mws3OnumPCca;
            }

            mwsMWS = "3/0";
            mwsCM = t8[19, 0];
        }
        else if (mws4OnumPC == mws1000numPC && mws4OnumPC * mws4Oamps >= mwsAmps){
            if (mws4OnumPC >= mws4OnumPCca){
                mwsCPP = mws4OnumPC;
            }
            else if (mws4OnumPC < mws4OnumPCca){
                mwsCPP = mws4OnumPCca;
            }

            mwsMWS = "4/0";
            mwsCM = t8[20, 0];
        }
        else if (mws250numPC == mws1000numPC && mws250numPC * mws250amps >= mwsAmps){
            if (mws250numPC >= mws250numPCca){
                mwsCPP = mws250numPC;
            }
            else if (mws250numPC < mws250numPCca){
                mwsCPP = mws250numPCca;
            }

            mwsMWS = "250";
            mwsCM = t8[21, 0];
        }
        else if (mws300numPC == mws1000numPC && mws300numPC * mws300amps >= mwsAmps){
            if (mws300numPC >= mws300numPCca){
                mwsCPP = mws300numPC;
            }
            else if (mws300numPC < mws300numPCca){
                mwsCPP = mws300numPCca;
            }

            mwsMWS = "300";
            mwsCM = t8[22, 0];
        }
        else if (mws350numPC == mws1000numPC && mws350numPC * mws350amps >= mwsAmps){
            if (mws350numPC >= mws350numPCca){
                mwsCPP = mws350numPC;
            }
            else if (mws350numPC < mws350numPCca){
                mwsCPP = mws350numPCca;
            }

            mwsMWS = "350";
            mwsCM = t8[23, 0];
        }
        else if (mws400numPC == mws1000numPC && mws400numPC * mws400amps >= mwsAmps){
            if (mws400numPC >= mws400numPCca){
                mwsCPP = mws400numPC;
            }
            else if (mws400numPC < mws400numPCca){
                mwsCPP = mws400numPCca;
            }

            mwsMWS = "400";
            mwsCM = t8[24, 0];
        }
        else if (mws500numPC == mws1000numPC && mws500numPC * mws500amps >= mwsAmps){
            if (mws500numPC >= mws500numPCca){
                mwsCPP = mws500numPC;
            }
            else if (mws500numPC < mws500numPCca){
                mwsCPP = mws500numPCca;
            }

            mwsMWS = "500";
            mwsCM = t8[25, 0];
        }
        else if (mws600numPC == mws1000numPC && mws600numPC * mws600amps >= mwsAmps){
            if (mws600numPC >= mws600numPCca){
                mwsCPP = mws600numPC;
            }
            else if (mws600numPC < mws600numPCca){
                mwsCPP = mws600numPCca;
            }

            mwsMWS = "600";
            mwsCM = t8[26, 0];
        }
        else if (mws750numPC == mws1000numPC && mws750numPC * mws750amps >= mwsAmps){
            if (mws750numPC >= mws750numPCca){
                mwsCPP = mws750numPC;
            }
            else if (mws750numPC < mws750numPCca){
                mwsCPP = mws750numPCca;
            }

            mwsMWS = "750";
            mwsCM = t8[28, 0];
        }
        else{
            // The same larger-of-two-counts rule as for the other sizes, using mws1000numPC and
            // mws1000numPCca.
            if (mws1000numPC >= mws1000numPCca){
                mwsCPP = mws1000numPC;
            }
            else if (mws1000numPC < mws1000numPCca){
                mwsCPP = mws1000numPCca;
            }

            mwsMWS = "1000";
            // Unlike the single-conductor path, which uses t8[31, 0] for 1000, this path takes
            // mwsCM from mwsMaxPCcm.
            mwsCM = mwsMaxPCcm;
        }
    }
}
}
