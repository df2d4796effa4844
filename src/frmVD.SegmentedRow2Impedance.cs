/*
 * Sets the form fields svdCM2, svdZ2a and svdX2 from cells of t8 and t9. The cell is chosen from
 * the selected index of cbxSVDcs2 together with svdSource and the selections in cbxSVDconductorM
 * and cbxSVDconduitM. None of the three methods reads another's output, so they can run in any
 * order relative to one another. Each must run again after its inputs change for its field to
 * follow them. svdSource values 1 and 3 are handled the same way, while value 2 uses different row
 * offsets and tables. When a selection matches no case, or svdSource is outside 1 to 3, the target
 * field keeps its previous value.
 */
#region Using Directives

using Manco.Licensing;

using System.Web;

using System.Web.Services;
using System.Xml.Serialization;
using System.Web.Services.Description;
using System.Web.Services.Discovery;

using System.Resources;

using System.Windows.Forms;

#endregion // Using Directives

namespace VoltageDrop {
	public partial class frmVD : System.Windows.Forms.Form, ILicenseKeyProvider {

		/// <summary>
		/// Sets svdCM2 from column 0 of t8, with the row found by adding an offset to
		/// cbxSVDcs2.SelectedIndex; the offset depends only on svdSource. The conductor and conduit
		/// selections are not read, so changing them does not change this value.
		/// </summary>
		private void svdCM2update() {

			// For svdSource 1 or 3 the row is SelectedIndex + 8, so indices 0 to 23 reach rows 8
			// to 31; for example index 5 reads t8[13, 0]. An index of 24 or more, or -1 when the
			// combo box has no selection, matches no case and leaves svdCM2 unchanged.
			if ( ( this.svdSource == 1 ) || ( this.svdSource == 3 ) ) {
				switch (this.cbxSVDcs2.SelectedIndex) {
					case 0:
						this.svdCM2 = this.t8[8, 0];
						break;
					case 1:
						this.svdCM2 = this.t8[9, 0];
						break;
					case 2:
						this.svdCM2 = this.t8[10, 0];
						break;
					case 3:
						this.svdCM2 = this.t8[11, 0];
						break;
					case 4:
						this.svdCM2 = this.t8[12, 0];
						break;
					case 5:
						this.svdCM2 = this.t8[13, 0];
						break;
					case 6:
						this.svdCM2 = this.t8[14, 0];
						break;
					case 7:
						this.svdCM2 = this.t8[15, 0];
						break;
					case 8:
						this.svdCM2 = this.t8[16, 0];
						break;
					case 9:
						this.svdCM2 = this.t8[17, 0];
						break;
					case 10:
						this.svdCM2 = this.t8[18, 0];
						break;
					case 11:
						this.svdCM2 = this.t8[19, 0];
						break;
					case 12:
						this.svdCM2 = this.t8[20, 0];
						break;
					case 13:
						this.svdCM2 = this.t8[21, 0];
						break;
					case 14:
						this.svdCM2 = this.t8[22, 0];
						break;
					case 15:
						this.svdCM2 = this.t8[23, 0];
						break;
					case 16:
						this.svdCM2 = this.t8[24, 0];
						break;
					case 17:
						this.svdCM2 = this.t8[25, 0];
						break;
					case 18:
						this.svdCM2 = this.t8[26, 0];
						break;
					case 19:
						this.svdCM2 = this.t8[27, 0];
						break;
					case 20:
						this.svdCM2 = this.t8[28, 0];
						break;
					case 21:
						this.svdCM2 = this.t8[29, 0];
						break;
					case 22:
						this.svdCM2 = this.t8[30, 0];
						break;
					case 23:
						// Index 23 is the last one handled for these sources and reads row 31;
						// rows 32 to 35 are reached only under svdSource 2.
						this.svdCM2 = this.t8[31, 0];
						break;
				}
			}
			// For svdSource 2 the row is SelectedIndex + 6, and the list is longer: indices 0 to
			// 29 reach rows 6 to 35. The same index 5 reads t8[11, 0] here, two rows lower than
			// under svdSource 1 or 3.
			if ( this.svdSource == 2 ) {
				switch (this.cbxSVDcs2.SelectedIndex) {
					case 0:
						this.svdCM2 = this.t8[6, 0];
						break;
					case 1:
						this.svdCM2 = this.t8[7, 0];
						break;
					case 2:
						this.svdCM2 = this.t8[8, 0];
						break;
					case 3:
						this.svdCM2 = this.t8[9, 0];
						break;
					case 4:
						this.svdCM2 = this.t8[10, 0];
						break;
					case 5:
						this.svdCM2 = this.t8[11, 0];
						break;
					case 6:
						this.svdCM2 = this.t8[12, 0];
						break;
					case 7:
						this.svdCM2 = this.t8[13, 0];
						break;
					case 8:
						this.svdCM2 = this.t8[14, 0];
						break;
					case 9:
						this.svdCM2 = this.t8[15, 0];
						break;
					case 10:
						this.svdCM2 = this.t8[16, 0];
						break;
					case 11:
						this.svdCM2 = this.t8[17, 0];
						break;
					case 12:
						this.svdCM2 = this.t8[18, 0];
						break;
					case 13:
						this.svdCM2 = this.t8[19, 0];
						break;
					case 14:
						this.svdCM2 = this.t8[20, 0];
						break;
					case 15:
						this.svdCM2 = this.t8[21, 0];
						break;
					case 16:
						this.svdCM2 = this.t8[22, 0];
						break;
					case 17:
						this.svdCM2 = this.t8[23, 0];
						break;
					case 18:
						this.svdCM2 = this.t8[24, 0];
						break;
					case 19:
						this.svdCM2 = this.t8[25, 0];
						break;
					case 20:
						this.svdCM2 = this.t8[26, 0];
						break;
					case 21:
						this.svdCM2 = this.t8[27, 0];
						break;
					case 22:
						this.svdCM2 = this.t8[28, 0];
						break;
					case 23:
						this.svdCM2 = this.t8[29, 0];
						break;
					case 24:
						this.svdCM2 = this.t8[30, 0];
						break;
					case 25:
						this.svdCM2 = this.t8[31, 0];
						break;
					case 26:
						this.svdCM2 = this.t8[32, 0];
						break;
					case 27:
						this.svdCM2 = this.t8[33, 0];
						break;
					case 28:
						this.svdCM2 = this.t8[34, 0];
						break;
					case 29:
						// Index 29 reads row 35, the deepest row of t8 that any method here reads.
						this.svdCM2 = this.t8[35, 0];
						break;
				}
			}
		}
		
		/// <summary>
		/// Sets svdZ2a. For svdSource 1 or 3 it reads t9, using both the conductor and conduit
		/// selections to pick the column. For svdSource 2 it reads t8 and ignores cbxSVDconduitM.
		/// In every branch the row comes from cbxSVDcs2.SelectedIndex plus a fixed offset.
		/// </summary>
		private void svdZ2update() {
			// Z2 
			if ( ( this.svdSource == 1 ) || ( this.svdSource == 3 ) ) {
				// With cbxSVDconductorM at index 0, the row is SelectedIndex itself and the column
				// equals cbxSVDconduitM.SelectedIndex, so the three conduit choices map to columns
				// 0, 1 and 2 of t9. For example, cs2 index 4 with conduit index 2 reads t9[4, 2].
				if (this.cbxSVDconductorM.SelectedIndex == 0) {
					// Each conduit index has its own if. SelectedIndex holds a single value, so at
					// most one of these three blocks runs, and a conduit index outside 0 to 2
					// leaves svdZ2a unchanged.
					if ((this.cbxSVDconduitM.SelectedIndex == 0)) {
						switch (this.cbxSVDcs2.SelectedIndex) {
							case 0:
								this.svdZ2a = this.t9[0, 0];
								break;
							case 1:
								this.svdZ2a = this.t9[1, 0];
								break;
							case 2:
								this.svdZ2a = this.t9[2, 0];
								break;
							case 3:
								this.svdZ2a = this.t9[3, 0];
								break;
							case 4:
								this.svdZ2a = this.t9[4, 0];
								break;
							case 5:
								this.svdZ2a = this.t9[5, 0];
								break;
							case 6:
								this.svdZ2a = this.t9[6, 0];
								break;
							case 7:
								this.svdZ2a = this.t9[7, 0];
								break;
							case 8:
								this.svdZ2a = this.t9[8, 0];
								break;
							case 9:
								this.svdZ2a = this.t9[9, 0];
								break;
							case 10:
								this.svdZ2a = this.t9[10, 0];
								break;
							case 11:
								this.svdZ2a = this.t9[11, 0];
								break;
							case 12:
								this.svdZ2a = this.t9[12, 0];
								break;
							case 13:
								this.svdZ2a = this.t9[13, 0];
								break;
							case 14:
								this.svdZ2a = this.t9[14, 0];
								break;
							case 15:
								this.svdZ2a = this.t9[15, 0];
								break;
							case 16:
								this.svdZ2a = this.t9[16, 0];
								break;
							case 17:
								this.svdZ2a = this.t9[17, 0];
								break;
							case 18:
								this.svdZ2a = this.t9[18, 0];
								break;
							case 19:
								this.svdZ2a = this.t9[19, 0];
								break;
							case 20:
								// Index 20 is the last one handled with conductor index 0, so this
								// list covers 21 entries, rows 0 to 20.
								this.svdZ2a = this.t9[20, 0];
								break;
						}
					}
					// Conduit index 1 reads column 1; for example, cs2 index 10 reads t9[10, 1].
					if ((this.cbxSVDconduitM.SelectedIndex == 1)) {
						switch (this.cbxSVDcs2.SelectedIndex) {
							case 0:
								this.svdZ2a = this.t9[0, 1];
								break;
							case 1:
								this.svdZ2a = this.t9[1, 1];
								break;
							case 2:
								this.svdZ2a = this.t9[2, 1];
								break;
							case 3:
								this.svdZ2a = this.t9[3, 1];
								break;
							case 4:
								this.svdZ2a = this.t9[4, 1];
								break;
							case 5:
								this.svdZ2a = this.t9[5, 1];
								break;
							case 6:
								this.svdZ2a = this.t9[6, 1];
								break;
							case 7:
								this.svdZ2a = this.t9[7, 1];
								break;
							case 8:
								this.svdZ2a = this.t9[8, 1];
								break;
							case 9:
								this.svdZ2a = this.t9[9, 1];
								break;
							case 10:
								this.svdZ2a = this.t9[10, 1];
								break;
							case 11:
								this.svdZ2a = this.t9[11, 1];
								break;
							case 12:
								this.svdZ2a = this.t9[12, 1];
								break;
							case 13:
								this.svdZ2a = this.t9[13, 1];
								break;
							case 14:
								this.svdZ2a = this.t9[14, 1];
								break;
							case 15:
								this.svdZ2a = this.t9[15, 1];
								break;
							case 16:
								this.svdZ2a = this.t9[16, 1];
								break;
							case 17:
								this.svdZ2a = this.t9[17, 1];
								break;
							case 18:
								this.svdZ2a = this.t9[18, 1];
								break;
							case 19:
								this.svdZ2a = this.t9[19, 1];
								break;
							case 20:
								this.svdZ2a = this.t9[20, 1];
								break;
						}
					}
					// Conduit index 2 reads column 2, the last of the three columns used with
					// conductor index 0.
					if ((this.cbxSVDconduitM.SelectedIndex == 2)) {
						switch (this.cbxSVDcs2.SelectedIndex) {
							case 0:
								this.svdZ2a = this.t9[0, 2];
								break;
							case 1:
								this.svdZ2a = this.t9[1, 2];
								break;
							case 2:
								this.svdZ2a = this.t9[2, 2];
								break;
							case 3:
								this.svdZ2a = this.t9[3, 2];
								break;
							case 4:
								this.svdZ2a = this.t9[4, 2];
								break;
							case 5:
								this.svdZ2a = this.t9[5, 2];
								break;
							case 6:
								this.svdZ2a = this.t9[6, 2];
								break;
							case 7:
								this.svdZ2a = this.t9[7, 2];
								break;
							case 8:
								this.svdZ2a = this.t9[8, 2];
								break;
							case 9:
								this.svdZ2a = this.t9[9, 2];
								break;
							case 10:
								this.svdZ2a = this.t9[10, 2];
								break;
							case 11:
								this.svdZ2a = this.t9[11, 2];
								break;
							case 12:
								this.svdZ2a = this.t9[12, 2];
								break;
							case 13:
								this.svdZ2a = this.t9[13, 2];
								break;
							case 14:
								this.svdZ2a = this.t9[14, 2];
								break;
							case 15:
								this.svdZ2a = this.t9[15, 2];
								break;
							case 16:
								this.svdZ2a = this.t9[16, 2];
								break;
							case 17:
								this.svdZ2a = this.t9[17, 2];
								break;
							case 18:
								this.svdZ2a = this.t9[18, 2];
								break;
							case 19:
								this.svdZ2a = this.t9[19, 2];
								break;
							case 20:
								this.svdZ2a = this.t9[20, 2];
								break;
						}
					}
				}
				// With cbxSVDconductorM at index 1, the row is SelectedIndex + 1 and the column is
				// cbxSVDconduitM.SelectedIndex + 3, giving columns 3, 4 and 5. Index 0 reads row
				// 1, and the highest handled index, 19, reads row 20. That is one entry fewer than
				// under conductor index 0.
				if (this.cbxSVDconductorM.SelectedIndex == 1) {
					// For example, cs2 index 4 with conduit index 0 reads t9[5, 3], whereas
					// conductor index 0 with the same choices reads t9[4, 0].
					if ((this.cbxSVDconduitM.SelectedIndex == 0)) {
						switch (this.cbxSVDcs2.SelectedIndex) {
							case 0:
								this.svdZ2a = this.t9[1, 3];
								break;
							case 1:
								this.svdZ2a = this.t9[2, 3];
								break;
							case 2:
								this.svdZ2a = this.t9[3, 3];
								break;
							case 3:
								this.svdZ2a = this.t9[4, 3];
								break;
							case 4:
								this.svdZ2a = this.t9[5, 3];
								break;
							case 5:
								this.svdZ2a = this.t9[6, 3];
								break;
							case 6:
								this.svdZ2a = this.t9[7, 3];
								break;
							case 7:
								this.svdZ2a = this.t9[8, 3];
								break;
							case 8:
								this.svdZ2a = this.t9[9, 3];
								break;
							case 9:
								this.svdZ2a = this.t9[10, 3];
								break;
							case 10:
								this.svdZ2a = this.t9[11, 3];
								break;
							case 11:
								this.svdZ2a = this.t9[12, 3];
								break;
							case 12:
								this.svdZ2a = this.t9[13, 3];
								break;
							case 13:
								this.svdZ2a = this.t9[14, 3];
								break;
							case 14:
								this.svdZ2a = this.t9[15, 3];
								break;
							case 15:
								this.svdZ2a = this.t9[16, 3];
								break;
							case 16:
								this.svdZ2a = this.t9[17, 3];
								break;
							case 17:
								this.svdZ2a = this.t9[18, 3];
								break;
							case 18:
								this.svdZ2a = this.t9[19, 3];
								break;
							case 19:
								this.svdZ2a = this.t9[20, 3];
								break;
						}
					}
					// Conduit index 1 reads column 4; for example, cs2 index 10 reads t9[11, 4].
					if ((this.cbxSVDconduitM.SelectedIndex == 1)) {
						switch (this.cbxSVDcs2.SelectedIndex) {
							case 0:
								this.svdZ2a = this.t9[1, 4];
								break;
							case 1:
								this.svdZ2a = this.t9[2, 4];
								break;
							case 2:
								this.svdZ2a = this.t9[3, 4];
								break;
							case 3:
								this.svdZ2a = this.t9[4, 4];
								break;
							case 4:
								this.svdZ2a = this.t9[5, 4];
								break;
							case 5:
								this.svdZ2a = this.t9[6, 4];
								break;
							case 6:
								this.svdZ2a = this.t9[7, 4];
								break;
							case 7:
								this.svdZ2a = this.t9[8, 4];
								break;
							case 8:
								this.svdZ2a = this.t9[9, 4];
								break;
							case 9:
								this.svdZ2a = this.t9[10, 4];
								break;
							case 10:
								this.svdZ2a = this.t9[11, 4];
								break;
							case 11:
								this.svdZ2a = this.t9[12, 4];
								break;
							case 12:
								this.svdZ2a = this.t9[13, 4];
								break;
							case 13:
								this.svdZ2a = this.t9[14, 4];
								break;
							case 14:
								this.svdZ2a = this.t9[15, 4];
								break;
							case 15:
								this.svdZ2a = this.t9[16, 4];
								break;
							case 16:
								this.svdZ2a = this.t9[17, 4];
								break;
							case 17:
								this.svdZ2a = this.t9[18, 4];
								break;
							case 18:
								this.svdZ2a = this.t9[19, 4];
								break;
							case 19:
								this.svdZ2a = this.t9[20, 4];
								break;
						}
					}
					// Conduit index 2 reads column 5; for example, cs2 index 0 reads t9[1, 5].
					if ((this.cbxSVDconduitM.SelectedIndex == 2)) {
						switch (this.cbxSVDcs2.SelectedIndex) {
							case 0:
								this.svdZ2a = this.t9[1, 5];
								break;
							case 1:
								this.svdZ2a = this.t9[2, 5];
								break;
							case 2:
								this.svdZ2a = this.t9[3, 5];
								break;
							case 3:
								this.svdZ2a = this.t9[4, 5];
								break;
							case 4:
								this.svdZ2a = this.t9[5, 5];
								break;
							case 5:
								this.svdZ2a = this.t9[6, 5];
								break;
							case 6:
								this.svdZ2a = this.t9[7, 5];
								break;
							case 7:
								this.svdZ2a = this.t9[8, 5];
								break;
							case 8:
								this.svdZ2a = this.t9[9, 5];
								break;
							case 9:
								this.svdZ2a = this.t9[10, 5];
								break;
							case 10:
								this.svdZ2a = this.t9[11, 5];
								break;
							case 11:
								this.svdZ2a = this.t9[12, 5];
								break;
							case 12:
								this.svdZ2a = this.t9[13, 5];
								break;
							case 13:
								this.svdZ2a = this.t9[14, 5];
								break;
							case 14:
								this.svdZ2a = this.t9[15, 5];
								break;
							case 15:
								this.svdZ2a = this.t9[16, 5];
								break;
							case 16:
								this.svdZ2a = this.t9[17, 5];
								break;
							case 17:
								this.svdZ2a = this.t9[18, 5];
								break;
							case 18:
								this.svdZ2a = this.t9[19, 5];
								break;
							case 19:
								this.svdZ2a = this.t9[20, 5];
								break;
						}
					}
				}
			}
			// For svdSource 2 the values come from t8, the same table svdCM2update reads. The row
			// rule is also the same, SelectedIndex + 6 for indices 0 to 29. cbxSVDconduitM is not
			// consulted, so every conduit choice gives the same svdZ2a here.
			if ( this.svdSource == 2 ) {
				// Conductor index 0 reads column 1 of t8, beside column 0 that svdCM2update reads
				// for the same row. For example, index 5 reads t8[11, 1].
				if (this.cbxSVDconductorM.SelectedIndex == 0) {
					switch (this.cbxSVDcs2.SelectedIndex) {
						case 0:
							this.svdZ2a = this.t8[6, 1];
							break;
						case 1:
							this.svdZ2a = this.t8[7, 1];
							break;
						case 2:
							this.svdZ2a = this.t8[8, 1];
							break;
						case 3:
							this.svdZ2a = this.t8[9, 1];
							break;
						case 4:
							this.svdZ2a = this.t8[10, 1];
							break;
						case 5:
							this.svdZ2a = this.t8[11, 1];
							break;
						case 6:
							this.svdZ2a = this.t8[12, 1];
							break;
						case 7:
							this.svdZ2a = this.t8[13, 1];
							break;
						case 8:
							this.svdZ2a = this.t8[14, 1];
							break;
						case 9:
							this.svdZ2a = this.t8[15, 1];
							break;
						case 10:
							this.svdZ2a = this.t8[16, 1];
							break;
						case 11:
							this.svdZ2a = this.t8[17, 1];
							break;
						case 12:
							this.svdZ2a = this.t8[18, 1];
							break;
						case 13:
							this.svdZ2a = this.t8[19, 1];
							break;
						case 14:
							this.svdZ2a = this.t8[20, 1];
							break;
						case 15:
							this.svdZ2a = this.t8[21, 1];
							break;
						case 16:
							this.svdZ2a = this.t8[22, 1];
							break;
						case 17:
							this.svdZ2a = this.t8[23, 1];
							break;
						case 18:
							this.svdZ2a = this.t8[24, 1];
							break;
						case 19:
							this.svdZ2a = this.t8[25, 1];
							break;
						case 20:
							this.svdZ2a = this.t8[26, 1];
							break;
						case 21:
							this.svdZ2a = this.t8[27, 1];
							break;
						case 22:
							this.svdZ2a = this.t8[28, 1];
							break;
						case 23:
							this.svdZ2a = this.t8[29, 1];
							break;
						case 24:
							this.svdZ2a = this.t8[30, 1];
							break;
						case 25:
							this.svdZ2a = this.t8[31, 1];
							break;
						case 26:
							this.svdZ2a = this.t8[32, 1];
							break;
						case 27:
							this.svdZ2a = this.t8[33, 1];
							break;
						case 28:
							this.svdZ2a = this.t8[34, 1];
							break;
						case 29:
							this.svdZ2a = this.t8[35, 1];
							break;
					}
				}
				// Conductor index 1 reads column 3 with the same row offset of 6. Unlike the t9
				// branch, choosing conductor index 1 here does not shift the row by one. For
				// example, index 5 reads t8[11, 3].
				if (this.cbxSVDconductorM.SelectedIndex == 1) {
					switch (this.cbxSVDcs2.SelectedIndex) {
						case 0:
							this.svdZ2a = this.t8[6, 3];
							break;
						case 1:
							this.svdZ2a = this.t8[7, 3];
							break;
						case 2:
							this.svdZ2a = this.t8[8, 3];
							break;
						case 3:
							this.svdZ2a = this.t8[9, 3];
							break;
						case 4:
							this.svdZ2a = this.t8[10, 3];
							break;
						case 5:
							this.svdZ2a = this.t8[11, 3];
							break;
						case 6:
							this.svdZ2a = this.t8[12, 3];
							break;
						case 7:
							this.svdZ2a = this.t8[13, 3];
							break;
						case 8:
							this.svdZ2a = this.t8[14, 3];
							break;
						case 9:
							this.svdZ2a = this.t8[15, 3];
							break;
						case 10:
							this.svdZ2a = this.t8[16, 3];
							break;
						case 11:
							this.svdZ2a = this.t8[17, 3];
							break;
						case 12:
							this.svdZ2a = this.t8[18, 3];
							break;
						case 13:
							this.svdZ2a = this.t8[19, 3];
							break;
						case 14:
							this.svdZ2a = this.t8[20, 3];
							break;
						case 15:
							this.svdZ2a = this.t8[21, 3];
							break;
						case 16:
							this.svdZ2a = this.t8[22, 3];
							break;
						case 17:
							this.svdZ2a = this.t8[23, 3];
							break;
						case 18:
							this.svdZ2a = this.t8[24, 3];
							break;
						case 19:
							this.svdZ2a = this.t8[25, 3];
							break;
						case 20:
							this.svdZ2a = this.t8[26, 3];
							break;
						case 21:
							this.svdZ2a = this.t8[27, 3];
							break;
						case 22:
							this.svdZ2a = this.t8[28, 3];
							break;
						case 23:
							this.svdZ2a = this.t8[29, 3];
							break;
						case 24:
							this.svdZ2a = this.t8[30, 3];
							break;
						case 25:
							this.svdZ2a = this.t8[31, 3];
							break;
						case 26:
							this.svdZ2a = this.t8[32, 3];
							break;
						case 27:
							this.svdZ2a = this.t8[33, 3];
							break;
						case 28:
							this.svdZ2a = this.t8[34, 3];
							break;
						case 29:
							this.svdZ2a = this.t8[35, 3];
							break;
					}
				}
			}
		}

		/// <summary>
		/// Sets svdX2 using the same row rules as the t9 branch of svdZ2update. Here the conduit
		/// choice picks only between two columns of t9: conduit indices 0 and 1 share column 6, and
		/// conduit index 2 uses column 7. Under svdSource 2 no table is read and a fixed value is
		/// stored.
		/// </summary>
		private void svdX2update() {
			// X2
			if ( ( this.svdSource == 1 ) || ( this.svdSource == 3 ) ) {
				// Conductor index 0 uses the row SelectedIndex for indices 0 to 20. For example,
				// index 3 with conduit index 1 reads t9[3, 6], the same cell it reads with conduit
				// index 0.
				if (this.cbxSVDconductorM.SelectedIndex == 0) {
					// The two conduit indices are joined in one condition, so switching between
					// them leaves svdX2 as it was. Only a change to or from conduit index 2 moves
					// the lookup to another column.
					if (((this.cbxSVDconduitM.SelectedIndex == 0) || (this.cbxSVDconduitM.SelectedIndex == 1))) {
						switch (this.cbxSVDcs2.SelectedIndex) {
							case 0:
								this.svdX2 = this.t9[0, 6];
								break;
							case 1:
								this.svdX2 = this.t9[1, 6];
								break;
							case 2:
								this.svdX2 = this.t9[2, 6];
								break;
							case 3:
								this.svdX2 = this.t9[3, 6];
								break;
							case 4:
								this.svdX2 = this.t9[4, 6];
								break;
							case 5:
								this.svdX2 = this.t9[5, 6];
								break;
							case 6:
								this.svdX2 = this.t9[6, 6];
								break;
							case 7:
								this.svdX2 = this.t9[7, 6];
								break;
							case 8:
								this.svdX2 = this.t9[8, 6];
								break;
							case 9:
								this.svdX2 = this.t9[9, 6];
								break;
							case 10:
								this.svdX2 = this.t9[10, 6];
								break;
							case 11:
								this.svdX2 = this.t9[11, 6];
								break;
							case 12:
								this.svdX2 = this.t9[12, 6];
								break;
							case 13:
								this.svdX2 = this.t9[13, 6];
								break;
							case 14:
								this.svdX2 = this.t9[14, 6];
								break;
							case 15:
								this.svdX2 = this.t9[15, 6];
								break;
							case 16:
								this.svdX2 = this.t9[16, 6];
								break;
							case 17:
								this.svdX2 = this.t9[17, 6];
								break;
							case 18:
								this.svdX2 = this.t9[18, 6];
								break;
							case 19:
								this.svdX2 = this.t9[19, 6];
								break;
							case 20:
								this.svdX2 = this.t9[20, 6];
								break;
						}
					}
					// Conduit index 2 moves to column 7 with the same row; for example, index 3
					// reads t9[3, 7].
					if ((this.cbxSVDconduitM.SelectedIndex == 2)) {
						switch (this.cbxSVDcs2.SelectedIndex) {
							case 0:
								this.svdX2 = this.t9[0, 7];
								break;
							case 1:
								this.svdX2 = this.t9[1, 7];
								break;
							case 2:
								this.svdX2 = this.t9[2, 7];
								break;
							case 3:
								this.svdX2 = this.t9[3, 7];
								break;
							case 4:
								this.svdX2 = this.t9[4, 7];
								break;
							case 5:
								this.svdX2 = this.t9[5, 7];
								break;
							case 6:
								this.svdX2 = this.t9[6, 7];
								break;
							case 7:
								this.svdX2 = this.t9[7, 7];
								break;
							case 8:
								this.svdX2 = this.t9[8, 7];
								break;
							case 9:
								this.svdX2 = this.t9[9, 7];
								break;
							case 10:
								this.svdX2 = this.t9[10, 7];
								break;
							case 11:
								this.svdX2 = this.t9[11, 7];
								break;
							case 12:
								this.svdX2 = this.t9[12, 7];
								break;
							case 13:
								this.svdX2 = this.t9[13, 7];
								break;
							case 14:
								this.svdX2 = this.t9[14, 7];
								break;
							case 15:
								this.svdX2 = this.t9[15, 7];
								break;
							case 16:
								this.svdX2 = this.t9[16, 7];
								break;
							case 17:
								this.svdX2 = this.t9[17, 7];
								break;
							case 18:
								this.svdX2 = this.t9[18, 7];
								break;
							case 19:
								this.svdX2 = this.t9[19, 7];
								break;
							case 20:
								this.svdX2 = this.t9[20, 7];
								break;
						}
					}
				}
				// Conductor index 1 shifts the row by one, as svdZ2update does, but keeps columns
				// 6 and 7 instead of moving to higher columns. For example, index 3 with conduit
				// index 0 reads t9[4, 6].
				if (this.cbxSVDconductorM.SelectedIndex == 1) {
					// As under conductor index 0, conduit indices 0 and 1 give the same svdX2, and
					// the handled indices stop at 19, which reads row 20.
					if (((this.cbxSVDconduitM.SelectedIndex == 0) || (this.cbxSVDconduitM.SelectedIndex == 1))) {
						switch (this.cbxSVDcs2.SelectedIndex) {
							case 0:
								this.svdX2 = this.t9[1, 6];
								break;
							case 1:
								this.svdX2 = this.t9[2, 6];
								break;
							case 2:
								this.svdX2 = this.t9[3, 6];
								break;
							case 3:
								this.svdX2 = this.t9[4, 6];
								break;
							case 4:
								this.svdX2 = this.t9[5, 6];
								break;
							case 5:
								this.svdX2 = this.t9[6, 6];
								break;
							case 6:
								this.svdX2 = this.t9[7, 6];
								break;
							case 7:
								this.svdX2 = this.t9[8, 6];
								break;
							case 8:
								this.svdX2 = this.t9[9, 6];
								break;
							case 9:
								this.svdX2 = this.t9[10, 6];
								break;
							case 10:
								this.svdX2 = this.t9[11, 6];
								break;
							case 11:
								this.svdX2 = this.t9[12, 6];
								break;
							case 12:
								this.svdX2 = this.t9[13, 6];
								break;
							case 13:
								this.svdX2 = this.t9[14, 6];
								break;
							case 14:
								this.svdX2 = this.t9[15, 6];
								break;
							case 15:
								this.svdX2 = this.t9[16, 6];
								break;
							case 16:
								this.svdX2 = this.t9[17, 6];
								break;
							case 17:
								this.svdX2 = this.t9[18, 6];
								break;
							case 18:
								this.svdX2 = this.t9[19, 6];
								break;
							case 19:
								this.svdX2 = this.t9[20, 6];
								break;
						}
					}
					// Conduit index 2 reads column 7 with the shifted row; index 19, the last
					// handled, reads t9[20, 7].
					if ((this.cbxSVDconduitM.SelectedIndex == 2)) {
						switch (this.cbxSVDcs2.SelectedIndex) {
							case 0:
								this.svdX2 = this.t9[1, 7];
								break;
							case 1:
								this.svdX2 = this.t9[2, 7];
								break;
							case 2:
								this.svdX2 = this.t9[3, 7];
								break;
							case 3:
								this.svdX2 = this.t9[4, 7];
								break;
							case 4:
								this.svdX2 = this.t9[5, 7];
								break;
							case 5:
								this.svdX2 = this.t9[6, 7];
								break;
							case 6:
								this.svdX2 = this.t9[7, 7];
								break;
							case 7:
								this.svdX2 = this.t9[8, 7];
								break;
							case 8:
								this.svdX2 = this.t9[9, 7];
								break;
							case 9:
								this.svdX2 = this.t9[10, 7];
								break;
							case 10:
								this.svdX2 = this.t9[11, 7];
								break;
							case 11:
								this.svdX2 = this.t9[12, 7];
								break;
							case 12:
								this.svdX2 = this.t9[13, 7];
								break;
							case 13:
								this.svdX2 = this.t9[14, 7];
								break;
							case 14:
								this.svdX2 = this.t9[15, 7];
								break;
							case 15:
								this.svdX2 = this.t9[16, 7];
								break;
							case 16:
								this.svdX2 = this.t9[17, 7];
								break;
							case 17:
								this.svdX2 = this.t9[18, 7];
								break;
							case 18:
								this.svdX2 = this.t9[19, 7];
								break;
							case 19:
								this.svdX2 = this.t9[20, 7];
								break;
						}
					}
				}
			}
			// svdSource 2 sets svdX2 to the constant 1 whatever the selections are. Unlike the
			// other branches, this one always overwrites the previous value, even when cbxSVDcs2
			// has no selection.
			if ( this.svdSource == 2 ) {
				this.svdX2 = 1;
			}
		}
	}
}
