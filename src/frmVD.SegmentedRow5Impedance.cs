/*
 * Looks up three values for row 5 of the SVD entry (svdCM5, svdZ5 and svdX5) by turning the
 * selected positions of cbxSVDcs5, cbxSVDconductorM and cbxSVDconduitM into row and column indices
 * of the shared tables t8 and t9. svdSource picks the table and the index offsets: values 1 and 3
 * share one scheme, value 2 has its own, and any other value changes nothing. The three update
 * methods read the same form state but never call one another, so they can run in any order. Each
 * must run after t8, t9, svdSource and the combo boxes are set, or it stores a stale value. A
 * selection that matches no branch, such as the -1 a ComboBox reports when nothing is selected,
 * leaves the target field holding its previous value instead of clearing it.
 */
namespace VoltageDrop {
	using Manco.Licensing;
	using System.Windows.Forms;

	public partial class frmVD : System.Windows.Forms.Form, Manco.Licensing.ILicenseKeyProvider {
		
		/// <summary>
		/// Sets svdCM5 from column 0 of t8. The row is cbxSVDcs5.SelectedIndex plus a fixed offset
		/// that depends on svdSource, and the branches below spell that addition out one case at a
		/// time. Every case compares against a constant, so an index outside the handled range
		/// falls through every branch and svdCM5 keeps whatever it held before.
		/// </summary>
		private void svdCM5update() {
			
			// Sources 1 and 3 share one mapping: row = index + 8, for indices 0 through 23, so
			// rows 8 through 31 are read. Example: index 5 gives t8[13, 0].
			if (svdSource == 1 || svdSource == 3) {
				if (cbxSVDcs5.SelectedIndex == 0) {
					svdCM5 = t8[8, 0];
				} else if (cbxSVDcs5.SelectedIndex == 1) {
					svdCM5 = t8[9, 0];
				} else if (cbxSVDcs5.SelectedIndex == 2) {
					svdCM5 = t8[10, 0];
				} else if (cbxSVDcs5.SelectedIndex == 3) {
					svdCM5 = t8[11, 0];
				} else if (cbxSVDcs5.SelectedIndex == 4) {
					svdCM5 = t8[12, 0];
				} else if (cbxSVDcs5.SelectedIndex == 5) {
					svdCM5 = t8[13, 0];
				} else if (cbxSVDcs5.SelectedIndex == 6) {
					svdCM5 = t8[14, 0];
				} else if (cbxSVDcs5.SelectedIndex == 7) {
					svdCM5 = t8[15, 0];
				} else if (cbxSVDcs5.SelectedIndex == 8) {
					svdCM5 = t8[16, 0];
				} else if (cbxSVDcs5.SelectedIndex == 9) {
					svdCM5 = t8[17, 0];
				} else if (cbxSVDcs5.SelectedIndex == 10) {
					svdCM5 = t8[18, 0];
				} else if (cbxSVDcs5.SelectedIndex == 11) {
					svdCM5 = t8[19, 0];
				} else if (cbxSVDcs5.SelectedIndex == 12) {
					svdCM5 = t8[20, 0];
				} else if (cbxSVDcs5.SelectedIndex == 13) {
					svdCM5 = t8[21, 0];
				} else if (cbxSVDcs5.SelectedIndex == 14) {
					svdCM5 = t8[22, 0];
				} else if (cbxSVDcs5.SelectedIndex == 15) {
					svdCM5 = t8[23, 0];
				} else if (cbxSVDcs5.SelectedIndex == 16) {
					svdCM5 = t8[24, 0];
				} else if (cbxSVDcs5.SelectedIndex == 17) {
					svdCM5 = t8[25, 0];
				} else if (cbxSVDcs5.SelectedIndex == 18) {
					svdCM5 = t8[26, 0];
				} else if (cbxSVDcs5.SelectedIndex == 19) {
					svdCM5 = t8[27, 0];
				} else if (cbxSVDcs5.SelectedIndex == 20) {
					svdCM5 = t8[28, 0];
				} else if (cbxSVDcs5.SelectedIndex == 21) {
					svdCM5 = t8[29, 0];
				} else if (cbxSVDcs5.SelectedIndex == 22) {
					svdCM5 = t8[30, 0];
				} else if (cbxSVDcs5.SelectedIndex == 23) {
					// Index 23 is the last one handled here. If the list has more than 24 entries
					// under source 1 or 3, the extra items reach no branch and svdCM5 stays
					// unchanged.
					svdCM5 = t8[31, 0];
				}
				
			} else if (svdSource == 2) {
				// Source 2 uses row = index + 6 for indices 0 through 29, reaching rows 6 through
				// 35, so t8 must hold at least 36 rows. The same t8 row needs a different index
				// than under sources 1 and 3: t8[13, 0] takes index 7 here but index 5 there.
				// Changing svdSource without running this method again leaves svdCM5 on the old
				// mapping.
				if (cbxSVDcs5.SelectedIndex == 0) {
					svdCM5 = t8[6, 0];
				} else if (cbxSVDcs5.SelectedIndex == 1) {
					svdCM5 = t8[7, 0];
				} else if (cbxSVDcs5.SelectedIndex == 2) {
					svdCM5 = t8[8, 0];
				} else if (cbxSVDcs5.SelectedIndex == 3) {
					svdCM5 = t8[9, 0];
				} else if (cbxSVDcs5.SelectedIndex == 4) {
					svdCM5 = t8[10, 0];
				} else if (cbxSVDcs5.SelectedIndex == 5) {
					svdCM5 = t8[11, 0];
				} else if (cbxSVDcs5.SelectedIndex == 6) {
					svdCM5 = t8[12, 0];
				} else if (cbxSVDcs5.SelectedIndex == 7) {
					svdCM5 = t8[13, 0];
				} else if (cbxSVDcs5.SelectedIndex == 8) {
					svdCM5 = t8[14, 0];
				} else if (cbxSVDcs5.SelectedIndex == 9) {
					svdCM5 = t8[15, 0];
				} else if (cbxSVDcs5.SelectedIndex == 10) {
					svdCM5 = t8[16, 0];
				} else if (cbxSVDcs5.SelectedIndex == 11) {
					svdCM5 = t8[17, 0];
				} else if (cbxSVDcs5.SelectedIndex == 12) {
					svdCM5 = t8[18, 0];
				} else if (cbxSVDcs5.SelectedIndex == 13) {
					svdCM5 = t8[19, 0];
				} else if (cbxSVDcs5.SelectedIndex == 14) {
					svdCM5 = t8[20, 0];
				} else if (cbxSVDcs5.SelectedIndex == 15) {
					svdCM5 = t8[21, 0];
				} else if (cbxSVDcs5.SelectedIndex == 16) {
					svdCM5 = t8[22, 0];
				} else if (cbxSVDcs5.SelectedIndex == 17) {
					svdCM5 = t8[23, 0];
				} else if (cbxSVDcs5.SelectedIndex == 18) {
					svdCM5 = t8[24, 0];
				} else if (cbxSVDcs5.SelectedIndex == 19) {
					svdCM5 = t8[25, 0];
				} else if (cbxSVDcs5.SelectedIndex == 20) {
					svdCM5 = t8[26, 0];
				} else if (cbxSVDcs5.SelectedIndex == 21) {
					svdCM5 = t8[27, 0];
				} else if (cbxSVDcs5.SelectedIndex == 22) {
					svdCM5 = t8[28, 0];
				} else if (cbxSVDcs5.SelectedIndex == 23) {
					svdCM5 = t8[29, 0];
				} else if (cbxSVDcs5.SelectedIndex == 24) {
					svdCM5 = t8[30, 0];
				} else if (cbxSVDcs5.SelectedIndex == 25) {
					svdCM5 = t8[31, 0];
				} else if (cbxSVDcs5.SelectedIndex == 26) {
					svdCM5 = t8[32, 0];
				} else if (cbxSVDcs5.SelectedIndex == 27) {
					svdCM5 = t8[33, 0];
				} else if (cbxSVDcs5.SelectedIndex == 28) {
					svdCM5 = t8[34, 0];
				} else if (cbxSVDcs5.SelectedIndex == 29) {
					// Index 29 reads t8[35, 0], the highest row this method reads; larger indices
					// reach no branch.
					svdCM5 = t8[35, 0];
				}
			}
		}
		
		/// <summary>
		/// Sets svdZ5. Under sources 1 and 3 it reads t9, taking the column from both
		/// cbxSVDconductorM and cbxSVDconduitM and the row from cbxSVDcs5. Under source 2 it reads
		/// t8, taking the column from cbxSVDconductorM only and ignoring cbxSVDconduitM. Every
		/// branch is a constant comparison, so an unmatched selection keeps the previous svdZ5.
		/// </summary>
		private void svdZ5update() {
			
			// Sources 1 and 3 take exactly the same path through this method; only value 2
			// differs.
			if (svdSource == 1 || svdSource == 3) {
				// The conductorM 0 and conductorM 1 blocks are separate if statements rather than
				// else-if, but their conditions exclude each other, so at most one of them
				// assigns. Within conductorM 0, the conduitM index serves directly as the t9
				// column (0, 1 or 2) and the cs5 index directly as the row.
				if (cbxSVDconductorM.SelectedIndex == 0) {
					if (cbxSVDconduitM.SelectedIndex == 0) {
						// Row = index for indices 0 through 20, so rows 0 through 20 of t9 are
						// read. Example: conduitM 0 with index 7 gives t9[7, 0].
						if (cbxSVDcs5.SelectedIndex == 0) {
							svdZ5 = t9[0, 0];
						} else if (cbxSVDcs5.SelectedIndex == 1) {
							svdZ5 = t9[1, 0];
						} else if (cbxSVDcs5.SelectedIndex == 2) {
							svdZ5 = t9[2, 0];
						} else if (cbxSVDcs5.SelectedIndex == 3) {
							svdZ5 = t9[3, 0];
						} else if (cbxSVDcs5.SelectedIndex == 4) {
							svdZ5 = t9[4, 0];
						} else if (cbxSVDcs5.SelectedIndex == 5) {
							svdZ5 = t9[5, 0];
						} else if (cbxSVDcs5.SelectedIndex == 6) {
							svdZ5 = t9[6, 0];
						} else if (cbxSVDcs5.SelectedIndex == 7) {
							svdZ5 = t9[7, 0];
						} else if (cbxSVDcs5.SelectedIndex == 8) {
							svdZ5 = t9[8, 0];
						} else if (cbxSVDcs5.SelectedIndex == 9) {
							svdZ5 = t9[9, 0];
						} else if (cbxSVDcs5.SelectedIndex == 10) {
							svdZ5 = t9[10, 0];
						} else if (cbxSVDcs5.SelectedIndex == 11) {
							svdZ5 = t9[11, 0];
						} else if (cbxSVDcs5.SelectedIndex == 12) {
							svdZ5 = t9[12, 0];
						} else if (cbxSVDcs5.SelectedIndex == 13) {
							svdZ5 = t9[13, 0];
						} else if (cbxSVDcs5.SelectedIndex == 14) {
							svdZ5 = t9[14, 0];
						} else if (cbxSVDcs5.SelectedIndex == 15) {
							svdZ5 = t9[15, 0];
						} else if (cbxSVDcs5.SelectedIndex == 16) {
							svdZ5 = t9[16, 0];
						} else if (cbxSVDcs5.SelectedIndex == 17) {
							svdZ5 = t9[17, 0];
						} else if (cbxSVDcs5.SelectedIndex == 18) {
							svdZ5 = t9[18, 0];
						} else if (cbxSVDcs5.SelectedIndex == 19) {
							svdZ5 = t9[19, 0];
						} else if (cbxSVDcs5.SelectedIndex == 20) {
							// Index 20 is the last one handled, so t9 needs at least 21 rows for
							// this path.
							svdZ5 = t9[20, 0];
						}
					}
					
					// Same row rule as the block above, read from column 1.
					if (cbxSVDconduitM.SelectedIndex == 1) {
						if (cbxSVDcs5.SelectedIndex == 0) {
							svdZ5 = t9[0, 1];
						} else if (cbxSVDcs5.SelectedIndex == 1) {
							svdZ5 = t9[1, 1];
						} else if (cbxSVDcs5.SelectedIndex == 2) {
							svdZ5 = t9[2, 1];
						} else if (cbxSVDcs5.SelectedIndex == 3) {
							svdZ5 = t9[3, 1];
						} else if (cbxSVDcs5.SelectedIndex == 4) {
							svdZ5 = t9[4, 1];
						} else if (cbxSVDcs5.SelectedIndex == 5) {
							svdZ5 = t9[5, 1];
						} else if (cbxSVDcs5.SelectedIndex == 6) {
							svdZ5 = t9[6, 1];
						} else if (cbxSVDcs5.SelectedIndex == 7) {
							svdZ5 = t9[7, 1];
						} else if (cbxSVDcs5.SelectedIndex == 8) {
							svdZ5 = t9[8, 1];
						} else if (cbxSVDcs5.SelectedIndex == 9) {
							svdZ5 = t9[9, 1];
						} else if (cbxSVDcs5.SelectedIndex == 10) {
							svdZ5 = t9[10, 1];
						} else if (cbxSVDcs5.SelectedIndex == 11) {
							svdZ5 = t9[11, 1];
						} else if (cbxSVDcs5.SelectedIndex == 12) {
							svdZ5 = t9[12, 1];
						} else if (cbxSVDcs5.SelectedIndex == 13) {
							svdZ5 = t9[13, 1];
						} else if (cbxSVDcs5.SelectedIndex == 14) {
							svdZ5 = t9[14, 1];
						} else if (cbxSVDcs5.SelectedIndex == 15) {
							svdZ5 = t9[15, 1];
						} else if (cbxSVDcs5.SelectedIndex == 16) {
							svdZ5 = t9[16, 1];
						} else if (cbxSVDcs5.SelectedIndex == 17) {
							svdZ5 = t9[17, 1];
						} else if (cbxSVDcs5.SelectedIndex == 18) {
							svdZ5 = t9[18, 1];
						} else if (cbxSVDcs5.SelectedIndex == 19) {
							svdZ5 = t9[19, 1];
						} else if (cbxSVDcs5.SelectedIndex == 20) {
							svdZ5 = t9[20, 1];
						}
					}
					
					// Conduit index 2 reads column 2. A conduit index of -1, or 3 or more, matches
					// none of the three blocks and leaves svdZ5 unchanged.
					if (cbxSVDconduitM.SelectedIndex == 2) {
						if (cbxSVDcs5.SelectedIndex == 0) {
							svdZ5 = t9[0, 2];
						} else if (cbxSVDcs5.SelectedIndex == 1) {
							svdZ5 = t9[1, 2];
						} else if (cbxSVDcs5.SelectedIndex == 2) {
							svdZ5 = t9[2, 2];
						} else if (cbxSVDcs5.SelectedIndex == 3) {
							svdZ5 = t9[3, 2];
						} else if (cbxSVDcs5.SelectedIndex == 4) {
							svdZ5 = t9[4, 2];
						} else if (cbxSVDcs5.SelectedIndex == 5) {
							svdZ5 = t9[5, 2];
						} else if (cbxSVDcs5.SelectedIndex == 6) {
							svdZ5 = t9[6, 2];
						} else if (cbxSVDcs5.SelectedIndex == 7) {
							svdZ5 = t9[7, 2];
						} else if (cbxSVDcs5.SelectedIndex == 8) {
							svdZ5 = t9[8, 2];
						} else if (cbxSVDcs5.SelectedIndex == 9) {
							svdZ5 = t9[9, 2];
						} else if (cbxSVDcs5.SelectedIndex == 10) {
							svdZ5 = t9[10, 2];
						} else if (cbxSVDcs5.SelectedIndex == 11) {
							svdZ5 = t9[11, 2];
						} else if (cbxSVDcs5.SelectedIndex == 12) {
							svdZ5 = t9[12, 2];
						} else if (cbxSVDcs5.SelectedIndex == 13) {
							svdZ5 = t9[13, 2];
						} else if (cbxSVDcs5.SelectedIndex == 14) {
							svdZ5 = t9[14, 2];
						} else if (cbxSVDcs5.SelectedIndex == 15) {
							svdZ5 = t9[15, 2];
						} else if (cbxSVDcs5.SelectedIndex == 16) {
							svdZ5 = t9[16, 2];
						} else if (cbxSVDcs5.SelectedIndex == 17) {
							svdZ5 = t9[17, 2];
						} else if (cbxSVDcs5.SelectedIndex == 18) {
							svdZ5 = t9[18, 2];
						} else if (cbxSVDcs5.SelectedIndex == 19) {
							svdZ5 = t9[19, 2];
						} else if (cbxSVDcs5.SelectedIndex == 20) {
							svdZ5 = t9[20, 2];
						}
					}
				}
				
				// For conductorM 1 the column is the conduitM index plus 3 (columns 3, 4 and 5),
				// and the row moves down by one: row = index + 1, for indices 0 through 19. Row 0
				// of columns 3 to 5 is therefore never read. This list also handles one entry
				// fewer (20) than the conductorM 0 case (21).
				if (cbxSVDconductorM.SelectedIndex == 1) {
					if (cbxSVDconduitM.SelectedIndex == 0) {
						// Example: conduitM 0 with index 0 reads t9[1, 3]. Index 19 reads t9[20,
						// 3], the same last row the conductorM 0 blocks reach.
						if (cbxSVDcs5.SelectedIndex == 0) {
							svdZ5 = t9[1, 3];
						} else if (cbxSVDcs5.SelectedIndex == 1) {
							svdZ5 = t9[2, 3];
						} else if (cbxSVDcs5.SelectedIndex == 2) {
							svdZ5 = t9[3, 3];
						} else if (cbxSVDcs5.SelectedIndex == 3) {
							svdZ5 = t9[4, 3];
						} else if (cbxSVDcs5.SelectedIndex == 4) {
							svdZ5 = t9[5, 3];
						} else if (cbxSVDcs5.SelectedIndex == 5) {
							svdZ5 = t9[6, 3];
						} else if (cbxSVDcs5.SelectedIndex == 6) {
							svdZ5 = t9[7, 3];
						} else if (cbxSVDcs5.SelectedIndex == 7) {
							svdZ5 = t9[8, 3];
						} else if (cbxSVDcs5.SelectedIndex == 8) {
							svdZ5 = t9[9, 3];
						} else if (cbxSVDcs5.SelectedIndex == 9) {
							svdZ5 = t9[10, 3];
						} else if (cbxSVDcs5.SelectedIndex == 10) {
							svdZ5 = t9[11, 3];
						} else if (cbxSVDcs5.SelectedIndex == 11) {
							svdZ5 = t9[12, 3];
						} else if (cbxSVDcs5.SelectedIndex == 12) {
							svdZ5 = t9[13, 3];
						} else if (cbxSVDcs5.SelectedIndex == 13) {
							svdZ5 = t9[14, 3];
						} else if (cbxSVDcs5.SelectedIndex == 14) {
							svdZ5 = t9[15, 3];
						} else if (cbxSVDcs5.SelectedIndex == 15) {
							svdZ5 = t9[16, 3];
						} else if (cbxSVDcs5.SelectedIndex == 16) {
							svdZ5 = t9[17, 3];
						} else if (cbxSVDcs5.SelectedIndex == 17) {
							svdZ5 = t9[18, 3];
						} else if (cbxSVDcs5.SelectedIndex == 18) {
							svdZ5 = t9[19, 3];
						} else if (cbxSVDcs5.SelectedIndex == 19) {
							svdZ5 = t9[20, 3];
						}
					}
					
					// Conduit index 1 reads column 4 with the same one-row shift; for instance,
					// index 4 gives t9[5, 4].
					if (cbxSVDconduitM.SelectedIndex == 1) {
						if (cbxSVDcs5.SelectedIndex == 0) {
							svdZ5 = t9[1, 4];
						} else if (cbxSVDcs5.SelectedIndex == 1) {
							svdZ5 = t9[2, 4];
						} else if (cbxSVDcs5.SelectedIndex == 2) {
							svdZ5 = t9[3, 4];
						} else if (cbxSVDcs5.SelectedIndex == 3) {
							svdZ5 = t9[4, 4];
						} else if (cbxSVDcs5.SelectedIndex == 4) {
							svdZ5 = t9[5, 4];
						} else if (cbxSVDcs5.SelectedIndex == 5) {
							svdZ5 = t9[6, 4];
						} else if (cbxSVDcs5.SelectedIndex == 6) {
							svdZ5 = t9[7, 4];
						} else if (cbxSVDcs5.SelectedIndex == 7) {
							svdZ5 = t9[8, 4];
						} else if (cbxSVDcs5.SelectedIndex == 8) {
							svdZ5 = t9[9, 4];
						} else if (cbxSVDcs5.SelectedIndex == 9) {
							svdZ5 = t9[10, 4];
						} else if (cbxSVDcs5.SelectedIndex == 10) {
							svdZ5 = t9[11, 4];
						} else if (cbxSVDcs5.SelectedIndex == 11) {
							svdZ5 = t9[12, 4];
						} else if (cbxSVDcs5.SelectedIndex == 12) {
							svdZ5 = t9[13, 4];
						} else if (cbxSVDcs5.SelectedIndex == 13) {
							svdZ5 = t9[14, 4];
						} else if (cbxSVDcs5.SelectedIndex == 14) {
							svdZ5 = t9[15, 4];
						} else if (cbxSVDcs5.SelectedIndex == 15) {
							svdZ5 = t9[16, 4];
						} else if (cbxSVDcs5.SelectedIndex == 16) {
							svdZ5 = t9[17, 4];
						} else if (cbxSVDcs5.SelectedIndex == 17) {
							svdZ5 = t9[18, 4];
						} else if (cbxSVDcs5.SelectedIndex == 18) {
							svdZ5 = t9[19, 4];
						} else if (cbxSVDcs5.SelectedIndex == 19) {
							svdZ5 = t9[20, 4];
						}
					}
					
					// Conduit index 2 reads column 5, so index 4 gives t9[5, 5]. The same
					// selections under conductorM 0 read t9[4, 2].
					if (cbxSVDconduitM.SelectedIndex == 2) {
						if (cbxSVDcs5.SelectedIndex == 0) {
							svdZ5 = t9[1, 5];
						} else if (cbxSVDcs5.SelectedIndex == 1) {
							svdZ5 = t9[2, 5];
						} else if (cbxSVDcs5.SelectedIndex == 2) {
							svdZ5 = t9[3, 5];
						} else if (cbxSVDcs5.SelectedIndex == 3) {
							svdZ5 = t9[4, 5];
						} else if (cbxSVDcs5.SelectedIndex == 4) {
							svdZ5 = t9[5, 5];
						} else if (cbxSVDcs5.SelectedIndex == 5) {
							svdZ5 = t9[6, 5];
						} else if (cbxSVDcs5.SelectedIndex == 6) {
							svdZ5 = t9[7, 5];
						} else if (cbxSVDcs5.SelectedIndex == 7) {
							svdZ5 = t9[8, 5];
						} else if (cbxSVDcs5.SelectedIndex == 8) {
							svdZ5 = t9[9, 5];
						} else if (cbxSVDcs5.SelectedIndex == 9) {
							svdZ5 = t9[10, 5];
						} else if (cbxSVDcs5.SelectedIndex == 10) {
							svdZ5 = t9[11, 5];
						} else if (cbxSVDcs5.SelectedIndex == 11) {
							svdZ5 = t9[12, 5];
						} else if (cbxSVDcs5.SelectedIndex == 12) {
							svdZ5 = t9[13, 5];
						} else if (cbxSVDcs5.SelectedIndex == 13) {
							svdZ5 = t9[14, 5];
						} else if (cbxSVDcs5.SelectedIndex == 14) {
							svdZ5 = t9[15, 5];
						} else if (cbxSVDcs5.SelectedIndex == 15) {
							svdZ5 = t9[16, 5];
						} else if (cbxSVDcs5.SelectedIndex == 16) {
							svdZ5 = t9[17, 5];
						} else if (cbxSVDcs5.SelectedIndex == 17) {
							svdZ5 = t9[18, 5];
						} else if (cbxSVDcs5.SelectedIndex == 18) {
							svdZ5 = t9[19, 5];
						} else if (cbxSVDcs5.SelectedIndex == 19) {
							svdZ5 = t9[20, 5];
						}
					}
				}
			} else if (svdSource == 2) {
				// Source 2 switches to t8 and uses the same row = index + 6 rule as svdCM5update,
				// for indices 0 through 29. cbxSVDconductorM picks column 1 for index 0 and column
				// 3 for index 1. Column 2 is never read here, and cbxSVDconduitM plays no part.
				if (cbxSVDconductorM.SelectedIndex == 0) {
					if (cbxSVDcs5.SelectedIndex == 0) {
						svdZ5 = t8[6, 1];
					} else if (cbxSVDcs5.SelectedIndex == 1) {
						svdZ5 = t8[7, 1];
					} else if (cbxSVDcs5.SelectedIndex == 2) {
						svdZ5 = t8[8, 1];
					} else if (cbxSVDcs5.SelectedIndex == 3) {
						svdZ5 = t8[9, 1];
					} else if (cbxSVDcs5.SelectedIndex == 4) {
						svdZ5 = t8[10, 1];
					} else if (cbxSVDcs5.SelectedIndex == 5) {
						svdZ5 = t8[11, 1];
					} else if (cbxSVDcs5.SelectedIndex == 6) {
						svdZ5 = t8[12, 1];
					} else if (cbxSVDcs5.SelectedIndex == 7) {
						svdZ5 = t8[13, 1];
					} else if (cbxSVDcs5.SelectedIndex == 8) {
						svdZ5 = t8[14, 1];
					} else if (cbxSVDcs5.SelectedIndex == 9) {
						svdZ5 = t8[15, 1];
					} else if (cbxSVDcs5.SelectedIndex == 10) {
						svdZ5 = t8[16, 1];
					} else if (cbxSVDcs5.SelectedIndex == 11) {
						svdZ5 = t8[17, 1];
					} else if (cbxSVDcs5.SelectedIndex == 12) {
						svdZ5 = t8[18, 1];
					} else if (cbxSVDcs5.SelectedIndex == 13) {
						svdZ5 = t8[19, 1];
					} else if (cbxSVDcs5.SelectedIndex == 14) {
						svdZ5 = t8[20, 1];
					} else if (cbxSVDcs5.SelectedIndex == 15) {
						svdZ5 = t8[21, 1];
					} else if (cbxSVDcs5.SelectedIndex == 16) {
						svdZ5 = t8[22, 1];
					} else if (cbxSVDcs5.SelectedIndex == 17) {
						svdZ5 = t8[23, 1];
					} else if (cbxSVDcs5.SelectedIndex == 18) {
						svdZ5 = t8[24, 1];
					} else if (cbxSVDcs5.SelectedIndex == 19) {
						svdZ5 = t8[25, 1];
					} else if (cbxSVDcs5.SelectedIndex == 20) {
						svdZ5 = t8[26, 1];
					} else if (cbxSVDcs5.SelectedIndex == 21) {
						svdZ5 = t8[27, 1];
					} else if (cbxSVDcs5.SelectedIndex == 22) {
						svdZ5 = t8[28, 1];
					} else if (cbxSVDcs5.SelectedIndex == 23) {
						svdZ5 = t8[29, 1];
					} else if (cbxSVDcs5.SelectedIndex == 24) {
						svdZ5 = t8[30, 1];
					} else if (cbxSVDcs5.SelectedIndex == 25) {
						svdZ5 = t8[31, 1];
					} else if (cbxSVDcs5.SelectedIndex == 26) {
						svdZ5 = t8[32, 1];
					} else if (cbxSVDcs5.SelectedIndex == 27) {
						svdZ5 = t8[33, 1];
					} else if (cbxSVDcs5.SelectedIndex == 28) {
						svdZ5 = t8[34, 1];
					} else if (cbxSVDcs5.SelectedIndex == 29) {
						// Index 29 reads t8[35, 1], the last row this method reads in t8.
						svdZ5 = t8[35, 1];
					}
				} else if (cbxSVDconductorM.SelectedIndex == 1) {
					// Column 3 of t8 with the same row offset; for example, index 10 gives t8[16,
					// 3].
					if (cbxSVDcs5.SelectedIndex == 0) {
						svdZ5 = t8[6, 3];
					} else if (cbxSVDcs5.SelectedIndex == 1) {
						svdZ5 = t8[7, 3];
					} else if (cbxSVDcs5.SelectedIndex == 2) {
						svdZ5 = t8[8, 3];
					} else if (cbxSVDcs5.SelectedIndex == 3) {
						svdZ5 = t8[9, 3];
					} else if (cbxSVDcs5.SelectedIndex == 4) {
						svdZ5 = t8[10, 3];
					} else if (cbxSVDcs5.SelectedIndex == 5) {
						svdZ5 = t8[11, 3];
					} else if (cbxSVDcs5.SelectedIndex == 6) {
						svdZ5 = t8[12, 3];
					} else if (cbxSVDcs5.SelectedIndex == 7) {
						svdZ5 = t8[13, 3];
					} else if (cbxSVDcs5.SelectedIndex == 8) {
						svdZ5 = t8[14, 3];
					} else if (cbxSVDcs5.SelectedIndex == 9) {
						svdZ5 = t8[15, 3];
					} else if (cbxSVDcs5.SelectedIndex == 10) {
						svdZ5 = t8[16, 3];
					} else if (cbxSVDcs5.SelectedIndex == 11) {
						svdZ5 = t8[17, 3];
					} else if (cbxSVDcs5.SelectedIndex == 12) {
						svdZ5 = t8[18, 3];
					} else if (cbxSVDcs5.SelectedIndex == 13) {
						svdZ5 = t8[19, 3];
					} else if (cbxSVDcs5.SelectedIndex == 14) {
						svdZ5 = t8[20, 3];
					} else if (cbxSVDcs5.SelectedIndex == 15) {
						svdZ5 = t8[21, 3];
					} else if (cbxSVDcs5.SelectedIndex == 16) {
						svdZ5 = t8[22, 3];
					} else if (cbxSVDcs5.SelectedIndex == 17) {
						svdZ5 = t8[23, 3];
					} else if (cbxSVDcs5.SelectedIndex == 18) {
						svdZ5 = t8[24, 3];
					} else if (cbxSVDcs5.SelectedIndex == 19) {
						svdZ5 = t8[25, 3];
					} else if (cbxSVDcs5.SelectedIndex == 20) {
						svdZ5 = t8[26, 3];
					} else if (cbxSVDcs5.SelectedIndex == 21) {
						svdZ5 = t8[27, 3];
					} else if (cbxSVDcs5.SelectedIndex == 22) {
						svdZ5 = t8[28, 3];
					} else if (cbxSVDcs5.SelectedIndex == 23) {
						svdZ5 = t8[29, 3];
					} else if (cbxSVDcs5.SelectedIndex == 24) {
						svdZ5 = t8[30, 3];
					} else if (cbxSVDcs5.SelectedIndex == 25) {
						svdZ5 = t8[31, 3];
					} else if (cbxSVDcs5.SelectedIndex == 26) {
						svdZ5 = t8[32, 3];
					} else if (cbxSVDcs5.SelectedIndex == 27) {
						svdZ5 = t8[33, 3];
					} else if (cbxSVDcs5.SelectedIndex == 28) {
						svdZ5 = t8[34, 3];
					} else if (cbxSVDcs5.SelectedIndex == 29) {
						svdZ5 = t8[35, 3];
					}
				}
			}
		}
		
		
		/// <summary>
		/// Sets svdX5. Under sources 1 and 3 it reads t9 columns 6 or 7: only cbxSVDconduitM picks
		/// the column, and cbxSVDconductorM only shifts the row. Under source 2 it stores the
		/// constant 1 and reads no table.
		/// </summary>
		private void svdX5update() {
			
			if (svdSource == 1 || svdSource == 3) {
				if (cbxSVDconductorM.SelectedIndex == 0) {
					// Conduit indices 0 and 1 share column 6, unlike svdZ5update, where each
					// conduit index has its own column. Rows follow row = index for indices 0
					// through 20; for example, index 12 gives t9[12, 6].
					if (cbxSVDconduitM.SelectedIndex == 0 || cbxSVDconduitM.SelectedIndex == 1) {
						if (cbxSVDcs5.SelectedIndex == 0) {
							svdX5 = t9[0, 6];
						} else if (cbxSVDcs5.SelectedIndex == 1) {
							svdX5 = t9[1, 6];
						} else if (cbxSVDcs5.SelectedIndex == 2) {
							svdX5 = t9[2, 6];
						} else if (cbxSVDcs5.SelectedIndex == 3) {
							svdX5 = t9[3, 6];
						} else if (cbxSVDcs5.SelectedIndex == 4) {
							svdX5 = t9[4, 6];
						} else if (cbxSVDcs5.SelectedIndex == 5) {
							svdX5 = t9[5, 6];
						} else if (cbxSVDcs5.SelectedIndex == 6) {
							svdX5 = t9[6, 6];
						} else if (cbxSVDcs5.SelectedIndex == 7) {
							svdX5 = t9[7, 6];
						} else if (cbxSVDcs5.SelectedIndex == 8) {
							svdX5 = t9[8, 6];
						} else if (cbxSVDcs5.SelectedIndex == 9) {
							svdX5 = t9[9, 6];
						} else if (cbxSVDcs5.SelectedIndex == 10) {
							svdX5 = t9[10, 6];
						} else if (cbxSVDcs5.SelectedIndex == 11) {
							svdX5 = t9[11, 6];
						} else if (cbxSVDcs5.SelectedIndex == 12) {
							svdX5 = t9[12, 6];
						} else if (cbxSVDcs5.SelectedIndex == 13) {
							svdX5 = t9[13, 6];
						} else if (cbxSVDcs5.SelectedIndex == 14) {
							svdX5 = t9[14, 6];
						} else if (cbxSVDcs5.SelectedIndex == 15) {
							svdX5 = t9[15, 6];
						} else if (cbxSVDcs5.SelectedIndex == 16) {
							svdX5 = t9[16, 6];
						} else if (cbxSVDcs5.SelectedIndex == 17) {
							svdX5 = t9[17, 6];
						} else if (cbxSVDcs5.SelectedIndex == 18) {
							svdX5 = t9[18, 6];
						} else if (cbxSVDcs5.SelectedIndex == 19) {
							svdX5 = t9[19, 6];
						} else if (cbxSVDcs5.SelectedIndex == 20) {
							svdX5 = t9[20, 6];
						}
					}
					
					// Conduit index 2 alone reads column 7, again with row = index. Any other
					// conduit index leaves svdX5 unchanged.
					if (cbxSVDconduitM.SelectedIndex == 2) {
						if (cbxSVDcs5.SelectedIndex == 0) {
							svdX5 = t9[0, 7];
						} else if (cbxSVDcs5.SelectedIndex == 1) {
							svdX5 = t9[1, 7];
						} else if (cbxSVDcs5.SelectedIndex == 2) {
							svdX5 = t9[2, 7];
						} else if (cbxSVDcs5.SelectedIndex == 3) {
							svdX5 = t9[3, 7];
						} else if (cbxSVDcs5.SelectedIndex == 4) {
							svdX5 = t9[4, 7];
						} else if (cbxSVDcs5.SelectedIndex == 5) {
							svdX5 = t9[5, 7];
						} else if (cbxSVDcs5.SelectedIndex == 6) {
							svdX5 = t9[6, 7];
						} else if (cbxSVDcs5.SelectedIndex == 7) {
							svdX5 = t9[7, 7];
						} else if (cbxSVDcs5.SelectedIndex == 8) {
							svdX5 = t9[8, 7];
						} else if (cbxSVDcs5.SelectedIndex == 9) {
							svdX5 = t9[9, 7];
						} else if (cbxSVDcs5.SelectedIndex == 10) {
							svdX5 = t9[10, 7];
						} else if (cbxSVDcs5.SelectedIndex == 11) {
							svdX5 = t9[11, 7];
						} else if (cbxSVDcs5.SelectedIndex == 12) {
							svdX5 = t9[12, 7];
						} else if (cbxSVDcs5.SelectedIndex == 13) {
							svdX5 = t9[13, 7];
						} else if (cbxSVDcs5.SelectedIndex == 14) {
							svdX5 = t9[14, 7];
						} else if (cbxSVDcs5.SelectedIndex == 15) {
							svdX5 = t9[15, 7];
						} else if (cbxSVDcs5.SelectedIndex == 16) {
							svdX5 = t9[16, 7];
						} else if (cbxSVDcs5.SelectedIndex == 17) {
							svdX5 = t9[17, 7];
						} else if (cbxSVDcs5.SelectedIndex == 18) {
							svdX5 = t9[18, 7];
						} else if (cbxSVDcs5.SelectedIndex == 19) {
							svdX5 = t9[19, 7];
						} else if (cbxSVDcs5.SelectedIndex == 20) {
							svdX5 = t9[20, 7];
						}
					}
				}
				
				// As in svdZ5update, conductorM 1 adds one to the row and handles indices 0
				// through 19, but here the columns stay at 6 and 7 instead of moving to a separate
				// group. Example: conduitM 1 with index 12 reads t9[13, 6], while conductorM 0
				// with the same selections reads t9[12, 6].
				if (cbxSVDconductorM.SelectedIndex == 1) {
					if (cbxSVDconduitM.SelectedIndex == 0 || cbxSVDconduitM.SelectedIndex == 1) {
						if (cbxSVDcs5.SelectedIndex == 0) {
							svdX5 = t9[1, 6];
						} else if (cbxSVDcs5.SelectedIndex == 1) {
							svdX5 = t9[2, 6];
						} else if (cbxSVDcs5.SelectedIndex == 2) {
							svdX5 = t9[3, 6];
						} else if (cbxSVDcs5.SelectedIndex == 3) {
							svdX5 = t9[4, 6];
						} else if (cbxSVDcs5.SelectedIndex == 4) {
							svdX5 = t9[5, 6];
						} else if (cbxSVDcs5.SelectedIndex == 5) {
							svdX5 = t9[6, 6];
						} else if (cbxSVDcs5.SelectedIndex == 6) {
							svdX5 = t9[7, 6];
						} else if (cbxSVDcs5.SelectedIndex == 7) {
							svdX5 = t9[8, 6];
						} else if (cbxSVDcs5.SelectedIndex == 8) {
							svdX5 = t9[9, 6];
						} else if (cbxSVDcs5.SelectedIndex == 9) {
							svdX5 = t9[10, 6];
						} else if (cbxSVDcs5.SelectedIndex == 10) {
							svdX5 = t9[11, 6];
						} else if (cbxSVDcs5.SelectedIndex == 11) {
							svdX5 = t9[12, 6];
						} else if (cbxSVDcs5.SelectedIndex == 12) {
							svdX5 = t9[13, 6];
						} else if (cbxSVDcs5.SelectedIndex == 13) {
							svdX5 = t9[14, 6];
						} else if (cbxSVDcs5.SelectedIndex == 14) {
							svdX5 = t9[15, 6];
						} else if (cbxSVDcs5.SelectedIndex == 15) {
							svdX5 = t9[16, 6];
						} else if (cbxSVDcs5.SelectedIndex == 16) {
							svdX5 = t9[17, 6];
						} else if (cbxSVDcs5.SelectedIndex == 17) {
							svdX5 = t9[18, 6];
						} else if (cbxSVDcs5.SelectedIndex == 18) {
							svdX5 = t9[19, 6];
						} else if (cbxSVDcs5.SelectedIndex == 19) {
							svdX5 = t9[20, 6];
						}
					}
					
					// Conduit index 2 reads column 7 shifted down one row; index 19 gives t9[20,
					// 7]. This method therefore needs t9 to have at least 21 rows and 8 columns.
					if (cbxSVDconduitM.SelectedIndex == 2) {
						if (cbxSVDcs5.SelectedIndex == 0) {
							svdX5 = t9[1, 7];
						} else if (cbxSVDcs5.SelectedIndex == 1) {
							svdX5 = t9[2, 7];
						} else if (cbxSVDcs5.SelectedIndex == 2) {
							svdX5 = t9[3, 7];
						} else if (cbxSVDcs5.SelectedIndex == 3) {
							svdX5 = t9[4, 7];
						} else if (cbxSVDcs5.SelectedIndex == 4) {
							svdX5 = t9[5, 7];
						} else if (cbxSVDcs5.SelectedIndex == 5) {
							svdX5 = t9[6, 7];
						} else if (cbxSVDcs5.SelectedIndex == 6) {
							svdX5 = t9[7, 7];
						} else if (cbxSVDcs5.SelectedIndex == 7) {
							svdX5 = t9[8, 7];
						} else if (cbxSVDcs5.SelectedIndex == 8) {
							svdX5 = t9[9, 7];
						} else if (cbxSVDcs5.SelectedIndex == 9) {
							svdX5 = t9[10, 7];
						} else if (cbxSVDcs5.SelectedIndex == 10) {
							svdX5 = t9[11, 7];
						} else if (cbxSVDcs5.SelectedIndex == 11) {
							svdX5 = t9[12, 7];
						} else if (cbxSVDcs5.SelectedIndex == 12) {
							svdX5 = t9[13, 7];
						} else if (cbxSVDcs5.SelectedIndex == 13) {
							svdX5 = t9[14, 7];
						} else if (cbxSVDcs5.SelectedIndex == 14) {
							svdX5 = t9[15, 7];
						} else if (cbxSVDcs5.SelectedIndex == 15) {
							svdX5 = t9[16, 7];
						} else if (cbxSVDcs5.SelectedIndex == 16) {
							svdX5 = t9[17, 7];
						} else if (cbxSVDcs5.SelectedIndex == 17) {
							svdX5 = t9[18, 7];
						} else if (cbxSVDcs5.SelectedIndex == 18) {
							svdX5 = t9[19, 7];
						} else if (cbxSVDcs5.SelectedIndex == 19) {
							svdX5 = t9[20, 7];
						}
					}
				}
			} else if (svdSource == 2) {
				// Source 2 consults no combo box and no table here. svdX5 gets 1 whatever
				// cbxSVDcs5, cbxSVDconductorM and cbxSVDconduitM hold, so it is set even when none
				// of them has a selection.
				svdX5 = 1d;
			}
		}
	}
}
