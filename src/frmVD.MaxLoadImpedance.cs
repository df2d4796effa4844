/*
 * Picks two values out of the lookup tables t9 and t8 and stores them in the form fields lZ and
 * lX, based on lSource and on the selected indexes of the cbxLconductorM, cbxLconduitM and cbxLcs
 * combo boxes. lZupdate fills lZ and lXupdate fills lX, and the two methods share the same row
 * rule for t9, so both values for one selection come from the same t9 row. Neither method returns
 * a value or checks ranges. A selection with no matching branch or case leaves the field holding
 * whatever it held before the call, so callers see the last value that was written.
 */
using System.Windows.Forms;

namespace VoltageDrop
{
	public partial class frmVD : System.Windows.Forms.Form, Manco.Licensing.ILicenseKeyProvider
	{
        /// <summary>
        /// Sets lZ from one cell of a table. For lSource 1 or 3 it reads t9: the conductor index
        /// picks a group of three columns, the conduit index picks a column in that group, and the
        /// cbxLcs index picks the row. For lSource 2 it reads t8 instead, and only the conductor
        /// and cbxLcs indexes matter. Any other lSource value, or any index that no branch or case
        /// covers (including -1 when a box has nothing selected), skips every assignment and lZ is
        /// left unchanged.
        /// </summary>
        private void lZupdate()
        {
            // The single | evaluates both comparisons before combining them, which gives the same
            // true or false result as || here because neither side has side effects. Sources 1 and
            // 3 share the whole t9 path below, so both produce identical lZ values for the same
            // combo box selections.
            if (lSource == 1 | lSource == 3)
            {
                // Conductor index 0 uses t9 columns 0 to 2, with the row equal to the cbxLcs
                // index. If this index is neither 0 nor 1, none of the t9 branches run and lZ
                // keeps its old value.
                if (cbxLconductorM.SelectedIndex == 0)
                {
                    // Within conductor index 0, the conduit index maps straight to the t9 column:
                    // 0 gives column 0, 1 gives column 1 and 2 gives column 2. Any other conduit
                    // index assigns nothing.
                    if (cbxLconduitM.SelectedIndex == 0)
                    {
                        // Row equals the cbxLcs index with no offset, across 21 cases from 0 to
                        // 20. An index of 21 or more, or -1, matches no case and leaves lZ as it
                        // was.
                        switch (cbxLcs.SelectedIndex)
                        {
                            case 0:
                                {
                                    // First row of column 0. For example, conductor 0, conduit 0
                                    // and cbxLcs 0 give lZ = t9[0, 0].
                                    lZ = t9[0, 0];
                                    break;
                                }

                            case 1:
                                {
                                    lZ = t9[1, 0];
                                    break;
                                }

                            case 2:
                                {
                                    lZ = t9[2, 0];
                                    break;
                                }

                            case 3:
                                {
                                    lZ = t9[3, 0];
                                    break;
                                }

                            case 4:
                                {
                                    lZ = t9[4, 0];
                                    break;
                                }

                            case 5:
                                {
                                    lZ = t9[5, 0];
                                    break;
                                }

                            case 6:
                                {
                                    lZ = t9[6, 0];
                                    break;
                                }

                            case 7:
                                {
                                    lZ = t9[7, 0];
                                    break;
                                }

                            case 8:
                                {
                                    lZ = t9[8, 0];
                                    break;
                                }

                            case 9:
                                {
                                    lZ = t9[9, 0];
                                    break;
                                }

                            case 10:
                                {
                                    // Middle of the range: cbxLcs 10 reads row 10, because this
                                    // conductor group applies no row offset.
                                    lZ = t9[10, 0];
                                    break;
                                }

                            case 11:
                                {
                                    lZ = t9[11, 0];
                                    break;
                                }

                            case 12:
                                {
                                    lZ = t9[12, 0];
                                    break;
                                }

                            case 13:
                                {
                                    lZ = t9[13, 0];
                                    break;
                                }

                            case 14:
                                {
                                    lZ = t9[14, 0];
                                    break;
                                }

                            case 15:
                                {
                                    lZ = t9[15, 0];
                                    break;
                                }

                            case 16:
                                {
                                    lZ = t9[16, 0];
                                    break;
                                }

                            case 17:
                                {
                                    lZ = t9[17, 0];
                                    break;
                                }

                            case 18:
                                {
                                    lZ = t9[18, 0];
                                    break;
                                }

                            case 19:
                                {
                                    lZ = t9[19, 0];
                                    break;
                                }

                            case 20:
                                {
                                    // Highest row this conductor group reads. Conductor index 1
                                    // reads the same row 20 from cbxLcs 19, so the two conductor
                                    // choices line up on shared rows with a shift of one.
                                    lZ = t9[20, 0];
                                    break;
                                }
                        }
                    }
                    else if (cbxLconduitM.SelectedIndex == 1)
                    {
                        // Conduit index 1 moves the same row lookup to column 1 of t9. For
                        // example, cbxLcs 7 gives lZ = t9[7, 1].
                        switch (cbxLcs.SelectedIndex)
                        {
                            case 0:
                                {
                                    // Row 0 of column 1. Conductor index 1 never reads row 0,
                                    // because its lists start at row 1.
                                    lZ = t9[0, 1];
                                    break;
                                }

                            case 1:
                                {
                                    lZ = t9[1, 1];
                                    break;
                                }

                            case 2:
                                {
                                    lZ = t9[2, 1];
                                    break;
                                }

                            case 3:
                                {
                                    lZ = t9[3, 1];
                                    break;
                                }

                            case 4:
                                {
                                    lZ = t9[4, 1];
                                    break;
                                }

                            case 5:
                                {
                                    lZ = t9[5, 1];
                                    break;
                                }

                            case 6:
                                {
                                    lZ = t9[6, 1];
                                    break;
                                }

                            case 7:
                                {
                                    lZ = t9[7, 1];
                                    break;
                                }

                            case 8:
                                {
                                    lZ = t9[8, 1];
                                    break;
                                }

                            case 9:
                                {
                                    lZ = t9[9, 1];
                                    break;
                                }

                            case 10:
                                {
                                    // cbxLcs 10 with conduit 1 reads t9[10, 1]. The row rule is
                                    // the same as for conduit 0; only the column changes.
                                    lZ = t9[10, 1];
                                    break;
                                }

                            case 11:
                                {
                                    lZ = t9[11, 1];
                                    break;
                                }

                            case 12:
                                {
                                    lZ = t9[12, 1];
                                    break;
                                }

                            case 13:
                                {
                                    lZ = t9[13, 1];
                                    break;
                                }

                            case 14:
                                {
                                    lZ = t9[14, 1];
                                    break;
                                }

                            case 15:
                                {
                                    lZ = t9[15, 1];
                                    break;
                                }

                            case 16:
                                {
                                    lZ = t9[16, 1];
                                    break;
                                }

                            case 17:
                                {
                                    lZ = t9[17, 1];
                                    break;
                                }

                            case 18:
                                {
                                    lZ = t9[18, 1];
                                    break;
                                }

                            case 19:
                                {
                                    lZ = t9[19, 1];
                                    break;
                                }

                            case 20:
                                {
                                    // Last case for conduit 1 under conductor index 0, reading row
                                    // 20 of column 1.
                                    lZ = t9[20, 1];
                                    break;
                                }
                        }
                    }
                    else if (cbxLconduitM.SelectedIndex == 2)
                    {
                        // Conduit index 2 reads column 2, so conductor index 0 fills lZ from
                        // columns 0, 1 or 2 and never touches columns 3 to 5.
                        switch (cbxLcs.SelectedIndex)
                        {
                            case 0:
                                {
                                    // Row 0 of column 2: conductor 0, conduit 2 and cbxLcs 0 give
                                    // lZ = t9[0, 2].
                                    lZ = t9[0, 2];
                                    break;
                                }

                            case 1:
                                {
                                    lZ = t9[1, 2];
                                    break;
                                }

                            case 2:
                                {
                                    lZ = t9[2, 2];
                                    break;
                                }

                            case 3:
                                {
                                    lZ = t9[3, 2];
                                    break;
                                }

                            case 4:
                                {
                                    lZ = t9[4, 2];
                                    break;
                                }

                            case 5:
                                {
                                    lZ = t9[5, 2];
                                    break;
                                }

                            case 6:
                                {
                                    lZ = t9[6, 2];
                                    break;
                                }

                            case 7:
                                {
                                    lZ = t9[7, 2];
                                    break;
                                }

                            case 8:
                                {
                                    lZ = t9[8, 2];
                                    break;
                                }

                            case 9:
                                {
                                    lZ = t9[9, 2];
                                    break;
                                }

                            case 10:
                                {
                                    lZ = t9[10, 2];
                                    break;
                                }

                            case 11:
                                {
                                    lZ = t9[11, 2];
                                    break;
                                }

                            case 12:
                                {
                                    lZ = t9[12, 2];
                                    break;
                                }

                            case 13:
                                {
                                    lZ = t9[13, 2];
                                    break;
                                }

                            case 14:
                                {
                                    lZ = t9[14, 2];
                                    break;
                                }

                            case 15:
                                {
                                    lZ = t9[15, 2];
                                    break;
                                }

                            case 16:
                                {
                                    lZ = t9[16, 2];
                                    break;
                                }

                            case 17:
                                {
                                    lZ = t9[17, 2];
                                    break;
                                }

                            case 18:
                                {
                                    lZ = t9[18, 2];
                                    break;
                                }

                            case 19:
                                {
                                    lZ = t9[19, 2];
                                    break;
                                }

                            case 20:
                                {
                                    // Highest case of the conductor-0 block. Any larger cbxLcs
                                    // index falls through the switch without an assignment.
                                    lZ = t9[20, 2];
                                    break;
                                }
                        }
                    }
                }

                // This is a separate if rather than an else if, but both tests read the same
                // SelectedIndex, so at most one of the two conductor blocks runs in a single call.
                // Conductor index 1 reads t9 columns 3 to 5 and adds one to the cbxLcs index to
                // get the row.
                if (cbxLconductorM.SelectedIndex == 1)
                {
                    // Conduit index 0 under conductor index 1 reads column 3, which is three
                    // columns to the right of the conductor-0 column for the same conduit choice.
                    if (cbxLconduitM.SelectedIndex == 0)
                    {
                        // Row = cbxLcs index + 1, with only 20 cases from 0 to 19, so rows 1 to 20
                        // are read. cbxLcs 20, which is valid for conductor 0, matches nothing
                        // here and leaves lZ unchanged.
                        switch (cbxLcs.SelectedIndex)
                        {
                            case 0:
                                {
                                    // The offset in action: cbxLcs 0 reads row 1, not row 0.
                                    lZ = t9[1, 3];
                                    break;
                                }

                            case 1:
                                {
                                    lZ = t9[2, 3];
                                    break;
                                }

                            case 2:
                                {
                                    lZ = t9[3, 3];
                                    break;
                                }

                            case 3:
                                {
                                    lZ = t9[4, 3];
                                    break;
                                }

                            case 4:
                                {
                                    lZ = t9[5, 3];
                                    break;
                                }

                            case 5:
                                {
                                    lZ = t9[6, 3];
                                    break;
                                }

                            case 6:
                                {
                                    lZ = t9[7, 3];
                                    break;
                                }

                            case 7:
                                {
                                    lZ = t9[8, 3];
                                    break;
                                }

                            case 8:
                                {
                                    lZ = t9[9, 3];
                                    break;
                                }

                            case 9:
                                {
                                    // cbxLcs 9 reads row 10 of column 3; the one-row shift holds
                                    // in every case of this switch.
                                    lZ = t9[10, 3];
                                    break;
                                }

                            case 10:
                                {
                                    lZ = t9[11, 3];
                                    break;
                                }

                            case 11:
                                {
                                    lZ = t9[12, 3];
                                    break;
                                }

                            case 12:
                                {
                                    lZ = t9[13, 3];
                                    break;
                                }

                            case 13:
                                {
                                    lZ = t9[14, 3];
                                    break;
                                }

                            case 14:
                                {
                                    lZ = t9[15, 3];
                                    break;
                                }

                            case 15:
                                {
                                    lZ = t9[16, 3];
                                    break;
                                }

                            case 16:
                                {
                                    lZ = t9[17, 3];
                                    break;
                                }

                            case 17:
                                {
                                    lZ = t9[18, 3];
                                    break;
                                }

                            case 18:
                                {
                                    lZ = t9[19, 3];
                                    break;
                                }

                            case 19:
                                {
                                    // Last case, reading row 20, the same last row the conductor-0
                                    // block reads from cbxLcs 20.
                                    lZ = t9[20, 3];
                                    break;
                                }
                        }
                    }
                    else if (cbxLconduitM.SelectedIndex == 1)
                    {
                        // Conduit index 1 with conductor index 1 reads column 4, using the same +1
                        // row offset. For example, cbxLcs 5 gives lZ = t9[6, 4].
                        switch (cbxLcs.SelectedIndex)
                        {
                            case 0:
                                {
                                    // cbxLcs 0 reads row 1 of column 4.
                                    lZ = t9[1, 4];
                                    break;
                                }

                            case 1:
                                {
                                    lZ = t9[2, 4];
                                    break;
                                }

                            case 2:
                                {
                                    lZ = t9[3, 4];
                                    break;
                                }

                            case 3:
                                {
                                    lZ = t9[4, 4];
                                    break;
                                }

                            case 4:
                                {
                                    lZ = t9[5, 4];
                                    break;
                                }

                            case 5:
                                {
                                    lZ = t9[6, 4];
                                    break;
                                }

                            case 6:
                                {
                                    lZ = t9[7, 4];
                                    break;
                                }

                            case 7:
                                {
                                    lZ = t9[8, 4];
                                    break;
                                }

                            case 8:
                                {
                                    lZ = t9[9, 4];
                                    break;
                                }

                            case 9:
                                {
                                    lZ = t9[10, 4];
                                    break;
                                }

                            case 10:
                                {
                                    lZ = t9[11, 4];
                                    break;
                                }

                            case 11:
                                {
                                    lZ = t9[12, 4];
                                    break;
                                }

                            case 12:
                                {
                                    lZ = t9[13, 4];
                                    break;
                                }

                            case 13:
                                {
                                    lZ = t9[14, 4];
                                    break;
                                }

                            case 14:
                                {
                                    lZ = t9[15, 4];
                                    break;
                                }

                            case 15:
                                {
                                    lZ = t9[16, 4];
                                    break;
                                }

                            case 16:
                                {
                                    lZ = t9[17, 4];
                                    break;
                                }

                            case 17:
                                {
                                    lZ = t9[18, 4];
                                    break;
                                }

                            case 18:
                                {
                                    lZ = t9[19, 4];
                                    break;
                                }

                            case 19:
                                {
                                    // Highest case for column 4: cbxLcs 19 reads row 20.
                                    lZ = t9[20, 4];
                                    break;
                                }
                        }
                    }
                    else if (cbxLconduitM.SelectedIndex == 2)
                    {
                        // Conduit index 2 with conductor index 1 reads column 5. Worked case:
                        // cbxLcs 4 gives row 4 + 1 = 5, so lZ = t9[5, 5].
                        switch (cbxLcs.SelectedIndex)
                        {
                            case 0:
                                {
                                    // Row 1 of column 5, the first row that this conductor choice
                                    // reads.
                                    lZ = t9[1, 5];
                                    break;
                                }

                            case 1:
                                {
                                    lZ = t9[2, 5];
                                    break;
                                }

                            case 2:
                                {
                                    lZ = t9[3, 5];
                                    break;
                                }

                            case 3:
                                {
                                    lZ = t9[4, 5];
                                    break;
                                }

                            case 4:
                                {
                                    lZ = t9[5, 5];
                                    break;
                                }

                            case 5:
                                {
                                    lZ = t9[6, 5];
                                    break;
                                }

                            case 6:
                                {
                                    lZ = t9[7, 5];
                                    break;
                                }

                            case 7:
                                {
                                    lZ = t9[8, 5];
                                    break;
                                }

                            case 8:
                                {
                                    lZ = t9[9, 5];
                                    break;
                                }

                            case 9:
                                {
                                    lZ = t9[10, 5];
                                    break;
                                }

                            case 10:
                                {
                                    lZ = t9[11, 5];
                                    break;
                                }

                            case 11:
                                {
                                    lZ = t9[12, 5];
                                    break;
                                }

                            case 12:
                                {
                                    lZ = t9[13, 5];
                                    break;
                                }

                            case 13:
                                {
                                    lZ = t9[14, 5];
                                    break;
                                }

                            case 14:
                                {
                                    lZ = t9[15, 5];
                                    break;
                                }

                            case 15:
                                {
                                    lZ = t9[16, 5];
                                    break;
                                }

                            case 16:
                                {
                                    lZ = t9[17, 5];
                                    break;
                                }

                            case 17:
                                {
                                    lZ = t9[18, 5];
                                    break;
                                }

                            case 18:
                                {
                                    lZ = t9[19, 5];
                                    break;
                                }

                            case 19:
                                {
                                    // Final t9 case in lZupdate. After this switch the t9 path
                                    // ends; lSource 2 goes to the t8 lookup below instead.
                                    lZ = t9[20, 5];
                                    break;
                                }
                        }
                    }
                }
            }
            else if (lSource == 2)
            {
                // With lSource 2 the conduit box is ignored and lZ comes from t8. Conductor index
                // 0 reads column 1, and the row is the cbxLcs index plus 6, so the 30 cases from 0
                // to 29 cover rows 6 to 35. Rows 0 to 5 and columns 0 and 2 of t8 are not read by
                // this method.
                if (cbxLconductorM.SelectedIndex == 0)
                {
                    // The cbxLcs range here is 0 to 29, wider than the 0 to 20 range used on the
                    // t9 path. If cbxLcs still holds an index from a shorter list, for example 25,
                    // it reads t8[31, 1] here.
                    switch (cbxLcs.SelectedIndex)
                    {
                        case 0:
                            {
                                // The offset of 6 applied: cbxLcs 0 reads row 6.
                                lZ = t8[6, 1];
                                break;
                            }

                        case 1:
                            {
                                lZ = t8[7, 1];
                                break;
                            }

                        case 2:
                            {
                                lZ = t8[8, 1];
                                break;
                            }

                        case 3:
                            {
                                lZ = t8[9, 1];
                                break;
                            }

                        case 4:
                            {
                                lZ = t8[10, 1];
                                break;
                            }

                        case 5:
                            {
                                lZ = t8[11, 1];
                                break;
                            }

                        case 6:
                            {
                                lZ = t8[12, 1];
                                break;
                            }

                        case 7:
                            {
                                lZ = t8[13, 1];
                                break;
                            }

                        case 8:
                            {
                                lZ = t8[14, 1];
                                break;
                            }

                        case 9:
                            {
                                lZ = t8[15, 1];
                                break;
                            }

                        case 10:
                            {
                                // cbxLcs 10 reads row 16 of column 1.
                                lZ = t8[16, 1];
                                break;
                            }

                        case 11:
                            {
                                lZ = t8[17, 1];
                                break;
                            }

                        case 12:
                            {
                                lZ = t8[18, 1];
                                break;
                            }

                        case 13:
                            {
                                lZ = t8[19, 1];
                                break;
                            }

                        case 14:
                            {
                                lZ = t8[20, 1];
                                break;
                            }

                        case 15:
                            {
                                lZ = t8[21, 1];
                                break;
                            }

                        case 16:
                            {
                                lZ = t8[22, 1];
                                break;
                            }

                        case 17:
                            {
                                lZ = t8[23, 1];
                                break;
                            }

                        case 18:
                            {
                                lZ = t8[24, 1];
                                break;
                            }

                        case 19:
                            {
                                lZ = t8[25, 1];
                                break;
                            }

                        case 20:
                            {
                                // cbxLcs 20 reads row 26. This is the highest index the t9 path
                                // accepts for conductor 0, but here it is still in the middle of
                                // the range.
                                lZ = t8[26, 1];
                                break;
                            }

                        case 21:
                            {
                                lZ = t8[27, 1];
                                break;
                            }

                        case 22:
                            {
                                lZ = t8[28, 1];
                                break;
                            }

                        case 23:
                            {
                                lZ = t8[29, 1];
                                break;
                            }

                        case 24:
                            {
                                lZ = t8[30, 1];
                                break;
                            }

                        case 25:
                            {
                                lZ = t8[31, 1];
                                break;
                            }

                        case 26:
                            {
                                lZ = t8[32, 1];
                                break;
                            }

                        case 27:
                            {
                                lZ = t8[33, 1];
                                break;
                            }

                        case 28:
                            {
                                lZ = t8[34, 1];
                                break;
                            }

                        case 29:
                            {
                                // Last case, cbxLcs 29, reads row 35. A larger index, or -1,
                                // assigns nothing.
                                lZ = t8[35, 1];
                                break;
                            }
                    }
                }
                else if (cbxLconductorM.SelectedIndex == 1)
                {
                    // Conductor index 1 under lSource 2 reads t8 column 3 with the same +6 row
                    // offset. Unlike the t9 path, it adds no extra row shift for this conductor
                    // choice, so both conductor choices read the same row for the same cbxLcs
                    // index and differ only in column.
                    switch (cbxLcs.SelectedIndex)
                    {
                        case 0:
                            {
                                // cbxLcs 0 reads row 6 of column 3, matching the row that
                                // conductor 0 reads from column 1.
                                lZ = t8[6, 3];
                                break;
                            }

                        case 1:
                            {
                                lZ = t8[7, 3];
                                break;
                            }

                        case 2:
                            {
                                lZ = t8[8, 3];
                                break;
                            }

                        case 3:
                            {
                                lZ = t8[9, 3];
                                break;
                            }

                        case 4:
                            {
                                lZ = t8[10, 3];
                                break;
                            }

                        case 5:
                            {
                                lZ = t8[11, 3];
                                break;
                            }

                        case 6:
                            {
                                lZ = t8[12, 3];
                                break;
                            }

                        case 7:
                            {
                                lZ = t8[13, 3];
                                break;
                            }

                        case 8:
                            {
                                lZ = t8[14, 3];
                                break;
                            }

                        case 9:
                            {
                                lZ = t8[15, 3];
                                break;
                            }

                        case 10:
                            {
                                // cbxLcs 10 reads row 16 of column 3.
                                lZ = t8[16, 3];
                                break;
                            }

                        case 11:
                            {
                                lZ = t8[17, 3];
                                break;
                            }

                        case 12:
                            {
                                lZ = t8[18, 3];
                                break;
                            }

                        case 13:
                            {
                                lZ = t8[19, 3];
                                break;
                            }

                        case 14:
                            {
                                lZ = t8[20, 3];
                                break;
                            }

                        case 15:
                            {
                                lZ = t8[21, 3];
                                break;
                            }

                        case 16:
                            {
                                lZ = t8[22, 3];
                                break;
                            }

                        case 17:
                            {
                                lZ = t8[23, 3];
                                break;
                            }

                        case 18:
                            {
                                lZ = t8[24, 3];
                                break;
                            }

                        case 19:
                            {
                                lZ = t8[25, 3];
                                break;
                            }

                        case 20:
                            {
                                lZ = t8[26, 3];
                                break;
                            }

                        case 21:
                            {
                                lZ = t8[27, 3];
                                break;
                            }

                        case 22:
                            {
                                lZ = t8[28, 3];
                                break;
                            }

                        case 23:
                            {
                                lZ = t8[29, 3];
                                break;
                            }

                        case 24:
                            {
                                lZ = t8[30, 3];
                                break;
                            }

                        case 25:
                            {
                                lZ = t8[31, 3];
                                break;
                            }

                        case 26:
                            {
                                lZ = t8[32, 3];
                                break;
                            }

                        case 27:
                            {
                                lZ = t8[33, 3];
                                break;
                            }

                        case 28:
                            {
                                lZ = t8[34, 3];
                                break;
                            }

                        case 29:
                            {
                                // Last case of lZupdate. cbxLcs 29 gives lZ = t8[35, 3].
                                lZ = t8[35, 3];
                                break;
                            }
                    }
                }
            }
        }
		
		/// <summary>
		/// Sets lX in the same way as lZupdate, but on the t9 path it reads only columns 6 and 7,
		/// and for lSource 2 it assigns the constant 1 instead of reading t8. The conductor index
		/// does not change the column here, only the row offset. As in lZupdate, a selection that
		/// matches no branch or case leaves lX unchanged.
		/// </summary>
		private void lXupdate()
		{
			// Same non-short-circuit test as in lZupdate: sources 1 and 3 take the t9 path and
			// produce identical lX values for the same selections.
			if (lSource==1 | lSource==3)
			{
				// Conductor index 0 uses row = cbxLcs index, the same row rule lZupdate uses for
				// this conductor choice. Because of this, lX and lZ come from the same t9 row.
				if (cbxLconductorM.SelectedIndex == 0)
				{
					// Conduit indexes 0 and 1 both read column 6, whereas lZupdate gives them
					// separate columns. So changing the conduit box between 0 and 1 changes lZ but
					// not lX.
					if (cbxLconduitM.SelectedIndex == 0|cbxLconduitM.SelectedIndex == 1)
					{
						// Rows 0 to 20 follow the cbxLcs index directly. Any other index assigns
						// nothing.
						switch (cbxLcs.SelectedIndex)
						{
							case 0 :
							{
								// Conductor 0, conduit 0 or 1, cbxLcs 0 gives lX = t9[0, 6].
								lX = t9[0,6];
								break;
							}
							case 1 :
							{
								lX = t9[1,6];
								break;
							}
							case 2 :
							{
								lX = t9[2,6];
								break;
							}
							case 3 :
							{
								lX = t9[3,6];
								break;
							}
							case 4 :
							{
								lX = t9[4,6];
								break;
							}
							case 5 :
							{
								lX = t9[5,6];
								break;
							}
							case 6 :
							{
								lX = t9[6,6];
								break;
							}
							case 7 :
							{
								lX = t9[7,6];
								break;
							}
							case 8 :
							{
								lX = t9[8,6];
								break;
							}
							case 9 :
							{
								lX = t9[9,6];
								break;
							}
							case 10 :
							{
								// cbxLcs 10 reads row 10 of column 6.
								lX = t9[10,6];
								break;
							}
							case 11 :
							{
								lX = t9[11,6];
								break;
							}
							case 12 :
							{
								lX = t9[12,6];
								break;
							}
							case 13 :
							{
								lX = t9[13,6];
								break;
							}
							case 14 :
							{
								lX = t9[14,6];
								break;
							}
							case 15 :
							{
								lX = t9[15,6];
								break;
							}
							case 16 :
							{
								lX = t9[16,6];
								break;
							}
							case 17 :
							{
								lX = t9[17,6];
								break;
							}
							case 18 :
							{
								lX = t9[18,6];
								break;
							}
							case 19 :
							{
								lX = t9[19,6];
								break;
							}
							case 20 :
							{
								// Highest row read for column 6 under conductor index 0.
								lX = t9[20,6];
								break;
							}
						}
					}
					else if (cbxLconduitM.SelectedIndex == 2)
					{
						// Only conduit index 2 moves lX to column 7. Worked case: cbxLcs 3 gives
						// lX = t9[3, 7].
						switch (cbxLcs.SelectedIndex)
						{
							case 0 :
							{
								// Row 0 of column 7.
								lX = t9[0,7];
								break;
							}
							case 1 :
							{
								lX = t9[1,7];
								break;
							}
							case 2 :
							{
								lX = t9[2,7];
								break;
							}
							case 3 :
							{
								lX = t9[3,7];
								break;
							}
							case 4 :
							{
								lX = t9[4,7];
								break;
							}
							case 5 :
							{
								lX = t9[5,7];
								break;
							}
							case 6 :
							{
								lX = t9[6,7];
								break;
							}
							case 7 :
							{
								lX = t9[7,7];
								break;
							}
							case 8 :
							{
								lX = t9[8,7];
								break;
							}
							case 9 :
							{
								lX = t9[9,7];
								break;
							}
							case 10 :
							{
								lX = t9[10,7];
								break;
							}
							case 11 :
							{
								lX = t9[11,7];
								break;
							}
							case 12 :
							{
								lX = t9[12,7];
								break;
							}
							case 13 :
							{
								lX = t9[13,7];
								break;
							}
							case 14 :
							{
								lX = t9[14,7];
								break;
							}
							case 15 :
							{
								lX = t9[15,7];
								break;
							}
							case 16 :
							{
								lX = t9[16,7];
								break;
							}
							case 17 :
							{
								lX = t9[17,7];
								break;
							}
							case 18 :
							{
								lX = t9[18,7];
								break;
							}
							case 19 :
							{
								lX = t9[19,7];
								break;
							}
							case 20 :
							{
								// Last case for conductor 0 with conduit 2: row 20 of column 7.
								lX = t9[20,7];
								break;
							}
						}
					}
				}
				
				// This is a separate if, like in lZupdate, and it tests the same SelectedIndex, so
				// only one of the two conductor blocks can run. Conductor index 1 keeps columns 6
				// and 7 but shifts the row by one.
				if (cbxLconductorM.SelectedIndex == 1)
				{
					// Conduit indexes 0 and 1 again share column 6; the conductor choice affects
					// only the row.
					if (cbxLconduitM.SelectedIndex == 0|cbxLconduitM.SelectedIndex == 1)
					{
						// Row = cbxLcs index + 1 over 20 cases, the same offset lZupdate applies
						// for conductor index 1, so lX and lZ still share a row. cbxLcs 20 has no
						// case here.
						switch (cbxLcs.SelectedIndex)
						{
							case 0 :
							{
								// cbxLcs 0 reads row 1, so conductor 1 and conductor 0 read the
								// same cell t9[1, 6] from cbxLcs 0 and 1 respectively.
								lX = t9[1,6];
								break;
							}
							case 1 :
							{
								lX = t9[2,6];
								break;
							}
							case 2 :
							{
								lX = t9[3,6];
								break;
							}
							case 3 :
							{
								lX = t9[4,6];
								break;
							}
							case 4 :
							{
								lX = t9[5,6];
								break;
							}
							case 5 :
							{
								lX = t9[6,6];
								break;
							}
							case 6 :
							{
								lX = t9[7,6];
								break;
							}
							case 7 :
							{
								lX = t9[8,6];
								break;
							}
							case 8 :
							{
								lX = t9[9,6];
								break;
							}
							case 9 :
							{
								lX = t9[10,6];
								break;
							}
							case 10 :
							{
								// cbxLcs 10 reads row 11 of column 6.
								lX = t9[11,6];
								break;
							}
							case 11 :
							{
								lX = t9[12,6];
								break;
							}
							case 12 :
							{
								lX = t9[13,6];
								break;
							}
							case 13 :
							{
								lX = t9[14,6];
								break;
							}
							case 14 :
							{
								lX = t9[15,6];
								break;
							}
							case 15 :
							{
								lX = t9[16,6];
								break;
							}
							case 16 :
							{
								lX = t9[17,6];
								break;
							}
							case 17 :
							{
								lX = t9[18,6];
								break;
							}
							case 18 :
							{
								lX = t9[19,6];
								break;
							}
							case 19 :
							{
								// Last case, cbxLcs 19, reads row 20 of column 6.
								lX = t9[20,6];
								break;
							}
						}
					}
					else if (cbxLconduitM.SelectedIndex == 2)
					{
						// Conduit index 2 with conductor index 1 reads column 7 with the +1 row
						// offset. For example, cbxLcs 8 gives lX = t9[9, 7].
						switch (cbxLcs.SelectedIndex)
						{
							case 0 :
							{
								// First case for column 7 under this conductor choice reads row 1.
								lX = t9[1,7];
								break;
							}
							case 1 :
							{
								lX = t9[2,7];
								break;
							}
							case 2 :
							{
								lX = t9[3,7];
								break;
							}
							case 3 :
							{
								lX = t9[4,7];
								break;
							}
							case 4 :
							{
								lX = t9[5,7];
								break;
							}
							case 5 :
							{
								lX = t9[6,7];
								break;
							}
							case 6 :
							{
								lX = t9[7,7];
								break;
							}
							case 7 :
							{
								lX = t9[8,7];
								break;
							}
							case 8 :
							{
								lX = t9[9,7];
								break;
							}
							case 9 :
							{
								lX = t9[10,7];
								break;
							}
							case 10 :
							{
								lX = t9[11,7];
								break;
							}
							case 11 :
							{
								lX = t9[12,7];
								break;
							}
							case 12 :
							{
								lX = t9[13,7];
								break;
							}
							case 13 :
							{
								lX = t9[14,7];
								break;
							}
							case 14 :
							{
								lX = t9[15,7];
								break;
							}
							case 15 :
							{
								lX = t9[16,7];
								break;
							}
							case 16 :
							{
								lX = t9[17,7];
								break;
							}
							case 17 :
							{
								lX = t9[18,7];
								break;
							}
							case 18 :
							{
								lX = t9[19,7];
								break;
							}
							case 19 :
							{
								// Final table read in lXupdate: cbxLcs 19 gives lX = t9[20, 7].
								lX = t9[20,7];
								break;
							}
						}
					}
				}
			}
			else if (lSource==2)
			{
					// For lSource 2, lX is always 1 whatever the combo boxes hold, while lZupdate
					// still reads t8 for this source. Sources other than 1, 2 or 3 reach neither
					// branch and leave lX unchanged.
					lX = 1;
			}
		}
	}
}
