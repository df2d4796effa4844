/*
 * Fills the fields svdCM3, svdZ3 and svdX3 by table lookup, with no arithmetic on the values read.
 * Each method first branches on svdSource, where 1 and 3 share one layout and 2 has another. It
 * then maps the cbxSVDcs3 index to a row of t8 or t9 by a fixed offset, and for svdZ3 and svdX3
 * picks the column from the cbxSVDconductorM and cbxSVDconduitM indices. The methods read only
 * shared form state, so their results reflect svdSource and the combo selections at the moment of
 * the call. An index that no case covers leaves the target field at its previous value.
 */
using System.Windows.Forms;
using Manco.Licensing;

namespace VoltageDrop
{
	public partial class frmVD : System.Windows.Forms.Form, Manco.Licensing.ILicenseKeyProvider
	{
		/// <summary>
		/// Sets svdCM3 from column 0 of t8. The row is the cbxSVDcs3 index plus an offset that
		/// depends on svdSource: 8 for sources 1 and 3, and 6 for source 2. Neither the conductor
		/// nor the conduit selection is consulted, and any other svdSource value leaves svdCM3
		/// untouched.
		/// </summary>
		private void svdCM3update()
		{
			// Sources 1 and 3 accept indices 0 to 23, which map to t8 rows 8 to 31; for example,
			// index 5 reads t8[13,0]. Index -1, which is what a combo box reports with nothing
			// selected, or any index above 23 matches no case, so svdCM3 keeps its previous value.
			if (svdSource == 1 || svdSource == 3)
			{
				// The case list is the whole index-to-row mapping. If the list behind cbxSVDcs3
				// changes length or order, these rows must be kept in step, or a selection will
				// read a neighbouring row without any error.
				switch (cbxSVDcs3.SelectedIndex)
				{
					case 0:
						svdCM3 = t8[8,0];
						break;
					case 1:
						svdCM3 = t8[9,0];
						break;
					case 2:
						svdCM3 = t8[10,0];
						break;
					case 3:
						svdCM3 = t8[11,0];
						break;
					case 4:
						svdCM3 = t8[12,0];
						break;
					case 5:
						svdCM3 = t8[13,0];
						break;
					case 6:
						svdCM3 = t8[14,0];
						break;
					case 7:
						svdCM3 = t8[15,0];
						break;
					case 8:
						svdCM3 = t8[16,0];
						break;
					case 9:
						svdCM3 = t8[17,0];
						break;
					case 10:
						svdCM3 = t8[18,0];
						break;
					case 11:
						svdCM3 = t8[19,0];
						break;
					case 12:
						svdCM3 = t8[20,0];
						break;
					case 13:
						svdCM3 = t8[21,0];
						break;
					case 14:
						svdCM3 = t8[22,0];
						break;
					case 15:
						svdCM3 = t8[23,0];
						break;
					case 16:
						svdCM3 = t8[24,0];
						break;
					case 17:
						svdCM3 = t8[25,0];
						break;
					case 18:
						svdCM3 = t8[26,0];
						break;
					case 19:
						svdCM3 = t8[27,0];
						break;
					case 20:
						svdCM3 = t8[28,0];
						break;
					case 21:
						svdCM3 = t8[29,0];
						break;
					case 22:
						svdCM3 = t8[30,0];
						break;
					case 23:
						svdCM3 = t8[31,0];
						break;
				}
			}
			else if (svdSource == 2)
			{
				// Source 2 uses a longer list, where indices 0 to 29 map to t8 rows 6 to 35. The
				// same index therefore lands two rows earlier than for sources 1 and 3: index 5
				// reads t8[11,0] here but t8[13,0] there. Rows 8 to 31 are shared, but they are
				// reached by different indices under the two layouts.
				switch (cbxSVDcs3.SelectedIndex)
				{
					case 0:
						svdCM3 = t8[6,0];
						break;
					case 1:
						svdCM3 = t8[7,0];
						break;
					case 2:
						svdCM3 = t8[8,0];
						break;
					case 3:
						svdCM3 = t8[9,0];
						break;
					case 4:
						svdCM3 = t8[10,0];
						break;
					case 5:
						svdCM3 = t8[11,0];
						break;
					case 6:
						svdCM3 = t8[12,0];
						break;
					case 7:
						svdCM3 = t8[13,0];
						break;
					case 8:
						svdCM3 = t8[14,0];
						break;
					case 9:
						svdCM3 = t8[15,0];
						break;
					case 10:
						svdCM3 = t8[16,0];
						break;
					case 11:
						svdCM3 = t8[17,0];
						break;
					case 12:
						svdCM3 = t8[18,0];
						break;
					case 13:
						svdCM3 = t8[19,0];
						break;
					case 14:
						svdCM3 = t8[20,0];
						break;
					case 15:
						svdCM3 = t8[21,0];
						break;
					case 16:
						svdCM3 = t8[22,0];
						break;
					case 17:
						svdCM3 = t8[23,0];
						break;
					case 18:
						svdCM3 = t8[24,0];
						break;
					case 19:
						svdCM3 = t8[25,0];
						break;
					case 20:
						svdCM3 = t8[26,0];
						break;
					case 21:
						svdCM3 = t8[27,0];
						break;
					case 22:
						svdCM3 = t8[28,0];
						break;
					case 23:
						svdCM3 = t8[29,0];
						break;
					case 24:
						svdCM3 = t8[30,0];
						break;
					case 25:
						svdCM3 = t8[31,0];
						break;
					case 26:
						svdCM3 = t8[32,0];
						break;
					case 27:
						svdCM3 = t8[33,0];
						break;
					case 28:
						svdCM3 = t8[34,0];
						break;
					case 29:
						svdCM3 = t8[35,0];
						break;
				}
			}
		}
		/// <summary>
		/// Sets svdZ3 from t9 for sources 1 and 3, with the column chosen from both the conductor
		/// and conduit selections. For source 2 it reads t8, where only the conductor selection
		/// picks the column. In every branch that matches, the cbxSVDcs3 index supplies the row.
		/// </summary>
		private void svdZ3update()
		{
			// For sources 1 and 3 the t9 column works out to conduit index plus three times
			// conductor index. Conductor 0 uses columns 0 to 2 and conductor 1 uses columns 3 to
			// 5; for example, conductor 1 with conduit 1 reads column 4.
			if (svdSource == 1 || svdSource == 3)
			{
				// Conductor 0 maps cbxSVDcs3 indices 0 to 20 straight to t9 rows 0 to 20. A
				// conduit index outside 0 to 2 matches no branch and leaves svdZ3 unchanged.
				if (cbxSVDconductorM.SelectedIndex == 0)
				{
					if (cbxSVDconduitM.SelectedIndex == 0)
					{
						switch (cbxSVDcs3.SelectedIndex)
						{
							case 0:
								svdZ3 = t9[0,0];
								break;
							case 1:
								svdZ3 = t9[1,0];
								break;
							case 2:
								svdZ3 = t9[2,0];
								break;
							case 3:
								svdZ3 = t9[3,0];
								break;
							case 4:
								svdZ3 = t9[4,0];
								break;
							case 5:
								svdZ3 = t9[5,0];
								break;
							case 6:
								svdZ3 = t9[6,0];
								break;
							case 7:
								svdZ3 = t9[7,0];
								break;
							case 8:
								svdZ3 = t9[8,0];
								break;
							case 9:
								svdZ3 = t9[9,0];
								break;
							case 10:
								svdZ3 = t9[10,0];
								break;
							case 11:
								svdZ3 = t9[11,0];
								break;
							case 12:
								svdZ3 = t9[12,0];
								break;
							case 13:
								svdZ3 = t9[13,0];
								break;
							case 14:
								svdZ3 = t9[14,0];
								break;
							case 15:
								svdZ3 = t9[15,0];
								break;
							case 16:
								svdZ3 = t9[16,0];
								break;
							case 17:
								svdZ3 = t9[17,0];
								break;
							case 18:
								svdZ3 = t9[18,0];
								break;
							case 19:
								svdZ3 = t9[19,0];
								break;
							case 20:
								svdZ3 = t9[20,0];
								break;
						}
					}
					else if (cbxSVDconduitM.SelectedIndex == 1)
					{
						// Conduit 1 keeps the same row mapping and only moves to column 1, so
						// index 20 reads t9[20,1].
						switch (cbxSVDcs3.SelectedIndex)
						{
							case 0:
								svdZ3 = t9[0,1];
								break;
							case 1:
								svdZ3 = t9[1,1];
								break;
							case 2:
								svdZ3 = t9[2,1];
								break;
							case 3:
								svdZ3 = t9[3,1];
								break;
							case 4:
								svdZ3 = t9[4,1];
								break;
							case 5:
								svdZ3 = t9[5,1];
								break;
							case 6:
								svdZ3 = t9[6,1];
								break;
							case 7:
								svdZ3 = t9[7,1];
								break;
							case 8:
								svdZ3 = t9[8,1];
								break;
							case 9:
								svdZ3 = t9[9,1];
								break;
							case 10:
								svdZ3 = t9[10,1];
								break;
							case 11:
								svdZ3 = t9[11,1];
								break;
							case 12:
								svdZ3 = t9[12,1];
								break;
							case 13:
								svdZ3 = t9[13,1];
								break;
							case 14:
								svdZ3 = t9[14,1];
								break;
							case 15:
								svdZ3 = t9[15,1];
								break;
							case 16:
								svdZ3 = t9[16,1];
								break;
							case 17:
								svdZ3 = t9[17,1];
								break;
							case 18:
								svdZ3 = t9[18,1];
								break;
							case 19:
								svdZ3 = t9[19,1];
								break;
							case 20:
								svdZ3 = t9[20,1];
								break;
						}
					}
					else if (cbxSVDconduitM.SelectedIndex == 2)
					{
						// Conduit 2 reads column 2 with the same rows, so index 0 reads t9[0,2].
						switch (cbxSVDcs3.SelectedIndex)
						{
							case 0:
								svdZ3 = t9[0,2];
								break;
							case 1:
								svdZ3 = t9[1,2];
								break;
							case 2:
								svdZ3 = t9[2,2];
								break;
							case 3:
								svdZ3 = t9[3,2];
								break;
							case 4:
								svdZ3 = t9[4,2];
								break;
							case 5:
								svdZ3 = t9[5,2];
								break;
							case 6:
								svdZ3 = t9[6,2];
								break;
							case 7:
								svdZ3 = t9[7,2];
								break;
							case 8:
								svdZ3 = t9[8,2];
								break;
							case 9:
								svdZ3 = t9[9,2];
								break;
							case 10:
								svdZ3 = t9[10,2];
								break;
							case 11:
								svdZ3 = t9[11,2];
								break;
							case 12:
								svdZ3 = t9[12,2];
								break;
							case 13:
								svdZ3 = t9[13,2];
								break;
							case 14:
								svdZ3 = t9[14,2];
								break;
							case 15:
								svdZ3 = t9[15,2];
								break;
							case 16:
								svdZ3 = t9[16,2];
								break;
							case 17:
								svdZ3 = t9[17,2];
								break;
							case 18:
								svdZ3 = t9[18,2];
								break;
							case 19:
								svdZ3 = t9[19,2];
								break;
							case 20:
								svdZ3 = t9[20,2];
								break;
						}
					}
				}
				// This is a separate if rather than an else, but the two conductor tests cannot
				// both hold, so at most one branch writes svdZ3. Conductor 1 offers only indices 0
				// to 19 and reads one row lower (row = index + 1), so this method never reads t9
				// row 0 in columns 3 to 5. For example, conductor 1 with conduit 2 and index 4
				// reads t9[5,5], while conductor 0 with the same picks reads t9[4,2]. Index 20
				// matches no case here and leaves svdZ3 as it was.
				if (cbxSVDconductorM.SelectedIndex == 1)
				{
					if (cbxSVDconduitM.SelectedIndex == 0)
					{
						switch (cbxSVDcs3.SelectedIndex)
						{
							case 0:
								svdZ3 = t9[1,3];
								break;
							case 1:
								svdZ3 = t9[2,3];
								break;
							case 2:
								svdZ3 = t9[3,3];
								break;
							case 3:
								svdZ3 = t9[4,3];
								break;
							case 4:
								svdZ3 = t9[5,3];
								break;
							case 5:
								svdZ3 = t9[6,3];
								break;
							case 6:
								svdZ3 = t9[7,3];
								break;
							case 7:
								svdZ3 = t9[8,3];
								break;
							case 8:
								svdZ3 = t9[9,3];
								break;
							case 9:
								svdZ3 = t9[10,3];
								break;
							case 10:
								svdZ3 = t9[11,3];
								break;
							case 11:
								svdZ3 = t9[12,3];
								break;
							case 12:
								svdZ3 = t9[13,3];
								break;
							case 13:
								svdZ3 = t9[14,3];
								break;
							case 14:
								svdZ3 = t9[15,3];
								break;
							case 15:
								svdZ3 = t9[16,3];
								break;
							case 16:
								svdZ3 = t9[17,3];
								break;
							case 17:
								svdZ3 = t9[18,3];
								break;
							case 18:
								svdZ3 = t9[19,3];
								break;
							case 19:
								svdZ3 = t9[20,3];
								break;
						}
					}
					else if (cbxSVDconduitM.SelectedIndex == 1)
					{
						// Conduit 1 under conductor 1 reads column 4 with the same one-row shift,
						// so index 0 reads t9[1,4].
						switch (cbxSVDcs3.SelectedIndex)
						{
							case 0:
								svdZ3 = t9[1,4];
								break;
							case 1:
								svdZ3 = t9[2,4];
								break;
							case 2:
								svdZ3 = t9[3,4];
								break;
							case 3:
								svdZ3 = t9[4,4];
								break;
							case 4:
								svdZ3 = t9[5,4];
								break;
							case 5:
								svdZ3 = t9[6,4];
								break;
							case 6:
								svdZ3 = t9[7,4];
								break;
							case 7:
								svdZ3 = t9[8,4];
								break;
							case 8:
								svdZ3 = t9[9,4];
								break;
							case 9:
								svdZ3 = t9[10,4];
								break;
							case 10:
								svdZ3 = t9[11,4];
								break;
							case 11:
								svdZ3 = t9[12,4];
								break;
							case 12:
								svdZ3 = t9[13,4];
								break;
							case 13:
								svdZ3 = t9[14,4];
								break;
							case 14:
								svdZ3 = t9[15,4];
								break;
							case 15:
								svdZ3 = t9[16,4];
								break;
							case 16:
								svdZ3 = t9[17,4];
								break;
							case 17:
								svdZ3 = t9[18,4];
								break;
							case 18:
								svdZ3 = t9[19,4];
								break;
							case 19:
								svdZ3 = t9[20,4];
								break;
						}
					}
					else if (cbxSVDconduitM.SelectedIndex == 2)
					{
						// Conduit 2 under conductor 1 reads column 5, so the last index, 19, reads
						// t9[20,5].
						switch (cbxSVDcs3.SelectedIndex)
						{
							case 0:
								svdZ3 = t9[1,5];
								break;
							case 1:
								svdZ3 = t9[2,5];
								break;
							case 2:
								svdZ3 = t9[3,5];
								break;
							case 3:
								svdZ3 = t9[4,5];
								break;
							case 4:
								svdZ3 = t9[5,5];
								break;
							case 5:
								svdZ3 = t9[6,5];
								break;
							case 6:
								svdZ3 = t9[7,5];
								break;
							case 7:
								svdZ3 = t9[8,5];
								break;
							case 8:
								svdZ3 = t9[9,5];
								break;
							case 9:
								svdZ3 = t9[10,5];
								break;
							case 10:
								svdZ3 = t9[11,5];
								break;
							case 11:
								svdZ3 = t9[12,5];
								break;
							case 12:
								svdZ3 = t9[13,5];
								break;
							case 13:
								svdZ3 = t9[14,5];
								break;
							case 14:
								svdZ3 = t9[15,5];
								break;
							case 15:
								svdZ3 = t9[16,5];
								break;
							case 16:
								svdZ3 = t9[17,5];
								break;
							case 17:
								svdZ3 = t9[18,5];
								break;
							case 18:
								svdZ3 = t9[19,5];
								break;
							case 19:
								svdZ3 = t9[20,5];
								break;
						}
					}
				}
			}
			else if (svdSource == 2)
			{
				// Source 2 ignores cbxSVDconduitM entirely and reads t8 rows 6 to 35 for indices 0
				// to 29, the same row offset svdCM3update uses for this source. Conductor 0 reads
				// column 1, so index 5 reads t8[11,1].
				if (cbxSVDconductorM.SelectedIndex == 0)
				{
					switch (cbxSVDcs3.SelectedIndex)
					{
						case 0:
							svdZ3 = t8[6,1];
							break;
						case 1:
							svdZ3 = t8[7,1];
							break;
						case 2:
							svdZ3 = t8[8,1];
							break;
						case 3:
							svdZ3 = t8[9,1];
							break;
						case 4:
							svdZ3 = t8[10,1];
							break;
						case 5:
							svdZ3 = t8[11,1];
							break;
						case 6:
							svdZ3 = t8[12,1];
							break;
						case 7:
							svdZ3 = t8[13,1];
							break;
						case 8:
							svdZ3 = t8[14,1];
							break;
						case 9:
							svdZ3 = t8[15,1];
							break;
						case 10:
							svdZ3 = t8[16,1];
							break;
						case 11:
							svdZ3 = t8[17,1];
							break;
						case 12:
							svdZ3 = t8[18,1];
							break;
						case 13:
							svdZ3 = t8[19,1];
							break;
						case 14:
							svdZ3 = t8[20,1];
							break;
						case 15:
							svdZ3 = t8[21,1];
							break;
						case 16:
							svdZ3 = t8[22,1];
							break;
						case 17:
							svdZ3 = t8[23,1];
							break;
						case 18:
							svdZ3 = t8[24,1];
							break;
						case 19:
							svdZ3 = t8[25,1];
							break;
						case 20:
							svdZ3 = t8[26,1];
							break;
						case 21:
							svdZ3 = t8[27,1];
							break;
						case 22:
							svdZ3 = t8[28,1];
							break;
						case 23:
							svdZ3 = t8[29,1];
							break;
						case 24:
							svdZ3 = t8[30,1];
							break;
						case 25:
							svdZ3 = t8[31,1];
							break;
						case 26:
							svdZ3 = t8[32,1];
							break;
						case 27:
							svdZ3 = t8[33,1];
							break;
						case 28:
							svdZ3 = t8[34,1];
							break;
						case 29:
							svdZ3 = t8[35,1];
							break;
					}
				}
				else if (cbxSVDconductorM.SelectedIndex == 1)
				{
					// Conductor 1 reads column 3 with the identical row mapping, so index 0 reads
					// t8[6,3] and index 29 reads t8[35,3]. Any other conductor index leaves svdZ3
					// unchanged.
					switch (cbxSVDcs3.SelectedIndex)
					{
						case 0:
							svdZ3 = t8[6,3];
							break;
						case 1:
							svdZ3 = t8[7,3];
							break;
						case 2:
							svdZ3 = t8[8,3];
							break;
						case 3:
							svdZ3 = t8[9,3];
							break;
						case 4:
							svdZ3 = t8[10,3];
							break;
						case 5:
							svdZ3 = t8[11,3];
							break;
						case 6:
							svdZ3 = t8[12,3];
							break;
						case 7:
							svdZ3 = t8[13,3];
							break;
						case 8:
							svdZ3 = t8[14,3];
							break;
						case 9:
							svdZ3 = t8[15,3];
							break;
						case 10:
							svdZ3 = t8[16,3];
							break;
						case 11:
							svdZ3 = t8[17,3];
							break;
						case 12:
							svdZ3 = t8[18,3];
							break;
						case 13:
							svdZ3 = t8[19,3];
							break;
						case 14:
							svdZ3 = t8[20,3];
							break;
						case 15:
							svdZ3 = t8[21,3];
							break;
						case 16:
							svdZ3 = t8[22,3];
							break;
						case 17:
							svdZ3 = t8[23,3];
							break;
						case 18:
							svdZ3 = t8[24,3];
							break;
						case 19:
							svdZ3 = t8[25,3];
							break;
						case 20:
							svdZ3 = t8[26,3];
							break;
						case 21:
							svdZ3 = t8[27,3];
							break;
						case 22:
							svdZ3 = t8[28,3];
							break;
						case 23:
							svdZ3 = t8[29,3];
							break;
						case 24:
							svdZ3 = t8[30,3];
							break;
						case 25:
							svdZ3 = t8[31,3];
							break;
						case 26:
							svdZ3 = t8[32,3];
							break;
						case 27:
							svdZ3 = t8[33,3];
							break;
						case 28:
							svdZ3 = t8[34,3];
							break;
						case 29:
							svdZ3 = t8[35,3];
							break;
					}
				}
			}
		}
		/// <summary>
		/// Sets svdX3 from t9 columns 6 and 7 for sources 1 and 3, and to the constant 1 for source
		/// 2. Unlike svdZ3update, conduit indices 0 and 1 share a column here, so only conduit
		/// index 2 changes which column is read.
		/// </summary>
		private void svdX3update()
		{
			if (svdSource == 1 || svdSource == 3)
			{
				// Conductor 0 maps indices 0 to 20 to t9 rows 0 to 20, the same rows svdZ3update
				// uses. The column is 6 for conduit 0 or 1 and 7 for conduit 2; for example,
				// conduit 1 with index 3 reads t9[3,6].
				if (cbxSVDconductorM.SelectedIndex == 0)
				{
					if (cbxSVDconduitM.SelectedIndex == 0 || cbxSVDconduitM.SelectedIndex == 1)
					{
						switch (cbxSVDcs3.SelectedIndex)
						{
							case 0:
								svdX3 = t9[0,6];
								break;
							case 1:
								svdX3 = t9[1,6];
								break;
							case 2:
								svdX3 = t9[2,6];
								break;
							case 3:
								svdX3 = t9[3,6];
								break;
							case 4:
								svdX3 = t9[4,6];
								break;
							case 5:
								svdX3 = t9[5,6];
								break;
							case 6:
								svdX3 = t9[6,6];
								break;
							case 7:
								svdX3 = t9[7,6];
								break;
							case 8:
								svdX3 = t9[8,6];
								break;
							case 9:
								svdX3 = t9[9,6];
								break;
							case 10:
								svdX3 = t9[10,6];
								break;
							case 11:
								svdX3 = t9[11,6];
								break;
							case 12:
								svdX3 = t9[12,6];
								break;
							case 13:
								svdX3 = t9[13,6];
								break;
							case 14:
								svdX3 = t9[14,6];
								break;
							case 15:
								svdX3 = t9[15,6];
								break;
							case 16:
								svdX3 = t9[16,6];
								break;
							case 17:
								svdX3 = t9[17,6];
								break;
							case 18:
								svdX3 = t9[18,6];
								break;
							case 19:
								svdX3 = t9[19,6];
								break;
							case 20:
								svdX3 = t9[20,6];
								break;
						}
					}
					else if (cbxSVDconduitM.SelectedIndex == 2)
					{
						// Conduit 2 moves to column 7 with unchanged rows, so index 3 reads
						// t9[3,7].
						switch (cbxSVDcs3.SelectedIndex)
						{
							case 0:
								svdX3 = t9[0,7];
								break;
							case 1:
								svdX3 = t9[1,7];
								break;
							case 2:
								svdX3 = t9[2,7];
								break;
							case 3:
								svdX3 = t9[3,7];
								break;
							case 4:
								svdX3 = t9[4,7];
								break;
							case 5:
								svdX3 = t9[5,7];
								break;
							case 6:
								svdX3 = t9[6,7];
								break;
							case 7:
								svdX3 = t9[7,7];
								break;
							case 8:
								svdX3 = t9[8,7];
								break;
							case 9:
								svdX3 = t9[9,7];
								break;
							case 10:
								svdX3 = t9[10,7];
								break;
							case 11:
								svdX3 = t9[11,7];
								break;
							case 12:
								svdX3 = t9[12,7];
								break;
							case 13:
								svdX3 = t9[13,7];
								break;
							case 14:
								svdX3 = t9[14,7];
								break;
							case 15:
								svdX3 = t9[15,7];
								break;
							case 16:
								svdX3 = t9[16,7];
								break;
							case 17:
								svdX3 = t9[17,7];
								break;
							case 18:
								svdX3 = t9[18,7];
								break;
							case 19:
								svdX3 = t9[19,7];
								break;
							case 20:
								svdX3 = t9[20,7];
								break;
						}
					}
				}
				// Conductor 1 reuses columns 6 and 7 rather than having its own columns as in
				// svdZ3update, but it keeps the one-row shift. Index 3 reads t9[4,6] for conduit 0
				// or 1, and t9[4,7] for conduit 2. Index 20 matches no case here and leaves svdX3
				// unchanged, as does a conduit index outside 0 to 2.
				if (cbxSVDconductorM.SelectedIndex == 1)
				{
					if (cbxSVDconduitM.SelectedIndex == 0 || cbxSVDconduitM.SelectedIndex == 1)
					{
						switch (cbxSVDcs3.SelectedIndex)
						{
							case 0:
								svdX3 = t9[1,6];
								break;
							case 1:
								svdX3 = t9[2,6];
								break;
							case 2:
								svdX3 = t9[3,6];
								break;
							case 3:
								svdX3 = t9[4,6];
								break;
							case 4:
								svdX3 = t9[5,6];
								break;
							case 5:
								svdX3 = t9[6,6];
								break;
							case 6:
								svdX3 = t9[7,6];
								break;
							case 7:
								svdX3 = t9[8,6];
								break;
							case 8:
								svdX3 = t9[9,6];
								break;
							case 9:
								svdX3 = t9[10,6];
								break;
							case 10:
								svdX3 = t9[11,6];
								break;
							case 11:
								svdX3 = t9[12,6];
								break;
							case 12:
								svdX3 = t9[13,6];
								break;
							case 13:
								svdX3 = t9[14,6];
								break;
							case 14:
								svdX3 = t9[15,6];
								break;
							case 15:
								svdX3 = t9[16,6];
								break;
							case 16:
								svdX3 = t9[17,6];
								break;
							case 17:
								svdX3 = t9[18,6];
								break;
							case 18:
								svdX3 = t9[19,6];
								break;
							case 19:
								svdX3 = t9[20,6];
								break;
						}
					}
					else if (cbxSVDconduitM.SelectedIndex == 2)
					{
						// Same rows as the conduit 0 or 1 branch above, one lower than the
						// cbxSVDcs3 index, but read from column 7; index 19 reads t9[20,7].
						switch (cbxSVDcs3.SelectedIndex)
						{
							case 0:
								svdX3 = t9[1,7];
								break;
							case 1:
								svdX3 = t9[2,7];
								break;
							case 2:
								svdX3 = t9[3,7];
								break;
							case 3:
								svdX3 = t9[4,7];
								break;
							case 4:
								svdX3 = t9[5,7];
								break;
							case 5:
								svdX3 = t9[6,7];
								break;
							case 6:
								svdX3 = t9[7,7];
								break;
							case 7:
								svdX3 = t9[8,7];
								break;
							case 8:
								svdX3 = t9[9,7];
								break;
							case 9:
								svdX3 = t9[10,7];
								break;
							case 10:
								svdX3 = t9[11,7];
								break;
							case 11:
								svdX3 = t9[12,7];
								break;
							case 12:
								svdX3 = t9[13,7];
								break;
							case 13:
								svdX3 = t9[14,7];
								break;
							case 14:
								svdX3 = t9[15,7];
								break;
							case 15:
								svdX3 = t9[16,7];
								break;
							case 16:
								svdX3 = t9[17,7];
								break;
							case 17:
								svdX3 = t9[18,7];
								break;
							case 18:
								svdX3 = t9[19,7];
								break;
							case 19:
								svdX3 = t9[20,7];
								break;
						}
					}
				}
			}
			else if (svdSource == 2)
			{
				// Source 2 takes no value from either table and ignores all three combo boxes, so
				// svdX3 is 1 whatever is selected. Any svdSource other than 1, 2 or 3 skips every
				// branch and leaves svdX3 as it was.
				svdX3 = 1;
			}
		}
	}
}
