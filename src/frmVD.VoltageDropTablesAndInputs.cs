/*
 * Looks up three per-circuit values (vdX, vdCA and vdATCF) from two-dimensional tables, and
 * rebuilds the conductor-size list for the chosen source and material. It also handles the form's
 * input controls, which filter keystrokes, validate text with regular expressions and then call
 * vdUpdate. The lookups work only through shared form fields: vdSource, vdOT and vdAT, and the
 * selections in cbxVDconductorM, cbxVDconduitM and cbxVDcs. A handler that changes the source or
 * the material refreshes the size list with vdCScbxUpdate before calling vdUpdate, so that list
 * positions match the table rows again.
 */
using System;
using System.Windows.Forms;
using Manco.Licensing;
using System.Text.RegularExpressions;

namespace VoltageDrop
{
	public partial class frmVD : System.Windows.Forms.Form, Manco.Licensing.ILicenseKeyProvider
	{
	
		//Update methods with reference to data tables

		private void vdXupdate()
		{
			
			//T9 update
			if(vdSource == 1 || vdSource == 3)
			{
				// The AC table is indexed by the size list's position, so the row offset depends
				// on which size list vdCScbxUpdate built for this material. If no branch below
				// matches (another material index, another conduit index, or SelectedIndex -1),
				// vdX keeps its previous value.
				if(this.cbxVDconductorM.SelectedIndex == 0)
				{
					// Conduit positions 0 and 1 share column 6. Only position 2 reads column 7.
					if(this.cbxVDconduitM.SelectedIndex ==0 || this.cbxVDconduitM.SelectedIndex ==1)
					{
						// Material 0 has a 21-item list starting at "14", so the index maps
						// straight to rows 0 to 20. For example, "14" at index 0 reads t9[0,6].
						switch(this.cbxVDcs.SelectedIndex)
						{
				
							case 0: vdX = t9[0,6];
								break;
							case 1: vdX = t9[1,6];
								break;
							case 2: vdX = t9[2,6];
								break;
							case 3: vdX = t9[3,6];
								break;
							case 4: vdX = t9[4,6];
								break;
							case 5: vdX = t9[5,6];
								break;
							case 6: vdX = t9[6,6];
								break;
							case 7: vdX = t9[7,6];
								break;
							case 8: vdX = t9[8,6];
								break;
							case 9: vdX = t9[9,6];
								break;
							case 10: vdX = t9[10,6];
								break;
							case 11: vdX = t9[11,6];
								break;
							case 12: vdX = t9[12,6];
								break;
							case 13: vdX = t9[13,6];
								break;
							case 14: vdX = t9[14,6];
								break;
							case 15: vdX = t9[15,6];
								break;
							case 16: vdX = t9[16,6];
								break;
							case 17: vdX = t9[17,6];
								break;
							case 18: vdX = t9[18,6];
								break;
							case 19: vdX = t9[19,6];
								break;
							case 20: vdX = t9[20,6];
								break;

						}
					}
					// This case uses the same rows as above, read from column 7.
					if(this.cbxVDconduitM.SelectedIndex ==2)
					{
						switch(this.cbxVDcs.SelectedIndex)
						{
				
							case 0: vdX = t9[0,7];
								break;
							case 1: vdX = t9[1,7];
								break;
							case 2: vdX = t9[2,7];
								break;
							case 3: vdX = t9[3,7];
								break;
							case 4: vdX = t9[4,7];
								break;
							case 5: vdX = t9[5,7];
								break;
							case 6: vdX = t9[6,7];
								break;
							case 7: vdX = t9[7,7];
								break;
							case 8: vdX = t9[8,7];
								break;
							case 9: vdX = t9[9,7];
								break;
							case 10: vdX = t9[10,7];
								break;
							case 11: vdX = t9[11,7];
								break;
							case 12: vdX = t9[12,7];
								break;
							case 13: vdX = t9[13,7];
								break;
							case 14: vdX = t9[14,7];
								break;
							case 15: vdX = t9[15,7];
								break;
							case 16: vdX = t9[16,7];
								break;
							case 17: vdX = t9[17,7];
								break;
							case 18: vdX = t9[18,7];
								break;
							case 19: vdX = t9[19,7];
								break;
							case 20: vdX = t9[20,7];
								break;

						}//end switch
					}//end if			
				}//end if

				// Material 1's list starts at "12" and has no "14", so every index is shifted by
				// one to land on the same row. "12" is index 0 here but reads t9[1,6], the same
				// row that "12" at index 1 reads for material 0.
				if(this.cbxVDconductorM.SelectedIndex == 1)
				{
					// Positions 0 and 1 again share column 6. There are 20 cases, index 0 to 19,
					// which map to rows 1 to 20.
					if(this.cbxVDconduitM.SelectedIndex ==0||this.cbxVDconduitM.SelectedIndex ==1)
					{
						switch(this.cbxVDcs.SelectedIndex)
						{
				
							case 0: vdX = t9[1,6];
								break;
							case 1: vdX = t9[2,6];
								break;
							case 2: vdX = t9[3,6];
								break;
							case 3: vdX = t9[4,6];
								break;
							case 4: vdX = t9[5,6];
								break;
							case 5: vdX = t9[6,6];
								break;
							case 6: vdX = t9[7,6];
								break;
							case 7: vdX = t9[8,6];
								break;
							case 8: vdX = t9[9,6];
								break;
							case 9: vdX = t9[10,6];
								break;
							case 10: vdX = t9[11,6];
								break;
							case 11: vdX = t9[12,6];
								break;
							case 12: vdX = t9[13,6];
								break;
							case 13: vdX = t9[14,6];
								break;
							case 14: vdX = t9[15,6];
								break;
							case 15: vdX = t9[16,6];
								break;
							case 16: vdX = t9[17,6];
								break;
							case 17: vdX = t9[18,6];
								break;
							case 18: vdX = t9[19,6];
								break;
							case 19: vdX = t9[20,6];
								break;

						}
					}
					// This is the shifted mapping again, read from column 7. Index 19, "1000",
					// reads t9[20,7].
					if(this.cbxVDconduitM.SelectedIndex ==2)
					{
						switch(this.cbxVDcs.SelectedIndex)
						{
				
							case 0: vdX = t9[1,7];
								break;
							case 1: vdX = t9[2,7];
								break;
							case 2: vdX = t9[3,7];
								break;
							case 3: vdX = t9[4,7];
								break;
							case 4: vdX = t9[5,7];
								break;
							case 5: vdX = t9[6,7];
								break;
							case 6: vdX = t9[7,7];
								break;
							case 7: vdX = t9[8,7];
								break;
							case 8: vdX = t9[9,7];
								break;
							case 9: vdX = t9[10,7];
								break;
							case 10: vdX = t9[11,7];
								break;
							case 11: vdX = t9[12,7];
								break;
							case 12: vdX = t9[13,7];
								break;
							case 13: vdX = t9[14,7];
								break;
							case 14: vdX = t9[15,7];
								break;
							case 15: vdX = t9[16,7];
								break;
							case 16: vdX = t9[17,7];
								break;
							case 17: vdX = t9[18,7];
								break;
							case 18: vdX = t9[19,7];
								break;
							case 19: vdX = t9[20,7];
								break;
						}
					}

				}
			}

			// With source 2, vdX is fixed at 1.0 rather than read from t9, whatever the material
			// and conduit.
			if(vdSource == 2)
			{
				vdX = 1.0;
			}

		}//end vdXupdate		

		/// <summary>
		/// Sets vdCA from t31016 by matching the size text rather than the list position. Because
		/// of this, the 30 rows (0 for "18" to 29 for "2000") stay valid whichever size list is
		/// loaded. Material picks a group of three columns (0–2 or 3–5), and vdOT picks one column
		/// within the group. vdSource is not consulted.
		/// </summary>
		private void vdCAupdate()
		{

			// For a material index other than 0 or 1, a size text not among the cases, or vdOT
			// above 90, no branch assigns, and vdCA keeps its last value.
			if(this.cbxVDconductorM.SelectedIndex == 0)
			{
				// The bands are vdOT ≤ 60 for column 0, above 60 up to 75 for column 1, and above
				// 75 up to 90 for column 2. Each upper bound is inclusive, so 75 falls in the
				// middle band.
				if(vdOT <= 60)
				{
					// Sizes missing from the AC lists, such as "700" or "18", still have rows here
					// and can only be matched while the DC list is loaded.
					switch(this.cbxVDcs.Text)
					{

						case "18": vdCA = t31016[0,0];
							break;
						case "16": vdCA = t31016[1,0];
							break;
						case "14": vdCA = t31016[2,0];
							break;
						case "12": vdCA = t31016[3,0];
							break;
						case "10": vdCA = t31016[4,0];
							break;
						case "8": vdCA = t31016[5,0];
							break;
						case "6": vdCA = t31016[6,0];
							break;
						case "4": vdCA = t31016[7,0];
							break;
						case "3": vdCA = t31016[8,0];
							break;
						case "2": vdCA = t31016[9,0];
							break;
						case "1": vdCA = t31016[10,0];
							break;
						case "1/0": vdCA = t31016[11,0];
							break;
						case "2/0": vdCA = t31016[12,0];
							break;
						case "3/0": vdCA = t31016[13,0];
							break;
						case "4/0": vdCA = t31016[14,0];
							break;
						case "250": vdCA = t31016[15,0];
							break;
						case "300": vdCA = t31016[16,0];
							break;
						case "350": vdCA = t31016[17,0];
							break;
						case "400": vdCA = t31016[18,0];
							break;
						case "500": vdCA = t31016[19,0];
							break;
						case "600": vdCA = t31016[20,0];
							break;
						case "700": vdCA = t31016[21,0];
							break;
						case "750": vdCA = t31016[22,0];
							break;
						case "800": vdCA = t31016[23,0];
							break;
						case "900": vdCA = t31016[24,0];
							break;
						case "1000": vdCA = t31016[25,0];
							break;	
						case "1250": vdCA = t31016[26,0];
							break;
						case "1500": vdCA = t31016[27,0];
							break;
						case "1750": vdCA = t31016[28,0];
							break;
						case "2000": vdCA = t31016[29,0];
							break;
					}

				}
				// For example, material 0 with vdOT = 70 and size "4/0" reads t31016[14,1].
				if(vdOT > 60 && vdOT <= 75)
				{
					switch(this.cbxVDcs.Text)
					{

						case "18": vdCA = t31016[0,1];
							break;
						case "16": vdCA = t31016[1,1];
							break;
						case "14": vdCA = t31016[2,1];
							break;
						case "12": vdCA = t31016[3,1];
							break;
						case "10": vdCA = t31016[4,1];
							break;
						case "8": vdCA = t31016[5,1];
							break;
						case "6": vdCA = t31016[6,1];
							break;
						case "4": vdCA = t31016[7,1];
							break;
						case "3": vdCA = t31016[8,1];
							break;
						case "2": vdCA = t31016[9,1];
							break;
						case "1": vdCA = t31016[10,1];
							break;
						case "1/0": vdCA = t31016[11,1];
							break;
						case "2/0": vdCA = t31016[12,1];
							break;
						case "3/0": vdCA = t31016[13,1];
							break;
						case "4/0": vdCA = t31016[14,1];
							break;
						case "250": vdCA = t31016[15,1];
							break;
						case "300": vdCA = t31016[16,1];
							break;
						case "350": vdCA = t31016[17,1];
							break;
						case "400": vdCA = t31016[18,1];
							break;
						case "500": vdCA = t31016[19,1];
							break;
						case "600": vdCA = t31016[20,1];
							break;
						case "700": vdCA = t31016[21,1];
							break;
						case "750": vdCA = t31016[22,1];
							break;
						case "800": vdCA = t31016[23,1];
							break;
						case "900": vdCA = t31016[24,1];
							break;
						case "1000": vdCA = t31016[25,1];
							break;	
						case "1250": vdCA = t31016[26,1];
							break;
						case "1500": vdCA = t31016[27,1];
							break;
						case "1750": vdCA = t31016[28,1];
							break;
						case "2000": vdCA = t31016[29,1];
							break;
				

					}
				}
				// Values above 75 up to and including 90 use the third column of this material's
				// group.
				if(vdOT > 75 && vdOT <= 90)
				{
					switch(this.cbxVDcs.Text)
					{

						case "18": vdCA = t31016[0,2];
							break;
						case "16": vdCA = t31016[1,2];
							break;
						case "14": vdCA = t31016[2,2];
							break;
						case "12": vdCA = t31016[3,2];
							break;
						case "10": vdCA = t31016[4,2];
							break;
						case "8": vdCA = t31016[5,2];
							break;
						case "6": vdCA = t31016[6,2];
							break;
						case "4": vdCA = t31016[7,2];
							break;
						case "3": vdCA = t31016[8,2];
							break;
						case "2": vdCA = t31016[9,2];
							break;
						case "1": vdCA = t31016[10,2];
							break;
						case "1/0": vdCA = t31016[11,2];
							break;
						case "2/0": vdCA = t31016[12,2];
							break;
						case "3/0": vdCA = t31016[13,2];
							break;
						case "4/0": vdCA = t31016[14,2];
							break;
						case "250": vdCA = t31016[15,2];
							break;
						case "300": vdCA = t31016[16,2];
							break;
						case "350": vdCA = t31016[17,2];
							break;
						case "400": vdCA = t31016[18,2];
							break;
						case "500": vdCA = t31016[19,2];
							break;
						case "600": vdCA = t31016[20,2];
							break;
						case "700": vdCA = t31016[21,2];
							break;
						case "750": vdCA = t31016[22,2];
							break;
						case "800": vdCA = t31016[23,2];
							break;
						case "900": vdCA = t31016[24,2];
							break;
						case "1000": vdCA = t31016[25,2];
							break;	
						case "1250": vdCA = t31016[26,2];
							break;
						case "1500": vdCA = t31016[27,2];
							break;
						case "1750": vdCA = t31016[28,2];
							break;
						case "2000": vdCA = t31016[29,2];
							break;
					}
				}
			}//end if
			else if(this.cbxVDconductorM.SelectedIndex == 1)
			{
				// The second material reads columns 3 to 5, with the same temperature bands as the
				// first.
				if(vdOT <= 60)
				{
					switch(this.cbxVDcs.Text)
					{

						case "18": vdCA = t31016[0,3];
							break;
						case "16": vdCA = t31016[1,3];
							break;
						case "14": vdCA = t31016[2,3];
							break;
						case "12": vdCA = t31016[3,3];
							break;
						case "10": vdCA = t31016[4,3];
							break;
						case "8": vdCA = t31016[5,3];
							break;
						case "6": vdCA = t31016[6,3];
							break;
						case "4": vdCA = t31016[7,3];
							break;
						case "3": vdCA = t31016[8,3];
							break;
						case "2": vdCA = t31016[9,3];
							break;
						case "1": vdCA = t31016[10,3];
							break;
						case "1/0": vdCA = t31016[11,3];
							break;
						case "2/0": vdCA = t31016[12,3];
							break;
						case "3/0": vdCA = t31016[13,3];
							break;
						case "4/0": vdCA = t31016[14,3];
							break;
						case "250": vdCA = t31016[15,3];
							break;
						case "300": vdCA = t31016[16,3];
							break;
						case "350": vdCA = t31016[17,3];
							break;
						case "400": vdCA = t31016[18,3];
							break;
						case "500": vdCA = t31016[19,3];
							break;
						case "600": vdCA = t31016[20,3];
							break;
						case "700": vdCA = t31016[21,3];
							break;
						case "750": vdCA = t31016[22,3];
							break;
						case "800": vdCA = t31016[23,3];
							break;
						case "900": vdCA = t31016[24,3];
							break;
						case "1000": vdCA = t31016[25,3];
							break;	
						case "1250": vdCA = t31016[26,3];
							break;
						case "1500": vdCA = t31016[27,3];
							break;
						case "1750": vdCA = t31016[28,3];
							break;
						case "2000": vdCA = t31016[29,3];
							break;
					}
				}
				// For example, material 1 with vdOT = 75 and size "4/0" reads t31016[14,4].
				if(vdOT > 60 && vdOT <= 75)
				{
					switch(this.cbxVDcs.Text)
					{

						case "18": vdCA = t31016[0,4];
							break;
						case "16": vdCA = t31016[1,4];
							break;
						case "14": vdCA = t31016[2,4];
							break;
						case "12": vdCA = t31016[3,4];
							break;
						case "10": vdCA = t31016[4,4];
							break;
						case "8": vdCA = t31016[5,4];
							break;
						case "6": vdCA = t31016[6,4];
							break;
						case "4": vdCA = t31016[7,4];
							break;
						case "3": vdCA = t31016[8,4];
							break;
						case "2": vdCA = t31016[9,4];
							break;
						case "1": vdCA = t31016[10,4];
							break;
						case "1/0": vdCA = t31016[11,4];
							break;
						case "2/0": vdCA = t31016[12,4];
							break;
						case "3/0": vdCA = t31016[13,4];
							break;
						case "4/0": vdCA = t31016[14,4];
							break;
						case "250": vdCA = t31016[15,4];
							break;
						case "300": vdCA = t31016[16,4];
							break;
						case "350": vdCA = t31016[17,4];
							break;
						case "400": vdCA = t31016[18,4];
							break;
						case "500": vdCA = t31016[19,4];
							break;
						case "600": vdCA = t31016[20,4];
							break;
						case "700": vdCA = t31016[21,4];
							break;
						case "750": vdCA = t31016[22,4];
							break;
						case "800": vdCA = t31016[23,4];
							break;
						case "900": vdCA = t31016[24,4];
							break;
						case "1000": vdCA = t31016[25,4];
							break;	
						case "1250": vdCA = t31016[26,4];
							break;
						case "1500": vdCA = t31016[27,4];
							break;
						case "1750": vdCA = t31016[28,4];
							break;
						case "2000": vdCA = t31016[29,4];
							break;
					}
				}

				// Values above 75 up to 90 read column 5, the last column of t31016 that this
				// method uses.
				if(vdOT > 75 && vdOT <= 90)
				{
					switch(this.cbxVDcs.Text)
					{

						case "18": vdCA = t31016[0,5];
							break;
						case "16": vdCA = t31016[1,5];
							break;
						case "14": vdCA = t31016[2,5];
							break;
						case "12": vdCA = t31016[3,5];
							break;
						case "10": vdCA = t31016[4,5];
							break;
						case "8": vdCA = t31016[5,5];
							break;
						case "6": vdCA = t31016[6,5];
							break;
						case "4": vdCA = t31016[7,5];
							break;
						case "3": vdCA = t31016[8,5];
							break;
						case "2": vdCA = t31016[9,5];
							break;
						case "1": vdCA = t31016[10,5];
							break;
						case "1/0": vdCA = t31016[11,5];
							break;
						case "2/0": vdCA = t31016[12,5];
							break;
						case "3/0": vdCA = t31016[13,5];
							break;
						case "4/0": vdCA = t31016[14,5];
							break;
						case "250": vdCA = t31016[15,5];
							break;
						case "300": vdCA = t31016[16,5];
							break;
						case "350": vdCA = t31016[17,5];
							break;
						case "400": vdCA = t31016[18,5];
							break;
						case "500": vdCA = t31016[19,5];
							break;
						case "600": vdCA = t31016[20,5];
							break;
						case "700": vdCA = t31016[21,5];
							break;
						case "750": vdCA = t31016[22,5];
							break;
						case "800": vdCA = t31016[23,5];
							break;
						case "900": vdCA = t31016[24,5];
							break;
						case "1000": vdCA = t31016[25,5];
							break;	
						case "1250": vdCA = t31016[26,5];
							break;
						case "1500": vdCA = t31016[27,5];
							break;
						case "1750": vdCA = t31016[28,5];
							break;
						case "2000": vdCA = t31016[29,5];
							break;
					}
				}
			}//end if

		}//end vdCAupdate

		/// <summary>
		/// Sets vdATCF from t31016atc. The vdOT band chooses column 0, 1 or 2 with the same limits
		/// as vdCAupdate, and vdAT chooses one of rows 0 to 9. Example: vdOT = 75 and vdAT = 42
		/// give column 1 and row 4 (above 40, up to 45), so vdATCF = t31016atc[4,1].
		/// </summary>
		private void vdATCFupdate()
		{
			// Each block tests vdAT from low to high through an else-if chain, so exactly one row
			// is picked for any vdAT value.
			if(vdOT <= 60)
			{
				// Everything up to 25 lands in row 0, including negative temperatures, which the
				// tbxVDat input allows.
				if (vdAT <= 25)
				{
					vdATCF = t31016atc[0,0];
				}
				else if(vdAT > 25 && vdAT <= 30)
				{
					vdATCF = t31016atc[1,0];
				}
				else if(vdAT > 30 && vdAT <= 35)
				{
					vdATCF = t31016atc[2,0];
				}
				else if(vdAT > 35 && vdAT <= 40)
				{
					vdATCF = t31016atc[3,0];
				}
				else if(vdAT > 40 && vdAT <= 45)
				{
					vdATCF = t31016atc[4,0];
				}
				else if(vdAT > 45 && vdAT <= 50)
				{
					vdATCF = t31016atc[5,0];
				}
				else if(vdAT > 50 && vdAT <= 55)
				{
					vdATCF = t31016atc[6,0];
				}
				else if(vdAT > 55 && vdAT <= 60)
				{
					vdATCF = t31016atc[7,0];
				}
				else if(vdAT > 60 && vdAT <= 70)
				{
					// Above 60 the bands widen from 5 to 10 degrees, so 61 through 70 all read row
					// 8.
					vdATCF = t31016atc[8,0];
				}
				else if(vdAT > 70 && vdAT <= 80)
				{
					vdATCF = t31016atc[9,0];
				}
				else if(vdAT > 80)
				{
					// An ambient temperature above 80 gives no table row and forces the factor to
					// 0 instead.
					vdATCF = 0;
				}
			}

			// The same ten ambient bands are used, read from column 1.
			if(vdOT > 60 && vdOT <= 75)
			{
				if (vdAT <= 25)
				{
					vdATCF = t31016atc[0,1];
				}
				else if(vdAT > 25 && vdAT <= 30)
				{
					vdATCF = t31016atc[1,1];
				}
				else if(vdAT > 30 && vdAT <= 35)
				{
					vdATCF = t31016atc[2,1];
				}
				else if(vdAT > 35 && vdAT <= 40)
				{
					vdATCF = t31016atc[3,1];
				}
				else if(vdAT > 40 && vdAT <= 45)
				{
					vdATCF = t31016atc[4,1];
				}
				else if(vdAT > 45 && vdAT <= 50)
				{
					vdATCF = t31016atc[5,1];
				}
				else if(vdAT > 50 && vdAT <= 55)
				{
					vdATCF = t31016atc[6,1];
				}
				else if(vdAT > 55 && vdAT <= 60)
				{
					vdATCF = t31016atc[7,1];
				}
				else if(vdAT > 60 && vdAT <= 70)
				{
					vdATCF = t31016atc[8,1];
				}
				else if(vdAT > 70 && vdAT <= 80)
				{
					vdATCF = t31016atc[9,1];
				}
				else if(vdAT > 80)
				{
					vdATCF = 0;
				}
			}

			// The same ten ambient bands are used, read from column 2.
			if(vdOT > 75 && vdOT <= 90)
			{
				if (vdAT <= 25)
				{
					vdATCF = t31016atc[0,2];
				}
				else if(vdAT > 25 && vdAT <= 30)
				{
					vdATCF = t31016atc[1,2];
				}
				else if(vdAT > 30 && vdAT <= 35)
				{
					vdATCF = t31016atc[2,2];
				}
				else if(vdAT > 35 && vdAT <= 40)
				{
					vdATCF = t31016atc[3,2];
				}
				else if(vdAT > 40 && vdAT <= 45)
				{
					vdATCF = t31016atc[4,2];
				}
				else if(vdAT > 45 && vdAT <= 50)
				{
					vdATCF = t31016atc[5,2];
				}
				else if(vdAT > 50 && vdAT <= 55)
				{
					vdATCF = t31016atc[6,2];
				}
				else if(vdAT > 55 && vdAT <= 60)
				{
					vdATCF = t31016atc[7,2];
				}
				else if(vdAT > 60 && vdAT <= 70)
				{
					vdATCF = t31016atc[8,2];
				}
				else if(vdAT > 70 && vdAT <= 80)
				{
					vdATCF = t31016atc[9,2];
				}
				else if(vdAT > 80)
				{
					vdATCF = 0;
				}
			}

			// An operating temperature above 90 has no column, so the factor is set to 0 whatever
			// vdAT is.
			if(vdOT > 90)
			{
				vdATCF = 0;
			}

		}//end vdATCFupdate

		/// <summary>
		/// Rebuilds the cbxVDcs items for the current source and material, then tries to reselect
		/// the size the user had chosen. Source 1 or 3 gets a shorter list whose positions line up
		/// with t9 rows as vdXupdate expects. Source 2 gets the 30 sizes that line up with t31016
		/// rows.
		/// </summary>
		private void vdCScbxUpdate()
		{
			// The current text must be saved before Items.Clear, because clearing the list loses
			// the selection.
			vdCS = cbxVDcs.Text;			
			
			// For a vdSource other than 1, 2 or 3, the list is left untouched, although vdCS is
			// still refreshed.
			if(vdSource == 1 || vdSource == 3)
			{
				// The clear comes before the material test. A material index other than 0 or 1
				// therefore leaves an empty size list.
				cbxVDcs.Items.Clear();
				if(cbxVDconductorM.SelectedIndex == 0)
				{
					// These 21 entries are in the same order as t9 rows 0 to 20. Any insertion or
					// reordering would shift every vdXupdate lookup for material 0.
					cbxVDcs.Items.Add("14");
                    cbxVDcs.Items.Add("12");
                    cbxVDcs.Items.Add("10");
                    cbxVDcs.Items.Add("8");
                    cbxVDcs.Items.Add("6");
                    cbxVDcs.Items.Add("4");
                    cbxVDcs.Items.Add("3");
                    cbxVDcs.Items.Add("2");
                    cbxVDcs.Items.Add("1");
                    cbxVDcs.Items.Add("1/0");
                    cbxVDcs.Items.Add("2/0");
                    cbxVDcs.Items.Add("3/0");
                    cbxVDcs.Items.Add("4/0");
                    cbxVDcs.Items.Add("250");
                    cbxVDcs.Items.Add("300");
                    cbxVDcs.Items.Add("350");
                    cbxVDcs.Items.Add("400");
                    cbxVDcs.Items.Add("500");
                    cbxVDcs.Items.Add("600");
                    cbxVDcs.Items.Add("750");
                    cbxVDcs.Items.Add("1000");
					// A saved size that the new list lacks, such as "18" or "900" from the DC
					// list, cannot be matched as an item here.
					cbxVDcs.SelectedItem = vdCS;
				}
                else if (cbxVDconductorM.SelectedIndex == 1)
                {
                    // This list lacks "14", so its indices run one below the t9 rows. vdXupdate
                    // adds one to compensate, so both must change together.
                    cbxVDcs.Items.Add("12");
                    cbxVDcs.Items.Add("10");
                    cbxVDcs.Items.Add("8");
                    cbxVDcs.Items.Add("6");
                    cbxVDcs.Items.Add("4");
                    cbxVDcs.Items.Add("3");
                    cbxVDcs.Items.Add("2");
                    cbxVDcs.Items.Add("1");
                    cbxVDcs.Items.Add("1/0");
                    cbxVDcs.Items.Add("2/0");
                    cbxVDcs.Items.Add("3/0");
                    cbxVDcs.Items.Add("4/0");
                    cbxVDcs.Items.Add("250");
                    cbxVDcs.Items.Add("300");
                    cbxVDcs.Items.Add("350");
                    cbxVDcs.Items.Add("400");
                    cbxVDcs.Items.Add("500");
                    cbxVDcs.Items.Add("600");
                    cbxVDcs.Items.Add("750");
                    cbxVDcs.Items.Add("1000");
					// The earlier size is restored only if it is still in this shorter list.
					cbxVDcs.SelectedItem = vdCS;
				}

			}//end if T9

            else if (vdSource == 2)
            {
                // These 30 entries match t31016 rows 0 to 29 in order, from "18" to "2000". They
                // include 700, 800, 900 and the sizes above 1000, which the AC lists omit.
                cbxVDcs.Items.Clear();
                cbxVDcs.Items.Add("18");
                cbxVDcs.Items.Add("16");
                cbxVDcs.Items.Add("14");
                cbxVDcs.Items.Add("12");
                cbxVDcs.Items.Add("10");
                cbxVDcs.Items.Add("8");
                cbxVDcs.Items.Add("6");
                cbxVDcs.Items.Add("4");
                cbxVDcs.Items.Add("3");
                cbxVDcs.Items.Add("2");
                cbxVDcs.Items.Add("1");
                cbxVDcs.Items.Add("1/0");
                cbxVDcs.Items.Add("2/0");
                cbxVDcs.Items.Add("3/0");
                cbxVDcs.Items.Add("4/0");
                cbxVDcs.Items.Add("250");
                cbxVDcs.Items.Add("300");
                cbxVDcs.Items.Add("350");
                cbxVDcs.Items.Add("400");
                cbxVDcs.Items.Add("500");
                cbxVDcs.Items.Add("600");
                cbxVDcs.Items.Add("700");
                cbxVDcs.Items.Add("750");
                cbxVDcs.Items.Add("800");
                cbxVDcs.Items.Add("900");
                cbxVDcs.Items.Add("1000");
                cbxVDcs.Items.Add("1250");
                cbxVDcs.Items.Add("1500");
                cbxVDcs.Items.Add("1750");
                cbxVDcs.Items.Add("2000");
				// The selection is restored here as in the AC branches. Sizes from either AC list
				// all appear in this list.
				cbxVDcs.SelectedItem = vdCS;
			}//end if
		}//end vdCScbxUpdate

		#region tbx Events

		/// <summary>
		/// Selecting all the text on click lets the next keystroke replace the whole value.
		/// </summary>
		private void tbxVDvolts_Click(object sender, System.EventArgs e)
		{
			tbxVDvolts.SelectAll();
		}

		/// <summary>
		/// Allows only digits, the decimal point and backspace. Setting Handled to true drops any
		/// other key, but pasted text bypasses this check, which is why TextChanged validates
		/// again.
		/// </summary>
		private void tbxVDvolts_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// '\b' is backspace. Without it, users could not delete characters.
			if((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != '.' && e.KeyChar !='\b')
			{
				e.Handled = true;
			}
			else
			{
				e.Handled = false;
			}

		}

		/// <summary>
		/// Validates the whole text after every change, and only calls vdUpdate when the check
		/// finds nothing invalid.
		/// </summary>
		private void tbxVDvolts_TextChanged(object sender, System.EventArgs e)
		{

			// The first alternative matches two dots with only digits between them, such as
			// "1.2.3". The second matches any single character other than a digit or dot, such as
			// a pasted letter. An empty field passes and still reaches vdUpdate.
			if (System.Text.RegularExpressions.Regex.IsMatch(tbxVDvolts.Text, "[0-9]*[.][0-9]*[.][0-9]*|[^0-9.]"))
			{
				// The invalid text is left in the box. Only the recalculation is skipped.
				MessageBox.Show("Enter Valid Decimal Numbers", "Input Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
			}
			else
			{
				vdUpdate();
			}
		}

		
		/// <summary>
		/// Selecting all the text on click lets the next keystroke replace the whole current value.
		/// </summary>
		private void tbxVDamps_Click(object sender, System.EventArgs e)
		{
			tbxVDamps.SelectAll();
		}


		/// <summary>
		/// This uses the same keystroke filter as the voltage box: digits, '.' and backspace.
		/// </summary>
		private void tbxVDamps_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != '.' && e.KeyChar !='\b')
			{
				e.Handled = true;
			}
			else
			{
				e.Handled = false;
			}
		}

		/// <summary>
		/// This is the same two-dot or bad-character check as the voltage box, with vdUpdate called
		/// only when it passes.
		/// </summary>
		private void tbxVDamps_TextChanged(object sender, System.EventArgs e)
		{

			if (System.Text.RegularExpressions.Regex.IsMatch(tbxVDamps.Text, "[0-9]*[.][0-9]*[.][0-9]*|[^0-9.]"))
			{
				MessageBox.Show("Enter Valid Decimal Numbers", "Input Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
			}
			else
			{
				vdUpdate();
			}
		
		}

		
		/// <summary>
		/// Selecting all the text on click lets the next keystroke replace the whole value.
		/// </summary>
		private void tbxVDpf_Click(object sender, System.EventArgs e)
		{
			tbxVDpf.SelectAll();
		}


		/// <summary>
		/// This uses the same filter of digits, decimal point and backspace as the other numeric
		/// boxes.
		/// </summary>
		private void tbxVDpf_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != '.' && e.KeyChar !='\b')
			{
				e.Handled = true;
			}
			else
			{
				e.Handled = false;
			}
		}

		
		/// <summary>
		/// Validates after each change and skips vdUpdate when the text holds a second dot or a
		/// non-numeric character.
		/// </summary>
		private void tbxVDpf_TextChanged(object sender, System.EventArgs e)
		{

			if (System.Text.RegularExpressions.Regex.IsMatch(tbxVDpf.Text, "[0-9]*[.][0-9]*[.][0-9]*|[^0-9.]"))
			{
				MessageBox.Show("Enter Valid Decimal Numbers", "Input Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
			}
			else
			{
				vdUpdate();
			}
		
		}

		/// <summary>
		/// Selecting all the text on click lets the next keystroke replace the whole value.
		/// </summary>
		private void tbxVDot_Click(object sender, System.EventArgs e)
		{
			tbxVDot.SelectAll();
		}

		/// <summary>
		/// Unlike the voltage, current and power-factor boxes, this field also accepts a minus
		/// sign, so negative temperatures can be entered.
		/// </summary>
		private void tbxVDot_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// The codes are 48–57 for the digits, 46 for '.', 8 for backspace and 45 for '-'.
			if (e.KeyChar >= 48 && e.KeyChar <= 57 ||
				e.KeyChar == 46 ||
				e.KeyChar == 8 ||
				e.KeyChar == 45)
			{
				//Ok
				e.Handled = false;
			}
			else
			{
				e.Handled = true;
			}
		}

		/// <summary>
		/// Validates the typed temperature, which vdCAupdate and vdATCFupdate compare against their
		/// band limits through vdOT.
		/// </summary>
		private void tbxVDot_TextChanged(object sender, System.EventArgs e)
		{
			// This pattern adds two tests to the two-dot and bad-character checks. [0-9.]+[-]
			// catches a minus after a digit or dot ("5-"), and the third alternative catches two
			// minus signs ("--5"). So "-5" passes, and "5-" is rejected.
			Regex regex2 = new Regex(@"[0-9]*[.][0-9]*[.][0-9]*|[0-9.]+[-]|[0-9.]*[-][0-9.]*[-][0-9.]*|[^0-9.-]");
			// Match is unanchored, so a bad pattern anywhere in the text counts.
			Match matchtextOT = regex2.Match(tbxVDot.Text);

			// A successful match means the text is invalid.
			if(matchtextOT.Success == true)
			{
				MessageBox.Show("Enter Valid Decimal Numbers", "Input Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
			}
			else
			{
				vdUpdate();
			}	
		}

		/// <summary>
		/// Selecting all the text on click lets the next keystroke replace the whole value.
		/// </summary>
		private void tbxVDat_Click(object sender, System.EventArgs e)
		{
			tbxVDat.SelectAll();
		}

		/// <summary>
		/// This has the same filter as the operating-temperature box, including '-' (45). Negative
		/// values end up in the lowest ambient band of vdATCFupdate.
		/// </summary>
		private void tbxVDat_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (e.KeyChar >= 48 && e.KeyChar <= 57 ||
				e.KeyChar == 46 ||
				e.KeyChar == 8 ||
				e.KeyChar == 45)
			{
				//Ok
				e.Handled = false;
			}
			else
			{
				e.Handled = true;
			}
		}

		/// <summary>
		/// Validates the ambient temperature with the same rules as tbxVDot before calling
		/// vdUpdate.
		/// </summary>
		private void tbxVDat_TextChanged(object sender, System.EventArgs e)
		{
			// This is the same four-way pattern as tbxVDot: no second dot, no minus after a
			// number, no second minus, and no other characters.
			Regex regex2 = new Regex(@"[0-9]*[.][0-9]*[.][0-9]*|[0-9.]+[-]|[0-9.]*[-][0-9.]*[-][0-9.]*|[^0-9.-]");
			Match matchtextAT = regex2.Match(tbxVDat.Text);

			if(matchtextAT.Success == true)
			{
				MessageBox.Show("Enter Valid Decimal Numbers", "Input Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
			}
			else
			{
				vdUpdate();
			}		
		}

		/// <summary>
		/// Selecting the first three characters of the displayed value on entry lets typing
		/// overwrite a value of up to three digits.
		/// </summary>
		private void nudVDcpp_Enter(object sender, System.EventArgs e)
		{
			nudVDcpp.Select(0, 3);
		}

		private void nudVDcpp_Click(object sender, System.EventArgs e)
		{
			nudVDcpp.Select(0, 3);
		}

		/// <summary>
		/// Only digits and backspace are allowed here, so neither a decimal point nor a minus sign
		/// can be typed.
		/// </summary>
		private void nudVDcpp_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{

			if (e.KeyChar >= 48 && e.KeyChar <= 57 ||
				e.KeyChar == 8)
			{
				//Ok
				e.Handled = false;
			}
			else
			{
				// After a rejected key, the first three characters are selected again, so the next
				// valid digit overwrites them.
				e.Handled = true;
				nudVDcpp.Select(0, 3);
			}
		}

		/// <summary>
		/// The recalculation runs on each key release, so typed digits take effect at once, before
		/// the control commits them to Value.
		/// </summary>
		private void nudVDcpp_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			vdUpdate();
		}
		
        /// <summary>
        /// Checks the committed numeric value rather than the text.
        /// </summary>
        void nudVDcpp_ValueChanged(object sender, System.EventArgs e)
		{
			// Any character other than a digit in the value's string form counts as invalid. That
			// includes a decimal separator or a minus sign, so a value such as 2.5 or -1 raises
			// the message instead of updating.
			Regex regex2 = new Regex(@"[^0-9]");
			Match matchtext = regex2.Match(nudVDcpp.Value.ToString());

			if(matchtext.Success == true)
			{
				MessageBox.Show("Enter Valid Decimal Numbers", "Input Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
			}
			else
			{
				vdUpdate();
			}	
		}

		/// <summary>
		/// The size list must be rebuilt before vdUpdate runs, because the material changes the
		/// list length and the row offset used by vdXupdate.
		/// </summary>
		private void cbxVDconductorM_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			vdCScbxUpdate();
			vdUpdate();
		}

		/// <summary>
		/// The lookups read this box's index and text, so any size change triggers a full
		/// recalculation.
		/// </summary>
		private void cbxVDcs_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			vdUpdate();
		}

		/// <summary>
		/// The conduit selection chooses between t9 columns 6 and 7 in vdXupdate, so it needs a
		/// recalculation.
		/// </summary>
		private void cbxVDconduitM_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			vdUpdate();
		}

		/// <summary>
		/// vdSource is assigned first because vdCScbxUpdate branches on it to choose which size
		/// list to build.
		/// </summary>
		private void rdoVD1p_CheckedChanged(object sender, System.EventArgs e)
		{
			vdSource = 1;
			vdCScbxUpdate();
			vdUpdate();
		}

		private void rdoVD3p_CheckedChanged(object sender, System.EventArgs e)
		{
			vdSource = 3;
			vdCScbxUpdate();
			vdUpdate();
		}

		/// <summary>
		/// Value 2 selects the 30-size list, fixes vdX at 1.0 in vdXupdate, and makes every size
		/// row of t31016 reachable.
		/// </summary>
		private void rdoVDdc_CheckedChanged(object sender, System.EventArgs e)
		{
			vdSource = 2;
			vdCScbxUpdate();
			vdUpdate();
		}

		/// <summary>
		/// The checkbox state is not read in this file. The handler only triggers a recalculation.
		/// </summary>
		private void ckxVDcl_CheckedChanged(object sender, System.EventArgs e)
		{
            vdUpdate();
		}

		/// <summary>
		/// Selecting all the text on click lets the next keystroke replace the whole value.
		/// </summary>
		private void tbxVDdfs_Click(object sender, System.EventArgs e)
		{
			tbxVDdfs.SelectAll();
		}

		/// <summary>
		/// This allows digits, '.' and backspace (8). A minus sign is rejected here.
		/// </summary>
		private void tbxVDdfs_KeyPress (object sender, System.Windows.Forms.KeyPressEventArgs e)  
		{
			if ((e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == '.' || e.KeyChar == 8)
			{
				e.Handled = false;
			}
			else
			{
				e.Handled = true ;
			}
		}
		/// <summary>
		/// Validates after each change, and a bad entry skips vdUpdate while its text stays in the
		/// box.
		/// </summary>
		private void tbxVDdfs_TextChanged(object sender, System.EventArgs e)
		{
			// This is the same pattern as the voltage box: a second dot with only digits between,
			// or any character other than a digit or dot.
			if (System.Text.RegularExpressions.Regex.IsMatch(tbxVDdfs.Text, @"[0-9]*[.][0-9]*[.][0-9]*|[^0-9.]"))
			{
				System.Windows.Forms.MessageBox.Show("Enter Valid Decimal Numbers", "Input Error",System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
			}
			else 
			{
				vdUpdate();
			}
		}

		#endregion

	}//end class


}//end namespace
