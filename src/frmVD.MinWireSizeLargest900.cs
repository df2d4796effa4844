using System;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Windows.Forms.Design;
using Manco.Licensing;
using System.Resources;
using System.Drawing.Imaging;

namespace VoltageDrop
{
	public partial class frmVD : System.Windows.Forms.Form, Manco.Licensing.ILicenseKeyProvider
	{
            /// <summary>
            /// Picks the feeder conductor size in three stages. First it finds the smallest size
            /// whose ampacity covers mwsAmps. Then it finds the smallest size whose voltage-drop
            /// figure fits under the t8 column-0 value. If one conductor can carry the load, it
            /// keeps whichever of the two sizes is larger. Otherwise it spreads the load over
            /// parallel conductors. Outputs are mwsMWS (size text), mwsCPP (conductors per phase)
            /// and mwsCM (t8 column-0 value of the chosen size).
            /// </summary>
            private void mws900PCupdate()
            {
                //y0 MWS Ampacity Comparison Value
                if (mwsAmps <= mws14amps)
                {
                    // Ampacity ladder. Each band starts just above the previous threshold and
                    // includes its own threshold. A load exactly equal to mws14amps still gets
                    // size 14. The thresholds must rise from 14 to 900, or later bands are never
                    // reached.
                    mwsMWSca = "14";  //mwsMWSca = MWS Sizing by Ampacity
                    // Comparison indexes equal the t8 row of the size, 8 for 14 up to 30 for 900.
                    // Step 541 compares these numbers, so they must follow the same size order as
                    // the voltage-drop indexes.
                    mwsCAcompare = 8; //mwsCAcompare = MWS Ampacity Comparison Value
                    // mwsCM is set here but is overwritten by any voltage-drop size that passes
                    // below.
                    mwsCM = t8[8, 0]; //mwsCM = Conductor Material
                } //end mws14amps
                else if (mwsAmps > mws14amps && mwsAmps <= mws12amps)
                {
                    mwsMWSca = "12";  //mwsMWSca = MWS Sizing by Ampacity
                    mwsCAcompare = 9; //mwsCAcompare = MWS Ampacity Comparison Value
                    mwsCM = t8[9, 0]; //mwsCM = Conductor Material
                } //end mws12amps
                else if (mwsAmps > mws12amps && mwsAmps <= mws10amps)
                {
                    mwsMWSca = "10";   //mwsMWSca = MWS Sizing by Ampacity
                    mwsCAcompare = 10; //mwsCAcompare = MWS Ampacity Comparison Value
                    mwsCM = t8[10, 0]; //mwsCM = Conductor Material
                } //end mws10amps
                else if (mwsAmps > mws10amps && mwsAmps <= mws8amps)
                {
                    mwsMWSca = "8";    //mwsMWSca = MWS Sizing by Ampacity
                    mwsCAcompare = 11; //mwsCAcompare = MWS Ampacity Comparison Value
                    mwsCM = t8[11, 0]; //mwsCM = Conductor Material
                } //end mws8amps
                else if (mwsAmps > mws8amps && mwsAmps <= mws6amps)
                {
                    mwsMWSca = "6";    //mwsMWSca = MWS Sizing by Ampacity
                    mwsCAcompare = 12; //mwsCAcompare = MWS Ampacity Comparison Value
                    mwsCM = t8[12, 0]; //mwsCM = Conductor Material
                } //end mws6amps
                else if (mwsAmps > mws6amps && mwsAmps <= mws4amps)
                {
                    mwsMWSca = "4";    //mwsMWSca = MWS Sizing by Ampacity
                    mwsCAcompare = 13; //mwsCAcompare = MWS Ampacity Comparison Value
                    mwsCM = t8[13, 0]; //mwsCM = Conductor Material
                } //end mws4amps
                else if (mwsAmps > mws4amps && mwsAmps <= mws3amps)
                {
                    mwsMWSca = "3";    //mwsMWSca = MWS Sizing by Ampacity
                    mwsCAcompare = 14; //mwsCAcompare = MWS Ampacity Comparison Value
                    mwsCM = t8[14, 0]; //mwsCM = Conductor Material
                } //end mws3amps
                else if (mwsAmps > mws3amps && mwsAmps <= mws2amps)
                {
                    mwsMWSca = "2";    //mwsMWSca = MWS Sizing by Ampacity
                    mwsCAcompare = 15; //mwsCAcompare = MWS Ampacity Comparison Value
                    mwsCM = t8[15, 0]; //mwsCM = Conductor Material
                } //end mws2amps
                else if (mwsAmps > mws2amps && mwsAmps <= mws1amps)
                {
                    mwsMWSca = "1";    //mwsMWSca = MWS Sizing by Ampacity
                    mwsCAcompare = 16; //mwsCAcompare = MWS Ampacity Comparison Value
                    mwsCM = t8[16, 0]; //mwsCM = Conductor Material
                } //end mws1amps
                else if (mwsAmps > mws1amps && mwsAmps <= mws1Oamps)
                {
                    mwsMWSca = "1/0";  //mwsMWSca = MWS Sizing by Ampacity
                    mwsCAcompare = 17; //mwsCAcompare = MWS Ampacity Comparison Value
                    mwsCM = t8[17, 0]; //mwsCM = Conductor Material
                } //end mws1Oamps
                else if (mwsAmps > mws1Oamps && mwsAmps <= mws2Oamps)
                {
                    mwsMWSca = "2/0";  //mwsMWSca = MWS Sizing by Ampacity
                    mwsCAcompare = 18; //mwsCAcompare = MWS Ampacity Comparison Value
                    mwsCM = t8[18, 0]; //mwsCM = Conductor Material
                } //end mws2Oamps
                else if (mwsAmps > mws2Oamps && mwsAmps <= mws3Oamps)
                {
                    mwsMWSca = "3/0";  //mwsMWSca = MWS Sizing by Ampacity
                    mwsCAcompare = 19; //mwsCAcompare = MWS Ampacity Comparison Value
                    mwsCM = t8[19, 0]; //mwsCM = Conductor Material
                } //end mws3Oamps
                else if (mwsAmps > mws3Oamps && mwsAmps <= mws4Oamps)
                {
                    mwsMWSca = "4/0";  //mwsMWSca = MWS Sizing by Ampacity
                    mwsCAcompare = 20; //mwsCAcompare = MWS Ampacity Comparison Value
                    mwsCM = t8[20, 0]; //mwsCM = Conductor Material
                }//end mws4Oamps
                else if (mwsAmps > mws4Oamps && mwsAmps <= mws250amps)
                {
                    mwsMWSca = "250";  //mwsMWSca = MWS Sizing by Ampacity
                    mwsCAcompare = 21; //mwsCAcompare = MWS Ampacity Comparison Value
                    mwsCM = t8[21, 0]; //mwsCM = Conductor Material
                } //end mws250amps
                else if (mwsAmps > mws250amps && mwsAmps <= mws300amps)
                {
                    mwsMWSca = "300";  //mwsMWSca = MWS Sizing by Ampacity
                    mwsCAcompare = 22; //mwsCAcompare = MWS Ampacity Comparison Value
                    mwsCM = t8[22, 0]; //mwsCM = Conductor Material
                } //end mws300amps
                else if (mwsAmps > mws300amps && mwsAmps <= mws350amps)
                {
                    mwsMWSca = "350";  //mwsMWSca = MWS Sizing by Ampacity
                    mwsCAcompare = 23; //mwsCAcompare = MWS Ampacity Comparison Value
                    mwsCM = t8[23, 0]; //mwsCM = Conductor Material
                } //end mws350amps
                else if (mwsAmps > mws350amps && mwsAmps <= mws400amps)
                {
                    mwsMWSca = "400";  //mwsMWSca = MWS Sizing by Ampacity
                    mwsCAcompare = 24; //mwsCAcompare = MWS Ampacity Comparison Value
                    mwsCM = t8[24, 0]; //mwsCM = Conductor Material
                } //end mws400amps
                else if (mwsAmps > mws400amps && mwsAmps <= mws500amps)
                {
                    mwsMWSca = "500";  //mwsMWSca = MWS Sizing by Ampacity
                    mwsCAcompare = 25; //mwsCAcompare = MWS Ampacity Comparison Value
                    mwsCM = t8[25, 0]; //mwsCM = Conductor Material
                } //end mws500amps
                else if (mwsAmps > mws500amps && mwsAmps <= mws600amps)
                {
                    mwsMWSca = "600";  //mwsMWSca = MWS Sizing by Ampacity
                    mwsCAcompare = 26; //mwsCAcompare = MWS Ampacity Comparison Value
                    mwsCM = t8[26, 0]; //mwsCM = Conductor Material
                } //end mws600amps
                else if (mwsAmps > mws600amps && mwsAmps <= mws700amps)
                {
                    mwsMWSca = "700";  //mwsMWSca = MWS Sizing by Ampacity
                    mwsCAcompare = 27; //mwsCAcompare = MWS Ampacity Comparison Value
                    mwsCM = t8[27, 0]; //mwsCM = Conductor Material
                } //end mws700amps
                else if (mwsAmps > mws700amps && mwsAmps <= mws750amps)
                {
                    mwsMWSca = "750";  //mwsMWSca = MWS Sizing by Ampacity
                    mwsCAcompare = 28; //mwsCAcompare = MWS Ampacity Comparison Value
                    mwsCM = t8[28, 0]; //mwsCM = Conductor Material
                } //end mws750amps
                else if (mwsAmps > mws750amps && mwsAmps <= mws800amps)
                {
                    mwsMWSca = "800";  //mwsMWSca = MWS Sizing by Ampacity
                    mwsCAcompare = 29; //mwsCAcompare = MWS Ampacity Comparison Value
                    mwsCM = t8[29, 0]; //mwsCM = Conductor Material
                } //end mws800amps
                else if (mwsAmps > mws800amps && mwsAmps <= mws900amps)
                {
                    // Past mws900amps no single size qualifies. The comparison index is set to 0
                    // and mwsMWSca keeps its previous text, so the single-conductor path is not
                    // taken for such loads (see 534).
                    mwsMWSca = "900";  //mwsMWSca = MWS Sizing by Ampacity
                    mwsCAcompare = 30; //mwsCAcompare = MWS Ampacity Comparison Value
                    mwsCM = t8[30, 0]; //mwsCM = Conductor Material
                } //end mws900amps
                else { mwsCAcompare = 0; }
                //y0 MWS Voltage Drop Comparison Value
                if (mwsSource == 1 || mwsSource == 2)
                {
                    // Single-conductor voltage-drop test for sources 1 and 2. The value 2 * K *
                    // amps * mwsCLampsFactor / mwsATCF * mwsDFS / mwsE must be strictly below the
                    // t8 column-0 value for that size. Example: K 12.9, 20 A, factors 1, mwsDFS
                    // 100, mwsE 6 gives 2*12.9*20*100/6 = 8600, so the size passes only if its t8
                    // entry is above 8600. Size 14 is offered to source 2 always, but to source 1
                    // only when the first conductor-material entry is selected.
                    if ((2 * mwsK14 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE) < t8[8, 0] && (mwsSource == 2 || (mwsSource == 1 && cbxMWSconductorM.SelectedIndex == 0)))
                    {
                        // Every test writes its flag in both branches, 1 or 0. This clears a 1
                        // left by an earlier call, which would otherwise block all larger sizes
                        // through their guards.
                        mwsCMt14 = 1; //mwsCMt14 = MWS Conductor Material = 14AWG
                        mwsMWSvd = "14"; //mwsMWSvd = MWS Sizing by Voltage Drop Max = 14AWG
                        // The voltage-drop index uses the same row numbering as the ampacity
                        // index, so the two can be compared directly at 541.
                        mwsVDcompare = 8;  //mwsVDcompare = MWS Voltage Drop Comparison Value
                        mwsCM = t8[8, 0];  //mwsCM = Conductor Material
                    } //end k14
                    else { mwsCMt14 = 0; }
                    // Each later test runs only while every smaller size's flag is 0. At most one
                    // flag ends up 1, and it marks the smallest size that passes. A new size must
                    // be added to the guard of every larger size, or two flags can be set at once.
                    if ((2 * mwsK12 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE) < t8[9, 0] && mwsCMt14 == 0)
                    {
                        mwsCMt12 = 1;  //mwsCMt12 = MWS Conductor Material = 12AWG
                        mwsMWSvd = "12"; //mwsMWSvd = MWS Sizing by Voltage Drop = 12AWG
                        mwsVDcompare = 9;  //mwsVDcompare = MWS Voltage Drop Comparison Value
                        mwsCM = t8[9, 0];  //mwsCM = Conductor Material
                    } //end mws12
                    else { mwsCMt12 = 0; }
                    // The guard lists every smaller flag. Its length grows by one per size, up to
                    // 22 flags for 900.
                    if ((2 * mwsK10 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE) < t8[10, 0] && mwsCMt12 == 0 && mwsCMt14 == 0)
                    {
                        mwsCMt10 = 1;  //mwsCMt10 = MWS Conductor Material = 10AWG
                        mwsMWSvd = "10"; //mwsMWSvd = MWS Sizing by Voltage Drop = 10AWG
                        mwsVDcompare = 10; //mwsVDcompare = MWS Voltage Drop Comparison Value
                        mwsCM = t8[10, 0]; //mwsCM = Conductor Material
                    } //end mws10
                    else { mwsCMt10 = 0; }
                    if ((2 * mwsK8 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE) < t8[11, 0] && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                    {
                        mwsCMt8 = 1;  //mwsCMt8 = MWS Conductor Material = 8AWG
                        mwsMWSvd = "8";//mwsMWSvd = MWS Sizing by Voltage Drop = 8AWG
                        mwsVDcompare = 11; //mwsVDcompare = MWS Voltage Drop Comparison Value
                        mwsCM = t8[11, 0]; //mwsCM = Conductor Material
                    } //end mws8
                    else { mwsCMt8 = 0; }
                    if ((2 * mwsK6 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE) < t8[12, 0] && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                    {
                        mwsCMt6 = 1;  //mwsCMt6 = MWS Conductor Material = 6AWG
                        mwsMWSvd = "6";//mwsMWSvd = MWS Sizing by Voltage Drop = 6AWG
                        mwsVDcompare = 12; //mwsVDcompare = MWS Voltage Drop Comparison Value
                        mwsCM = t8[12, 0]; //mwsCM = Conductor Material
                    } //end mws6
                    else { mwsCMt6 = 0; }
                    if ((2 * mwsK4 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE) < t8[13, 0] && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                    {
                        mwsCMt4 = 1;  //mwsCMt4 = MWS Conductor Material = 4AWG
                        mwsMWSvd = "4"; //mwsMWSvd = MWS Sizing by Voltage Drop = 4AWG
                        mwsVDcompare = 13; //mwsVDcompare = MWS Voltage Drop Comparison Value
                        mwsCM = t8[13, 0]; //mwsCM = Conductor Material
                    } //end mws4
                    else { mwsCMt4 = 0; }
                    if ((2 * mwsK3 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE) < t8[14, 0] && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                    {
                        mwsCMt3 = 1;  //mwsCMt3 = MWS Conductor Material = 3AWG
                        mwsMWSvd = "3"; //mwsMWSvd = MWS Sizing by Voltage Drop = 3AWG
                        mwsVDcompare = 14; //mwsVDcompare = MWS Voltage Drop Comparison Value
                        mwsCM = t8[14, 0]; //mwsCM = Conductor Material
                    } //end mws3
                    else { mwsCMt3 = 0; }
                    if ((2 * mwsK2 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE) < t8[15, 0] && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                    {
                        mwsCMt2 = 1;  //mwsCMt2 = MWS Conductor Material = 2AWG
                        mwsMWSvd = "2"; //mwsMWSvd = MWS Sizing by Voltage Drop = 2AWG
                        mwsVDcompare = 15; //mwsVDcompare = MWS Voltage Drop Comparison Value
                        mwsCM = t8[15, 0]; //mwsCM = Conductor Material
                    } //end mws2
                    else { mwsCMt2 = 0; }
                    if ((2 * mwsK1 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE) < t8[16, 0] && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                    {
                        mwsCMt1 = 1;  //mwsCMt1 = MWS Conductor Material = 1AWG
                        mwsMWSvd = "1"; //mwsMWSvd = MWS Sizing by Voltage Drop = 1AWG
                        mwsVDcompare = 16; //mwsVDcompare = MWS Voltage Drop Comparison Value
                        mwsCM = t8[16, 0]; //mwsCM = Conductor Material
                    } //end mws1
                    else { mwsCMt1 = 0; }
                    if ((2 * mwsK1O * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE) < t8[17, 0] && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                    {
                        mwsCMt1O = 1;  //mwsCMt1O = MWS Conductor Material = 1/0AWG
                        mwsMWSvd = "1/0"; //mwsMWSvd = MWS Sizing by Voltage Drop = 1/0AWG
                        mwsVDcompare = 17; //mwsVDcompare = MWS Voltage Drop Comparison Value
                        mwsCM = t8[17, 0]; //mwsCM = Conductor Material
                    } //end mws1O
                    else { mwsCMt1O = 0; }
                    if ((2 * mwsK2O * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE) < t8[18, 0] && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                    {
                        mwsCMt2O = 1;  //mwsCMt2O = MWS Conductor Material = 2/0AWG
                        mwsMWSvd = "2/0"; //mwsMWSvd = MWS Sizing by Voltage Drop = 2/0AWG
                        mwsVDcompare = 18; //mwsVDcompare = MWS Voltage Drop Comparison Value
                        mwsCM = t8[18, 0]; //mwsCM = Conductor Material
                    } //end mws2O
                    else { mwsCMt2O = 0; }
                    if ((2 * mwsK3O * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE) < t8[19, 0] && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                    {
                        mwsCMt3O = 1;  //mwsCMt3O = MWS Conductor Material = 3/0AWG
                        mwsMWSvd = "3/0"; //mwsMWSvd = MWS Sizing by Voltage Drop = 3/0AWG
                        mwsVDcompare = 19; //mwsVDcompare = MWS Voltage Drop Comparison Value
                        mwsCM = t8[19, 0]; //mwsCM = Conductor Material
                    } //end mws3O
                    else { mwsCMt3O = 0; }
                    if ((2 * mwsK4O * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE) < t8[20, 0] && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                    {
                        mwsCMt4O = 1;  //mwsCMt4O = MWS Conductor Material = 4/0AWG
                        mwsMWSvd = "4/0"; //mwsMWSvd = MWS Sizing by Voltage Drop = 4/0AWG
                        mwsVDcompare = 20; //mwsVDcompare = MWS Voltage Drop Comparison Value
                        mwsCM = t8[20, 0]; //mwsCM = Conductor Material
                    } //end mws4O
                    else { mwsCMt4O = 0; }
                    if ((2 * mwsK250 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE) < t8[21, 0] && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                    {
                        mwsCMt250 = 1;  //mwsCMt250 = MWS Conductor Material = 250MCM
                        mwsMWSvd = "250"; //mwsMWSvd = MWS Sizing by Voltage Drop = 250MCM
                        mwsVDcompare = 21; //mwsVDcompare = MWS Voltage Drop Comparison Value
                        mwsCM = t8[21, 0]; //mwsCM = Conductor Material
                    } //end mws250
                    else { mwsCMt250 = 0; }
                    if ((2 * mwsK300 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE) < t8[22, 0] && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                    {
                        mwsCMt300 = 1;  //mwsCMt300 = MWS Conductor Material = 300MCM
                        mwsMWSvd = "300"; //mwsMWSvd = MWS Sizing by Voltage Drop = 300MCM
                        mwsVDcompare = 22; //mwsVDcompare = MWS Voltage Drop Comparison Value
                        mwsCM = t8[22, 0]; //mwsCM = Conductor Material
                    } //end mws300
                    else { mwsCMt300 = 0; }
                    if ((2 * mwsK350 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE) < t8[23, 0] && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                    {
                        mwsCMt350 = 1;  //mwsCMt350 = MWS Conductor Material = 350MCM
                        mwsMWSvd = "350"; //mwsMWSvd = MWS Sizing by Voltage Drop = 350MCM
                        mwsVDcompare = 23; //mwsVDcompare = MWS Voltage Drop Comparison Value
                        mwsCM = t8[23, 0]; //mwsCM = Conductor Material
                    } //end mws350
                    else { mwsCMt350 = 0; }
                    if ((2 * mwsK400 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE) < t8[24, 0] && mwsCMt350 == 0 && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                    {
                        mwsCMt400 = 1;  //mwsCMt400 = MWS Conductor Material = 400MCM
                        mwsMWSvd = "400"; //mwsMWSvd = MWS Sizing by Voltage Drop = 400MCM
                        mwsVDcompare = 24; //mwsVDcompare = MWS Voltage Drop Comparison Value
                        mwsCM = t8[24, 0]; //mwsCM = Conductor Material
                    } //end mws400
                    else { mwsCMt400 = 0; }
                    if ((2 * mwsK500 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE) < t8[25, 0] && mwsCMt400 == 0 && mwsCMt350 == 0 && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                    {
                        mwsCMt500 = 1;  //mwsCMt500 = MWS Conductor Material = 500MCM
                        mwsMWSvd = "500"; //mwsMWSvd = MWS Sizing by Voltage Drop = 500MCM
                        mwsVDcompare = 25; //mwsVDcompare = MWS Voltage Drop Comparison Value
                        mwsCM = t8[25, 0]; //mwsCM = Conductor Material
                    } //end mws500
                    else { mwsCMt500 = 0; }
                    if ((2 * mwsK600 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE) < t8[26, 0] && mwsCMt500 == 0 && mwsCMt400 == 0 && mwsCMt350 == 0 && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                    {
                        mwsCMt600 = 1;  //mwsCMt600 = MWS Conductor Material = 600MCM
                        mwsMWSvd = "600"; //mwsMWSvd = MWS Sizing by Voltage Drop = 600MCM
                        mwsVDcompare = 26; //mwsVDcompare = MWS Voltage Drop Comparison Value
                        mwsCM = t8[26, 0]; //mwsCM = Conductor Material
                    } //end mws600
                    else { mwsCMt600 = 0; }
                    if ((2 * mwsK700 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE) < t8[27, 0] && mwsCMt600 == 0 && mwsCMt500 == 0 && mwsCMt400 == 0 && mwsCMt350 == 0 && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                    {
                        mwsCMt700 = 1;  //mwsCMt700 = MWS Conductor Material = 700MCM
                        mwsMWSvd = "700"; //mwsMWSvd = MWS Sizing by Voltage Drop = 700MCM
                        mwsVDcompare = 27; //mwsVDcompare = MWS Voltage Drop Comparison Value
                        mwsCM = t8[27, 0]; //mwsCM = Conductor Material
                    } //end mws700
                    else { mwsCMt700 = 0; }
                    if ((2 * mwsK750 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE) < t8[28, 0] && mwsCMt700 == 0 && mwsCMt600 == 0 && mwsCMt500 == 0 && mwsCMt400 == 0 && mwsCMt350 == 0 && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                    {
                        mwsCMt750 = 1;  //mwsCMt750 = MWS Conductor Material = 750MCM
                        mwsMWSvd = "750"; //mwsMWSvd = MWS Sizing by Voltage Drop = 750MCM
                        mwsVDcompare = 28; //mwsVDcompare = MWS Voltage Drop Comparison Value
                        mwsCM = t8[28, 0]; //mwsCM = Conductor Material
                    } //end mws750
                    else { mwsCMt750 = 0; }
                    if ((2 * mwsK800 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE) < t8[29, 0] && mwsCMt750 == 0 && mwsCMt700 == 0 && mwsCMt600 == 0 && mwsCMt500 == 0 && mwsCMt400 == 0 && mwsCMt350 == 0 && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                    {
                        mwsCMt800 = 1;  //mwsCMt800 = MWS Conductor Material = 800MCM
                        mwsMWSvd = "800"; //mwsMWSvd = MWS Sizing by Voltage Drop = 800MCM
                        mwsVDcompare = 29; //mwsVDcompare = MWS Voltage Drop Comparison Value
                        mwsCM = t8[29, 0]; //mwsCM = Conductor Material
                    } //end mws800
                    else { mwsCMt800 = 0; }
                    // Last size in the single-phase chain. If even 900 fails, every flag is 0 and
                    // the parallel search runs.
                    if ((2 * mwsK900 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE) < t8[30, 0] && mwsCMt800 == 0 && mwsCMt750 == 0 && mwsCMt700 == 0 && mwsCMt600 == 0 && mwsCMt500 == 0 && mwsCMt400 == 0 && mwsCMt350 == 0 && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                    {
                        mwsCMt900 = 1;  //mwsCMt900 = MWS Conductor Material = 900MCM
                        mwsMWSvd = "900"; //mwsMWSvd = MWS Sizing by Voltage Drop = 900MCM
                        mwsVDcompare = 30; //mwsVDcompare = MWS Voltage Drop Comparison Value
                        mwsCM = t8[30, 0]; //mwsCM = Conductor Material
                    } //end mws900
                    else { mwsCMt900 = 0; }
                }
                else if (mwsSource == 3)
                {
                    // Same test for source 3, with 1.732 (about the square root of 3) in place of
                    // 2. This makes the computed figure smaller for the same inputs, so a size may
                    // pass here that fails for sources 1 and 2. Size 14 is offered only when the
                    // first conductor-material entry is selected.
                    if ((1.732 * mwsK14 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE) < t8[8, 0] && cbxMWSconductorM.SelectedIndex == 0)
                    {
                        mwsCMt14 = 1; //mwsCMt14 = MWS Conductor Material = 14AWG
                        mwsMWSvd = "14"; //mwsMWSvd = MWS Sizing by Voltage Drop Max = 14AWG
                        mwsVDcompare = 8;  //mwsVDcompare = MWS Voltage Drop Comparison Value
                        mwsCM = t8[8, 0];  //mwsCM = Conductor Material
                    } //end k14
                    else { mwsCMt14 = 0; }
                    // Same chaining as the source 1 and 2 branch. Only the leading factor differs.
                    if ((1.732 * mwsK12 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE) < t8[9, 0] && mwsCMt14 == 0)
                    {
                        mwsCMt12 = 1;  //mwsCMt12 = MWS Conductor Material = 12AWG
                        mwsMWSvd = "12"; //mwsMWSvd = MWS Sizing by Voltage Drop = 12AWG
                        mwsVDcompare = 9;  //mwsVDcompare = MWS Voltage Drop Comparison Value
                        mwsCM = t8[9, 0];  //mwsCM = Conductor Material
                    } //end mws12
                    else { mwsCMt12 = 0; }
                    if ((1.732 * mwsK10 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE) < t8[10, 0] && mwsCMt12 == 0 && mwsCMt14 == 0)
                    {
                        mwsCMt10 = 1;  //mwsCMt10 = MWS Conductor Material = 10AWG
                        mwsMWSvd = "10"; //mwsMWSvd = MWS Sizing by Voltage Drop = 10AWG
                        mwsVDcompare = 10; //mwsVDcompare = MWS Voltage Drop Comparison Value
                        mwsCM = t8[10, 0]; //mwsCM = Conductor Material
                    } //end mws10
                    else { mwsCMt10 = 0; }
                    if ((1.732 * mwsK8 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE) < t8[11, 0] && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                    {
                        mwsCMt8 = 1;  //mwsCMt8 = MWS Conductor Material = 8AWG
                        mwsMWSvd = "8";//mwsMWSvd = MWS Sizing by Voltage Drop = 8AWG
                        mwsVDcompare = 11; //mwsVDcompare = MWS Voltage Drop Comparison Value
                        mwsCM = t8[11, 0]; //mwsCM = Conductor Material
                    } //end mws8
                    else { mwsCMt8 = 0; }
                    if ((1.732 * mwsK6 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE) < t8[12, 0] && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                    {
                        mwsCMt6 = 1;  //mwsCMt6 = MWS Conductor Material = 6AWG
                        mwsMWSvd = "6";//mwsMWSvd = MWS Sizing by Voltage Drop = 6AWG
                        mwsVDcompare = 12; //mwsVDcompare = MWS Voltage Drop Comparison Value
                        mwsCM = t8[12, 0]; //mwsCM = Conductor Material
                    } //end mws6
                    else { mwsCMt6 = 0; }
                    if ((1.732 * mwsK4 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE) < t8[13, 0] && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                    {
                        mwsCMt4 = 1;  //mwsCMt4 = MWS Conductor Material = 4AWG
                        mwsMWSvd = "4"; //mwsMWSvd = MWS Sizing by Voltage Drop = 4AWG
                        mwsVDcompare = 13; //mwsVDcompare = MWS Voltage Drop Comparison Value
                        mwsCM = t8[13, 0]; //mwsCM = Conductor Material
                    } //end mws4
                    else { mwsCMt4 = 0; }
                    if ((1.732 * mwsK3 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE) < t8[14, 0] && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                    {
                        mwsCMt3 = 1;  //mwsCMt3 = MWS Conductor Material = 3AWG
                        mwsMWSvd = "3"; //mwsMWSvd = MWS Sizing by Voltage Drop = 3AWG
                        mwsVDcompare = 14; //mwsVDcompare = MWS Voltage Drop Comparison Value
                        mwsCM = t8[14, 0]; //mwsCM = Conductor Material
                    } //end mws3
                    else { mwsCMt3 = 0; }
                    if ((1.732 * mwsK2 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE) < t8[15, 0] && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                    {
                        mwsCMt2 = 1;  //mwsCMt2 = MWS Conductor Material = 2AWG
                        mwsMWSvd = "2"; //mwsMWSvd = MWS Sizing by Voltage Drop = 2AWG
                        mwsVDcompare = 15; //mwsVDcompare = MWS Voltage Drop Comparison Value
                        mwsCM = t8[15, 0]; //mwsCM = Conductor Material
                    } //end mws2
                    else { mwsCMt2 = 0; }
                    if ((1.732 * mwsK1 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE) < t8[16, 0] && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                    {
                        mwsCMt1 = 1;  //mwsCMt1 = MWS Conductor Material = 1AWG
                        mwsMWSvd = "1"; //mwsMWSvd = MWS Sizing by Voltage Drop = 1AWG
                        mwsVDcompare = 16; //mwsVDcompare = MWS Voltage Drop Comparison Value
                        mwsCM = t8[16, 0]; //mwsCM = Conductor Material
                    } //end mws1
                    else { mwsCMt1 = 0; }
                    if ((1.732 * mwsK1O * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE) < t8[17, 0] && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                    {
                        mwsCMt1O = 1;  //mwsCMt1O = MWS Conductor Material = 1/0AWG
                        mwsMWSvd = "1/0"; //mwsMWSvd = MWS Sizing by Voltage Drop = 1/0AWG
                        mwsVDcompare = 17; //mwsVDcompare = MWS Voltage Drop Comparison Value
                        mwsCM = t8[17, 0]; //mwsCM = Conductor Material
                    } //end mws1O
                    else { mwsCMt1O = 0; }
                    if ((1.732 * mwsK2O * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE) < t8[18, 0] && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                    {
                        mwsCMt2O = 1;  //mwsCMt2O = MWS Conductor Material = 2/0AWG
                        mwsMWSvd = "2/0"; //mwsMWSvd = MWS Sizing by Voltage Drop = 2/0AWG
                        mwsVDcompare = 18; //mwsVDcompare = MWS Voltage Drop Comparison Value
                        mwsCM = t8[18, 0]; //mwsCM = Conductor Material
                    } //end mws2O
                    else { mwsCMt2O = 0; }
                    if ((1.732 * mwsK3O * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE) < t8[19, 0] && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                    {
                        mwsCMt3O = 1;  //mwsCMt3O = MWS Conductor Material = 3/0AWG
                        mwsMWSvd = "3/0"; //mwsMWSvd = MWS Sizing by Voltage Drop = 3/0AWG
                        mwsVDcompare = 19; //mwsVDcompare = MWS Voltage Drop Comparison Value
                        mwsCM = t8[19, 0]; //mwsCM = Conductor Material
                    } //end mws3O
                    else { mwsCMt3O = 0; }
                    if ((1.732 * mwsK4O * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE) < t8[20, 0] && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                    {
                        mwsCMt4O = 1;  //mwsCMt4O = MWS Conductor Material = 4/0AWG
                        mwsMWSvd = "4/0"; //mwsMWSvd = MWS Sizing by Voltage Drop = 4/0AWG
                        mwsVDcompare = 20; //mwsVDcompare = MWS Voltage Drop Comparison Value
                        mwsCM = t8[20, 0]; //mwsCM = Conductor Material
                    } //end mws4O
                    else { mwsCMt4O = 0; }
                    if ((1.732 * mwsK250 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE) < t8[21, 0] && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                    {
                        mwsCMt250 = 1;  //mwsCMt250 = MWS Conductor Material = 250MCM
                        mwsMWSvd = "250"; //mwsMWSvd = MWS Sizing by Voltage Drop = 250MCM
                        mwsVDcompare = 21; //mwsVDcompare = MWS Voltage Drop Comparison Value
                        mwsCM = t8[21, 0]; //mwsCM = Conductor Material
                    } //end mws250
                    else { mwsCMt250 = 0; }
                    if ((1.732 * mwsK300 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE) < t8[22, 0] && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                    {
                        mwsCMt300 = 1;  //mwsCMt300 = MWS Conductor Material = 300MCM
                        mwsMWSvd = "300"; //mwsMWSvd = MWS Sizing by Voltage Drop = 300MCM
                        mwsVDcompare = 22; //mwsVDcompare = MWS Voltage Drop Comparison Value
                        mwsCM = t8[22, 0]; //mwsCM = Conductor Material
                    } //end mws300
                    else { mwsCMt300 = 0; }
                    if ((1.732 * mwsK350 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE) < t8[23, 0] && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                    {
                        mwsCMt350 = 1;  //mwsCMt350 = MWS Conductor Material = 350MCM
                        mwsMWSvd = "350"; //mwsMWSvd = MWS Sizing by Voltage Drop = 350MCM
                        mwsVDcompare = 23; //mwsVDcompare = MWS Voltage Drop Comparison Value
                        mwsCM = t8[23, 0]; //mwsCM = Conductor Material
                    } //end mws350
                    else { mwsCMt350 = 0; }
                    if ((1.732 * mwsK400 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE) < t8[24, 0] && mwsCMt350 == 0 && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                    {
                        mwsCMt400 = 1;  //mwsCMt400 = MWS Conductor Material = 400MCM
                        mwsMWSvd = "400"; //mwsMWSvd = MWS Sizing by Voltage Drop = 400MCM
                        mwsVDcompare = 24; //mwsVDcompare = MWS Voltage Drop Comparison Value
                        mwsCM = t8[24, 0]; //mwsCM = Conductor Material
                    } //end mws400
                    else { mwsCMt400 = 0; }
                    if ((1.732 * mwsK500 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE) < t8[25, 0] && mwsCMt400 == 0 && mwsCMt350 == 0 && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                    {
                        mwsCMt500 = 1;  //mwsCMt500 = MWS Conductor Material = 500MCM
                        mwsMWSvd = "500"; //mwsMWSvd = MWS Sizing by Voltage Drop = 500MCM
                        mwsVDcompare = 25; //mwsVDcompare = MWS Voltage Drop Comparison Value
                        mwsCM = t8[25, 0]; //mwsCM = Conductor Material
                    } //end mws500
                    else { mwsCMt500 = 0; }
                    if ((1.732 * mwsK600 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE) < t8[26, 0] && mwsCMt500 == 0 && mwsCMt400 == 0 && mwsCMt350 == 0 && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                    {
                        mwsCMt600 = 1;  //mwsCMt600 = MWS Conductor Material = 600MCM
                        mwsMWSvd = "600"; //mwsMWSvd = MWS Sizing by Voltage Drop = 600MCM
                        mwsVDcompare = 26; //mwsVDcompare = MWS Voltage Drop Comparison Value
                        mwsCM = t8[26, 0]; //mwsCM = Conductor Material
                    } //end mws600
                    else { mwsCMt600 = 0; }
                    if ((1.732 * mwsK700 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE) < t8[27, 0] && mwsCMt600 == 0 && mwsCMt500 == 0 && mwsCMt400 == 0 && mwsCMt350 == 0 && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                    {
                        mwsCMt700 = 1;  //mwsCMt700 = MWS Conductor Material = 700MCM
                        mwsMWSvd = "700"; //mwsMWSvd = MWS Sizing by Voltage Drop = 700MCM
                        mwsVDcompare = 27; //mwsVDcompare = MWS Voltage Drop Comparison Value
                        mwsCM = t8[27, 0]; //mwsCM = Conductor Material
                    } //end mws700
                    else { mwsCMt700 = 0; }
                    if ((1.732 * mwsK750 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE) < t8[28, 0] && mwsCMt700 == 0 && mwsCMt600 == 0 && mwsCMt500 == 0 && mwsCMt400 == 0 && mwsCMt350 == 0 && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                    {
                        mwsCMt750 = 1;  //mwsCMt750 = MWS Conductor Material = 750MCM
                        mwsMWSvd = "750"; //mwsMWSvd = MWS Sizing by Voltage Drop = 750MCM
                        mwsVDcompare = 28; //mwsVDcompare = MWS Voltage Drop Comparison Value
                        mwsCM = t8[28, 0]; //mwsCM = Conductor Material
                    } //end mws750
                    else { mwsCMt750 = 0; }
                    if ((1.732 * mwsK800 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE) < t8[29, 0] && mwsCMt750 == 0 && mwsCMt700 == 0 && mwsCMt600 == 0 && mwsCMt500 == 0 && mwsCMt400 == 0 && mwsCMt350 == 0 && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                    {
                        mwsCMt800 = 1;  //mwsCMt800 = MWS Conductor Material = 800MCM
                        mwsMWSvd = "800"; //mwsMWSvd = MWS Sizing by Voltage Drop = 800MCM
                        mwsVDcompare = 29; //mwsVDcompare = MWS Voltage Drop Comparison Value
                        mwsCM = t8[29, 0]; //mwsCM = Conductor Material
                    } //end mws800
                    else { mwsCMt800 = 0; }
                    // Last size in the source-3 chain. The same rule applies: all flags 0 sends
                    // the load to the parallel search.
                    if ((1.732 * mwsK900 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE) < t8[30, 0] && mwsCMt800 == 0 && mwsCMt750 == 0 && mwsCMt700 == 0 && mwsCMt600 == 0 && mwsCMt500 == 0 && mwsCMt400 == 0 && mwsCMt350 == 0 && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                    {
                        mwsCMt900 = 1;  //mwsCMt900 = MWS Conductor Material = 900MCM
                        mwsMWSvd = "900"; //mwsMWSvd = MWS Sizing by Voltage Drop = 900MCM
                        mwsVDcompare = 30; //mwsVDcompare = MWS Voltage Drop Comparison Value
                        mwsCM = t8[30, 0]; //mwsCM = Conductor Material
                    } //end mws900
                    else { mwsCMt900 = 0; }
                }
                // One conductor per phase is used only when the load fits the largest single-size
                // ampacity and some size passed the voltage-drop test. If amps exceed mws900amps,
                // or no size passed, the parallel search below runs.
                if (mwsAmps <= mws900amps
                    && (mwsCMt900 == 1 || mwsCMt800 == 1 || mwsCMt750 == 1 || mwsCMt700 == 1 || mwsCMt600 == 1 || mwsCMt500 == 1 
                        || mwsCMt400 == 1 || mwsCMt350 == 1 || mwsCMt300 == 1 || mwsCMt250 == 1 || mwsCMt4O == 1 || mwsCMt3O == 1 
                        || mwsCMt2O == 1 || mwsCMt1O == 1 || mwsCMt1 == 1 || mwsCMt2 == 1 || mwsCMt3 == 1 || mwsCMt4 == 1 
                        || mwsCMt6 == 1 || mwsCMt8 == 1 || mwsCMt10 == 1 || mwsCMt12 == 1 || mwsCMt14 == 1))
                {
                    // A single run means one conductor per phase.
                    mwsCPP = 1;
                    // The larger comparison index wins because the indexes rise with conductor
                    // size, rows 8 to 30. Example: ampacity gives 12 ("6") and voltage drop gives
                    // 14 ("3"), so "3" is used. On a tie the voltage-drop text is taken, and it
                    // names the same size. mwsCM keeps the value from the last size-setting
                    // assignment above.
                    if (mwsVDcompare >= mwsCAcompare) { mwsMWS = mwsMWSvd; }
                    else if (mwsVDcompare < mwsCAcompare) { mwsMWS = mwsMWSca; }
                } //end mws900
                else
                {
                    // Sizes are tried from 1/0 upward. The first size is taken when its parallel
                    // count equals the count found for 900 and that many conductors together carry
                    // at least mwsAmps. Example: count 3 and 250 A each gives 750 A, which covers
                    // a 700 A load. Sizes below 1/0 are never tried for parallel runs.
                    if (mws1OnumPC == mws900numPC && mws1OnumPC*mws1Oamps >= mwsAmps)
                    {
                        // The final count is the larger of the count found for this size and its
                        // ampacity-based count (the "ca" value). This way both limits are met with
                        // the same number of conductors.
                        if (mws1OnumPC >= mws1OnumPCca) { mwsCPP = mws1OnumPC; }
                        else if (mws1OnumPC < mws1OnumPCca) { mwsCPP = mws1OnumPCca; }
                        // The size text and mwsCM are set together so they name the same
                        // conductor, here row 17 (1/0).
                        mwsMWS = "1/0"; mwsCM = t8[17, 0];
                    } //end mws1Oamps
                    else if (mws2OnumPC == mws900numPC && mws2OnumPC*mws2Oamps >= mwsAmps)
                    {
                        // Same rule as for 1/0, applied to 2/0 with t8 row 18.
                        if (mws2OnumPC >= mws2OnumPCca) { mwsCPP = mws2OnumPC; }
                        else if (mws2OnumPC < mws2OnumPCca) { mwsCPP = mws2OnumPCca; }
                        mwsMWS = "2/0"; mwsCM = t8[18, 0];
                    } //end mws2Oamps
                    else if (mws3OnumPC == mws900numPC && mws3OnumPC*mws3Oamps >= mwsAmps)
                    {
                        // Same rule for 3/0, row 19.
                        if (mws3OnumPC >= mws3OnumPCca) { mwsCPP = mws3OnumPC; }
                        else if (mws3OnumPC < mws3OnumPCca) { mwsCPP = mws3OnumPCca; }
                        mwsMWS = "3/0"; mwsCM = t8[19, 0];
                    } //end mws3Oamps
                    else if (mws4OnumPC == mws900numPC && mws4OnumPC*mws4Oamps >= mwsAmps)
                    {
                        // Same rule for 4/0, row 20.
                        if (mws4OnumPC >= mws4OnumPCca) { mwsCPP = mws4OnumPC; }
                        else if (mws4OnumPC < mws4OnumPCca) { mwsCPP = mws4OnumPCca; }
                        mwsMWS = "4/0"; mwsCM = t8[20, 0];
                    } //end mws4Oamps
                    else if (mws250numPC == mws900numPC && mws250numPC*mws250amps >= mwsAmps)
                    {
                        // Same rule for 250, row 21.
                        if (mws250numPC >= mws250numPCca) { mwsCPP = mws250numPC; }
                        else if (mws250numPC < mws250numPCca) { mwsCPP = mws250numPCca; }
                        mwsMWS = "250"; mwsCM = t8[21, 0];
                    } //end mws250amps
                    else if (mws300numPC == mws900numPC && mws300numPC*mws300amps >= mwsAmps)
                    {
                        // Same rule for 300, row 22.
                        if (mws300numPC >= mws300numPCca) { mwsCPP = mws300numPC; }
                        else if (mws300numPC < mws300numPCca) { mwsCPP = mws300numPCca; }
                        mwsMWS = "300"; mwsCM = t8[22, 0];
                    } //end mws300amps
                    else if (mws350numPC == mws900numPC && mws350numPC*mws350amps >= mwsAmps)
                    {
                        // Same rule for 350, row 23.
                        if (mws350numPC >= mws350numPCca) { mwsCPP = mws350numPC; }
                        else if (mws350numPC < mws350numPCca) { mwsCPP = mws350numPCca; }
                        mwsMWS = "350"; mwsCM = t8[23, 0];
                    } //end mws350amps
                    else if (mws400numPC == mws900numPC && mws400numPC*mws400amps >= mwsAmps)
                    {
                        // Same rule for 400, row 24.
                        if (mws400numPC >= mws400numPCca) { mwsCPP = mws400numPC; }
                        else if (mws400numPC < mws400numPCca) { mwsCPP = mws400numPCca; }
                        mwsMWS = "400"; mwsCM = t8[24, 0];
                    } //end mws400amps
                    else if (mws500numPC == mws900numPC && mws500numPC*mws500amps >= mwsAmps)
                    {
                        // Same rule for 500, row 25.
                        if (mws500numPC >= mws500numPCca) { mwsCPP = mws500numPC; }
                        else if (mws500numPC < mws500numPCca) { mwsCPP = mws500numPCca; }
                        mwsMWS = "500"; mwsCM = t8[25, 0];
                    } //end mws500amps
                    else if (mws600numPC == mws900numPC && mws600numPC*mws600amps >= mwsAmps)
                    {
                        // Same rule for 600, row 26.
                        if (mws600numPC >= mws600numPCca) { mwsCPP = mws600numPC; }
                        else if (mws600numPC < mws600numPCca) { mwsCPP = mws600numPCca; }
                        mwsMWS = "600"; mwsCM = t8[26, 0];
                    } //end mws600amps
                    else if (mws700numPC == mws900numPC && mws700numPC*mws700amps >= mwsAmps)
                    {
                        // Same rule for 700, row 27.
                        if (mws700numPC >= mws700numPCca) { mwsCPP = mws700numPC; }
                        else if (mws700numPC < mws700numPCca) { mwsCPP = mws700numPCca; }
                        mwsMWS = "700"; mwsCM = t8[27, 0];
                    } //end mws700amps
                    else if (mws750numPC == mws900numPC && mws750numPC*mws750amps >= mwsAmps)
                    {
                        // Same rule for 750, row 28.
                        if (mws750numPC >= mws750numPCca) { mwsCPP = mws750numPC; }
                        else if (mws750numPC < mws750numPCca) { mwsCPP = mws750numPCca; }
                        mwsMWS = "750"; mwsCM = t8[28, 0];
                    } //end mws750amps
                    else if (mws800numPC == mws900numPC && mws800numPC*mws800amps >= mwsAmps)
                    {
                        // Same rule for 800, row 29.
                        if (mws800numPC >= mws800numPCca) { mwsCPP = mws800numPC; }
                        else if (mws800numPC < mws800numPCca) { mwsCPP = mws800numPCca; }
                        mwsMWS = "800"; mwsCM = t8[29, 0];
                    } //end mws800amps
                    else //mws900amps
                    {
                        // This is the fallback when no smaller size matches the 900 count with
                        // enough combined ampacity. It uses the larger of the two 900 counts.
                        if (mws900numPC >= mws900numPCca) { mwsCPP = mws900numPC; }
                        else if (mws900numPC < mws900numPCca) { mwsCPP = mws900numPCca; }
                        // Here mwsCM comes from mwsMaxPCcm rather than t8 row 30. Every other
                        // branch reads it from the t8 row of its size.
                        mwsMWS = "900"; mwsCM = mwsMaxPCcm;
                    } //end mws900amps
                }
            } //end mws900PCupdate
	}
}
