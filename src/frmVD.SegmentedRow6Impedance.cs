/*
 * Copies numbers out of the two-dimensional arrays t8 and t9 into the fields svdCM6, svdZ6 and
 * svdX6. The cell is chosen from the current selections of cbxSVDcs6, cbxSVDconductorM and
 * cbxSVDconduitM, and from the svdSource setting. Each of the three methods reads the same form
 * state and writes only its own field, so they can run in any order and none depends on another's
 * result. svdSource values 1 and 3 take the same path throughout and read t9, or t8 from row 8.
 * Value 2 reads t8 from row 6 and never touches t9. Any source or index that no case matches
 * leaves the target field holding whatever value it had before the call.
 */
using System.Windows.Forms;
using System.Web;
using System.Web.Services;
using System.Xml.Serialization;
using Manco.Licensing;
using System.Windows.Forms.VisualStyles;

namespace VoltageDrop
{
	public partial class frmVD : System.Windows.Forms.Form, ILicenseKeyProvider
	{			
		#region Voltage Drop Auto Sizing Update Methods

		/// <summary>
		/// Sets svdCM6 from column 0 of t8, using a row offset that depends on svdSource. It
		/// ignores the conductor and conduit selections and writes no other field.
		/// </summary>
		private void svdCM6update()
		{
			//Check SVD source variable - update corresponding CM values
			if(svdSource == 1 || svdSource == 3)
			{				
				// For source 1 or 3 the row is the list index plus 8, so indexes 0 through 23
				// reach rows 8 through 31; for example, index 5 reads t8[13,0]. An index of -1
				// (nothing selected) or above 23 matches no case, and svdCM6 stays unchanged.
				switch(cbxSVDcs6.SelectedIndex)
				{
					case 0:
						svdCM6 = t8[8,0];
						break;
					case 1:
						svdCM6 = t8[9,0];
						break;
					case 2:
						svdCM6 = t8[10,0];
						break;
					case 3:
						svdCM6 = t8[11,0];
						break;
					case 4:
						svdCM6 = t8[12,0];
						break;
					case 5:
						svdCM6 = t8[13,0];
						break;
					case 6:
						svdCM6 = t8[14,0];
						break;
					case 7:
						svdCM6 = t8[15,0];
						break;
					case 8:
						svdCM6 = t8[16,0];
						break;
					case 9:
						svdCM6 = t8[17,0];
						break;
					case 10:
						svdCM6 = t8[18,0];
						break;
					case 11:
						svdCM6 = t8[19,0];
						break;
					case 12:
						svdCM6 = t8[20,0];
						break;
					case 13:
						svdCM6 = t8[21,0];
						break;
					case 14:
						svdCM6 = t8[22,0];
						break;
					case 15:
						svdCM6 = t8[23,0];
						break;
					case 16:
						svdCM6 = t8[24,0];
						break;
					case 17:
						svdCM6 = t8[25,0];
						break;
					case 18:
						svdCM6 = t8[26,0];
						break;
					case 19:
						svdCM6 = t8[27,0];
						break;
					case 20:
						svdCM6 = t8[28,0];
						break;
					case 21:
						svdCM6 = t8[29,0];
						break;
					case 22:
						svdCM6 = t8[30,0];
						break;
					case 23:
						svdCM6 = t8[31,0];
						// Case 23 is the last case on this path, so t8 rows 32 to 35 can only be
						// reached when svdSource is 2.
						break;
				}//end switch																
			}//end if

			//Check SVD source variable - update corresponding CM values
			else if(svdSource == 2)
			{				
				// For source 2 the offset drops to 6 and the range grows to 30 entries: indexes 0
				// through 29 read rows 6 through 35. The same index 5 now reads t8[11,0] instead
				// of t8[13,0], so one list position names a different row depending on the source.
				switch(cbxSVDcs6.SelectedIndex)
				{
					case 0:
						svdCM6 = t8[6,0];
						break;
					case 1:
						svdCM6 = t8[7,0];
						break;
					case 2:
						svdCM6 = t8[8,0];
						break;
					case 3:
						svdCM6 = t8[9,0];
						break;
					case 4:
						svdCM6 = t8[10,0];
						break;
					case 5:
						svdCM6 = t8[11,0];
						break;
					case 6:
						svdCM6 = t8[12,0];
						break;
					case 7:
						svdCM6 = t8[13,0];
						break;
					case 8:
						svdCM6 = t8[14,0];
						break;
					case 9:
						svdCM6 = t8[15,0];
						break;
					case 10:
						svdCM6 = t8[16,0];
						break;
					case 11:
						svdCM6 = t8[17,0];
						break;
					case 12:
						svdCM6 = t8[18,0];
						break;
					case 13:
						svdCM6 = t8[19,0];
						break;
					case 14:
						svdCM6 = t8[20,0];
						break;
					case 15:
						svdCM6 = t8[21,0];
						break;
					case 16:
						svdCM6 = t8[22,0];
						break;
					case 17:
						svdCM6 = t8[23,0];
						break;
					case 18:
						svdCM6 = t8[24,0];
						break;
					case 19:
						svdCM6 = t8[25,0];
						break;
					case 20:
						svdCM6 = t8[26,0];
						break;
					case 21:
						svdCM6 = t8[27,0];
						break;
					case 22:
						svdCM6 = t8[28,0];
						break;
					case 23:
						svdCM6 = t8[29,0];
						break;
					case 24:
						svdCM6 = t8[30,0];
						break;
					case 25:
						svdCM6 = t8[31,0];
						break;
					case 26:
						svdCM6 = t8[32,0];
						break;
					case 27:
						svdCM6 = t8[33,0];
						break;
					case 28:
						svdCM6 = t8[34,0];
						break;
					case 29:
						svdCM6 = t8[35,0];
						break;
				}//end switch																
			}//end if
		}//end function svdCM6update

		/// <summary>
		/// Sets svdZ6 through three nested choices. svdSource picks the array, and cbxSVDconductorM
		/// picks a column group and a row offset. For sources 1 and 3, cbxSVDconduitM then picks
		/// the column within that group.
		/// </summary>
		private void svdZ6update()
		{
			//Check SVD source variable - update corresponding Z values
			if(svdSource == 1 || svdSource == 3)
			{
				// Conductor index 0 reads t9 columns 0 to 2 and uses the list index directly as
				// the row, covering rows 0 through 20 for indexes 0 through 20.
				if(cbxSVDconductorM.SelectedIndex == 0)	//non Magnetic
				{
					// The three conduit tests are separate if statements rather than an else
					// chain. Because one SelectedIndex is compared against 0, 1 and 2, at most one
					// of them matches. A conduit index outside 0 to 2 leaves svdZ6 unchanged.
					if(cbxSVDconduitM.SelectedIndex == 0)	//PVC
					{						
						// Here the column is 0 and the row equals the index; for example, index 7
						// reads t9[7,0].
						switch(cbxSVDcs6.SelectedIndex)
						{
							case 0:
								svdZ6 = t9[0,0];
								break;
							case 1:
								svdZ6 = t9[1,0];
								break;
							case 2:
								svdZ6 = t9[2,0];
								break;
							case 3:
								svdZ6 = t9[3,0];
								break;
							case 4:
								svdZ6 = t9[4,0];
								break;
							case 5:
								svdZ6 = t9[5,0];
								break;
							case 6:
								svdZ6 = t9[6,0];
								break;
							case 7:
								svdZ6 = t9[7,0];
								break;
							case 8:
								svdZ6 = t9[8,0];
								break;
							case 9:
								svdZ6 = t9[9,0];
								break;
							case 10:
								svdZ6 = t9[10,0];
								break;
							case 11:
								svdZ6 = t9[11,0];
								break;
							case 12:
								svdZ6 = t9[12,0];
								break;
							case 13:
								svdZ6 = t9[13,0];
								break;
							case 14:
								svdZ6 = t9[14,0];
								break;
							case 15:
								svdZ6 = t9[15,0];
								break;
							case 16:
								svdZ6 = t9[16,0];
								break;
							case 17:
								svdZ6 = t9[17,0];
								break;
							case 18:
								svdZ6 = t9[18,0];
								break;
							case 19:
								svdZ6 = t9[19,0];
								break;
							case 20:
								svdZ6 = t9[20,0];
								break;
						}//end switch
					}//end if
					// Same rows as the branch above, moved to column 1.
					if(cbxSVDconduitM.SelectedIndex == 1)	//Alum
					{						
						switch(cbxSVDcs6.SelectedIndex)
						{
							case 0:
								svdZ6 = t9[0,1];
								break;
							case 1:
								svdZ6 = t9[1,1];
								break;
							case 2:
								svdZ6 = t9[2,1];
								break;
							case 3:
								svdZ6 = t9[3,1];
								break;
							case 4:
								svdZ6 = t9[4,1];
								break;
							case 5:
								svdZ6 = t9[5,1];
								break;
							case 6:
								svdZ6 = t9[6,1];
								break;
							case 7:
								svdZ6 = t9[7,1];
								break;
							case 8:
								svdZ6 = t9[8,1];
								break;
							case 9:
								svdZ6 = t9[9,1];
								break;
							case 10:
								svdZ6 = t9[10,1];
								break;
							case 11:
								svdZ6 = t9[11,1];
								break;
							case 12:
								svdZ6 = t9[12,1];
								break;
							case 13:
								svdZ6 = t9[13,1];
								break;
							case 14:
								svdZ6 = t9[14,1];
								break;
							case 15:
								svdZ6 = t9[15,1];
								break;
							case 16:
								svdZ6 = t9[16,1];
								break;
							case 17:
								svdZ6 = t9[17,1];
								break;
							case 18:
								svdZ6 = t9[18,1];
								break;
							case 19:
								svdZ6 = t9[19,1];
								break;
							case 20:
								svdZ6 = t9[20,1];
								break;
						}//end switch
					}//end if
					// Same rows again, in column 2. For conductor index 0, the conduit choice
					// therefore only moves the column and never the row.
					if(cbxSVDconduitM.SelectedIndex == 2)	//Steel
					{						
						switch(cbxSVDcs6.SelectedIndex)
						{
							case 0:
								svdZ6 = t9[0,2];
								break;
							case 1:
								svdZ6 = t9[1,2];
								break;
							case 2:
								svdZ6 = t9[2,2];
								break;
							case 3:
								svdZ6 = t9[3,2];
								break;
							case 4:
								svdZ6 = t9[4,2];
								break;
							case 5:
								svdZ6 = t9[5,2];
								break;
							case 6:
								svdZ6 = t9[6,2];
								break;
							case 7:
								svdZ6 = t9[7,2];
								break;
							case 8:
								svdZ6 = t9[8,2];
								break;
							case 9:
								svdZ6 = t9[9,2];
								break;
							case 10:
								svdZ6 = t9[10,2];
								break;
							case 11:
								svdZ6 = t9[11,2];
								break;
							case 12:
								svdZ6 = t9[12,2];
								break;
							case 13:
								svdZ6 = t9[13,2];
								break;
							case 14:
								svdZ6 = t9[14,2];
								break;
							case 15:
								svdZ6 = t9[15,2];
								break;
							case 16:
								svdZ6 = t9[16,2];
								break;
							case 17:
								svdZ6 = t9[17,2];
								break;
							case 18:
								svdZ6 = t9[18,2];
								break;
							case 19:
								svdZ6 = t9[19,2];
								break;
							case 20:
								svdZ6 = t9[20,2];
								break;
						}//end switch
					}//end if
				}//end if
				// Conductor index 1 uses columns 3 to 5 and adds 1 to the list index. Only 20
				// cases exist here (indexes 0 to 19 reaching rows 1 to 20), so row 0 of these
				// columns is never read. Index 20 is valid for conductor index 0 but matches
				// nothing here, and svdZ6 keeps its previous value.
				if(cbxSVDconductorM.SelectedIndex == 1)	//Magnetic
				{
					if(cbxSVDconduitM.SelectedIndex == 0)	//PVC
					{						
						switch(cbxSVDcs6.SelectedIndex)
						{
							case 0:
								// Worked case: index 0 reads t9[1,3]. Further down, index 4 with
								// the conduit list at 2 reads t9[5,5].
								svdZ6 = t9[1,3];
								break;
							case 1:
								svdZ6 = t9[2,3];
								break;
							case 2:
								svdZ6 = t9[3,3];
								break;
							case 3:
								svdZ6 = t9[4,3];
								break;
							case 4:
								svdZ6 = t9[5,3];
								break;
							case 5:
								svdZ6 = t9[6,3];
								break;
							case 6:
								svdZ6 = t9[7,3];
								break;
							case 7:
								svdZ6 = t9[8,3];
								break;
							case 8:
								svdZ6 = t9[9,3];
								break;
							case 9:
								svdZ6 = t9[10,3];
								break;
							case 10:
								svdZ6 = t9[11,3];
								break;
							case 11:
								svdZ6 = t9[12,3];
								break;
							case 12:
								svdZ6 = t9[13,3];
								break;
							case 13:
								svdZ6 = t9[14,3];
								break;
							case 14:
								svdZ6 = t9[15,3];
								break;
							case 15:
								svdZ6 = t9[16,3];
								break;
							case 16:
								svdZ6 = t9[17,3];
								break;
							case 17:
								svdZ6 = t9[18,3];
								break;
							case 18:
								svdZ6 = t9[19,3];
								break;
							case 19:
								svdZ6 = t9[20,3];
								break;
						}//end switch
					}//end if
					// Column 4, with the same one-row shift as the column 3 branch.
					if(cbxSVDconduitM.SelectedIndex == 1)	//Alum
					{						
						switch(cbxSVDcs6.SelectedIndex)
						{
							case 0:
								svdZ6 = t9[1,4];
								break;
							case 1:
								svdZ6 = t9[2,4];
								break;
							case 2:
								svdZ6 = t9[3,4];
								break;
							case 3:
								svdZ6 = t9[4,4];
								break;
							case 4:
								svdZ6 = t9[5,4];
								break;
							case 5:
								svdZ6 = t9[6,4];
								break;
							case 6:
								svdZ6 = t9[7,4];
								break;
							case 7:
								svdZ6 = t9[8,4];
								break;
							case 8:
								svdZ6 = t9[9,4];
								break;
							case 9:
								svdZ6 = t9[10,4];
								break;
							case 10:
								svdZ6 = t9[11,4];
								break;
							case 11:
								svdZ6 = t9[12,4];
								break;
							case 12:
								svdZ6 = t9[13,4];
								break;
							case 13:
								svdZ6 = t9[14,4];
								break;
							case 14:
								svdZ6 = t9[15,4];
								break;
							case 15:
								svdZ6 = t9[16,4];
								break;
							case 16:
								svdZ6 = t9[17,4];
								break;
							case 17:
								svdZ6 = t9[18,4];
								break;
							case 18:
								svdZ6 = t9[19,4];
								break;
							case 19:
								svdZ6 = t9[20,4];
								break;
						}//end switch
					}//end if
					// Column 5, with the same one-row shift. svdX6update applies the identical
					// shift for conductor index 1, so for one selection both fields come from row
					// index plus 1.
					if(cbxSVDconduitM.SelectedIndex == 2)	//Steel
					{						
						switch(cbxSVDcs6.SelectedIndex)
						{
							case 0:
								svdZ6 = t9[1,5];
								break;
							case 1:
								svdZ6 = t9[2,5];
								break;
							case 2:
								svdZ6 = t9[3,5];
								break;
							case 3:
								svdZ6 = t9[4,5];
								break;
							case 4:
								svdZ6 = t9[5,5];
								break;
							case 5:
								svdZ6 = t9[6,5];
								break;
							case 6:
								svdZ6 = t9[7,5];
								break;
							case 7:
								svdZ6 = t9[8,5];
								break;
							case 8:
								svdZ6 = t9[9,5];
								break;
							case 9:
								svdZ6 = t9[10,5];
								break;
							case 10:
								svdZ6 = t9[11,5];
								break;
							case 11:
								svdZ6 = t9[12,5];
								break;
							case 12:
								svdZ6 = t9[13,5];
								break;
							case 13:
								svdZ6 = t9[14,5];
								break;
							case 14:
								svdZ6 = t9[15,5];
								break;
							case 15:
								svdZ6 = t9[16,5];
								break;
							case 16:
								svdZ6 = t9[17,5];
								break;
							case 17:
								svdZ6 = t9[18,5];
								break;
							case 18:
								svdZ6 = t9[19,5];
								break;
							case 19:
								svdZ6 = t9[20,5];
								break;
						}//end switch
					}//end if
				}//end if
			}//end if
	
			//Check SVD source variable - update corresponding  Z values
			else if(svdSource == 2)
			{
				// For source 2 the conduit selection is ignored entirely. Only the conductor
				// choice matters, picking column 1 or column 3 of t8.
				if(cbxSVDconductorM.SelectedIndex == 0)	//non Magnetic
				{
					// Rows follow the same index-plus-6 rule as the source 2 branch of
					// svdCM6update, so for one selection svdCM6 and svdZ6 come from the same t8
					// row. Index 0 reads t8[6,1] and index 29 reads t8[35,1].
					switch(cbxSVDcs6.SelectedIndex)
					{
						case 0:
							svdZ6 = t8[6,1];
							break;
						case 1:
							svdZ6 = t8[7,1];
							break;
						case 2:
							svdZ6 = t8[8,1];
							break;
						case 3:
							svdZ6 = t8[9,1];
							break;
						case 4:
							svdZ6 = t8[10,1];
							break;
						case 5:
							svdZ6 = t8[11,1];
							break;
						case 6:
							svdZ6 = t8[12,1];
							break;
						case 7:
							svdZ6 = t8[13,1];
							break;
						case 8:
							svdZ6 = t8[14,1];
							break;
						case 9:
							svdZ6 = t8[15,1];
							break;
						case 10:
							svdZ6 = t8[16,1];
							break;
						case 11:
							svdZ6 = t8[17,1];
							break;
						case 12:
							svdZ6 = t8[18,1];
							break;
						case 13:
							svdZ6 = t8[19,1];
							break;
						case 14:
							svdZ6 = t8[20,1];
							break;
						case 15:
							svdZ6 = t8[21,1];
							break;
						case 16:
							svdZ6 = t8[22,1];
							break;
						case 17:
							svdZ6 = t8[23,1];
							break;
						case 18:
							svdZ6 = t8[24,1];
							break;
						case 19:
							svdZ6 = t8[25,1];
							break;
						case 20:
							svdZ6 = t8[26,1];
							break;
						case 21:
							svdZ6 = t8[27,1];
							break;
						case 22:
							svdZ6 = t8[28,1];
							break;
						case 23:
							svdZ6 = t8[29,1];
							break;
						case 24:
							svdZ6 = t8[30,1];
							break;
						case 25:
							svdZ6 = t8[31,1];
							break;
						case 26:
							svdZ6 = t8[32,1];
							break;
						case 27:
							svdZ6 = t8[33,1];
							break;
						case 28:
							svdZ6 = t8[34,1];
							break;
						case 29:
							svdZ6 = t8[35,1];
							break;
					}//end switch
				}//end if
				// Unlike the t9 path, the magnetic choice under source 2 does not shift the row.
				// It keeps index plus 6, only moves to column 3, and all 30 indexes remain
				// available.
				if(cbxSVDconductorM.SelectedIndex == 1)	//Magnetic
				{					
					// Example: index 10 reads t8[16,3], the same row from which svdCM6update reads
					// t8[16,0] for that selection.
					switch(cbxSVDcs6.SelectedIndex)
					{
						case 0:
							svdZ6 = t8[6,3];
							break;
						case 1:
							svdZ6 = t8[7,3];
							break;
						case 2:
							svdZ6 = t8[8,3];
							break;
						case 3:
							svdZ6 = t8[9,3];
							break;
						case 4:
							svdZ6 = t8[10,3];
							break;
						case 5:
							svdZ6 = t8[11,3];
							break;
						case 6:
							svdZ6 = t8[12,3];
							break;
						case 7:
							svdZ6 = t8[13,3];
							break;
						case 8:
							svdZ6 = t8[14,3];
							break;
						case 9:
							svdZ6 = t8[15,3];
							break;
						case 10:
							svdZ6 = t8[16,3];
							break;
						case 11:
							svdZ6 = t8[17,3];
							break;
						case 12:
							svdZ6 = t8[18,3];
							break;
						case 13:
							svdZ6 = t8[19,3];
							break;
						case 14:
							svdZ6 = t8[20,3];
							break;
						case 15:
							svdZ6 = t8[21,3];
							break;
						case 16:
							svdZ6 = t8[22,3];
							break;
						case 17:
							svdZ6 = t8[23,3];
							break;
						case 18:
							svdZ6 = t8[24,3];
							break;
						case 19:
							svdZ6 = t8[25,3];
							break;
						case 20:
							svdZ6 = t8[26,3];
							break;
						case 21:
							svdZ6 = t8[27,3];
							break;
						case 22:
							svdZ6 = t8[28,3];
							break;
						case 23:
							svdZ6 = t8[29,3];
							break;
						case 24:
							svdZ6 = t8[30,3];
							break;
						case 25:
							svdZ6 = t8[31,3];
							break;
						case 26:
							svdZ6 = t8[32,3];
							break;
						case 27:
							svdZ6 = t8[33,3];
							break;
						case 28:
							svdZ6 = t8[34,3];
							break;
						case 29:
							svdZ6 = t8[35,3];
							break;
					}//end switch
				}//end if
			}//end if
		}//end function svdZ6update

		/// <summary>
		/// Sets svdX6 from columns 6 and 7 of t9 for sources 1 and 3, and to a fixed 1.0 for source
		/// 2. Unlike svdZ6update, the conduit list here only separates index 2 from indexes 0 and
		/// 1.
		/// </summary>
		private void svdX6update()
		{
			//Check SVD source variable - update corresponding X values
			if(svdSource == 1 || svdSource == 3)
			{
				if(cbxSVDconductorM.SelectedIndex == 0)	//non Magnetic
				{
					// Conduit indexes 0 and 1 share column 6. Switching between them changes svdZ6
					// (columns 0 and 1) but leaves svdX6 the same.
					if(cbxSVDconduitM.SelectedIndex == 0 || cbxSVDconduitM.SelectedIndex == 1)	//PVC & Alum
					{						
						// Rows equal the list index, 0 through 20, matching the rows svdZ6update
						// reads for conductor index 0; for example, index 7 reads t9[7,6].
						switch(cbxSVDcs6.SelectedIndex)
						{
							case 0:
								svdX6 = t9[0,6];
								break;
							case 1:
								svdX6 = t9[1,6];
								break;
							case 2:
								svdX6 = t9[2,6];
								break;
							case 3:
								svdX6 = t9[3,6];
								break;
							case 4:
								svdX6 = t9[4,6];
								break;
							case 5:
								svdX6 = t9[5,6];
								break;
							case 6:
								svdX6 = t9[6,6];
								break;
							case 7:
								svdX6 = t9[7,6];
								break;
							case 8:
								svdX6 = t9[8,6];
								break;
							case 9:
								svdX6 = t9[9,6];
								break;
							case 10:
								svdX6 = t9[10,6];
								break;
							case 11:
								svdX6 = t9[11,6];
								break;
							case 12:
								svdX6 = t9[12,6];
								break;
							case 13:
								svdX6 = t9[13,6];
								break;
							case 14:
								svdX6 = t9[14,6];
								break;
							case 15:
								svdX6 = t9[15,6];
								break;
							case 16:
								svdX6 = t9[16,6];
								break;
							case 17:
								svdX6 = t9[17,6];
								break;
							case 18:
								svdX6 = t9[18,6];
								break;
							case 19:
								svdX6 = t9[19,6];
								break;
							case 20:
								svdX6 = t9[20,6];
								break;
						}//end switch
					}//end if
					// Conduit index 2 moves to column 7 with the same rows.
					if(cbxSVDconduitM.SelectedIndex == 2)	//Steel
					{						
						switch(cbxSVDcs6.SelectedIndex)
						{
							case 0:
								svdX6 = t9[0,7];
								break;
							case 1:
								svdX6 = t9[1,7];
								break;
							case 2:
								svdX6 = t9[2,7];
								break;
							case 3:
								svdX6 = t9[3,7];
								break;
							case 4:
								svdX6 = t9[4,7];
								break;
							case 5:
								svdX6 = t9[5,7];
								break;
							case 6:
								svdX6 = t9[6,7];
								break;
							case 7:
								svdX6 = t9[7,7];
								break;
							case 8:
								svdX6 = t9[8,7];
								break;
							case 9:
								svdX6 = t9[9,7];
								break;
							case 10:
								svdX6 = t9[10,7];
								break;
							case 11:
								svdX6 = t9[11,7];
								break;
							case 12:
								svdX6 = t9[12,7];
								break;
							case 13:
								svdX6 = t9[13,7];
								break;
							case 14:
								svdX6 = t9[14,7];
								break;
							case 15:
								svdX6 = t9[15,7];
								break;
							case 16:
								svdX6 = t9[16,7];
								break;
							case 17:
								svdX6 = t9[17,7];
								break;
							case 18:
								svdX6 = t9[18,7];
								break;
							case 19:
								svdX6 = t9[19,7];
								break;
							case 20:
								svdX6 = t9[20,7];
								break;
						}//end switch
					}//end if
				}//end if
				// Conductor index 1 reuses columns 6 and 7 rather than separate columns, but reads
				// them one row lower. The same list index therefore gives a different row: index 3
				// reads t9[3,6] for conductor 0 and t9[4,6] here.
				if(cbxSVDconductorM.SelectedIndex == 1)	//Magnetic
				{
					if(cbxSVDconduitM.SelectedIndex == 0 || cbxSVDconduitM.SelectedIndex == 1)	//PVC & Alum
					{						
						switch(cbxSVDcs6.SelectedIndex)
						{
							case 0:
								// Only indexes 0 to 19 are handled, reaching rows 1 to 20. As in
								// the matching svdZ6update branch, index 20 leaves svdX6
								// unchanged.
								svdX6 = t9[1,6];
								break;
							case 1:
								svdX6 = t9[2,6];
								break;
							case 2:
								svdX6 = t9[3,6];
								break;
							case 3:
								svdX6 = t9[4,6];
								break;
							case 4:
								svdX6 = t9[5,6];
								break;
							case 5:
								svdX6 = t9[6,6];
								break;
							case 6:
								svdX6 = t9[7,6];
								break;
							case 7:
								svdX6 = t9[8,6];
								break;
							case 8:
								svdX6 = t9[9,6];
								break;
							case 9:
								svdX6 = t9[10,6];
								break;
							case 10:
								svdX6 = t9[11,6];
								break;
							case 11:
								svdX6 = t9[12,6];
								break;
							case 12:
								svdX6 = t9[13,6];
								break;
							case 13:
								svdX6 = t9[14,6];
								break;
							case 14:
								svdX6 = t9[15,6];
								break;
							case 15:
								svdX6 = t9[16,6];
								break;
							case 16:
								svdX6 = t9[17,6];
								break;
							case 17:
								svdX6 = t9[18,6];
								break;
							case 18:
								svdX6 = t9[19,6];
								break;
							case 19:
								svdX6 = t9[20,6];
								break;
						}//end switch
					}//end if
					// Column 7 with the same one-row shift. For example, index 4 reads t9[5,7],
					// while svdZ6 reads t9[5,5] for the same selection.
					if(cbxSVDconduitM.SelectedIndex == 2)	//Steel
					{						
						switch(cbxSVDcs6.SelectedIndex)
						{
							case 0:
								svdX6 = t9[1,7];
								break;
							case 1:
								svdX6 = t9[2,7];
								break;
							case 2:
								svdX6 = t9[3,7];
								break;
							case 3:
								svdX6 = t9[4,7];
								break;
							case 4:
								svdX6 = t9[5,7];
								break;
							case 5:
								svdX6 = t9[6,7];
								break;
							case 6:
								svdX6 = t9[7,7];
								break;
							case 7:
								svdX6 = t9[8,7];
								break;
							case 8:
								svdX6 = t9[9,7];
								break;
							case 9:
								svdX6 = t9[10,7];
								break;
							case 10:
								svdX6 = t9[11,7];
								break;
							case 11:
								svdX6 = t9[12,7];
								break;
							case 12:
								svdX6 = t9[13,7];
								break;
							case 13:
								svdX6 = t9[14,7];
								break;
							case 14:
								svdX6 = t9[15,7];
								break;
							case 15:
								svdX6 = t9[16,7];
								break;
							case 16:
								svdX6 = t9[17,7];
								break;
							case 17:
								svdX6 = t9[18,7];
								break;
							case 18:
								svdX6 = t9[19,7];
								break;
							case 19:
								svdX6 = t9[20,7];
								break;
						}//end switch
					}//end if
				}//end if
			}//end if
	
			//Check SVD source variable - update corresponding X values
			else if(svdSource == 2)
			{
				// Source 2 looks up no row or column: svdX6 becomes 1.0 whatever the size,
				// conductor or conduit selection. svdSource values other than 1, 2 or 3 leave
				// svdX6 untouched, just as they leave the other two fields.
				svdX6 = 1.0;
			}//end if
		}//end function svdX6update
		#endregion

	}//end of class frmVD
}//end of namespace
