/*
 * Looks up the mlX, mlCA and mlATCF fields from the t9, t31016 and t31016atc tables, and maintains
 * the conductor-size list and three numeric text boxes that feed mlUpdate. The lookups depend on
 * mlSource, the conductor and conduit combo boxes, the size combo cbxMLcs, and the mlOT and mlAT
 * fields. mlCScbxUpdate rebuilds the size list. mlXupdate reads that list by position, so it
 * depends on the list having been built for the same mlSource and conductor selection; mlCAupdate
 * matches by the size text instead. Each lookup leaves its field untouched when no case matches.
 * The text boxes filter keystrokes, then recheck the whole text on every change before calling
 * mlUpdate.
 */
namespace VoltageDrop {
	using System;
	using System.Windows.Forms;
	using Manco.Licensing;

	public partial class frmVD : System.Windows.Forms.Form, Manco.Licensing.ILicenseKeyProvider 
{ 

	#region Methods


		#region Elec3

		/// <summary>
		/// Sets mlX from t9, using the size combo's position as the row and the conduit selection
		/// to pick column 6 or 7. When mlSource is 2, mlX is fixed at 1. For any other mlSource, an
		/// unmatched conductor or conduit index, or a size index of -1 or past the cases, mlX keeps
		/// its previous value.
		/// </summary>
		private void mlXupdate() {
			// Sources 1 and 3 share the table lookup; the trailing else handles source 2 only.
			if((mlSource==1) || (mlSource==3)) {
				// With conductor index 0 the size list starts at "14", so the combo index equals
				// the t9 row directly.
				if(cbxMLconductorM.SelectedIndex==0) {
					// Conduit indices 0 and 1 read the same column (6); only index 2 switches to
					// column 7.
					if((cbxMLconduitM.SelectedIndex==0) || (cbxMLconduitM.SelectedIndex==1)) {
						switch (cbxMLcs.SelectedIndex) {
							case 0:
								mlX = t9[0,6];
								return;
							case 1:
								mlX = t9[1,6];
								return;
							case 2:
								mlX = t9[2,6];
								return;
							case 3:
								mlX = t9[3,6];
								return;
							case 4:
								mlX = t9[4,6];
								return;
							case 5:
								mlX = t9[5,6];
								return;
							case 6:
								mlX = t9[6,6];
								return;
							case 7:
								mlX = t9[7,6];
								return;
							case 8:
								mlX = t9[8,6];
								return;
							case 9:
								mlX = t9[9,6];
								return;
							case 10:
								mlX = t9[10,6];
								return;
							case 11:
								mlX = t9[11,6];
								return;
							case 12:
								mlX = t9[12,6];
								return;
							case 13:
								mlX = t9[13,6];
								return;
							case 14:
								mlX = t9[14,6];
								return;
							case 15:
								mlX = t9[15,6];
								return;
							case 16:
								mlX = t9[16,6];
								return;
							case 17:
								mlX = t9[17,6];
								return;
							case 18:
								mlX = t9[18,6];
								return;
							case 19:
								mlX = t9[19,6];
								return;
							case 20:
								mlX = t9[20,6];
								// The last case breaks instead of returning. Control then reaches
								// the conduit-2 and conductor-1 tests, neither of which can be
								// true for this selection, so the result is the same as a return.
								break;
						}
					}
					// Same row mapping as above, but reading column 7.
					if(cbxMLconduitM.SelectedIndex==2) {
						switch (cbxMLcs.SelectedIndex) {
							case 0:
								mlX = t9[0,7];
								return;
							case 1:
								mlX = t9[1,7];
								return;
							case 2:
								mlX = t9[2,7];
								return;
							case 3:
								mlX = t9[3,7];
								return;
							case 4:
								mlX = t9[4,7];
								return;
							case 5:
								mlX = t9[5,7];
								return;
							case 6:
								mlX = t9[6,7];
								return;
							case 7:
								mlX = t9[7,7];
								return;
							case 8:
								mlX = t9[8,7];
								return;
							case 9:
								mlX = t9[9,7];
								return;
							case 10:
								mlX = t9[10,7];
								return;
							case 11:
								mlX = t9[11,7];
								return;
							case 12:
								mlX = t9[12,7];
								return;
							case 13:
								mlX = t9[13,7];
								return;
							case 14:
								mlX = t9[14,7];
								return;
							case 15:
								mlX = t9[15,7];
								return;
							case 16:
								mlX = t9[16,7];
								return;
							case 17:
								mlX = t9[17,7];
								return;
							case 18:
								mlX = t9[18,7];
								return;
							case 19:
								mlX = t9[19,7];
								return;
							case 20:
								mlX = t9[20,7];
								break;
						}
					}
				} if(cbxMLconductorM.SelectedIndex==1) {
					// The conductor-1 size list starts at "12" and has no "14", so each index is
					// shifted up by one row. For example, "12" sits at index 0 here and reads
					// t9[1,6], the same row that "12" at index 1 reads under conductor 0.
					if((cbxMLconduitM.SelectedIndex==0) || (cbxMLconduitM.SelectedIndex==1)) {
						switch (cbxMLcs.SelectedIndex) {
							case 0:
								mlX = t9[1,6];
								return;
							case 1:
								mlX = t9[2,6];
								return;
							case 2:
								mlX = t9[3,6];
								return;
							case 3:
								mlX = t9[4,6];
								return;
							case 4:
								mlX = t9[5,6];
								return;
							case 5:
								mlX = t9[6,6];
								return;
							case 6:
								mlX = t9[7,6];
								return;
							case 7:
								mlX = t9[8,6];
								return;
							case 8:
								mlX = t9[9,6];
								return;
							case 9:
								mlX = t9[10,6];
								return;
							case 10:
								mlX = t9[11,6];
								return;
							case 11:
								mlX = t9[12,6];
								return;
							case 12:
								mlX = t9[13,6];
								return;
							case 13:
								mlX = t9[14,6];
								return;
							case 14:
								mlX = t9[15,6];
								return;
							case 15:
								mlX = t9[16,6];
								return;
							case 16:
								mlX = t9[17,6];
								return;
							case 17:
								mlX = t9[18,6];
								return;
							case 18:
								mlX = t9[19,6];
								return;
							case 19:
								// Index 19 is the last entry ("1000") of the 20-item conductor-1
								// list and lands on row 20, the same last row the conductor-0 list
								// reaches at index 20.
								mlX = t9[20,6];
								break;
						}
					}
					// Conduit index 2 with the conductor-1 offset: column 7, row = index + 1.
					if(cbxMLconduitM.SelectedIndex==2) {
						switch (cbxMLcs.SelectedIndex) {
							case 0:
								mlX = t9[1,7];
								return;
							case 1:
								mlX = t9[2,7];
								return;
							case 2:
								mlX = t9[3,7];
								return;
							case 3:
								mlX = t9[4,7];
								return;
							case 4:
								mlX = t9[5,7];
								return;
							case 5:
								mlX = t9[6,7];
								return;
							case 6:
								mlX = t9[7,7];
								return;
							case 7:
								mlX = t9[8,7];
								return;
							case 8:
								mlX = t9[9,7];
								return;
							case 9:
								mlX = t9[10,7];
								return;
							case 10:
								mlX = t9[11,7];
								return;
							case 11:
								mlX = t9[12,7];
								return;
							case 12:
								mlX = t9[13,7];
								return;
							case 13:
								mlX = t9[14,7];
								return;
							case 14:
								mlX = t9[15,7];
								return;
							case 15:
								mlX = t9[16,7];
								return;
							case 16:
								mlX = t9[17,7];
								return;
							case 17:
								mlX = t9[18,7];
								return;
							case 18:
								mlX = t9[19,7];
								return;
							case 19:
								mlX = t9[20,7];
								break;
						}
					}
				}
			} else if(mlSource==2)
				mlX = 1;
		}

		#endregion Elec3

		#region Elec 4

		/// <summary>
		/// Sets mlCA from t31016. The row comes from the size text, the column from the conductor
		/// selection plus the mlOT band. Conductor 0 uses columns 0–2 and conductor 1 uses columns
		/// 3–5, one column per band: mlOT ≤ 60, 60 &lt; mlOT ≤ 75, 75 &lt; mlOT ≤ 90. For mlOT
		/// above 90, a conductor index other than 0 or 1, or text with no case label, mlCA keeps
		/// its previous value. mlSource is not consulted here.
		/// </summary>
		private void mlCAupdate() {
			// Conductor 0 reads columns 0, 1 and 2.
			if(cbxMLconductorM.SelectedIndex==0) {
				// The three mlOT tests are disjoint, so at most one switch runs even though they
				// are separate ifs rather than else-ifs.
				if(mlOT<=60) {
					// Matching on Text rather than SelectedIndex fixes the row by size name
					// whatever list is loaded. The 30 labels map to rows 0–29 in the order of the
					// mlSource 2 list, and every entry mlCScbxUpdate can add has a label here.
					switch (cbxMLcs.Text) {
						case "18":
							mlCA = t31016[0,0];
							return;
						case "16":
							mlCA = t31016[1,0];
							return;
						case "14":
							mlCA = t31016[2,0];
							return;
						case "12":
							mlCA = t31016[3,0];
							return;
						case "10":
							mlCA = t31016[4,0];
							return;
						case "8":
							mlCA = t31016[5,0];
							return;
						case "6":
							mlCA = t31016[6,0];
							return;
						case "4":
							mlCA = t31016[7,0];
							return;
						case "3":
							mlCA = t31016[8,0];
							return;
						case "2":
							mlCA = t31016[9,0];
							return;
						case "1":
							mlCA = t31016[10,0];
							return;
						case "1/0":
							mlCA = t31016[11,0];
							return;
						case "2/0":
							mlCA = t31016[12,0];
							return;
						case "3/0":
							mlCA = t31016[13,0];
							return;
						case "4/0":
							mlCA = t31016[14,0];
							return;
						case "250":
							mlCA = t31016[15,0];
							return;
						case "300":
							mlCA = t31016[16,0];
							return;
						case "350":
							mlCA = t31016[17,0];
							return;
						case "400":
							mlCA = t31016[18,0];
							return;
						case "500":
							mlCA = t31016[19,0];
							return;
						case "600":
							mlCA = t31016[20,0];
							return;
						case "700":
							mlCA = t31016[21,0];
							return;
						case "750":
							mlCA = t31016[22,0];
							return;
						case "800":
							mlCA = t31016[23,0];
							return;
						case "900":
							mlCA = t31016[24,0];
							return;
						case "1000":
							mlCA = t31016[25,0];
							return;
						case "1250":
							mlCA = t31016[26,0];
							return;
						case "1500":
							mlCA = t31016[27,0];
							return;
						case "1750":
							mlCA = t31016[28,0];
							return;
						case "2000":
							mlCA = t31016[29,0];
							break;
					}
				} if((mlOT>60) && (mlOT<=75)) {
					// Band 60 < mlOT ≤ 75 reads column 1; the rows are identical to the block
					// above.
					switch (cbxMLcs.Text) {
						case "18":
							mlCA = t31016[0,1];
							return;
						case "16":
							mlCA = t31016[1,1];
							return;
						case "14":
							mlCA = t31016[2,1];
							return;
						case "12":
							mlCA = t31016[3,1];
							return;
						case "10":
							mlCA = t31016[4,1];
							return;
						case "8":
							mlCA = t31016[5,1];
							return;
						case "6":
							mlCA = t31016[6,1];
							return;
						case "4":
							mlCA = t31016[7,1];
							return;
						case "3":
							mlCA = t31016[8,1];
							return;
						case "2":
							mlCA = t31016[9,1];
							return;
						case "1":
							mlCA = t31016[10,1];
							return;
						case "1/0":
							mlCA = t31016[11,1];
							return;
						case "2/0":
							mlCA = t31016[12,1];
							return;
						case "3/0":
							mlCA = t31016[13,1];
							return;
						case "4/0":
							mlCA = t31016[14,1];
							return;
						case "250":
							mlCA = t31016[15,1];
							return;
						case "300":
							mlCA = t31016[16,1];
							return;
						case "350":
							mlCA = t31016[17,1];
							return;
						case "400":
							mlCA = t31016[18,1];
							return;
						case "500":
							mlCA = t31016[19,1];
							return;
						case "600":
							mlCA = t31016[20,1];
							return;
						case "700":
							mlCA = t31016[21,1];
							return;
						case "750":
							mlCA = t31016[22,1];
							return;
						case "800":
							mlCA = t31016[23,1];
							return;
						case "900":
							mlCA = t31016[24,1];
							return;
						case "1000":
							mlCA = t31016[25,1];
							return;
						case "1250":
							mlCA = t31016[26,1];
							return;
						case "1500":
							mlCA = t31016[27,1];
							return;
						case "1750":
							mlCA = t31016[28,1];
							return;
						case "2000":
							mlCA = t31016[29,1];
							break;
					}
				} if((mlOT>75) && (mlOT<=90)) {
					// Band 75 < mlOT ≤ 90 reads column 2.
					switch (cbxMLcs.Text) {
						case "18":
							mlCA = t31016[0,2];
							return;
						case "16":
							mlCA = t31016[1,2];
							return;
						case "14":
							mlCA = t31016[2,2];
							return;
						case "12":
							mlCA = t31016[3,2];
							return;
						case "10":
							mlCA = t31016[4,2];
							return;
						case "8":
							mlCA = t31016[5,2];
							return;
						case "6":
							mlCA = t31016[6,2];
							return;
						case "4":
							mlCA = t31016[7,2];
							return;
						case "3":
							mlCA = t31016[8,2];
							return;
						case "2":
							mlCA = t31016[9,2];
							return;
						case "1":
							mlCA = t31016[10,2];
							return;
						case "1/0":
							mlCA = t31016[11,2];
							return;
						case "2/0":
							mlCA = t31016[12,2];
							return;
						case "3/0":
							mlCA = t31016[13,2];
							return;
						case "4/0":
							mlCA = t31016[14,2];
							return;
						case "250":
							mlCA = t31016[15,2];
							return;
						case "300":
							mlCA = t31016[16,2];
							return;
						case "350":
							mlCA = t31016[17,2];
							return;
						case "400":
							mlCA = t31016[18,2];
							return;
						case "500":
							mlCA = t31016[19,2];
							return;
						case "600":
							mlCA = t31016[20,2];
							return;
						case "700":
							mlCA = t31016[21,2];
							return;
						case "750":
							mlCA = t31016[22,2];
							return;
						case "800":
							mlCA = t31016[23,2];
							return;
						case "900":
							mlCA = t31016[24,2];
							return;
						case "1000":
							mlCA = t31016[25,2];
							return;
						case "1250":
							mlCA = t31016[26,2];
							return;
						case "1500":
							mlCA = t31016[27,2];
							return;
						case "1750":
							mlCA = t31016[28,2];
							return;
						case "2000":
							mlCA = t31016[29,2];
							break;
					}
				}
			} else if(cbxMLconductorM.SelectedIndex==1) {
				// Conductor 1 uses the same rows shifted to columns 3–5. For example, "4/0" with
				// mlOT = 70 falls in the second band and reads t31016[14,4].
				if(mlOT<=60) {
					switch (cbxMLcs.Text) {
						case "18":
							mlCA = t31016[0,3];
							return;
						case "16":
							mlCA = t31016[1,3];
							return;
						case "14":
							mlCA = t31016[2,3];
							return;
						case "12":
							mlCA = t31016[3,3];
							return;
						case "10":
							mlCA = t31016[4,3];
							return;
						case "8":
							mlCA = t31016[5,3];
							return;
						case "6":
							mlCA = t31016[6,3];
							return;
						case "4":
							mlCA = t31016[7,3];
							return;
						case "3":
							mlCA = t31016[8,3];
							return;
						case "2":
							mlCA = t31016[9,3];
							return;
						case "1":
							mlCA = t31016[10,3];
							return;
						case "1/0":
							mlCA = t31016[11,3];
							return;
						case "2/0":
							mlCA = t31016[12,3];
							return;
						case "3/0":
							mlCA = t31016[13,3];
							return;
						case "4/0":
							mlCA = t31016[14,3];
							return;
						case "250":
							mlCA = t31016[15,3];
							return;
						case "300":
							mlCA = t31016[16,3];
							return;
						case "350":
							mlCA = t31016[17,3];
							return;
						case "400":
							mlCA = t31016[18,3];
							return;
						case "500":
							mlCA = t31016[19,3];
							return;
						case "600":
							mlCA = t31016[20,3];
							return;
						case "700":
							mlCA = t31016[21,3];
							return;
						case "750":
							mlCA = t31016[22,3];
							return;
						case "800":
							mlCA = t31016[23,3];
							return;
						case "900":
							mlCA = t31016[24,3];
							return;
						case "1000":
							mlCA = t31016[25,3];
							return;
						case "1250":
							mlCA = t31016[26,3];
							return;
						case "1500":
							mlCA = t31016[27,3];
							return;
						case "1750":
							mlCA = t31016[28,3];
							return;
						case "2000":
							mlCA = t31016[29,3];
							break;
					}
				} if((mlOT>60) && (mlOT<=75)) {
					// Conductor 1, band 60 < mlOT ≤ 75: column 4.
					switch (cbxMLcs.Text) {
						case "18":
							mlCA = t31016[0,4];
							return;
						case "16":
							mlCA = t31016[1,4];
							return;
						case "14":
							mlCA = t31016[2,4];
							return;
						case "12":
							mlCA = t31016[3,4];
							return;
						case "10":
							mlCA = t31016[4,4];
							return;
						case "8":
							mlCA = t31016[5,4];
							return;
						case "6":
							mlCA = t31016[6,4];
							return;
						case "4":
							mlCA = t31016[7,4];
							return;
						case "3":
							mlCA = t31016[8,4];
							return;
						case "2":
							mlCA = t31016[9,4];
							return;
						case "1":
							mlCA = t31016[10,4];
							return;
						case "1/0":
							mlCA = t31016[11,4];
							return;
						case "2/0":
							mlCA = t31016[12,4];
							return;
						case "3/0":
							mlCA = t31016[13,4];
							return;
						case "4/0":
							mlCA = t31016[14,4];
							return;
						case "250":
							mlCA = t31016[15,4];
							return;
						case "300":
							mlCA = t31016[16,4];
							return;
						case "350":
							mlCA = t31016[17,4];
							return;
						case "400":
							mlCA = t31016[18,4];
							return;
						case "500":
							mlCA = t31016[19,4];
							return;
						case "600":
							mlCA = t31016[20,4];
							return;
						case "700":
							mlCA = t31016[21,4];
							return;
						case "750":
							mlCA = t31016[22,4];
							return;
						case "800":
							mlCA = t31016[23,4];
							return;
						case "900":
							mlCA = t31016[24,4];
							return;
						case "1000":
							mlCA = t31016[25,4];
							return;
						case "1250":
							mlCA = t31016[26,4];
							return;
						case "1500":
							mlCA = t31016[27,4];
							return;
						case "1750":
							mlCA = t31016[28,4];
							return;
						case "2000":
							mlCA = t31016[29,4];
							break;
					}
				} if((mlOT>75) && (mlOT<=90)) {
					// Conductor 1, band 75 < mlOT ≤ 90: column 5.
					switch (cbxMLcs.Text) {
						case "18":
							mlCA = t31016[0,5];
							return;
						case "16":
							mlCA = t31016[1,5];
							return;
						case "14":
							mlCA = t31016[2,5];
							return;
						case "12":
							mlCA = t31016[3,5];
							return;
						case "10":
							mlCA = t31016[4,5];
							return;
						case "8":
							mlCA = t31016[5,5];
							return;
						case "6":
							mlCA = t31016[6,5];
							return;
						case "4":
							mlCA = t31016[7,5];
							return;
						case "3":
							mlCA = t31016[8,5];
							return;
						case "2":
							mlCA = t31016[9,5];
							return;
						case "1":
							mlCA = t31016[10,5];
							return;
						case "1/0":
							mlCA = t31016[11,5];
							return;
						case "2/0":
							mlCA = t31016[12,5];
							return;
						case "3/0":
							mlCA = t31016[13,5];
							return;
						case "4/0":
							mlCA = t31016[14,5];
							return;
						case "250":
							mlCA = t31016[15,5];
							return;
						case "300":
							mlCA = t31016[16,5];
							return;
						case "350":
							mlCA = t31016[17,5];
							return;
						case "400":
							mlCA = t31016[18,5];
							return;
						case "500":
							mlCA = t31016[19,5];
							return;
						case "600":
							mlCA = t31016[20,5];
							return;
						case "700":
							mlCA = t31016[21,5];
							return;
						case "750":
							mlCA = t31016[22,5];
							return;
						case "800":
							mlCA = t31016[23,5];
							return;
						case "900":
							mlCA = t31016[24,5];
							return;
						case "1000":
							mlCA = t31016[25,5];
							return;
						case "1250":
							mlCA = t31016[26,5];
							return;
						case "1500":
							mlCA = t31016[27,5];
							return;
						case "1750":
							mlCA = t31016[28,5];
							return;
						case "2000":
							mlCA = t31016[29,5];
							break;
					}
				} 
			}
		}


		/// <summary>
		/// Sets mlATCF from t31016atc. The mlOT band picks the column (0, 1 or 2, with the same
		/// edges as mlCAupdate) and the mlAT band picks the row. mlAT above 80 or mlOT above 90
		/// gives 0 instead of a table read. For example, mlOT = 75 and mlAT = 42 select column 1
		/// and row 4 (40 &lt; mlAT ≤ 45), giving t31016atc[4,1].
		/// </summary>
		private void mlATCFupdate()
		{
			if (mlOT<=60) 
			{
				// The else-if chain takes the first band that fits. Rows 0–7 step by 5 up to 60,
				// then rows 8 and 9 cover 60–70 and 70–80. The lower-bound checks repeat what the
				// earlier branches already excluded.
				if (mlAT<=25) {
					mlATCF = t31016atc[0,0];
				} else
					if ((mlAT>25)&&(mlAT<=30)) {
					mlATCF = t31016atc[1,0];
				} else
					if ((mlAT>30)&&(mlAT<=35)) {
					mlATCF = t31016atc[2,0];
				} else
					if ((mlAT>35)&&(mlAT<=40)) {
					mlATCF = t31016atc[3,0];
				} else
					if ((mlAT>40)&&(mlAT<=45)) {
					mlATCF = t31016atc[4,0];
				} else
					if ((mlAT>45)&&(mlAT<=50)) {
					mlATCF = t31016atc[5,0];
				} else
					if ((mlAT>50)&&(mlAT<=55)) {
					mlATCF = t31016atc[6,0];
				} else
					if ((mlAT>55)&&(mlAT<=60)) {
					mlATCF = t31016atc[7,0];
				} else
					if ((mlAT>60)&&(mlAT<=70)) {
					mlATCF = t31016atc[8,0];
				} else
					if ((mlAT>70)&&(mlAT<=80)) {
					mlATCF = t31016atc[9,0];
				} else
					if (mlAT>80) {
					mlATCF = 0;
				}
			} if ((mlOT>60)&&(mlOT<=75)) 
			{
				// Same mlAT bands, reading column 1.
				if (mlAT<=25) {
					mlATCF = t31016atc[0,1];
				} else
					if ((mlAT>25)&&(mlAT<=30)) {
					mlATCF = t31016atc[1,1];
				} else
					if ((mlAT>30)&&(mlAT<=35)) {
					mlATCF = t31016atc[2,1];
				} else
					if ((mlAT>35)&&(mlAT<=40)) {
					mlATCF = t31016atc[3,1];
				} else
					if ((mlAT>40)&&(mlAT<=45)) {
					mlATCF = t31016atc[4,1];
				} else
					if ((mlAT>45)&&(mlAT<=50)) {
					mlATCF = t31016atc[5,1];
				} else
					if ((mlAT>50)&&(mlAT<=55)) {
					mlATCF = t31016atc[6,1];
				} else
					if ((mlAT>55)&&(mlAT<=60)) {
					mlATCF = t31016atc[7,1];
				} else
					if ((mlAT>60)&&(mlAT<=70)) {
					mlATCF = t31016atc[8,1];
				} else
					if ((mlAT>70)&&(mlAT<=80)) {
					mlATCF = t31016atc[9,1];
				} else
					if (mlAT>80) {
					mlATCF = 0;
				}
			}

			// Same mlAT bands, reading column 2.
			if ((mlOT>75)&&(mlOT<=90)) 
			{
				if (mlAT<=25) {
					mlATCF = t31016atc[0,2];
				} else
					if ((mlAT>25)&&(mlAT<=30)) {
					mlATCF = t31016atc[1,2];
				} else
					if ((mlAT>30)&&(mlAT<=35)) {
					mlATCF = t31016atc[2,2];
				} else
					if ((mlAT>35)&&(mlAT<=40)) {
					mlATCF = t31016atc[3,2];
				} else
					if ((mlAT>40)&&(mlAT<=45)) {
					mlATCF = t31016atc[4,2];
				} else
					if ((mlAT>45)&&(mlAT<=50)) {
					mlATCF = t31016atc[5,2];
				} else
					if ((mlAT>50)&&(mlAT<=55)) {
					mlATCF = t31016atc[6,2];
				} else
					if ((mlAT>55)&&(mlAT<=60)) {
					mlATCF = t31016atc[7,2];
				} else
					if ((mlAT>60)&&(mlAT<=70)) {
					mlATCF = t31016atc[8,2];
				} else
					if ((mlAT>70)&&(mlAT<=80)) {
					mlATCF = t31016atc[9,2];
				} else
					if (mlAT>80) {
					mlATCF = 0;
				}
			}

			// Above 90 the factor is 0 whatever mlAT is, since none of the three column blocks
			// ran.
			if (mlOT>90) 
			{
				mlATCF = 0;
			}
		}


		#endregion Elec 4

		#region user input elec3 - 4

		/// <summary>
		/// Rebuilds the cbxMLcs size list for the current mlSource and conductor selection, then
		/// restores the previously shown size. The list contents fix the index-to-row mapping
		/// mlXupdate relies on. An mlSource outside 1–3 leaves the list unchanged. A conductor
		/// index other than 0 or 1 under sources 1 or 3 leaves the list empty after Clear.
		/// </summary>
		private void mlCScbxUpdate() {
			// The text is captured before Items.Clear, because clearing drops the current
			// selection.
			mlCS = cbxMLcs.Text;
			if((mlSource==1)||(mlSource==3)) {
				cbxMLcs.Items.Clear();
				// Conductor 0 gets 21 sizes, "14" through "1000", with no 700, 800 or 900. Index i
				// corresponds to t9 row i in mlXupdate.
				if(cbxMLconductorM.SelectedIndex==0) {
					cbxMLcs.Items.Add("14");
					cbxMLcs.Items.Add("12");
					cbxMLcs.Items.Add("10");
					cbxMLcs.Items.Add("8");
					cbxMLcs.Items.Add("6");
					cbxMLcs.Items.Add("4");
					cbxMLcs.Items.Add("3");
					cbxMLcs.Items.Add("2");
					cbxMLcs.Items.Add("1");
					cbxMLcs.Items.Add("1/0");
					cbxMLcs.Items.Add("2/0");
					cbxMLcs.Items.Add("3/0");
					cbxMLcs.Items.Add("4/0");
					cbxMLcs.Items.Add("250");
					cbxMLcs.Items.Add("300");
					cbxMLcs.Items.Add("350");
					cbxMLcs.Items.Add("400");
					cbxMLcs.Items.Add("500");
					cbxMLcs.Items.Add("600");
					cbxMLcs.Items.Add("750");
					cbxMLcs.Items.Add("1000");
					// Reselects the saved size if the new list holds it.
					cbxMLcs.SelectedItem = mlCS;
				} else if(cbxMLconductorM.SelectedIndex==1) {
					// Conductor 1 gets 20 sizes starting at "12". This is why mlXupdate adds one
					// to the index for conductor 1.
					cbxMLcs.Items.Add("12");
					cbxMLcs.Items.Add("10");
					cbxMLcs.Items.Add("8");
					cbxMLcs.Items.Add("6");
					cbxMLcs.Items.Add("4");
					cbxMLcs.Items.Add("3");
					cbxMLcs.Items.Add("2");
					cbxMLcs.Items.Add("1");
					cbxMLcs.Items.Add("1/0");
					cbxMLcs.Items.Add("2/0");
					cbxMLcs.Items.Add("3/0");
					cbxMLcs.Items.Add("4/0");
					cbxMLcs.Items.Add("250");
					cbxMLcs.Items.Add("300");
					cbxMLcs.Items.Add("350");
					cbxMLcs.Items.Add("400");
					cbxMLcs.Items.Add("500");
					cbxMLcs.Items.Add("600");
					cbxMLcs.Items.Add("750");
					cbxMLcs.Items.Add("1000");
					cbxMLcs.SelectedItem = mlCS;				
				}
			} else if(mlSource==2) {
				// Source 2 gets all 30 sizes, "18" through "2000", in the same order as the t31016
				// rows that mlCAupdate uses; mlXupdate does not read this list for source 2.
				cbxMLcs.Items.Clear();
				cbxMLcs.Items.Add("18");
				cbxMLcs.Items.Add("16");
				cbxMLcs.Items.Add("14");
				cbxMLcs.Items.Add("12");
				cbxMLcs.Items.Add("10");
				cbxMLcs.Items.Add("8");
				cbxMLcs.Items.Add("6");
				cbxMLcs.Items.Add("4");
				cbxMLcs.Items.Add("3");
				cbxMLcs.Items.Add("2");
				cbxMLcs.Items.Add("1");
				cbxMLcs.Items.Add("1/0");
				cbxMLcs.Items.Add("2/0");
				cbxMLcs.Items.Add("3/0");
				cbxMLcs.Items.Add("4/0");
				cbxMLcs.Items.Add("250");
				cbxMLcs.Items.Add("300");
				cbxMLcs.Items.Add("350");
				cbxMLcs.Items.Add("400");
				cbxMLcs.Items.Add("500");
				cbxMLcs.Items.Add("600");
				cbxMLcs.Items.Add("700");
				cbxMLcs.Items.Add("750");
				cbxMLcs.Items.Add("800");
				cbxMLcs.Items.Add("900");
				cbxMLcs.Items.Add("1000");
				cbxMLcs.Items.Add("1250");
				cbxMLcs.Items.Add("1500");
				cbxMLcs.Items.Add("1750");
				cbxMLcs.Items.Add("2000");				
				cbxMLcs.SelectedItem = mlCS;
			}
		}
		/// <summary>
		/// Selecting all on click lets the next keystroke replace the whole value.
		/// </summary>
		private void tbxMLvolts_Click(object sender, System.EventArgs e) {
			tbxMLvolts.SelectAll();
		}
		/// <summary>
		/// Digits, '.' and backspace (char 8) pass through; any other key is swallowed. A second
		/// '.' or pasted text still gets in, and the TextChanged check catches that.
		/// </summary>
		private void tbxMLvolts_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
			if(((e.KeyChar >= '0') && (e.KeyChar <= '9')) || ((e.KeyChar == '.')
			   || (e.KeyChar == 8))) {
				e.Handled = false;
			} else {
				e.Handled = true;
			}
		}
		private void tbxMLvolts_TextChanged(object sender, System.EventArgs e) {
			// IsMatch searches anywhere in the text. The first alternative finds two dots with
			// only digits between them, and the second finds any character that is neither digit
			// nor dot. For example, "1.2.3" and "12a" both match and are rejected, while "120",
			// "." and an empty box pass through to mlUpdate.
			if(System.Text.RegularExpressions.Regex.IsMatch(tbxMLvolts.Text, "[0-9]*[.][0-9]*[.][0-9]*|[^0-9.]")) {
				// On rejection the text is left as typed and mlUpdate is skipped, so the values
				// from the last accepted text remain in effect.
				System.Windows.Forms.MessageBox.Show("Enter Valid Decimal Numbers", "Input Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
				return;
			} else {
				mlUpdate();
			}
		}
		/// <summary>
		/// Same behaviour as the voltage box: click selects all.
		/// </summary>
		private void tbxMLamps_Click(object sender, System.EventArgs e) {
			tbxMLamps.SelectAll();
		}
		/// <summary>
		/// Same key filter as the voltage box.
		/// </summary>
		private void tbxMLamps_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
			if(((e.KeyChar >= '0') && (e.KeyChar <= '9')) || ((e.KeyChar == '.')
			   || (e.KeyChar == 8))) {
				e.Handled = false;
			} else {
				e.Handled = true;
			}
		}
		private void tbxMLamps_TextChanged(object sender, System.EventArgs e) {
			// Same two-dot or non-numeric check as the voltage box; valid text triggers mlUpdate.
			if(System.Text.RegularExpressions.Regex.IsMatch(tbxMLamps.Text, "[0-9]*[.][0-9]*[.][0-9]*|[^0-9.]")) {
				System.Windows.Forms.MessageBox.Show("Enter Valid Decimal Numbers", "Input Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
				return;
			} else {
				mlUpdate();
			}
		}
		/// <summary>
		/// Click selects all so typing replaces the value.
		/// </summary>
		private void tbxMLpf_Click(object sender, System.EventArgs e) {
			tbxMLpf.SelectAll();
		}
		/// <summary>
		/// Same key filter: digits, '.' and backspace only.
		/// </summary>
		private void tbxMLpf_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
			if(((e.KeyChar >= '0') && (e.KeyChar <= '9')) || ((e.KeyChar == '.')
			   || (e.KeyChar == 8))) {
				e.Handled = false;
			} else {
				e.Handled = true;
			}
		}
		private void tbxMLpf_TextChanged(object sender, System.EventArgs e) {
			// Same regex gate; only text made of digits with at most one '.' reaches mlUpdate.
			if(System.Text.RegularExpressions.Regex.IsMatch(tbxMLpf.Text, "[0-9]*[.][0-9]*[.][0-9]*|[^0-9.]")) {
				System.Windows.Forms.MessageBox.Show("Enter Valid Decimal Numbers", "Input Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
				return;
			} else {
				mlUpdate();
			}
		}


		#endregion user input elec3 - 4


#endregion Methods

}}
