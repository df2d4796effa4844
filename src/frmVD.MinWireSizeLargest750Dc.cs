/*
 * Picks the conductor size label stored in mwsMWS, together with mwsCM and mwsCPP, by combining
 * two separate size choices and a fallback. First, a current ladder maps mwsAmps onto the first
 * size label whose threshold field it does not exceed. Second, a pass walks the sizes from 14 up
 * to 750 and keeps the first one whose computed product stays below its t8 column-0 entry. When
 * both choices yield a result within the top threshold, the larger of the two wins and the method
 * returns early; otherwise a chain over the numPC fields picks the size and a value for mwsCPP.
 * Every input and result is a field of the form, so the inputs must be set before the call.
 */
using Manco.Licensing;
using System.Windows.Forms;

namespace VoltageDrop {
    public partial class frmVD : System.Windows.Forms.Form, ILicenseKeyProvider {
    
        /// <summary>
        /// Takes no arguments and returns nothing. Its inputs are all form fields: mwsAmps, the
        /// threshold fields, the mwsK fields, mwsCLampsFactor, mwsATCF, mwsDFS, mwsE, mwsSource,
        /// the numPC fields, t8 and cbxMWSconductorM. Its results are fields too. The three stages
        /// must run in this order, because the early-return test reads the flags and compare
        /// indexes written by the first two stages, and the fallback runs only when that test does
        /// not return.
        /// </summary>
        private void mws750PCupdate() {
    	
            // Current ladder: the first band whose upper threshold is not below mwsAmps wins. The
            // chain relies on the threshold fields rising from mws14amps to mws750amps; a
            // threshold smaller than the one before it leaves its band unreachable. Each band
            // stores a label in mwsMWSca, a row index in mwsCAcompare and that row's t8 column-0
            // value in mwsCM.
            if(mwsAmps <= mws14amps) {
                        // Labels and rows move together: label 14 is row 8, and each next size
                        // adds one, up to 750 at row 28. The voltage-drop pass uses the same
                        // pairing, so the two compare indexes can be compared directly later.
                        mwsMWSca = "14";
                        mwsCAcompare = 8;
                        mwsCM = t8[8, 0];
                    } else if(mwsAmps > mws14amps & mwsAmps <= mws12amps) {
                        mwsMWSca = "12";
                        mwsCAcompare = 9;
                        mwsCM = t8[9, 0];
                    } else if(mwsAmps > mws12amps & mwsAmps <= mws10amps) {
                        mwsMWSca = "10";
                        mwsCAcompare = 10;
                        mwsCM = t8[10, 0];
                    } else if(mwsAmps > mws10amps & mwsAmps <= mws8amps) {
                        mwsMWSca = "8";
                        mwsCAcompare = 11;
                        mwsCM = t8[11, 0];
                    } else if(mwsAmps > mws8amps & mwsAmps <= mws6amps) {
                        mwsMWSca = "6";
                        mwsCAcompare = 12;
                        mwsCM = t8[12, 0];
                    } else if(mwsAmps > mws6amps & mwsAmps <= mws4amps) {
                        mwsMWSca = "4";
                        mwsCAcompare = 13;
                        mwsCM = t8[13, 0];
                    } else if(mwsAmps > mws4amps & mwsAmps <= mws3amps) {
                        mwsMWSca = "3";
                        mwsCAcompare = 14;
                        mwsCM = t8[14, 0];
                    } else if(mwsAmps > mws3amps & mwsAmps <= mws2amps) {
                        mwsMWSca = "2";
                        mwsCAcompare = 15;
                        mwsCM = t8[15, 0];
                    } else if(mwsAmps > mws2amps & mwsAmps <= mws1amps) {
                        mwsMWSca = "1";
                        mwsCAcompare = 16;
                        mwsCM = t8[16, 0];
                    } else if(mwsAmps > mws1amps & mwsAmps <= mws1Oamps) {
                        mwsMWSca = "1/0";
                        mwsCAcompare = 17;
                        mwsCM = t8[17, 0];
                    } else if(mwsAmps > mws1Oamps & mwsAmps <= mws2Oamps) {
                        mwsMWSca = "2/0";
                        mwsCAcompare = 18;
                        mwsCM = t8[18, 0];
                    } else if(mwsAmps > mws2Oamps & mwsAmps <= mws3Oamps) {
                        mwsMWSca = "3/0";
                        mwsCAcompare = 19;
                        mwsCM = t8[19, 0];
                    } else if(mwsAmps > mws3Oamps & mwsAmps <= mws4Oamps) {
                        mwsMWSca = "4/0";
                        mwsCAcompare = 20;
                        mwsCM = t8[20, 0];
                    } else if(mwsAmps > mws4Oamps & mwsAmps <= mws250amps) {
                        mwsMWSca = "250";
                        mwsCAcompare = 21;
                        mwsCM = t8[21, 0];
                    } else if(mwsAmps > mws250amps & mwsAmps <= mws300amps) {
                        mwsMWSca = "300";
                        mwsCAcompare = 22;
                        mwsCM = t8[22, 0];
                    } else if(mwsAmps > mws300amps & mwsAmps <= mws350amps) {
                        mwsMWSca = "350";
                        mwsCAcompare = 23;
                        mwsCM = t8[23, 0];
                    } else if(mwsAmps > mws350amps & mwsAmps <= mws400amps) {
                        mwsMWSca = "400";
                        mwsCAcompare = 24;
                        mwsCM = t8[24, 0];
                    } else if(mwsAmps > mws400amps & mwsAmps <= mws500amps) {
                        mwsMWSca = "500";
                        mwsCAcompare = 25;
                        mwsCM = t8[25, 0];
                    } else if(mwsAmps > mws500amps & mwsAmps <= mws600amps) {
                        mwsMWSca = "600";
                        mwsCAcompare = 26;
                        mwsCM = t8[26, 0];
                    } else if(mwsAmps > mws600amps & mwsAmps <= mws700amps) {
                        mwsMWSca = "700";
                        mwsCAcompare = 27;
                        mwsCM = t8[27, 0];
                    } else if(mwsAmps > mws700amps & mwsAmps <= mws750amps) {
                        mwsMWSca = "750";
                        mwsCAcompare = 28;
                        mwsCM = t8[28, 0];
                    } else {
                        // Above mws750amps no band matches. mwsCAcompare drops to 0, while
                        // mwsMWSca and mwsCM keep whatever they held before. The early-return test
                        // below is skipped for such a current, so the result comes from the
                        // fallback chain.
                        mwsCAcompare = 0;
                    }
                    // Voltage-drop pass for mwsSource 1 and 2. Each size in turn gets its flag
                    // field set to 1 or 0, and a size can only be flagged when every smaller
                    // size's flag is 0, so at most one flag ends at 1. mwsMWSvd, mwsVDcompare and
                    // mwsCM are overwritten only by the flagged size. When none is flagged they
                    // keep earlier values, including the mwsCM set by the current ladder.
                    if(mwsSource == 1 | mwsSource == 2) {
                        // The product 2 × K × mwsAmps × mwsCLampsFactor × (1 / mwsATCF) × mwsDFS /
                        // mwsE is compared against the size's own t8 row, with one K field per
                        // size. With K 10, mwsAmps 20, factor 1, mwsATCF 1, mwsDFS 100 and mwsE 3,
                        // the product is 40000 / 3, about 13333. The first size whose t8 entry is
                        // larger than that passes; a tie does not pass because the test is
                        // strictly less-than.
                        if(2 * mwsK14 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[8, 0]) {
                            // Size 14 has an extra gate. When the product passes, the flag is set
                            // for source 2 whatever cbxMWSconductorM shows, but for source 1 only
                            // when its SelectedIndex is 0. Any other selection leaves 14 unflagged
                            // and lets the search move on to 12.
                            if(mwsSource == 2 || (mwsSource == 1 && cbxMWSconductorM.SelectedIndex == 0)) {
                                mwsCMt14 = 1;
                                mwsMWSvd = "14";
                                mwsVDcompare = 8;
                                mwsCM = t8[8, 0];
                            } else {
                                // Both failure paths clear the flag. This matters because the
                                // later blocks test it, and the flag fields keep their values
                                // between calls.
                                mwsCMt14 = 0;
                            }
                        } else {
                            mwsCMt14 = 0;
                        }
                        // From 12 on, the flag of every smaller size joins the condition. Once a
                        // smaller size has been flagged, this block and all later blocks fall to
                        // their else branch and write 0. The product is still computed each time;
                        // only the flags stop the search.
                        if(2 * mwsK12 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[9, 0] & mwsCMt14 == 0) {
                            mwsCMt12 = 1;
                            mwsMWSvd = "12";
                            mwsVDcompare = 9;
                            mwsCM = t8[9, 0];
                        } else {
                            mwsCMt12 = 0;
                        }
                        // Same pattern with one more flag in the guard, since each later block
                        // adds the flag of the block before it. Reordering blocks or dropping a
                        // flag from a guard would let a larger size overwrite mwsMWSvd and mwsCM
                        // after a smaller one had already passed.
                        if(2 * mwsK10 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[10, 0] & mwsCMt12 == 0 & mwsCMt14 == 0) {
                            mwsCMt10 = 1;
                            mwsMWSvd = "10";
                            mwsVDcompare = 10;
                            mwsCM = t8[10, 0];
                        } else {
                            mwsCMt10 = 0;
                        }	
                        if(2 * mwsK8 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[11, 0] & mwsCMt10 == 0 & mwsCMt12 == 0 & mwsCMt14 == 0) {
                            mwsCMt8 = 1;
                            mwsMWSvd = "8";
                            mwsVDcompare = 11;
                            mwsCM = t8[11, 0];
                        } else {
                            mwsCMt8 = 0;
                        }
                        if(2 * mwsK6 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[12, 0] & mwsCMt8 == 0 & mwsCMt10 == 0 & mwsCMt12 == 0 & mwsCMt14 == 0) {
                            mwsCMt6 = 1;
                            mwsMWSvd = "6";
                            mwsVDcompare = 12;
                            mwsCM = t8[12, 0];
                        } else {
                            mwsCMt6 = 0;
                        }
                        if(2 * mwsK4 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[13, 0] & mwsCMt6 == 0 & mwsCMt8 == 0 & mwsCMt10 == 0 & mwsCMt12 == 0 & mwsCMt14 == 0) {
                            mwsCMt4 = 1;
                            mwsMWSvd = "4";
                            mwsVDcompare = 13;
                            mwsCM = t8[13, 0];
                        } else {
                            mwsCMt4 = 0;
                        }
                        if(2 * mwsK3 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[14, 0] & mwsCMt4 == 0 & mwsCMt6 == 0 & mwsCMt8 == 0 & mwsCMt10 == 0 & mwsCMt12 == 0 & mwsCMt14 == 0) {
                            mwsCMt3 = 1;
                            mwsMWSvd = "3";
                            mwsVDcompare = 14;
                            mwsCM = t8[14, 0];
                        } else {
                            mwsCMt3 = 0;
                        }
                        if(2 * mwsK2 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[15, 0] & mwsCMt3 == 0 & mwsCMt4 == 0 & mwsCMt6 == 0 & mwsCMt8 == 0 & mwsCMt10 == 0 & mwsCMt12 == 0 & mwsCMt14 == 0) {
                            mwsCMt2 = 1;
                            mwsMWSvd = "2";
                            mwsVDcompare = 15;
                            mwsCM = t8[15, 0];
                        } else {
                            mwsCMt2 = 0;
                        }
                        if(2 * mwsK1 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[16, 0] & mwsCMt2 == 0 & mwsCMt3 == 0 & mwsCMt4 == 0 & mwsCMt6 == 0 & mwsCMt8 == 0 & mwsCMt10 == 0 & mwsCMt12 == 0 & mwsCMt14 == 0) {
                            mwsCMt1 = 1;
                            mwsMWSvd = "1";
                            mwsVDcompare = 16;
                            mwsCM = t8[16, 0];
                        } else {
                            mwsCMt1 = 0;
                        }	
                        // After size 1 the labels switch to the 1/0 through 4/0 form, rows 17 to
                        // 20, read through mwsK1O, mwsCMt1O and their siblings.
                        if(2 * mwsK1O * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[17, 0] & mwsCMt1 == 0 & mwsCMt2 == 0 & mwsCMt3 == 0 & mwsCMt4 == 0 & mwsCMt6 == 0 & mwsCMt8 == 0 & mwsCMt10 == 0 & mwsCMt12 == 0 & mwsCMt14 == 0) {
                            mwsCMt1O = 1;
                            mwsMWSvd = "1/0";
                            mwsVDcompare = 17;
                            mwsCM = t8[17, 0];
                        } else {
                            mwsCMt1O = 0;
                        }
                        if(2 * mwsK2O * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[18, 0] & mwsCMt1O == 0 & mwsCMt1 == 0 & mwsCMt2 == 0 & mwsCMt3 == 0 & mwsCMt4 == 0 & mwsCMt6 == 0 & mwsCMt8 == 0 & mwsCMt10 == 0 & mwsCMt12 == 0 & mwsCMt14 == 0) {
                            mwsCMt2O = 1;
                            mwsMWSvd = "2/0";
                            mwsVDcompare = 18;
                            mwsCM = t8[18, 0];
                        } else {
                            mwsCMt2O = 0;
                        }
                        if(2 * mwsK3O * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[19, 0] & mwsCMt2O == 0 & mwsCMt1O == 0 & mwsCMt1 == 0 & mwsCMt2 == 0 & mwsCMt3 == 0 & mwsCMt4 == 0 & mwsCMt6 == 0 & mwsCMt8 == 0 & mwsCMt10 == 0 & mwsCMt12 == 0 & mwsCMt14 == 0) {
                            mwsCMt3O = 1;
                            mwsMWSvd = "3/0";
                            mwsVDcompare = 19;
                            mwsCM = t8[19, 0];
                        } else {
                            mwsCMt3O = 0;
                        }
                        if(2 * mwsK4O * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[20, 0] & mwsCMt3O == 0 & mwsCMt2O == 0 & mwsCMt1O == 0 & mwsCMt1 == 0 & mwsCMt2 == 0 & mwsCMt3 == 0 & mwsCMt4 == 0 & mwsCMt6 == 0 & mwsCMt8 == 0 & mwsCMt10 == 0 & mwsCMt12 == 0 & mwsCMt14 == 0) {
                            mwsCMt4O = 1;
                            mwsMWSvd = "4/0";
                            mwsVDcompare = 20;
                            mwsCM = t8[20, 0];
                        } else {
                            mwsCMt4O = 0;
                        }
                        // From 250 on, the labels are the larger numeric sizes, rows 21 to 28.
                        // Each guard now lists every flag from 14 through the size before.
                        if(2 * mwsK250 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[21, 0] & mwsCMt4O == 0 & mwsCMt3O == 0 & mwsCMt2O == 0 & mwsCMt1O == 0 & mwsCMt1 == 0 & mwsCMt2 == 0 & mwsCMt3 == 0 & mwsCMt4 == 0 & mwsCMt6 == 0 & mwsCMt8 == 0 & mwsCMt10 == 0 & mwsCMt12 == 0 & mwsCMt14 == 0) {
                            mwsCMt250 = 1;
                            mwsMWSvd = "250";
                            mwsVDcompare = 21;
                            mwsCM = t8[21, 0];
                        } else {
                            mwsCMt250 = 0;
                        }
                        if(2 * mwsK300 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[22, 0] & mwsCMt250 == 0 & mwsCMt4O == 0 & mwsCMt3O == 0 & mwsCMt2O == 0 & mwsCMt1O == 0 & mwsCMt1 == 0 & mwsCMt2 == 0 & mwsCMt3 == 0 & mwsCMt4 == 0 & mwsCMt6 == 0 & mwsCMt8 == 0 & mwsCMt10 == 0 & mwsCMt12 == 0 & mwsCMt14 == 0) {
                            mwsCMt300 = 1;
                            mwsMWSvd = "300";
                            mwsVDcompare = 22;
                            mwsCM = t8[22, 0];
                        } else {
                            mwsCMt300 = 0;
                        }
                        if(2 * mwsK350 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[23, 0] & mwsCMt300 == 0 & mwsCMt250 == 0 & mwsCMt4O == 0 & mwsCMt3O == 0 & mwsCMt2O == 0 & mwsCMt1O == 0 & mwsCMt1 == 0 & mwsCMt2 == 0 & mwsCMt3 == 0 & mwsCMt4 == 0 & mwsCMt6 == 0 & mwsCMt8 == 0 & mwsCMt10 == 0 & mwsCMt12 == 0 & mwsCMt14 == 0) {
                            mwsCMt350 = 1;
                            mwsMWSvd = "350";
                            mwsVDcompare = 23;
                            mwsCM = t8[23, 0];
                        } else {
                            mwsCMt350 = 0;
                        }
                        if(2 * mwsK400 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[24, 0] & mwsCMt350 == 0 & mwsCMt300 == 0 & mwsCMt250 == 0 & mwsCMt4O == 0 & mwsCMt3O == 0 & mwsCMt2O == 0 & mwsCMt1O == 0 & mwsCMt1 == 0 & mwsCMt2 == 0 & mwsCMt3 == 0 & mwsCMt4 == 0 & mwsCMt6 == 0 & mwsCMt8 == 0 & mwsCMt10 == 0 & mwsCMt12 == 0 & mwsCMt14 == 0) {
                            mwsCMt400 = 1;
                            mwsMWSvd = "400";
                            mwsVDcompare = 24;
                            mwsCM = t8[24, 0];
                        } else {
                            mwsCMt400 = 0;
                        }
                        if(2 * mwsK500 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[25, 0] & mwsCMt400 == 0 & mwsCMt350 == 0 & mwsCMt300 == 0 & mwsCMt250 == 0 & mwsCMt4O == 0 & mwsCMt3O == 0 & mwsCMt2O == 0 & mwsCMt1O == 0 & mwsCMt1 == 0 & mwsCMt2 == 0 & mwsCMt3 == 0 & mwsCMt4 == 0 & mwsCMt6 == 0 & mwsCMt8 == 0 & mwsCMt10 == 0 & mwsCMt12 == 0 & mwsCMt14 == 0) {
                            mwsCMt500 = 1;
                            mwsMWSvd = "500";
                            mwsVDcompare = 25;
                            mwsCM = t8[25, 0];
                        } else {
                            mwsCMt500 = 0;
                        }
                        if(2 * mwsK600 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[26, 0] & mwsCMt500 == 0 & mwsCMt400 == 0 & mwsCMt350 == 0 & mwsCMt300 == 0 & mwsCMt250 == 0 & mwsCMt4O == 0 & mwsCMt3O == 0 & mwsCMt2O == 0 & mwsCMt1O == 0 & mwsCMt1 == 0 & mwsCMt2 == 0 & mwsCMt3 == 0 & mwsCMt4 == 0 & mwsCMt6 == 0 & mwsCMt8 == 0 & mwsCMt10 == 0 & mwsCMt12 == 0 & mwsCMt14 == 0) {
                            mwsCMt600 = 1;
                            mwsMWSvd = "600";
                            mwsVDcompare = 26;
                            mwsCM = t8[26, 0];
                        } else {
                            mwsCMt600 = 0;
                        }
                        if(2 * mwsK700 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[27, 0] & mwsCMt600 == 0 & mwsCMt500 == 0 & mwsCMt400 == 0 & mwsCMt350 == 0 & mwsCMt300 == 0 & mwsCMt250 == 0 & mwsCMt4O == 0 & mwsCMt3O == 0 & mwsCMt2O == 0 & mwsCMt1O == 0 & mwsCMt1 == 0 & mwsCMt2 == 0 & mwsCMt3 == 0 & mwsCMt4 == 0 & mwsCMt6 == 0 & mwsCMt8 == 0 & mwsCMt10 == 0 & mwsCMt12 == 0 & mwsCMt14 == 0) {
                            mwsCMt700 = 1;
                            mwsMWSvd = "700";
                            mwsVDcompare = 27;
                            mwsCM = t8[27, 0];
                        } else {
                            mwsCMt700 = 0;
                        }
                        // 750 is the last candidate. If its product does not pass either, all
                        // flags are 0, the early-return test further down cannot fire, and the
                        // fallback chain decides.
                        if(2 * mwsK750 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[28, 0] & mwsCMt700 == 0 & mwsCMt600 == 0 & mwsCMt500 == 0 & mwsCMt400 == 0 & mwsCMt350 == 0 & mwsCMt300 == 0 & mwsCMt250 == 0 & mwsCMt4O == 0 & mwsCMt3O == 0 & mwsCMt2O == 0 & mwsCMt1O == 0 & mwsCMt1 == 0 & mwsCMt2 == 0 & mwsCMt3 == 0 & mwsCMt4 == 0 & mwsCMt6 == 0 & mwsCMt8 == 0 & mwsCMt10 == 0 & mwsCMt12 == 0 & mwsCMt14 == 0) {
                            mwsCMt750 = 1;
                            mwsMWSvd = "750";
                            mwsVDcompare = 28;
                            mwsCM = t8[28, 0];
                        } else {
                            mwsCMt750 = 0;
                        }
                    } else if(mwsSource == 3) {
                        // Source 3 runs the same chain with the multiplier 1.732 in place of 2.
                        // The same inputs therefore yield a smaller product (about 11547 instead
                        // of 13333 for the example above) and can pass at a smaller size. Here
                        // size 14 needs SelectedIndex 0 with no exception, and the short-circuit
                        // && skips reading the combo box when the product already fails.
                        if(1.732 * mwsK14 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[8, 0] && cbxMWSconductorM.SelectedIndex == 0) {
                            mwsCMt14 = 1;
                            mwsMWSvd = "14";
                            mwsVDcompare = 8;
                            mwsCM = t8[8, 0];
                        } else {
                            mwsCMt14 = 0;
                        }
                        // The guards from here match the source 1 and 2 pass, so the same
                        // at-most-one-flag rule holds.
                        if(1.732 * mwsK12 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[9, 0] & mwsCMt14 == 0) {
                            mwsCMt12 = 1;
                            mwsMWSvd = "12";
                            mwsVDcompare = 9;
                            mwsCM = t8[9, 0];
                        } else {
                            mwsCMt12 = 0;
                        }
                        if(1.732 * mwsK10 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[10, 0] & mwsCMt12 == 0 & mwsCMt14 == 0) {
                            mwsCMt10 = 1;
                            mwsMWSvd = "10";
                            mwsVDcompare = 10;
                            mwsCM = t8[10, 0];
                        } else {
                            mwsCMt10 = 0;
                        }	
                        if(1.732 * mwsK8 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[11, 0] & mwsCMt10 == 0 & mwsCMt12 == 0 & mwsCMt14 == 0) {
                            mwsCMt8 = 1;
                            mwsMWSvd = "8";
                            mwsVDcompare = 11;
                            mwsCM = t8[11, 0];
                        } else {
                            mwsCMt8 = 0;
                        }
                        if(1.732 * mwsK6 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[12, 0] & mwsCMt8 == 0 & mwsCMt10 == 0 & mwsCMt12 == 0 & mwsCMt14 == 0) {
                            mwsCMt6 = 1;
                            mwsMWSvd = "6";
                            mwsVDcompare = 12;
                            mwsCM = t8[12, 0];
                        } else {
                            mwsCMt6 = 0;
                        }
                        if(1.732 * mwsK4 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[13, 0] & mwsCMt6 == 0 & mwsCMt8 == 0 & mwsCMt10 == 0 & mwsCMt12 == 0 & mwsCMt14 == 0) {
                            mwsCMt4 = 1;
                            mwsMWSvd = "4";
                            mwsVDcompare = 13;
                            mwsCM = t8[13, 0];
                        } else {
                            mwsCMt4 = 0;
                        }
                        if(1.732 * mwsK3 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[14, 0] & mwsCMt4 == 0 & mwsCMt6 == 0 & mwsCMt8 == 0 & mwsCMt10 == 0 & mwsCMt12 == 0 & mwsCMt14 == 0) {
                            mwsCMt3 = 1;
                            mwsMWSvd = "3";
                            mwsVDcompare = 14;
                            mwsCM = t8[14, 0];
                        } else {
                            mwsCMt3 = 0;
                        }
                        if(1.732 * mwsK2 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[15, 0] & mwsCMt3 == 0 & mwsCMt4 == 0 & mwsCMt6 == 0 & mwsCMt8 == 0 & mwsCMt10 == 0 & mwsCMt12 == 0 & mwsCMt14 == 0) {
                            mwsCMt2 = 1;
                            mwsMWSvd = "2";
                            mwsVDcompare = 15;
                            mwsCM = t8[15, 0];
                        } else {
                            mwsCMt2 = 0;
                        }
                        if(1.732 * mwsK1 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[16, 0] & mwsCMt2 == 0 & mwsCMt3 == 0 & mwsCMt4 == 0 & mwsCMt6 == 0 & mwsCMt8 == 0 & mwsCMt10 == 0 & mwsCMt12 == 0 & mwsCMt14 == 0) {
                            mwsCMt1 = 1;
                            mwsMWSvd = "1";
                            mwsVDcompare = 16;
                            mwsCM = t8[16, 0];
                        } else {
                            mwsCMt1 = 0;
                        }	
                        if(1.732 * mwsK1O * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[17, 0] & mwsCMt1 == 0 & mwsCMt2 == 0 & mwsCMt3 == 0 & mwsCMt4 == 0 & mwsCMt6 == 0 & mwsCMt8 == 0 & mwsCMt10 == 0 & mwsCMt12 == 0 & mwsCMt14 == 0) {
                            mwsCMt1O = 1;
                            mwsMWSvd = "1/0";
                            mwsVDcompare = 17;
                            mwsCM = t8[17, 0];
                        } else {
                            mwsCMt1O = 0;
                        }	
                        if(1.732 * mwsK2O * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[18, 0] & mwsCMt1O == 0 & mwsCMt1 == 0 & mwsCMt2 == 0 & mwsCMt3 == 0 & mwsCMt4 == 0 & mwsCMt6 == 0 & mwsCMt8 == 0 & mwsCMt10 == 0 & mwsCMt12 == 0 & mwsCMt14 == 0) {
                            mwsCMt2O = 1;
                            mwsMWSvd = "2/0";
                            mwsVDcompare = 18;
                            mwsCM = t8[18, 0];
                        } else {
                            mwsCMt2O = 0;
                        }
                        if(1.732 * mwsK3O * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[19, 0] & mwsCMt2O == 0 & mwsCMt1O == 0 & mwsCMt1 == 0 & mwsCMt2 == 0 & mwsCMt3 == 0 & mwsCMt4 == 0 & mwsCMt6 == 0 & mwsCMt8 == 0 & mwsCMt10 == 0 & mwsCMt12 == 0 & mwsCMt14 == 0) {
                            mwsCMt3O = 1;
                            mwsMWSvd = "3/0";
                            mwsVDcompare = 19;
                            mwsCM = t8[19, 0];
                        } else {
                            mwsCMt3O = 0;
                        }
                        if(1.732 * mwsK4O * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[20, 0] & mwsCMt3O == 0 & mwsCMt2O == 0 & mwsCMt1O == 0 & mwsCMt1 == 0 & mwsCMt2 == 0 & mwsCMt3 == 0 & mwsCMt4 == 0 & mwsCMt6 == 0 & mwsCMt8 == 0 & mwsCMt10 == 0 & mwsCMt12 == 0 & mwsCMt14 == 0) {
                            mwsCMt4O = 1;
                            mwsMWSvd = "4/0";
                            mwsVDcompare = 20;
                            mwsCM = t8[20, 0];
                        } else {
                            mwsCMt4O = 0;
                        }
                        // The source 3 guards list the same flags as the other branch, so both
                        // branches leave the same flag pattern for the same winning size.
                        if(1.732 * mwsK250 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[21, 0] & mwsCMt4O == 0 & mwsCMt3O == 0 & mwsCMt2O == 0 & mwsCMt1O == 0 & mwsCMt1 == 0 & mwsCMt2 == 0 & mwsCMt3 == 0 & mwsCMt4 == 0 & mwsCMt6 == 0 & mwsCMt8 == 0 & mwsCMt10 == 0 & mwsCMt12 == 0 & mwsCMt14 == 0) {
                            mwsCMt250 = 1;
                            mwsMWSvd = "250";
                            mwsVDcompare = 21;
                            mwsCM = t8[21, 0];
                        } else {
                            mwsCMt250 = 0;
                        }
                        if(1.732 * mwsK300 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[22, 0] & mwsCMt250 == 0 & mwsCMt4O == 0 & mwsCMt3O == 0 & mwsCMt2O == 0 & mwsCMt1O == 0 & mwsCMt1 == 0 & mwsCMt2 == 0 & mwsCMt3 == 0 & mwsCMt4 == 0 & mwsCMt6 == 0 & mwsCMt8 == 0 & mwsCMt10 == 0 & mwsCMt12 == 0 & mwsCMt14 == 0) {
                            mwsCMt300 = 1;
                            mwsMWSvd = "300";
                            mwsVDcompare = 22;
                            mwsCM = t8[22, 0];
                        } else {
                            mwsCMt300 = 0;
                        }
                        if(1.732 * mwsK350 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[23, 0] & mwsCMt300 == 0 & mwsCMt250 == 0 & mwsCMt4O == 0 & mwsCMt3O == 0 & mwsCMt2O == 0 & mwsCMt1O == 0 & mwsCMt1 == 0 & mwsCMt2 == 0 & mwsCMt3 == 0 & mwsCMt4 == 0 & mwsCMt6 == 0 & mwsCMt8 == 0 & mwsCMt10 == 0 & mwsCMt12 == 0 & mwsCMt14 == 0) {
                            mwsCMt350 = 1;
                            mwsMWSvd = "350";
                            mwsVDcompare = 23;
                            mwsCM = t8[23, 0];
                        } else {
                            mwsCMt350 = 0;
                        }
                        if(1.732 * mwsK400 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[24, 0] & mwsCMt350 == 0 & mwsCMt300 == 0 & mwsCMt250 == 0 & mwsCMt4O == 0 & mwsCMt3O == 0 & mwsCMt2O == 0 & mwsCMt1O == 0 & mwsCMt1 == 0 & mwsCMt2 == 0 & mwsCMt3 == 0 & mwsCMt4 == 0 & mwsCMt6 == 0 & mwsCMt8 == 0 & mwsCMt10 == 0 & mwsCMt12 == 0 & mwsCMt14 == 0) {
                            mwsCMt400 = 1;
                            mwsMWSvd = "400";
                            mwsVDcompare = 24;
                            mwsCM = t8[24, 0];
                        } else {
                            mwsCMt400 = 0;
                        }
                        if(1.732 * mwsK500 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[25, 0] & mwsCMt400 == 0 & mwsCMt350 == 0 & mwsCMt300 == 0 & mwsCMt250 == 0 & mwsCMt4O == 0 & mwsCMt3O == 0 & mwsCMt2O == 0 & mwsCMt1O == 0 & mwsCMt1 == 0 & mwsCMt2 == 0 & mwsCMt3 == 0 & mwsCMt4 == 0 & mwsCMt6 == 0 & mwsCMt8 == 0 & mwsCMt10 == 0 & mwsCMt12 == 0 & mwsCMt14 == 0) {
                            mwsCMt500 = 1;
                            mwsMWSvd = "500";
                            mwsVDcompare = 25;
                            mwsCM = t8[25, 0];
                        } else {
                            mwsCMt500 = 0;
                        }
                        if(1.732 * mwsK600 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[26, 0] & mwsCMt500 == 0 & mwsCMt400 == 0 & mwsCMt350 == 0 & mwsCMt300 == 0 & mwsCMt250 == 0 & mwsCMt4O == 0 & mwsCMt3O == 0 & mwsCMt2O == 0 & mwsCMt1O == 0 & mwsCMt1 == 0 & mwsCMt2 == 0 & mwsCMt3 == 0 & mwsCMt4 == 0 & mwsCMt6 == 0 & mwsCMt8 == 0 & mwsCMt10 == 0 & mwsCMt12 == 0 & mwsCMt14 == 0) {
                            mwsCMt600 = 1;
                            mwsMWSvd = "600";
                            mwsVDcompare = 26;
                            mwsCM = t8[26, 0];
                        } else {
                            mwsCMt600 = 0;
                        }
                        if(1.732 * mwsK700 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[27, 0] & mwsCMt600 == 0 & mwsCMt500 == 0 & mwsCMt400 == 0 & mwsCMt350 == 0 & mwsCMt300 == 0 & mwsCMt250 == 0 & mwsCMt4O == 0 & mwsCMt3O == 0 & mwsCMt2O == 0 & mwsCMt1O == 0 & mwsCMt1 == 0 & mwsCMt2 == 0 & mwsCMt3 == 0 & mwsCMt4 == 0 & mwsCMt6 == 0 & mwsCMt8 == 0 & mwsCMt10 == 0 & mwsCMt12 == 0 & mwsCMt14 == 0) {
                            mwsCMt700 = 1;
                            mwsMWSvd = "700";
                            mwsVDcompare = 27;
                            mwsCM = t8[27, 0];
                        } else {
                            mwsCMt700 = 0;
                        }
                        if(1.732 * mwsK750 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE < t8[28, 0] & mwsCMt700 == 0 & mwsCMt600 == 0 & mwsCMt500 == 0 & mwsCMt400 == 0 & mwsCMt350 == 0 & mwsCMt300 == 0 & mwsCMt250 == 0 & mwsCMt4O == 0 & mwsCMt3O == 0 & mwsCMt2O == 0 & mwsCMt1O == 0 & mwsCMt1 == 0 & mwsCMt2 == 0 & mwsCMt3 == 0 & mwsCMt4 == 0 & mwsCMt6 == 0 & mwsCMt8 == 0 & mwsCMt10 == 0 & mwsCMt12 == 0 & mwsCMt14 == 0) {
                            mwsCMt750 = 1;
                            mwsMWSvd = "750";
                            mwsVDcompare = 28;
                            mwsCM = t8[28, 0];
                        } else {
                            mwsCMt750 = 0;
                        }
                    }
                    // Early return needs two things: a current within mws750amps, so the ladder
                    // found a band, and a size flagged by the voltage-drop pass. The flags are
                    // rewritten only inside the source 1, 2 and 3 branches. For any other
                    // mwsSource, this test reads whatever they held after the previous call.
                    if(mwsAmps <= mws750amps) {
                        // Any of the 21 flags counts. A single pass sets at most one of them, so
                        // the order of terms in this | chain has no effect.
                        if(mwsCMt750 == 1 | mwsCMt700 == 1 | mwsCMt600 == 1 | mwsCMt500 == 1 | mwsCMt400 == 1 | mwsCMt350 == 1 | mwsCMt300 == 1 | mwsCMt250 == 1 | mwsCMt4O == 1 | mwsCMt3O == 1 | mwsCMt2O == 1 | mwsCMt1O == 1 | mwsCMt1 == 1 | mwsCMt2 == 1 | mwsCMt3 == 1 | mwsCMt4 == 1 | mwsCMt6 == 1 | mwsCMt8 == 1 | mwsCMt10 == 1 | mwsCMt12 == 1 | mwsCMt14 == 1) {
                            // On this path mwsCPP is fixed at 1, whereas the fallback below sets
                            // it from the numPC fields.
                            mwsCPP = 1;	    
                            // The larger row index wins, so the result satisfies both choices.
                            // With mwsVDcompare 12 (label 6) and mwsCAcompare 10 (label 10),
                            // mwsMWS becomes 6; with 11 and 13 it becomes the ladder's label 4. On
                            // a tie the voltage-drop label is taken, which names the same size.
                            // mwsCM is not adjusted here and still holds the row written by the
                            // voltage-drop pass.
                            if(mwsVDcompare >= mwsCAcompare) {
                                mwsMWS = mwsMWSvd;
                            } else {
                                mwsMWS = mwsMWSca;
                            }	                    
                            // Returning here keeps the fallback chain below from overwriting
                            // mwsMWS, mwsCPP and mwsCM.
                            return;
                        }
                    }
                    // Fallback, reached when the current exceeds mws750amps or no size was
                    // flagged. Sizes are tried from 1/0 upward. A size is chosen only when its
                    // numPC field equals mws750numPC and that number times its threshold field
                    // covers mwsAmps. For example, with mws1OnumPC and mws750numPC both 3,
                    // mws1Oamps 150 and mwsAmps 400, 3 × 150 = 450 ≥ 400 and 1/0 is chosen; with
                    // mwsAmps 500 the test fails and 2/0 is tried next.
                    if(mws1OnumPC == mws750numPC & mws1OnumPC * mws1Oamps >= mwsAmps) {
                        // mwsCPP takes the larger of the size's numPC value and its numPCca
                        // counterpart; with mws1OnumPC 3 and mws1OnumPCca 4 it becomes 4. For any
                        // two ordinary numbers, one of the two comparisons holds and assigns.
                        if(mws1OnumPC >= mws1OnumPCca) {
                            mwsCPP = mws1OnumPC;
                        } else if(mws1OnumPC < mws1OnumPCca) {
                            mwsCPP = mws1OnumPCca;
                        }
                        // The label and the t8 row follow the same pairing as the earlier passes,
                        // with 1/0 at row 17.
                        mwsMWS = "1/0";
                        mwsCM = t8[17, 0];
                    } else if(mws2OnumPC == mws750numPC & mws2OnumPC * mws2Oamps >= mwsAmps) {
                        if(mws2OnumPC >= mws2OnumPCca) {
                            mwsCPP = mws2OnumPC;
                        } else if(mws2OnumPC < mws2OnumPCca) {
                            mwsCPP = mws2OnumPCca;
                        }
                        mwsMWS = "2/0";
                        mwsCM = t8[18, 0];
                    } else if(mws3OnumPC == mws750numPC & mws3OnumPC * mws3Oamps >= mwsAmps) {
                        if(mws3OnumPC >= mws3OnumPCca) {
                            mwsCPP = mws3OnumPC;
                        } else if(mws3OnumPC < mws3OnumPCca) {
                            mwsCPP = mws3OnumPCca;
                        }
                        mwsMWS = "3/0";
                        mwsCM = t8[19, 0];
                    } else if(mws4OnumPC == mws750numPC & mws4OnumPC * mws4Oamps >= mwsAmps) {
                        if(mws4OnumPC >= mws4OnumPCca) {
                            mwsCPP = mws4OnumPC;
                        } else if(mws4OnumPC < mws4OnumPCca) {
                            mwsCPP = mws4OnumPCca;
                        }
                        mwsMWS = "4/0";
                        mwsCM = t8[20, 0];
                    } else if(mws250numPC == mws750numPC & mws250numPC * mws250amps >= mwsAmps) {
                        if(mws250numPC >= mws250numPCca) {
                            mwsCPP = mws250numPC;
                        } else if(mws250numPC < mws250numPCca) {
                            mwsCPP = mws250numPCca;
                        }
                        mwsMWS = "250";
                        mwsCM = t8[21, 0];
                    } else if(mws300numPC == mws750numPC & mws300numPC * mws300amps >= mwsAmps) {
                        if(mws300numPC >= mws300numPCca) {
                            mwsCPP = mws300numPC;
                        } else if(mws300numPC < mws300numPCca) {
                            mwsCPP = mws300numPCca;
                        }
                        mwsMWS = "300";
                        mwsCM = t8[22, 0];
                    } else if(mws350numPC == mws750numPC & mws350numPC * mws350amps >= mwsAmps) {
                        if(mws350numPC >= mws350numPCca) {
                            mwsCPP = mws350numPC;
                        } else if(mws350numPC < mws350numPCca) {
                            mwsCPP = mws350numPCca;
                        }
                        mwsMWS = "350";
                        mwsCM = t8[23, 0];
                    } else if(mws400numPC == mws750numPC & mws400numPC * mws400amps >= mwsAmps) {
                        if(mws400numPC >= mws400numPCca) {
                            mwsCPP = mws400numPC;
                        } else if(mws400numPC < mws400numPCca) {
                            mwsCPP = mws400numPCca;
                        }
                        mwsMWS = "400";
                        mwsCM = t8[24, 0];
                    } else if(mws500numPC == mws750numPC & mws500numPC * mws500amps >= mwsAmps) {
                        if(mws500numPC >= mws500numPCca) {
                            mwsCPP = mws500numPC;
                        } else if(mws500numPC < mws500numPCca) {
                            mwsCPP = mws500numPCca;
                        }
                        mwsMWS = "500";
                        mwsCM = t8[25, 0];
                    } else if(mws600numPC == mws750numPC & mws600numPC * mws600amps >= mwsAmps) {
                        if(mws600numPC >= mws600numPCca) {
                            mwsCPP = mws600numPC;
                        } else if(mws600numPC < mws600numPCca) {
                            mwsCPP = mws600numPCca;
                        }
                        mwsMWS = "600";
                        mwsCM = t8[26, 0];
                    } else if(mws700numPC == mws750numPC & mws700numPC * mws700amps >= mwsAmps) {
                        if(mws700numPC >= mws700numPCca) {
                            mwsCPP = mws700numPC;
                        } else if(mws700numPC < mws700numPCca) {
                            mwsCPP = mws700numPCca;
                        }
                        mwsMWS = "700";
                        mwsCM = t8[27, 0];
                    } else {
                        // When no smaller size qualifies, 750 is used without any current check.
                        // This branch is therefore also taken when mws750numPC times mws750amps
                        // would not cover mwsAmps. mwsCPP is again the larger of mws750numPC and
                        // mws750numPCca.
                        if(mws750numPC >= mws750numPCca) {
                            mwsCPP = mws750numPC;
                        } else if(mws750numPC < mws750numPCca) {
                            mwsCPP = mws750numPCca;
                        }
                        mwsMWS = "750";
                        // Unlike every other branch, mwsCM here comes from mwsMaxPCcm rather than
                        // t8 row 28.
                        mwsCM = mwsMaxPCcm;
                    }
        
        }
    }
}
