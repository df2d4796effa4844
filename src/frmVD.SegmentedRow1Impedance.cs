/*
 * Looks up two values, svdZ1 and svdX1, in the two-dimensional tables t9 and t8 and stores each in
 * its field. Both methods pick the table from svdSource, the column from the conductorM and
 * conduitM combo boxes, and the row from the selected index of cbxSVDcs1, so each result depends
 * only on the current control state and the table contents. Neither method returns anything: the
 * result is the field write, and a combination that matches no case leaves the field holding its
 * previous value. The two methods read the same controls but write different fields, so either can
 * run without the other.
 */
using System.Windows.Forms;
using System.Web;
using System.Web.Services;
using Manco.Licensing;


namespace VoltageDrop
{
	public partial class frmVD : System.Windows.Forms.Form, Manco.Licensing.ILicenseKeyProvider
	{
		/// <summary>
		/// Sets svdZ1 from one cell of t9 when svdSource is 1 or 3, or of t8 when it is 2. In the
		/// t9 case the column works out to 3 × conductor index + conduit index, so conductor 0 uses
		/// columns 0 to 2 and conductor 1 uses columns 3 to 5. For example, conductor 1 with
		/// conduit 2 reads column 5.
		/// </summary>
		private void svdZ1update()
		{
			// Sources 1 and 3 share the t9 lookup. Any other svdSource value falls through to the
			// t8 test below, and a value other than 1, 2 or 3 leaves svdZ1 unchanged.
			if ((svdSource == 1) || (svdSource == 3))
				{
					// Conductor index 0 uses the cs1 index directly as the row. A conductor index
					// other than 0 or 1, including -1 when nothing is selected, matches neither
					// block and leaves svdZ1 as it was.
					if (cbxSVDconductorM.SelectedIndex == 0)
					{
						if (cbxSVDconduitM.SelectedIndex == 0)
						{
							// Handles cs1 indices 0 to 20, with row equal to the index, so index 7
							// reads t9[7, 0]. Index -1 (no selection) or anything above 20 matches
							// no case, and svdZ1 keeps its previous value.
							switch (cbxSVDcs1.SelectedIndex)
							{
								case 0:
									svdZ1 = t9[0, 0];
									break;
								case 1:
									svdZ1 = t9[1, 0];
									break;
								case 2:
									svdZ1 = t9[2, 0];
									break;
								case 3:
									svdZ1 = t9[3, 0];
									break;
								case 4:
									svdZ1 = t9[4, 0];
									break;
								case 5:
				svdZ1 = t9[5, 0];
				break;
			case 6:
				svdZ1 = t9[6, 0];
				break;
			case 7:
				svdZ1 = t9[7, 0];
				break;
			case 8:
				svdZ1 = t9[8, 0];
				break;
			case 9:
				svdZ1 = t9[9, 0];
				break;
			case 10:
				svdZ1 = t9[10, 0];
				break;
			case 11:
				svdZ1 = t9[11, 0];
				break;
			case 12:
				svdZ1 = t9[12, 0];
				break;
			case 13:
				svdZ1 = t9[13, 0];
				break;
			case 14:
				svdZ1 = t9[14, 0];
				break;
			case 15:
				svdZ1 = t9[15, 0];
				break;
			case 16:
				svdZ1 = t9[16, 0];
				break;
			case 17:
				svdZ1 = t9[17, 0];
				break;
			case 18:
				svdZ1 = t9[18, 0];
				break;
			case 19:
				svdZ1 = t9[19, 0];
				break;
			case 20:
				svdZ1 = t9[20, 0];
				break;
							}
							return;
						}
						// Conduit index 1 selects column 1 with the same row rule, so index 12
						// reads t9[12, 1].
						if (cbxSVDconduitM.SelectedIndex == 1)
						{
							switch (cbxSVDcs1.SelectedIndex)
							{
								case 0:
									svdZ1 = t9[0, 1];
									break;
								case 1:
									svdZ1 = t9[1, 1];
									break;
								case 2:
									svdZ1 = t9[2, 1];
									break;
								case 3:
									svdZ1 = t9[3, 1];
									break;
								case 4:
									svdZ1 = t9[4, 1];
									break;
								case 5:
					svdZ1 = t9[5, 1];
					break;
				case 6:
					svdZ1 = t9[6, 1];
					break;
				case 7:
					svdZ1 = t9[7, 1];
					break;
				case 8:
					svdZ1 = t9[8, 1];
					break;
				case 9:
					svdZ1 = t9[9, 1];
					break;
				case 10:
					svdZ1 = t9[10, 1];
					break;
				case 11:
					svdZ1 = t9[11, 1];
					break;
				case 12:
					svdZ1 = t9[12, 1];
					break;
				case 13:
					svdZ1 = t9[13, 1];
					break;
				case 14:
					svdZ1 = t9[14, 1];
					break;
				case 15:
					svdZ1 = t9[15, 1];
					break;
				case 16:
					svdZ1 = t9[16, 1];
					break;
				case 17:
					svdZ1 = t9[17, 1];
					break;
				case 18:
					svdZ1 = t9[18, 1];
					break;
				case 19:
					svdZ1 = t9[19, 1];
					break;
				case 20:
					svdZ1 = t9[20, 1];
					break;
							}
							return;
						}
						// Conduit index 2 selects column 2. This block has no return, but it still
						// ends without another write, because the later tests for conductor index
						// 1 and for svdSource 2 cannot match on this path.
						if (cbxSVDconduitM.SelectedIndex == 2)
						{
							switch (cbxSVDcs1.SelectedIndex)
							{
								case 0:
									svdZ1 = t9[0, 2];
									break;
								case 1:
									svdZ1 = t9[1, 2];
									break;
								case 2:
									svdZ1 = t9[2, 2];
									break;
								case 3:
									svdZ1 = t9[3, 2];
									break;
								case 4:
									svdZ1 = t9[4, 2];
									break;
								case 5:
					svdZ1 = t9[5, 2];
					break;
				case 6:
					svdZ1 = t9[6, 2];
					break;
				case 7:
					svdZ1 = t9[7, 2];
					break;
				case 8:
					svdZ1 = t9[8, 2];
					break;
				case 9:
					svdZ1 = t9[9, 2];
					break;
				case 10:
					svdZ1 = t9[10, 2];
					break;
				case 11:
					svdZ1 = t9[11, 2];
					break;
				case 12:
					svdZ1 = t9[12, 2];
					break;
				case 13:
					svdZ1 = t9[13, 2];
					break;
				case 14:
					svdZ1 = t9[14, 2];
					break;
				case 15:
					svdZ1 = t9[15, 2];
					break;
				case 16:
					svdZ1 = t9[16, 2];
					break;
				case 17:
					svdZ1 = t9[17, 2];
					break;
				case 18:
					svdZ1 = t9[18, 2];
					break;
				case 19:
					svdZ1 = t9[19, 2];
					break;
				case 20:
					svdZ1 = t9[20, 2];
					break;
							}
						}
					}
					// Conductor index 1 uses columns 3 to 5 and shifts the row by one: cs1 index n
					// reads row n + 1. So only indices 0 to 19 are handled here, and row 0 of
					// these columns is never read. For example, index 4 with conduit index 2 reads
					// t9[5, 5].
					if (cbxSVDconductorM.SelectedIndex == 1)
					{
						// Conduit indices 0, 1 and 2 map to columns 3, 4 and 5. Each block returns
						// after its switch.
						if (cbxSVDconduitM.SelectedIndex == 0)
						{
							switch (cbxSVDcs1.SelectedIndex)
							{
								case 0:
									svdZ1 = t9[1, 3];
									break;
								case 1:
									svdZ1 = t9[2, 3];
									break;
								case 2:
									svdZ1 = t9[3, 3];
									break;
								case 3:
									svdZ1 = t9[4, 3];
									break;
								case 4:
									svdZ1 = t9[5, 3];
									break;
								case 5:
					svdZ1 = t9[6, 3];
					break;
				case 6:
					svdZ1 = t9[7, 3];
					break;
				case 7:
					svdZ1 = t9[8, 3];
					break;
				case 8:
					svdZ1 = t9[9, 3];
					break;
				case 9:
					svdZ1 = t9[10, 3];
					break;
				case 10:
					svdZ1 = t9[11, 3];
					break;
				case 11:
					svdZ1 = t9[12, 3];
					break;
				case 12:
					svdZ1 = t9[13, 3];
					break;
				case 13:
					svdZ1 = t9[14, 3];
					break;
				case 14:
					svdZ1 = t9[15, 3];
					break;
				case 15:
					svdZ1 = t9[16, 3];
					break;
				case 16:
					svdZ1 = t9[17, 3];
					break;
				case 17:
					svdZ1 = t9[18, 3];
					break;
				case 18:
					svdZ1 = t9[19, 3];
					break;
				case 19:
					svdZ1 = t9[20, 3];
					break;
							}
							return;
						}
						if (cbxSVDconduitM.SelectedIndex == 1)
						{
							switch (cbxSVDcs1.SelectedIndex)
							{
								case 0:
									svdZ1 = t9[1, 4];
									break;
								case 1:
									svdZ1 = t9[2, 4];
									break;
								case 2:
									svdZ1 = t9[3, 4];
									break;
								case 3:
									svdZ1 = t9[4, 4];
									break;
								case 4:
									svdZ1 = t9[5, 4];
									break;
								case 5:
					svdZ1 = t9[6, 4];
					break;
				case 6:
					svdZ1 = t9[7, 4];
					break;
				case 7:
					svdZ1 = t9[8, 4];
					break;
				case 8:
					svdZ1 = t9[9, 4];
					break;
				case 9:
					svdZ1 = t9[10, 4];
					break;
				case 10:
					svdZ1 = t9[11, 4];
					break;
				case 11:
					svdZ1 = t9[12, 4];
					break;
				case 12:
					svdZ1 = t9[13, 4];
					break;
				case 13:
					svdZ1 = t9[14, 4];
					break;
				case 14:
					svdZ1 = t9[15, 4];
					break;
				case 15:
					svdZ1 = t9[16, 4];
					break;
				case 16:
					svdZ1 = t9[17, 4];
					break;
				case 17:
					svdZ1 = t9[18, 4];
					break;
				case 18:
					svdZ1 = t9[19, 4];
					break;
				case 19:
					svdZ1 = t9[20, 4];
					break;
							}
							return;
						}
						if (cbxSVDconduitM.SelectedIndex == 2)
						{
							switch (cbxSVDcs1.SelectedIndex)
							{
								case 0:
									svdZ1 = t9[1, 5];
									break;
								case 1:
									svdZ1 = t9[2, 5];
									break;
								case 2:
									svdZ1 = t9[3, 5];
									break;
								case 3:
									svdZ1 = t9[4, 5];
									break;
								case 4:
									svdZ1 = t9[5, 5];
									break;
								case 5:
					svdZ1 = t9[6, 5];
					break;
				case 6:
					svdZ1 = t9[7, 5];
					break;
				case 7:
					svdZ1 = t9[8, 5];
					break;
				case 8:
					svdZ1 = t9[9, 5];
					break;
				case 9:
					svdZ1 = t9[10, 5];
					break;
				case 10:
					svdZ1 = t9[11, 5];
					break;
				case 11:
					svdZ1 = t9[12, 5];
					break;
				case 12:
					svdZ1 = t9[13, 5];
					break;
				case 13:
					svdZ1 = t9[14, 5];
					break;
				case 14:
					svdZ1 = t9[15, 5];
					break;
				case 15:
					svdZ1 = t9[16, 5];
					break;
				case 16:
					svdZ1 = t9[17, 5];
					break;
				case 17:
					svdZ1 = t9[18, 5];
					break;
				case 18:
					svdZ1 = t9[19, 5];
					break;
				case 19:
					svdZ1 = t9[20, 5];
					break;
							}
							return;
						}
					}

				}
			// svdSource 2 reads t8 and ignores the conduit combo box entirely. The column is 1 for
			// conductor index 0 and 3 for conductor index 1, and any other conductor index leaves
			// svdZ1 unchanged.
			if (svdSource == 2)
			{
							if (cbxSVDconductorM.SelectedIndex == 0)
							{
								// Rows start at 6: cs1 index n reads t8[n + 6, 1] for n from 0 to
								// 29. So index 0 reads row 6, index 29 reads row 35, and rows 0 to
								// 5 of t8 are never read by this method. Indices outside 0 to 29
								// leave svdZ1 unchanged.
								switch (cbxSVDcs1.SelectedIndex)
								{
									case 0:
										svdZ1 = t8[6, 1];
										break;
									case 1:
										svdZ1 = t8[7, 1];
										break;
									case 2:
										svdZ1 = t8[8, 1];
										break;
									case 3:
										svdZ1 = t8[9, 1];
										break;
									case 4:
										svdZ1 = t8[10, 1];
										break;
									case 5:
						svdZ1 = t8[11, 1];
						break;
					case 6:
						svdZ1 = t8[12, 1];
						break;
					case 7:
						svdZ1 = t8[13, 1];
						break;
					case 8:
						svdZ1 = t8[14, 1];
						break;
					case 9:
						svdZ1 = t8[15, 1];
						break;
					case 10:
						svdZ1 = t8[16, 1];
						break;
					case 11:
						svdZ1 = t8[17, 1];
						break;
					case 12:
						svdZ1 = t8[18, 1];
						break;
					case 13:
						svdZ1 = t8[19, 1];
						break;
					case 14:
						svdZ1 = t8[20, 1];
						break;
					case 15:
						svdZ1 = t8[21, 1];
						break;
					case 16:
						svdZ1 = t8[22, 1];
						break;
					case 17:
						svdZ1 = t8[23, 1];
						break;
					case 18:
						svdZ1 = t8[24, 1];
						break;
					case 19:
						svdZ1 = t8[25, 1];
						break;
					case 20:
						svdZ1 = t8[26, 1];
						break;
					case 21:
						svdZ1 = t8[27, 1];
						break;
					case 22:
						svdZ1 = t8[28, 1];
						break;
					case 23:
						svdZ1 = t8[29, 1];
						break;
					case 24:
						svdZ1 = t8[30, 1];
						break;
					case 25:
						svdZ1 = t8[31, 1];
						break;
					case 26:
						svdZ1 = t8[32, 1];
						break;
					case 27:
						svdZ1 = t8[33, 1];
						break;
					case 28:
						svdZ1 = t8[34, 1];
						break;
					case 29:
						svdZ1 = t8[35, 1];
						break;
								}
								return;
							}
							if (cbxSVDconductorM.SelectedIndex == 1)
							{
								// Uses the same row offset of 6 and the same index range of 0 to
								// 29 as the block above, but reads column 3. For example, index 10
								// reads t8[16, 3].
								switch (cbxSVDcs1.SelectedIndex)
								{
									case 0:
										svdZ1 = t8[6, 3];
										break;
									case 1:
										svdZ1 = t8[7, 3];
										break;
									case 2:
										svdZ1 = t8[8, 3];
										break;
									case 3:
										svdZ1 = t8[9, 3];
										break;
									case 4:
										svdZ1 = t8[10, 3];
										break;
									case 5:
						svdZ1 = t8[11, 3];
						break;
					case 6:
						svdZ1 = t8[12, 3];
						break;
					case 7:
						svdZ1 = t8[13, 3];
						break;
					case 8:
						svdZ1 = t8[14, 3];
						break;
					case 9:
						svdZ1 = t8[15, 3];
						break;
					case 10:
						svdZ1 = t8[16, 3];
						break;
					case 11:
						svdZ1 = t8[17, 3];
						break;
					case 12:
						svdZ1 = t8[18, 3];
						break;
					case 13:
						svdZ1 = t8[19, 3];
						break;
					case 14:
						svdZ1 = t8[20, 3];
						break;
					case 15:
						svdZ1 = t8[21, 3];
						break;
					case 16:
						svdZ1 = t8[22, 3];
						break;
					case 17:
						svdZ1 = t8[23, 3];
						break;
					case 18:
						svdZ1 = t8[24, 3];
						break;
					case 19:
						svdZ1 = t8[25, 3];
						break;
					case 20:
						svdZ1 = t8[26, 3];
						break;
					case 21:
						svdZ1 = t8[27, 3];
						break;
					case 22:
						svdZ1 = t8[28, 3];
						break;
					case 23:
						svdZ1 = t8[29, 3];
						break;
					case 24:
						svdZ1 = t8[30, 3];
						break;
					case 25:
						svdZ1 = t8[31, 3];
						break;
					case 26:
						svdZ1 = t8[32, 3];
						break;
					case 27:
						svdZ1 = t8[33, 3];
						break;
					case 28:
						svdZ1 = t8[34, 3];
						break;
					case 29:
						svdZ1 = t8[35, 3];
						break;
								}
							}
						}

		}
		/// <summary>
		/// Sets svdX1 using the same source, conductor and row rules as svdZ1update, but reads t9
		/// columns 6 and 7. Conduit indices 0 and 1 share column 6 and conduit index 2 uses column
		/// 7, for both conductor choices. When svdSource is 2, no table is read.
		/// </summary>
		private void svdX1update()
		{
			// Uses the same source split as svdZ1update: 1 and 3 read t9, and any value other than
			// 1, 2 or 3 leaves svdX1 unchanged.
			if ((svdSource == 1) || (svdSource == 3))
				{
					if (cbxSVDconductorM.SelectedIndex == 0)
					{
						// Conduit indices 0 and 1 share one test because they read the same
						// column. For example, conductor 0, conduit 1 and cs1 index 3 read t9[3,
						// 6]. The row equals the cs1 index for indices 0 to 20.
						if ((cbxSVDconduitM.SelectedIndex == 0) || (cbxSVDconduitM.SelectedIndex == 1))
						{
							switch (cbxSVDcs1.SelectedIndex)
							{
								case 0:
									svdX1 = t9[0, 6];
									break;
								case 1:
									svdX1 = t9[1, 6];
									break;
								case 2:
									svdX1 = t9[2, 6];
									break;
								case 3:
									svdX1 = t9[3, 6];
									break;
								case 4:
									svdX1 = t9[4, 6];
									break;
								case 5:
						svdX1 = t9[5, 6];
						break;
					case 6:
						svdX1 = t9[6, 6];
						break;
					case 7:
						svdX1 = t9[7, 6];
						break;
					case 8:
						svdX1 = t9[8, 6];
						break;
					case 9:
						svdX1 = t9[9, 6];
						break;
					case 10:
						svdX1 = t9[10, 6];
						break;
					case 11:
						svdX1 = t9[11, 6];
						break;
					case 12:
						svdX1 = t9[12, 6];
						break;
					case 13:
						svdX1 = t9[13, 6];
						break;
					case 14:
						svdX1 = t9[14, 6];
						break;
					case 15:
						svdX1 = t9[15, 6];
						break;
					case 16:
						svdX1 = t9[16, 6];
						break;
					case 17:
						svdX1 = t9[17, 6];
						break;
					case 18:
						svdX1 = t9[18, 6];
						break;
					case 19:
						svdX1 = t9[19, 6];
						break;
					case 20:
						svdX1 = t9[20, 6];
						break;
							}
							return;
						}
						// Conduit index 2 reads column 7 with the row equal to the cs1 index. Like
						// the conduit-2 block in svdZ1update, it has no return, but nothing else
						// writes svdX1 afterwards, because the conductor-1 and svdSource 2 tests
						// below cannot match here.
						if (cbxSVDconduitM.SelectedIndex == 2)
						{
							switch (cbxSVDcs1.SelectedIndex)
							{
								case 0:
									svdX1 = t9[0, 7];
									break;
								case 1:
									svdX1 = t9[1, 7];
									break;
								case 2:
									svdX1 = t9[2, 7];
									break;
								case 3:
									svdX1 = t9[3, 7];
									break;
								case 4:
									svdX1 = t9[4, 7];
									break;
								case 5:
						svdX1 = t9[5, 7];
						break;
					case 6:
						svdX1 = t9[6, 7];
						break;
					case 7:
						svdX1 = t9[7, 7];
						break;
					case 8:
						svdX1 = t9[8, 7];
						break;
					case 9:
						svdX1 = t9[9, 7];
						break;
					case 10:
						svdX1 = t9[10, 7];
						break;
					case 11:
						svdX1 = t9[11, 7];
						break;
					case 12:
						svdX1 = t9[12, 7];
						break;
					case 13:
						svdX1 = t9[13, 7];
						break;
					case 14:
						svdX1 = t9[14, 7];
						break;
					case 15:
						svdX1 = t9[15, 7];
						break;
					case 16:
						svdX1 = t9[16, 7];
						break;
					case 17:
						svdX1 = t9[17, 7];
						break;
					case 18:
						svdX1 = t9[18, 7];
						break;
					case 19:
						svdX1 = t9[19, 7];
						break;
					case 20:
						svdX1 = t9[20, 7];
						break;
							}
						}
					}
					// Conductor index 1 reuses columns 6 and 7 but shifts the row by one, as in
					// svdZ1update. cs1 index n reads row n + 1 for n from 0 to 19, so index 19
					// with conduit 2 reads t9[20, 7]. Index 20 or -1 leaves svdX1 unchanged.
					if (cbxSVDconductorM.SelectedIndex == 1)
					{
						if ((cbxSVDconduitM.SelectedIndex == 0) || (cbxSVDconduitM.SelectedIndex == 1))
						{
							switch (cbxSVDcs1.SelectedIndex)
							{
								case 0:
									svdX1 = t9[1, 6];
									break;
								case 1:
									svdX1 = t9[2, 6];
									break;
								case 2:
									svdX1 = t9[3, 6];
									break;
								case 3:
									svdX1 = t9[4, 6];
									break;
								case 4:
									svdX1 = t9[5, 6];
									break;
								case 5:
						svdX1 = t9[6, 6];
						break;
					case 6:
						svdX1 = t9[7, 6];
						break;
					case 7:
						svdX1 = t9[8, 6];
						break;
					case 8:
						svdX1 = t9[9, 6];
						break;
					case 9:
						svdX1 = t9[10, 6];
						break;
					case 10:
						svdX1 = t9[11, 6];
						break;
					case 11:
						svdX1 = t9[12, 6];
						break;
					case 12:
						svdX1 = t9[13, 6];
						break;
					case 13:
						svdX1 = t9[14, 6];
						break;
					case 14:
						svdX1 = t9[15, 6];
						break;
					case 15:
						svdX1 = t9[16, 6];
						break;
					case 16:
						svdX1 = t9[17, 6];
						break;
					case 17:
						svdX1 = t9[18, 6];
						break;
					case 18:
						svdX1 = t9[19, 6];
						break;
					case 19:
						svdX1 = t9[20, 6];
						break;
							}
							return;
						}
						// Conduit index 2 maps to column 7 with the same shifted row. For example,
						// index 0 reads t9[1, 7].
						if (cbxSVDconduitM.SelectedIndex == 2)
						{
							switch (cbxSVDcs1.SelectedIndex)
							{
								case 0:
									svdX1 = t9[1, 7];
									break;
								case 1:
									svdX1 = t9[2, 7];
									break;
								case 2:
									svdX1 = t9[3, 7];
									break;
								case 3:
									svdX1 = t9[4, 7];
									break;
								case 4:
									svdX1 = t9[5, 7];
									break;
								case 5:
						svdX1 = t9[6, 7];
						break;
					case 6:
						svdX1 = t9[7, 7];
						break;
					case 7:
						svdX1 = t9[8, 7];
						break;
					case 8:
						svdX1 = t9[9, 7];
						break;
					case 9:
						svdX1 = t9[10, 7];
						break;
					case 10:
						svdX1 = t9[11, 7];
						break;
					case 11:
						svdX1 = t9[12, 7];
						break;
					case 12:
						svdX1 = t9[13, 7];
						break;
					case 13:
						svdX1 = t9[14, 7];
						break;
					case 14:
						svdX1 = t9[15, 7];
						break;
					case 15:
						svdX1 = t9[16, 7];
						break;
					case 16:
						svdX1 = t9[17, 7];
						break;
					case 17:
						svdX1 = t9[18, 7];
						break;
					case 18:
						svdX1 = t9[19, 7];
						break;
					case 19:
						svdX1 = t9[20, 7];
						break;
							}
							return;
						}
					}

				}
			// For svdSource 2, svdX1 does not depend on the conductor, conduit or cs1 selection.
			// It is set to the constant 1 on every call, whereas svdZ1 is read from t8 for this
			// source.
			if (svdSource == 2)
				{
					svdX1 = 1;
				}
				
		
		}
	}
}
