/*
 * Turns the current selections of three combo boxes (cbxSVDcs, cbxSVDconductorM and
 * cbxSVDconduitM), together with the svdSource mode, into three form fields: svdCM, svdZ and svdX.
 * Each value is a single cell read from the 2-D tables t8 and t9. svdSource 1 and 3 follow
 * identical paths: svdCM comes from t8, and svdZ and svdX come from t9. svdSource 2 reads svdCM
 * and svdZ from t8 and fixes svdX at 1. The three methods share only these fields and controls,
 * and each reads the selections at call time, so it must run again after any selection or
 * svdSource changes. Any combination that no branch or case matches leaves the target field
 * holding its previous value.
 */
namespace VoltageDrop
{
	using System.Windows.Forms;
	using Manco.Licensing;
	public partial class frmVD : Form, ILicenseKeyProvider
	{
		/// <summary>
		/// Sets svdCM from column 0 of t8. The row is cbxSVDcs.SelectedIndex plus an offset that
		/// depends on svdSource: +8 for sources 1 and 3, +6 for source 2. cbxSVDconductorM and
		/// cbxSVDconduitM play no part in this lookup.
		/// </summary>
		private void svdCMupdate()
		{
			// Sources 1 and 3 accept 24 indices, 0 to 23, mapped to t8 rows 8 through 31. For
			// example, index 5 reads t8[13, 0]. An index of -1 (nothing selected) or above 23
			// matches no case and keeps the old svdCM.
			if ((svdSource == 1) || (svdSource == 3)) {
				// Each case i assigns t8[i + 8, 0], so the order of the cbxSVDcs items must match
				// the t8 row order. Adding or removing an item shifts the row read by every later
				// index.
				switch (cbxSVDcs.SelectedIndex) {
					case 0:
						svdCM = t8[8, 0];
						break;
					case 1:
						svdCM = t8[9, 0];
						break;
					case 2:
						svdCM = t8[10, 0];
						break;
					case 3:
						svdCM = t8[11, 0];
						break;
					case 4:
						svdCM = t8[12, 0];
						break;
					case 5:
						svdCM = t8[13, 0];
						break;
					case 6:
						svdCM = t8[14, 0];
						break;
					case 7:
						svdCM = t8[15, 0];
						break;
					case 8:
						svdCM = t8[16, 0];
						break;
					case 9:
						svdCM = t8[17, 0];
						break;
					case 10:
						svdCM = t8[18, 0];
						break;
					case 11:
						svdCM = t8[19, 0];
						break;
					case 12:
						svdCM = t8[20, 0];
						break;
					case 13:
						svdCM = t8[21, 0];
						break;
					case 14:
						svdCM = t8[22, 0];
						break;
					case 15:
						svdCM = t8[23, 0];
						break;
					case 16:
						svdCM = t8[24, 0];
						break;
					case 17:
						svdCM = t8[25, 0];
						break;
					case 18:
						svdCM = t8[26, 0];
						break;
					case 19:
						svdCM = t8[27, 0];
						break;
					case 20:
						svdCM = t8[28, 0];
						break;
					case 21:
						svdCM = t8[29, 0];
						break;
					case 22:
						svdCM = t8[30, 0];
						break;
					case 23:
						svdCM = t8[31, 0];
						break;
				}
			}
			else if ((svdSource == 2)) {
				// Source 2 accepts 30 indices, 0 to 29, mapped to t8 rows 6 through 35. The same
				// index therefore lands two rows lower than for sources 1 and 3: index 5 reads
				// t8[11, 0] here but t8[13, 0] there. t8 needs at least 36 rows, or the top
				// indices throw IndexOutOfRangeException.
				switch (cbxSVDcs.SelectedIndex) {
					case 0:
						svdCM = t8[6, 0];
						break;
					case 1:
						svdCM = t8[7, 0];
						break;
					case 2:
						svdCM = t8[8, 0];
						break;
					case 3:
						svdCM = t8[9, 0];
						break;
					case 4:
						svdCM = t8[10, 0];
						break;
					case 5:
						svdCM = t8[11, 0];
						break;
					case 6:
						svdCM = t8[12, 0];
						break;
					case 7:
						svdCM = t8[13, 0];
						break;
					case 8:
						svdCM = t8[14, 0];
						break;
					case 9:
						svdCM = t8[15, 0];
						break;
					case 10:
						svdCM = t8[16, 0];
						break;
					case 11:
						svdCM = t8[17, 0];
						break;
					case 12:
						svdCM = t8[18, 0];
						break;
					case 13:
						svdCM = t8[19, 0];
						break;
					case 14:
						svdCM = t8[20, 0];
						break;
					case 15:
						svdCM = t8[21, 0];
						break;
					case 16:
						svdCM = t8[22, 0];
						break;
					case 17:
						svdCM = t8[23, 0];
						break;
					case 18:
						svdCM = t8[24, 0];
						break;
					case 19:
						svdCM = t8[25, 0];
						break;
					case 20:
						svdCM = t8[26, 0];
						break;
					case 21:
						svdCM = t8[27, 0];
						break;
					case 22:
						svdCM = t8[28, 0];
						break;
					case 23:
						svdCM = t8[29, 0];
						break;
					case 24:
						svdCM = t8[30, 0];
						break;
					case 25:
						svdCM = t8[31, 0];
						break;
					case 26:
						svdCM = t8[32, 0];
						break;
					case 27:
						svdCM = t8[33, 0];
						break;
					case 28:
						svdCM = t8[34, 0];
						break;
					case 29:
						svdCM = t8[35, 0];
						break;
				}
			}
		}
		/// <summary>
		/// Sets svdZ by choosing a table and column from svdSource, cbxSVDconductorM and
		/// cbxSVDconduitM, then a row from cbxSVDcs.SelectedIndex. Sources 1 and 3 read t9, columns
		/// 0 to 5. Source 2 reads t8, column 1 or 3, using the same rows that svdCMupdate uses for
		/// source 2.
		/// </summary>
		private void svdZupdate()
		{
			// The two cbxSVDconductorM tests below are separate if statements rather than else-if.
			// This still works because SelectedIndex can equal only one of 0 and 1, and any other
			// value, including -1, sets nothing.
			if ((svdSource == 1) || (svdSource == 3)) {
				// 3-Phase Dry
				if (cbxSVDconductorM.SelectedIndex == 0) {
					// With conductor index 0, the column equals cbxSVDconduitM.SelectedIndex (0, 1
					// or 2) and the row is cbxSVDcs.SelectedIndex itself. This covers 21 sizes,
					// indices 0 to 20. Example: conduit 2 and size 5 read t9[5, 2].
					if (cbxSVDconduitM.SelectedIndex == 0) {
						// A size index of -1 or above 20 hits no case, so svdZ stays as it was.
						switch (cbxSVDcs.SelectedIndex) {
							case 0:
								svdZ = t9[0, 0];
								break;
							case 1:
								svdZ = t9[1, 0];
								break;
							case 2:
								svdZ = t9[2, 0];
								break;
							case 3:
								svdZ = t9[3, 0];
								break;
							case 4:
								svdZ = t9[4, 0];
								break;
							case 5:
								svdZ = t9[5, 0];
								break;
							case 6:
								svdZ = t9[6, 0];
								break;
							case 7:
								svdZ = t9[7, 0];
								break;
							case 8:
								svdZ = t9[8, 0];
								break;
							case 9:
								svdZ = t9[9, 0];
								break;
							case 10:
								svdZ = t9[10, 0];
								break;
							case 11:
								svdZ = t9[11, 0];
								break;
							case 12:
								svdZ = t9[12, 0];
								break;
							case 13:
								svdZ = t9[13, 0];
								break;
							case 14:
								svdZ = t9[14, 0];
								break;
							case 15:
								svdZ = t9[15, 0];
								break;
							case 16:
								svdZ = t9[16, 0];
								break;
							case 17:
								svdZ = t9[17, 0];
								break;
							case 18:
								svdZ = t9[18, 0];
								break;
							case 19:
								svdZ = t9[19, 0];
								break;
							case 20:
								svdZ = t9[20, 0];
								break;
						}
					}
					else if (cbxSVDconduitM.SelectedIndex == 1) {
						switch (cbxSVDcs.SelectedIndex) {
							case 0:
								svdZ = t9[0, 1];
								break;
							case 1:
								svdZ = t9[1, 1];
								break;
							case 2:
								svdZ = t9[2, 1];
								break;
							case 3:
								svdZ = t9[3, 1];
								break;
							case 4:
								svdZ = t9[4, 1];
								break;
							case 5:
								svdZ = t9[5, 1];
								break;
							case 6:
								svdZ = t9[6, 1];
								break;
							case 7:
								svdZ = t9[7, 1];
								break;
							case 8:
								svdZ = t9[8, 1];
								break;
							case 9:
								svdZ = t9[9, 1];
								break;
							case 10:
								svdZ = t9[10, 1];
								break;
							case 11:
								svdZ = t9[11, 1];
								break;
							case 12:
								svdZ = t9[12, 1];
								break;
							case 13:
								svdZ = t9[13, 1];
								break;
							case 14:
								svdZ = t9[14, 1];
								break;
							case 15:
								svdZ = t9[15, 1];
								break;
							case 16:
								svdZ = t9[16, 1];
								break;
							case 17:
								svdZ = t9[17, 1];
								break;
							case 18:
								svdZ = t9[18, 1];
								break;
							case 19:
								svdZ = t9[19, 1];
								break;
							case 20:
								svdZ = t9[20, 1];
								break;
						}
					}
					else if (cbxSVDconduitM.SelectedIndex == 2) {
						// Column 2 is the last of the three columns used for conductor index 0;
						// columns 3 to 5 serve conductor index 1 below.
						switch (cbxSVDcs.SelectedIndex) {
							case 0:
								svdZ = t9[0, 2];
								break;
							case 1:
								svdZ = t9[1, 2];
								break;
							case 2:
								svdZ = t9[2, 2];
								break;
							case 3:
								svdZ = t9[3, 2];
								break;
							case 4:
								svdZ = t9[4, 2];
								break;
							case 5:
								svdZ = t9[5, 2];
								break;
							case 6:
								svdZ = t9[6, 2];
								break;
							case 7:
								svdZ = t9[7, 2];
								break;
							case 8:
								svdZ = t9[8, 2];
								break;
							case 9:
								svdZ = t9[9, 2];
								break;
							case 10:
								svdZ = t9[10, 2];
								break;
							case 11:
								svdZ = t9[11, 2];
								break;
							case 12:
								svdZ = t9[12, 2];
								break;
							case 13:
								svdZ = t9[13, 2];
								break;
							case 14:
								svdZ = t9[14, 2];
								break;
							case 15:
								svdZ = t9[15, 2];
								break;
							case 16:
								svdZ = t9[16, 2];
								break;
							case 17:
								svdZ = t9[17, 2];
								break;
							case 18:
								svdZ = t9[18, 2];
								break;
							case 19:
								svdZ = t9[19, 2];
								break;
							case 20:
								svdZ = t9[20, 2];
								break;
						}
					}
				}
				// 3-phase wet
				if (cbxSVDconductorM.SelectedIndex == 1) {
					// With conductor index 1, every row shifts down by one and the column by
					// three: size index i reads t9[i + 1, conduit + 3]. Row 0 of columns 3 to 5 is
					// never read. Only 20 sizes, indices 0 to 19, are mapped, still ending at row
					// 20. Example: conduit 2 and size 5 read t9[6, 5], while conductor 0 with the
					// same choices reads t9[5, 2].
					if (cbxSVDconduitM.SelectedIndex == 0) {
						switch (cbxSVDcs.SelectedIndex) {
							case 0:
								svdZ = t9[1, 3];
								break;
							case 1:
								svdZ = t9[2, 3];
								break;
							case 2:
								svdZ = t9[3, 3];
								break;
							case 3:
								svdZ = t9[4, 3];
								break;
							case 4:
								svdZ = t9[5, 3];
								break;
							case 5:
								svdZ = t9[6, 3];
								break;
							case 6:
								svdZ = t9[7, 3];
								break;
							case 7:
								svdZ = t9[8, 3];
								break;
							case 8:
								svdZ = t9[9, 3];
								break;
							case 9:
								svdZ = t9[10, 3];
								break;
							case 10:
								svdZ = t9[11, 3];
								break;
							case 11:
								svdZ = t9[12, 3];
								break;
							case 12:
								svdZ = t9[13, 3];
								break;
							case 13:
								svdZ = t9[14, 3];
								break;
							case 14:
								svdZ = t9[15, 3];
								break;
							case 15:
								svdZ = t9[16, 3];
								break;
							case 16:
								svdZ = t9[17, 3];
								break;
							case 17:
								svdZ = t9[18, 3];
								break;
							case 18:
								svdZ = t9[19, 3];
								break;
							case 19:
								svdZ = t9[20, 3];
								break;
						}
					}
					else if (cbxSVDconduitM.SelectedIndex == 1) {
						// Column 4 pairs with conduit index 1, and the rows keep the +1 shift, so
						// size 0 reads t9[1, 4].
						switch (cbxSVDcs.SelectedIndex) {
							case 0:
								svdZ = t9[1, 4];
								break;
							case 1:
								svdZ = t9[2, 4];
								break;
							case 2:
								svdZ = t9[3, 4];
								break;
							case 3:
								svdZ = t9[4, 4];
								break;
							case 4:
								svdZ = t9[5, 4];
								break;
							case 5:
								svdZ = t9[6, 4];
								break;
							case 6:
								svdZ = t9[7, 4];
								break;
							case 7:
								svdZ = t9[8, 4];
								break;
							case 8:
								svdZ = t9[9, 4];
								break;
							case 9:
								svdZ = t9[10, 4];
								break;
							case 10:
								svdZ = t9[11, 4];
								break;
							case 11:
								svdZ = t9[12, 4];
								break;
							case 12:
								svdZ = t9[13, 4];
								break;
							case 13:
								svdZ = t9[14, 4];
								break;
							case 14:
								svdZ = t9[15, 4];
								break;
							case 15:
								svdZ = t9[16, 4];
								break;
							case 16:
								svdZ = t9[17, 4];
								break;
							case 17:
								svdZ = t9[18, 4];
								break;
							case 18:
								svdZ = t9[19, 4];
								break;
							case 19:
								svdZ = t9[20, 4];
								break;
						}
					}
					else if (cbxSVDconduitM.SelectedIndex == 2) {
						// Column 5 pairs with conduit index 2. Size 19 reads t9[20, 5], the
						// highest row any t9 lookup in these methods uses. t9 therefore needs at
						// least 21 rows, and at least 8 columns once svdXupdate is counted.
						switch (cbxSVDcs.SelectedIndex) {
							case 0:
								svdZ = t9[1, 5];
								break;
							case 1:
								svdZ = t9[2, 5];
								break;
							case 2:
								svdZ = t9[3, 5];
								break;
							case 3:
								svdZ = t9[4, 5];
								break;
							case 4:
								svdZ = t9[5, 5];
								break;
							case 5:
								svdZ = t9[6, 5];
								break;
							case 6:
								svdZ = t9[7, 5];
								break;
							case 7:
								svdZ = t9[8, 5];
								break;
							case 8:
								svdZ = t9[9, 5];
								break;
							case 9:
								svdZ = t9[10, 5];
								break;
							case 10:
								svdZ = t9[11, 5];
								break;
							case 11:
								svdZ = t9[12, 5];
								break;
							case 12:
								svdZ = t9[13, 5];
								break;
							case 13:
								svdZ = t9[14, 5];
								break;
							case 14:
								svdZ = t9[15, 5];
								break;
							case 15:
								svdZ = t9[16, 5];
								break;
							case 16:
								svdZ = t9[17, 5];
								break;
							case 17:
								svdZ = t9[18, 5];
								break;
							case 18:
								svdZ = t9[19, 5];
								break;
							case 19:
								svdZ = t9[20, 5];
								break;
						}
					}
				}
			}
			else if ((svdSource == 2)) {
				// 1-phase 2-wire
				if (cbxSVDconductorM.SelectedIndex == 0) {
					// For source 2 and conductor index 0, the row offset is +6, matching
					// svdCMupdate, over 30 indices (0 to 29), and column 1 of t8 is read.
					// cbxSVDconduitM is not consulted for source 2. Example: size 5 gives t8[11,
					// 1], the same row svdCM was read from.
					switch (cbxSVDcs.SelectedIndex) {
						case 0:
							svdZ = t8[6, 1];
							break;
						case 1:
							svdZ = t8[7, 1];
							break;
						case 2:
							svdZ = t8[8, 1];
							break;
						case 3:
							svdZ = t8[9, 1];
							break;
						case 4:
							svdZ = t8[10, 1];
							break;
						case 5:
							svdZ = t8[11, 1];
							break;
						case 6:
							svdZ = t8[12, 1];
							break;
						case 7:
							svdZ = t8[13, 1];
							break;
						case 8:
							svdZ = t8[14, 1];
							break;
						case 9:
							svdZ = t8[15, 1];
							break;
						case 10:
							svdZ = t8[16, 1];
							break;
						case 11:
							svdZ = t8[17, 1];
							break;
						case 12:
							svdZ = t8[18, 1];
							break;
						case 13:
							svdZ = t8[19, 1];
							break;
						case 14:
							svdZ = t8[20, 1];
							break;
						case 15:
							svdZ = t8[21, 1];
							break;
						case 16:
							svdZ = t8[22, 1];
							break;
						case 17:
							svdZ = t8[23, 1];
							break;
						case 18:
							svdZ = t8[24, 1];
							break;
						case 19:
							svdZ = t8[25, 1];
							break;
						case 20:
							svdZ = t8[26, 1];
							break;
						case 21:
							svdZ = t8[27, 1];
							break;
						case 22:
							svdZ = t8[28, 1];
							break;
						case 23:
							svdZ = t8[29, 1];
							break;
						case 24:
							svdZ = t8[30, 1];
							break;
						case 25:
							svdZ = t8[31, 1];
							break;
						case 26:
							svdZ = t8[32, 1];
							break;
						case 27:
							svdZ = t8[33, 1];
							break;
						case 28:
							svdZ = t8[34, 1];
							break;
						case 29:
							svdZ = t8[35, 1];
							break;
					}
				}
				// 1-wire wet
				if (cbxSVDconductorM.SelectedIndex == 1) {
					// Conductor index 1 reads column 3 of t8 with the same +6 row offset. Size 0
					// reads t8[6, 3] and size 29 reads t8[35, 3]. Indices above 29 leave svdZ
					// unchanged.
					switch (cbxSVDcs.SelectedIndex) {
						case 0:
							svdZ = t8[6, 3];
							break;
						case 1:
							svdZ = t8[7, 3];
							break;
						case 2:
							svdZ = t8[8, 3];
							break;
						case 3:
							svdZ = t8[9, 3];
							break;
						case 4:
							svdZ = t8[10, 3];
							break;
						case 5:
							svdZ = t8[11, 3];
							break;
						case 6:
							svdZ = t8[12, 3];
							break;
						case 7:
							svdZ = t8[13, 3];
							break;
						case 8:
							svdZ = t8[14, 3];
							break;
						case 9:
							svdZ = t8[15, 3];
							break;
						case 10:
							svdZ = t8[16, 3];
							break;
						case 11:
							svdZ = t8[17, 3];
							break;
						case 12:
							svdZ = t8[18, 3];
							break;
						case 13:
							svdZ = t8[19, 3];
							break;
						case 14:
							svdZ = t8[20, 3];
							break;
						case 15:
							svdZ = t8[21, 3];
							break;
						case 16:
							svdZ = t8[22, 3];
							break;
						case 17:
							svdZ = t8[23, 3];
							break;
						case 18:
							svdZ = t8[24, 3];
							break;
						case 19:
							svdZ = t8[25, 3];
							break;
						case 20:
							svdZ = t8[26, 3];
							break;
						case 21:
							svdZ = t8[27, 3];
							break;
						case 22:
							svdZ = t8[28, 3];
							break;
						case 23:
							svdZ = t8[29, 3];
							break;
						case 24:
							svdZ = t8[30, 3];
							break;
						case 25:
							svdZ = t8[31, 3];
							break;
						case 26:
							svdZ = t8[32, 3];
							break;
						case 27:
							svdZ = t8[33, 3];
							break;
						case 28:
							svdZ = t8[34, 3];
							break;
						case 29:
							svdZ = t8[35, 3];
							break;
					}
				}
			}
		}
		/// <summary>
		/// Sets svdX from t9 columns 6 and 7 for sources 1 and 3, and to the constant 1 for source
		/// 2. Unlike svdZupdate, conduit indices 0 and 1 share a column, so only two columns serve
		/// the three conduit choices. cbxSVDcs still picks the row.
		/// </summary>
		private void svdXupdate()
		{
			if ((svdSource == 1) || (svdSource == 3)) {
				// 3-phase dry
				if (cbxSVDconductorM.SelectedIndex == 0) {
					// Conduit 0 and conduit 1 both read column 6. For conductor index 0, the row
					// is the size index itself, covering 21 sizes (0 to 20). Example: size 5 with
					// conduit 1 reads t9[5, 6], the same cell as with conduit 0.
					if ((cbxSVDconduitM.SelectedIndex == 0) || (cbxSVDconduitM.SelectedIndex == 1)) {
						switch (cbxSVDcs.SelectedIndex) {
							case 0:
								svdX = t9[0, 6];
								break;
							case 1:
								svdX = t9[1, 6];
								break;
							case 2:
								svdX = t9[2, 6];
								break;
							case 3:
								svdX = t9[3, 6];
								break;
							case 4:
								svdX = t9[4, 6];
								break;
							case 5:
								svdX = t9[5, 6];
								break;
							case 6:
								svdX = t9[6, 6];
								break;
							case 7:
								svdX = t9[7, 6];
								break;
							case 8:
								svdX = t9[8, 6];
								break;
							case 9:
								svdX = t9[9, 6];
								break;
							case 10:
								svdX = t9[10, 6];
								break;
							case 11:
								svdX = t9[11, 6];
								break;
							case 12:
								svdX = t9[12, 6];
								break;
							case 13:
								svdX = t9[13, 6];
								break;
							case 14:
								svdX = t9[14, 6];
								break;
							case 15:
								svdX = t9[15, 6];
								break;
							case 16:
								svdX = t9[16, 6];
								break;
							case 17:
								svdX = t9[17, 6];
								break;
							case 18:
								svdX = t9[18, 6];
								break;
							case 19:
								svdX = t9[19, 6];
								break;
							case 20:
								svdX = t9[20, 6];
								break;
						}
					}
					else if ((cbxSVDconduitM.SelectedIndex == 2)) {
						// Conduit index 2 switches to column 7 with the same row mapping: size 5
						// reads t9[5, 7]. A size of -1 or above 20 leaves svdX unchanged.
						switch (cbxSVDcs.SelectedIndex) {
							case 0:
								svdX = t9[0, 7];
								break;
							case 1:
								svdX = t9[1, 7];
								break;
							case 2:
								svdX = t9[2, 7];
								break;
							case 3:
								svdX = t9[3, 7];
								break;
							case 4:
								svdX = t9[4, 7];
								break;
							case 5:
								svdX = t9[5, 7];
								break;
							case 6:
								svdX = t9[6, 7];
								break;
							case 7:
								svdX = t9[7, 7];
								break;
							case 8:
								svdX = t9[8, 7];
								break;
							case 9:
								svdX = t9[9, 7];
								break;
							case 10:
								svdX = t9[10, 7];
								break;
							case 11:
								svdX = t9[11, 7];
								break;
							case 12:
								svdX = t9[12, 7];
								break;
							case 13:
								svdX = t9[13, 7];
								break;
							case 14:
								svdX = t9[14, 7];
								break;
							case 15:
								svdX = t9[15, 7];
								break;
							case 16:
								svdX = t9[16, 7];
								break;
							case 17:
								svdX = t9[17, 7];
								break;
							case 18:
								svdX = t9[18, 7];
								break;
							case 19:
								svdX = t9[19, 7];
								break;
							case 20:
								svdX = t9[20, 7];
								break;
						}
					}
				}
				// 3-phase wet
				if (cbxSVDconductorM.SelectedIndex == 1) {
					// Conductor index 1 reuses columns 6 and 7 rather than a separate set, but
					// shifts the row by one, as svdZupdate does for this conductor. Size 5 with
					// conduit 0 reads t9[6, 6], the cell that size 6 reads for conductor 0.
					if ((cbxSVDconduitM.SelectedIndex == 0) || (cbxSVDconduitM.SelectedIndex == 1)) {
						switch (cbxSVDcs.SelectedIndex) {
							case 0:
								svdX = t9[1, 6];
								break;
							case 1:
								svdX = t9[2, 6];
								break;
							case 2:
								svdX = t9[3, 6];
								break;
							case 3:
								svdX = t9[4, 6];
								break;
							case 4:
								svdX = t9[5, 6];
								break;
							case 5:
								svdX = t9[6, 6];
								break;
							case 6:
								svdX = t9[7, 6];
								break;
							case 7:
								svdX = t9[8, 6];
								break;
							case 8:
								svdX = t9[9, 6];
								break;
							case 9:
								svdX = t9[10, 6];
								break;
							case 10:
								svdX = t9[11, 6];
								break;
							case 11:
								svdX = t9[12, 6];
								break;
							case 12:
								svdX = t9[13, 6];
								break;
							case 13:
								svdX = t9[14, 6];
								break;
							case 14:
								svdX = t9[15, 6];
								break;
							case 15:
								svdX = t9[16, 6];
								break;
							case 16:
								svdX = t9[17, 6];
								break;
							case 17:
								svdX = t9[18, 6];
								break;
							case 18:
								svdX = t9[19, 6];
								break;
							case 19:
								svdX = t9[20, 6];
								break;
						}
					}
					else if ((cbxSVDconduitM.SelectedIndex == 2)) {
						// Size 19 reads t9[20, 7], the highest row and column this method touches.
						// Only 20 sizes are mapped here, one fewer than for conductor index 0.
						switch (cbxSVDcs.SelectedIndex) {
							case 0:
								svdX = t9[1, 7];
								break;
							case 1:
								svdX = t9[2, 7];
								break;
							case 2:
								svdX = t9[3, 7];
								break;
							case 3:
								svdX = t9[4, 7];
								break;
							case 4:
								svdX = t9[5, 7];
								break;
							case 5:
								svdX = t9[6, 7];
								break;
							case 6:
								svdX = t9[7, 7];
								break;
							case 7:
								svdX = t9[8, 7];
								break;
							case 8:
								svdX = t9[9, 7];
								break;
							case 9:
								svdX = t9[10, 7];
								break;
							case 10:
								svdX = t9[11, 7];
								break;
							case 11:
								svdX = t9[12, 7];
								break;
							case 12:
								svdX = t9[13, 7];
								break;
							case 13:
								svdX = t9[14, 7];
								break;
							case 14:
								svdX = t9[15, 7];
								break;
							case 15:
								svdX = t9[16, 7];
								break;
							case 16:
								svdX = t9[17, 7];
								break;
							case 17:
								svdX = t9[18, 7];
								break;
							case 18:
								svdX = t9[19, 7];
								break;
							case 19:
								svdX = t9[20, 7];
								break;
						}
					}
				}
			}
			else if ((svdSource == 2)) {
				// 1-phase 2-Wire
				svdX = 1;
			}
		}
	}
}
