/*
 * Picks the minimum conductor size, up to 400, for the form's minimum-wire-size calculation,
 * working only through frmVD fields shared with the rest of the class. mws400PCupdate first finds
 * a size from the load current against a ladder of per-size current limits. For mwsSource 1, 2 and
 * 3 it then finds the smallest size that passes a second, formula-based test, and keeps the larger
 * of the two as a single conductor. When the load is above the 400 limit, or no single size passes
 * the second test, it falls back to parallel conductors. That fallback picks a size and count from
 * per-size count fields that must hold values before the call. Results land in mwsMWS, mwsCPP and
 * mwsCM.
 */
using System.Windows.Forms;
using Manco.Licensing;

namespace VoltageDrop
{
    public partial class frmVD : Form, ILicenseKeyProvider
    {
        // PRIVATE SUB TO UPDATE MWS
        private void mws400PCupdate()
        {
            // Current step: the else-if ladder assumes the mws..amps limits rise with conductor
            // size, so the first branch that holds is the smallest size whose limit covers
            // mwsAmps. Each branch stores the size label, its t8 row (8 for 14 up to 24 for 400)
            // and that row's column 0 value. Rows grow with size, so later code compares sizes by
            // comparing row numbers. Example: with limits of 30 for 10 and 40 for 8, a load of 35
            // fails the 14, 12 and 10 branches and selects "8", row 11.
            if (mwsAmps <= mws14amps)
            {
                mwsMWSca = "14";
                mwsCAcompare = 8;
                mwsCM = t8[8, 0];
            }
            else if (mwsAmps > mws14amps && mwsAmps <= mws12amps)
            {
                mwsMWSca = "12";
                mwsCAcompare = 9;
                mwsCM = t8[9, 0];
            }
            else if (mwsAmps > mws12amps && mwsAmps <= mws10amps)
            {
                mwsMWSca = "10";
                mwsCAcompare = 10;
                mwsCM = t8[10, 0];
            }
            else if (mwsAmps > mws10amps && mwsAmps <= mws8amps)
            {
                mwsMWSca = "8";
                mwsCAcompare = 11;
                mwsCM = t8[11, 0];
            }
            else if (mwsAmps > mws8amps && mwsAmps <= mws6amps)
            {
                mwsMWSca = "6";
                mwsCAcompare = 12;
                mwsCM = t8[12, 0];
            }
            else if (mwsAmps > mws6amps && mwsAmps <= mws4amps)
            {
                mwsMWSca = "4";
                mwsCAcompare = 13;
                mwsCM = t8[13, 0];
            }
            else if (mwsAmps > mws4amps && mwsAmps <= mws3amps)
            {
                mwsMWSca = "3";
                mwsCAcompare = 14;
                mwsCM = t8[14, 0];
            }
            else if (mwsAmps > mws3amps && mwsAmps <= mws2amps)
            {
                mwsMWSca = "2";
                mwsCAcompare = 15;
                mwsCM = t8[15, 0];
            }
            else if (mwsAmps > mws2amps && mwsAmps <= mws1amps)
            {
                mwsMWSca = "1";
                mwsCAcompare = 16;
                mwsCM = t8[16, 0];
            }
            else if (mwsAmps > mws1amps && mwsAmps <= mws1Oamps)
            {
                mwsMWSca = "1/0";
                mwsCAcompare = 17;
                mwsCM = t8[17, 0];
            }
            else if (mwsAmps > mws1Oamps && mwsAmps <= mws2Oamps)
            {
                mwsMWSca = "2/0";
                mwsCAcompare = 18;
                mwsCM = t8[18, 0];
            }
            else if (mwsAmps > mws2Oamps && mwsAmps <= mws3Oamps)
            {
                mwsMWSca = "3/0";
                mwsCAcompare = 19;
                mwsCM = t8[19, 0];
            }
            else if (mwsAmps > mws3Oamps && mwsAmps <= mws4Oamps)
            {
                mwsMWSca = "4/0";
                mwsCAcompare = 20;
                mwsCM = t8[20, 0];
            }
            else if (mwsAmps > mws4Oamps && mwsAmps <= mws250amps)
            {
                // Above 4/0 the labels switch to plain numbers, but the rows still climb by one,
                // from 21 for 250 to 24 for 400.
                mwsMWSca = "250";
                mwsCAcompare = 21;
                mwsCM = t8[21, 0];
            }
            else if (mwsAmps > mws250amps && mwsAmps <= mws300amps)
            {
                mwsMWSca = "300";
                mwsCAcompare = 22;
                mwsCM = t8[22, 0];
            }
            else if (mwsAmps > mws300amps && mwsAmps <= mws350amps)
            {
                mwsMWSca = "350";
                mwsCAcompare = 23;
                mwsCM = t8[23, 0];
            }
            else if (mwsAmps > mws350amps && mwsAmps <= mws400amps)
            {
                // Last single-conductor band; above mws400amps the else branch only sets
                // mwsCAcompare to 0, leaves mwsMWSca and mwsCM as they were, and the parallel
                // logic below decides the result.
                mwsMWSca = "400";
                mwsCAcompare = 24;
                mwsCM = t8[24, 0];
            }
            else { mwsCAcompare = 0; }

            // Each test computes factor × that size's own K × mwsAmps × mwsCLampsFactor ×
            // (1/mwsATCF) × mwsDFS / mwsE and passes when the result is below the size's t8 column
            // 0 value. Every condition also requires the flags of all smaller sizes to be 0, so
            // only the first passing size, walking up from 14, gets flag 1 and writes mwsMWSvd,
            // mwsVDcompare and mwsCM. For mwsSource values other than 1, 2 and 3 no flag is
            // written, and they keep their values from earlier calls.
            if (mwsSource == 1 || mwsSource == 2)
            {
                // Factor 2 for sources 1 and 2. Size 14 may pass only for source 2, or for source
                // 1 when cbxMWSconductorM has its first item selected; otherwise mwsCMt14 is
                // cleared even if the value fits. Example: K 12.9, 20 A, both factors 1, mwsDFS
                // 100 and mwsE 3 give 2·12.9·20·100/3 = 17200, so 14 passes only if t8[8, 0]
                // exceeds 17200.
                if ((2 * mwsK14 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE) < t8[8, 0])
                { if (mwsSource == 2 || (mwsSource == 1 && cbxMWSconductorM.SelectedIndex == 0)) { mwsCMt14 = 1; mwsMWSvd = "14"; mwsVDcompare = 8; mwsCM = t8[8, 0]; } else { mwsCMt14 = 0; } }
                else { mwsCMt14 = 0; }
                // Clearing each flag in its else branch matters because later conditions read
                // these flags; a 1 left from an earlier call would otherwise block every larger
                // size.
                if ((2 * mwsK12 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE) < t8[9, 0] && mwsCMt14 == 0)
                { mwsCMt12 = 1; mwsMWSvd = "12"; mwsVDcompare = 9; mwsCM = t8[9, 0]; }
                else { mwsCMt12 = 0; }
                if ((2 * mwsK10 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE) < t8[10, 0] && mwsCMt12 == 0 && mwsCMt14 == 0)
                { mwsCMt10 = 1; mwsMWSvd = "10"; mwsVDcompare = 10; mwsCM = t8[10, 0]; }
                else { mwsCMt10 = 0; }
                if ((2 * mwsK8 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE) < t8[11, 0] && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                { mwsCMt8 = 1; mwsMWSvd = "8"; mwsVDcompare = 11; mwsCM = t8[11, 0]; }
                else { mwsCMt8 = 0; }
                if ((2 * mwsK6 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE) < t8[12, 0] && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                { mwsCMt6 = 1; mwsMWSvd = "6"; mwsVDcompare = 12; mwsCM = t8[12, 0]; }
                else { mwsCMt6 = 0; }
                if ((2 * mwsK4 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE) < t8[13, 0] && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                { mwsCMt4 = 1; mwsMWSvd = "4"; mwsVDcompare = 13; mwsCM = t8[13, 0]; }
                else { mwsCMt4 = 0; }
                if ((2 * mwsK3 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE) < t8[14, 0] && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                { mwsCMt3 = 1; mwsMWSvd = "3"; mwsVDcompare = 14; mwsCM = t8[14, 0]; }
                else { mwsCMt3 = 0; }
                if ((2 * mwsK2 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE) < t8[15, 0] && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                { mwsCMt2 = 1; mwsMWSvd = "2"; mwsVDcompare = 15; mwsCM = t8[15, 0]; }
                else { mwsCMt2 = 0; }
                if ((2 * mwsK1 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE) < t8[16, 0] && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                { mwsCMt1 = 1; mwsMWSvd = "1"; mwsVDcompare = 16; mwsCM = t8[16, 0]; }
                else { mwsCMt1 = 0; }
                if ((2 * mwsK1O * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE) < t8[17, 0] && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                { mwsCMt1O = 1; mwsMWSvd = "1/0"; mwsVDcompare = 17; mwsCM = t8[17, 0]; }
                else { mwsCMt1O = 0; }
                if ((2 * mwsK2O * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE) < t8[18, 0] && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                { mwsCMt2O = 1; mwsMWSvd = "2/0"; mwsVDcompare = 18; mwsCM = t8[18, 0]; }
                else { mwsCMt2O = 0; }
                if ((2 * mwsK3O * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE) < t8[19, 0] && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                { mwsCMt3O = 1; mwsMWSvd = "3/0"; mwsVDcompare = 19; mwsCM = t8[19, 0]; }
                else { mwsCMt3O = 0; }
                if ((2 * mwsK4O * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE) < t8[20, 0] && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                { mwsCMt4O = 1; mwsMWSvd = "4/0"; mwsVDcompare = 20; mwsCM = t8[20, 0]; }
                else { mwsCMt4O = 0; }
                if ((2 * mwsK250 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE) < t8[21, 0] && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                { mwsCMt250 = 1; mwsMWSvd = "250"; mwsVDcompare = 21; mwsCM = t8[21, 0]; }
                else { mwsCMt250 = 0; }
                if ((2 * mwsK300 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE) < t8[22, 0] && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                { mwsCMt300 = 1; mwsMWSvd = "300"; mwsVDcompare = 22; mwsCM = t8[22, 0]; }
                else { mwsCMt300 = 0; }
                if ((2 * mwsK350 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE) < t8[23, 0] && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                { mwsCMt350 = 1; mwsMWSvd = "350"; mwsVDcompare = 23; mwsCM = t8[23, 0]; }
                else { mwsCMt350 = 0; }
                // Largest single size; if even 400 fails, every flag is 0, while mwsMWSvd and
                // mwsVDcompare keep earlier values and the parallel logic below takes over.
                if ((2 * mwsK400 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE) < t8[24, 0] && mwsCMt350 == 0 && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                { mwsCMt400 = 1; mwsMWSvd = "400"; mwsVDcompare = 24; mwsCM = t8[24, 0]; }
                else { mwsCMt400 = 0; }
            }
            else if (mwsSource == 3)
            {
                // Same chain with factor 1.732 instead of 2, so the computed value is smaller for
                // the same inputs. Here size 14 is allowed only when cbxMWSconductorM has its
                // first item selected, with no exception by source.
                if ((1.732 * mwsK14 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE) < t8[8, 0] && cbxMWSconductorM.SelectedIndex == 0)
                { mwsCMt14 = 1; mwsMWSvd = "14"; mwsVDcompare = 8; mwsCM = t8[8, 0]; }
                else { mwsCMt14 = 0; }
                // From here the chain mirrors the source 1 and 2 chain row for row, differing only
                // in the factor.
                if ((1.732 * mwsK12 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE) < t8[9, 0] && mwsCMt14 == 0)
                { mwsCMt12 = 1; mwsMWSvd = "12"; mwsVDcompare = 9; mwsCM = t8[9, 0]; }
                else { mwsCMt12 = 0; }
                if ((1.732 * mwsK10 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE) < t8[10, 0] && mwsCMt12 == 0 && mwsCMt14 == 0)
                { mwsCMt10 = 1; mwsMWSvd = "10"; mwsVDcompare = 10; mwsCM = t8[10, 0]; }
                else { mwsCMt10 = 0; }
                if ((1.732 * mwsK8 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE) < t8[11, 0] && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                { mwsCMt8 = 1; mwsMWSvd = "8"; mwsVDcompare = 11; mwsCM = t8[11, 0]; }
                else { mwsCMt8 = 0; }
                if ((1.732 * mwsK6 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE) < t8[12, 0] && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                { mwsCMt6 = 1; mwsMWSvd = "6"; mwsVDcompare = 12; mwsCM = t8[12, 0]; }
                else { mwsCMt6 = 0; }
                if ((1.732 * mwsK4 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE) < t8[13, 0] && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                { mwsCMt4 = 1; mwsMWSvd = "4"; mwsVDcompare = 13; mwsCM = t8[13, 0]; }
                else { mwsCMt4 = 0; }
                if ((1.732 * mwsK3 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE) < t8[14, 0] && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                { mwsCMt3 = 1; mwsMWSvd = "3"; mwsVDcompare = 14; mwsCM = t8[14, 0]; }
                else { mwsCMt3 = 0; }
                if ((1.732 * mwsK2 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE) < t8[15, 0] && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                { mwsCMt2 = 1; mwsMWSvd = "2"; mwsVDcompare = 15; mwsCM = t8[15, 0]; }
                else { mwsCMt2 = 0; }
                if ((1.732 * mwsK1 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE) < t8[16, 0] && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                { mwsCMt1 = 1; mwsMWSvd = "1"; mwsVDcompare = 16; mwsCM = t8[16, 0]; }
                else { mwsCMt1 = 0; }
                if ((1.732 * mwsK1O * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE) < t8[17, 0] && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                { mwsCMt1O = 1; mwsMWSvd = "1/0"; mwsVDcompare = 17; mwsCM = t8[17, 0]; }
                else { mwsCMt1O = 0; }
                if ((1.732 * mwsK2O * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE) < t8[18, 0] && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                { mwsCMt2O = 1; mwsMWSvd = "2/0"; mwsVDcompare = 18; mwsCM = t8[18, 0]; }
                else { mwsCMt2O = 0; }
                if ((1.732 * mwsK3O * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE) < t8[19, 0] && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                { mwsCMt3O = 1; mwsMWSvd = "3/0"; mwsVDcompare = 19; mwsCM = t8[19, 0]; }
                else { mwsCMt3O = 0; }
                if ((1.732 * mwsK4O * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE) < t8[20, 0] && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                { mwsCMt4O = 1; mwsMWSvd = "4/0"; mwsVDcompare = 20; mwsCM = t8[20, 0]; }
                else { mwsCMt4O = 0; }
                if ((1.732 * mwsK250 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE) < t8[21, 0] && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                { mwsCMt250 = 1; mwsMWSvd = "250"; mwsVDcompare = 21; mwsCM = t8[21, 0]; }
                else { mwsCMt250 = 0; }
                if ((1.732 * mwsK300 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE) < t8[22, 0] && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                { mwsCMt300 = 1; mwsMWSvd = "300"; mwsVDcompare = 22; mwsCM = t8[22, 0]; }
                else { mwsCMt300 = 0; }
                if ((1.732 * mwsK350 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE) < t8[23, 0] && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                { mwsCMt350 = 1; mwsMWSvd = "350"; mwsVDcompare = 23; mwsCM = t8[23, 0]; }
                else { mwsCMt350 = 0; }
                if ((1.732 * mwsK400 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE) < t8[24, 0] && mwsCMt350 == 0 && mwsCMt300 == 0 && mwsCMt250 == 0 && mwsCMt4O == 0 && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
                { mwsCMt400 = 1; mwsMWSvd = "400"; mwsVDcompare = 24; mwsCM = t8[24, 0]; }
                else { mwsCMt400 = 0; }
            }

            // A single conductor is kept only when the load is within the 400 limit and some size
            // passed the second test. With ascending limits, mwsCAcompare then also holds a row
            // from 8 to 24.
            if (mwsAmps <= mws400amps)
            {
                if (mwsCMt400 == 1 || mwsCMt350 == 1 || mwsCMt300 == 1 || mwsCMt250 == 1 || mwsCMt4O == 1 || mwsCMt3O == 1 || mwsCMt2O == 1 || mwsCMt1O == 1 || mwsCMt1 == 1 || mwsCMt2 == 1 || mwsCMt3 == 1 || mwsCMt4 == 1 || mwsCMt6 == 1 || mwsCMt8 == 1 || mwsCMt10 == 1 || mwsCMt12 == 1 || mwsCMt14 == 1)
                {
                    // mwsCPP of 1 marks a single conductor, in the same field the parallel
                    // branches fill with their counts.
                    mwsCPP = 1;
                    // The higher row wins, so the chosen size meets both tests. Example: the
                    // current step picks "6" (row 12) and the second test picks "3" (row 14); 14
                    // >= 12, so mwsMWS is "3". mwsCM keeps the value written by the second test,
                    // since that step ran last.
                    if (mwsVDcompare >= mwsCAcompare) { mwsMWS = mwsMWSvd; }
                    else if (mwsVDcompare < mwsCAcompare) { mwsMWS = mwsMWSca; }
                    // Returning skips the parallel branches, which would otherwise overwrite
                    // mwsMWS, mwsCPP and mwsCM.
                    return;
                }
            }
            // Parallel fallback: sizes are tried from 1/0 upward. A size is taken only when its
            // count mws..numPC equals mws400numPC and that many conductors at its limit carry
            // mwsAmps. Example: mws400numPC 2, mws1OnumPC 3, mws2OnumPC 2, mws2Oamps 175, load
            // 300. 1/0 fails on count, and 2/0 passes since 2 × 175 = 350 ≥ 300, so mwsMWS becomes
            // "2/0".
            if (mws1OnumPC == mws400numPC && mws1OnumPC * mws1Oamps >= mwsAmps)
            {
                // For ordinary numbers the two comparisons cover every ordering, so mwsCPP ends up
                // as the larger of mws1OnumPC and mws1OnumPCca; each branch below repeats this
                // pattern.
                if (mws1OnumPC >= mws1OnumPCca) { mwsCPP = mws1OnumPC; }
                else if (mws1OnumPC < mws1OnumPCca) { mwsCPP = mws1OnumPCca; }
                mwsMWS = "1/0";
                // mwsCM is reset to the chosen parallel size's t8 row, replacing whatever the
                // single-conductor steps stored.
                mwsCM = t8[17, 0];
            }
            else if (mws2OnumPC == mws400numPC && mws2OnumPC * mws2Oamps >= mwsAmps)
            {
                if (mws2OnumPC >= mws2OnumPCca) { mwsCPP = mws2OnumPC; }
                else if (mws2OnumPC < mws2OnumPCca) { mwsCPP = mws2OnumPCca; }
                mwsMWS = "2/0";
                mwsCM = t8[18, 0];
            }
            else if (mws3OnumPC == mws400numPC && mws3OnumPC * mws3Oamps >= mwsAmps)
            {
                if (mws3OnumPC >= mws3OnumPCca) { mwsCPP = mws3OnumPC; }
                else if (mws3OnumPC < mws3OnumPCca) { mwsCPP = mws3OnumPCca; }
                mwsMWS = "3/0";
                mwsCM = t8[19, 0];
            }
            else if (mws4OnumPC == mws400numPC && mws4OnumPC * mws4Oamps >= mwsAmps)
            {
                if (mws4OnumPC >= mws4OnumPCca) { mwsCPP = mws4OnumPC; }
                else if (mws4OnumPC < mws4OnumPCca) { mwsCPP = mws4OnumPCca; }
                mwsMWS = "4/0";
                mwsCM = t8[20, 0];
            }
            else if (mws250numPC == mws400numPC && mws250numPC * mws250amps >= mwsAmps)
            {
                if (mws250numPC >= mws250numPCca) { mwsCPP = mws250numPC; }
                else if (mws250numPC < mws250numPCca) { mwsCPP = mws250numPCca; }
                mwsMWS = "250";
                mwsCM = t8[21, 0];
            }
            else if (mws300numPC == mws400numPC && mws300numPC * mws300amps >= mwsAmps)
            {
                if (mws300numPC >= mws300numPCca) { mwsCPP = mws300numPC; }
                else if (mws300numPC < mws300numPCca) { mwsCPP = mws300numPCca; }
                mwsMWS = "300";
                mwsCM = t8[22, 0];
            }
            else if (mws350numPC == mws400numPC && mws350numPC * mws350amps >= mwsAmps)
            {
                if (mws350numPC >= mws350numPCca) { mwsCPP = mws350numPC; }
                else if (mws350numPC < mws350numPCca) { mwsCPP = mws350numPCca; }
                mwsMWS = "350";
                mwsCM = t8[23, 0];
            }
            else
            {
                // No smaller size matched both conditions, so 400 is used with the larger of
                // mws400numPC and mws400numPCca.
                if (mws400numPC >= mws400numPCca) { mwsCPP = mws400numPC; }
                else if (mws400numPC < mws400numPCca) { mwsCPP = mws400numPCca; }
                mwsMWS = "400";
                // Unlike the other branches, mwsCM comes from mwsMaxPCcm rather than from t8[24,
                // 0].
                mwsCM = mwsMaxPCcm;
            }
        }
    }
}
