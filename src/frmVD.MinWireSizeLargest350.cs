/*
 * Picks a minimum conductor size for a load up to the 350 size in the form's table, leaving the
 * size string in mwsMWS, a t8 value in mwsCM and a parallel count in mwsCPP. mws350PCupdate first
 * finds the smallest size whose ampacity limit covers mwsAmps. For source 1, 2 or 3 it then finds
 * the smallest size whose t8[i,0] value exceeds a computed voltage-drop requirement, and keeps
 * whichever of the two sits further down the table. When the load exceeds the 350 limit, or no
 * size passes the voltage-drop test, it picks a parallel-conductor size instead. All inputs and
 * results are fields of the partial form class, so the mws* inputs have to hold current values
 * before the call.
 */
using System.Windows.Forms;
using System.Xml.Serialization;
using Manco.Licensing;

namespace VoltageDrop
{
    /// <summary>
    /// Summary description for frmVD.
    /// </summary>
    public partial class frmVD : System.Windows.Forms.Form, ILicenseKeyProvider
    {
		#region MWS Calculation - mws350PCupdate
		/// <summary>
		/// Returns nothing and works only through fields. mwsMWSca and mwsCAcompare hold the
		/// ampacity pick, and mwsMWSvd, mwsVDcompare and the mwsCMt* flags hold the voltage-drop
		/// pick. mwsMWS, mwsCM and mwsCPP are the final results.
		/// </summary>
		private void mws350PCupdate () 
		{
			// Each branch maps a range of mwsAmps to a size and to its t8 row, from 8 through 23.
			// The lower bound in each else-if already follows from the earlier branch failing. For
			// example, a load just above mws12amps and at most mws10amps gives "10" with row 10.
			if (mwsAmps <= mws14amps ) 
			{ 
				mwsMWSca = "14"; 
				// The t8 row index is kept so the ampacity and voltage-drop picks can later be
				// compared as numbers. Their size strings do not sort in wire-size order ("1/0"
				// against "14").
				mwsCAcompare = 8;
				mwsCM = t8 [8,0];
			} 
			else if (mwsAmps >  mws14amps && mwsAmps <= mws12amps ) 
			{ 
				mwsMWSca = "12"; 
				mwsCAcompare = 9;
				mwsCM = t8 [9,0];
			} 
			else if (mwsAmps >  mws12amps && mwsAmps <= mws10amps ) 
			{ 
				mwsMWSca = "10"; 
				mwsCAcompare = 10;
				mwsCM = t8 [10,0];
			} 
			else if (mwsAmps >  mws10amps && mwsAmps <= mws8amps  ) 
			{ 
				mwsMWSca = "8"; 
				mwsCAcompare = 11;
				mwsCM = t8 [11,0];
			} 
			else if (mwsAmps >  mws8amps  && mwsAmps <= mws6amps  ) 
			{ 
				mwsMWSca = "6"; 
				mwsCAcompare = 12;
				mwsCM = t8 [12,0];
			} 
			else if (mwsAmps >  mws6amps  && mwsAmps <= mws4amps  ) 
			{ 
				mwsMWSca = "4"; 
				mwsCAcompare = 13;
				mwsCM = t8 [13,0];
			} 
			else if (mwsAmps >  mws4amps  && mwsAmps <= mws3amps  ) 
			{ 
				mwsMWSca = "3"; 
				mwsCAcompare = 14;
				mwsCM = t8 [14,0];
			} 
			else if (mwsAmps >  mws3amps  && mwsAmps <= mws2amps  ) 
			{ 
				mwsMWSca = "2"; 
				mwsCAcompare = 15;
				mwsCM = t8 [15,0];
			} 
			else if (mwsAmps >  mws2amps  && mwsAmps <= mws1amps  ) 
			{ 
				mwsMWSca = "1"; 
				mwsCAcompare = 16;
				mwsCM = t8 [16,0];
			} 
			else if (mwsAmps >  mws1amps  && mwsAmps <= mws1Oamps ) 
			{ 
				mwsMWSca = "1/0"; 
				mwsCAcompare = 17;
				mwsCM = t8 [17,0];
			} 
			else if (mwsAmps >  mws1Oamps && mwsAmps <= mws2Oamps ) 
			{ 
				mwsMWSca = "2/0"; 
				mwsCAcompare = 18;
				mwsCM = t8 [18,0];
			} 
			else if (mwsAmps >  mws2Oamps && mwsAmps <= mws3Oamps ) 
			{ 
				mwsMWSca = "3/0"; 
				mwsCAcompare = 19;
				mwsCM = t8 [19,0];
			} 
			else if (mwsAmps >  mws3Oamps && mwsAmps <= mws4Oamps ) 
			{ 
				mwsMWSca = "4/0"; 
				mwsCAcompare = 20;
				mwsCM = t8 [20,0];
			} 
			else if (mwsAmps >  mws4Oamps  && mwsAmps <= mws250amps     ) 
			{ 
				mwsMWSca = "250"; 
				mwsCAcompare = 21;
				mwsCM = t8 [21,0];
			} 
			else if (mwsAmps >  mws250amps && mwsAmps <=  mws300amps ) 
			{ 
				mwsMWSca = "300"; 
				mwsCAcompare = 22;
				mwsCM = t8 [22,0];
			} 
			else if (mwsAmps >  mws300amps && mwsAmps <=  mws350amps ) 
			{ 
				mwsMWSca = "350"; 
				mwsCAcompare = 23;
				mwsCM = t8 [23,0];
			} 
			else  
			{ 
				// Above the 350 limit the index becomes 0, while mwsMWSca and mwsCM keep their
				// previous values. The final check then sends control to the parallel branch.
				mwsCAcompare = 0;
			} //end of if else block

			// Sources 1 and 2 use a factor of 2 in the requirement and source 3 uses 1.732. Any
			// other source value skips the voltage-drop test and leaves every mwsCMt flag as it
			// was.
			if (mwsSource == 1 || mwsSource == 2 ) 
			{
				// The left side is the required value for size 14. For example, with factor 2,
				// mwsK14 of 12.9, 20 amps, mwsCLampsFactor and mwsATCF of 1, mwsDFS of 100 and
				// mwsE of 3, it is 2*12.9*20*100/3 = 17200, and size 14 passes only if t8[8,0] is
				// greater.
				if (( 2  * mwsK14 * mwsAmps * mwsCLampsFactor * (1/mwsATCF) * mwsDFS / mwsE)<t8[8,0]) 
					{
						// Size 14 is allowed for source 2 whenever the test passes. For source 1
						// it also needs the first entry selected in cbxMWSconductorM; otherwise
						// the flag is cleared and the search moves up to 12.
						if (mwsSource == 2  || ( mwsSource == 1 && cbxMWSconductorM.SelectedIndex == 0) )
						{
							mwsCMt14 = 1;
							mwsMWSvd = "14";
							mwsVDcompare=8;
							mwsCM = t8 [8,0];
						}
						else { mwsCMt14 = 0; }
					} else { mwsCMt14 = 0; }

				// Each later test is gated on every smaller size's flag being 0, so at most one
				// flag ends up 1: the smallest passing size. mwsMWSvd, mwsVDcompare and mwsCM then
				// describe that size. Every test still runs and writes its own flag, so flags from
				// an earlier call are overwritten.
				if (((2  * mwsK12 * mwsAmps * mwsCLampsFactor * (1/mwsATCF) * mwsDFS / mwsE)<t8[9,0])&&(mwsCMt14 == 0)) 
					{
						mwsCMt12 = 1;
						mwsMWSvd = "12";
						mwsVDcompare=9;
						mwsCM = t8 [9,0];
					} else { mwsCMt12 = 0; }

				if (((2  * mwsK10 * mwsAmps * mwsCLampsFactor * (1/mwsATCF) * mwsDFS / mwsE)<t8[10,0])&&(mwsCMt12 == 0) && (mwsCMt14 == 0)) 
					{
						mwsCMt10 = 1;
						mwsMWSvd = "10";
						mwsVDcompare=10;
						mwsCM = t8 [10,0];
					} else { mwsCMt10 = 0; }

				if (((2  * mwsK8 * mwsAmps * mwsCLampsFactor * (1/mwsATCF) * mwsDFS / mwsE)<t8[11,0])&&(mwsCMt10 == 0) && (mwsCMt12 == 0) && (mwsCMt14 == 0)) 
					{
						mwsCMt8 = 1;
						mwsMWSvd = "8";
						mwsVDcompare=11;
						mwsCM = t8 [11,0];
					} else { mwsCMt8 = 0; }

				if (((2  * mwsK6 * mwsAmps * mwsCLampsFactor * (1/mwsATCF) * mwsDFS / mwsE)<t8[12,0])&&(mwsCMt8 == 0) && (mwsCMt10 == 0) && (mwsCMt12 == 0) && (mwsCMt14 == 0)) 
					{
						mwsCMt6 = 1;
						mwsMWSvd = "6";
						mwsVDcompare=12;
						mwsCM = t8 [12,0];
					} else { mwsCMt6 = 0; }

				if (((2  * mwsK4 * mwsAmps * mwsCLampsFactor * (1/mwsATCF) * mwsDFS / mwsE)<t8[13,0])&&(mwsCMt6 == 0) && (mwsCMt8 == 0) && (mwsCMt10 == 0) && (mwsCMt12 == 0) && (mwsCMt14 == 0)) 
					{
						mwsCMt4 = 1;
						mwsMWSvd = "4";
						mwsVDcompare=13;
						mwsCM = t8 [13,0];
					} else { mwsCMt4 = 0; }

				if (((2  * mwsK3 * mwsAmps * mwsCLampsFactor * (1/mwsATCF) * mwsDFS / mwsE)<t8[14,0])&&(mwsCMt4 == 0) && (mwsCMt6 == 0) && (mwsCMt8 == 0) && (mwsCMt10 == 0) && (mwsCMt12 == 0) && (mwsCMt14 == 0)) 
					{
						mwsCMt3 = 1;
						mwsMWSvd = "3";
						mwsVDcompare=14;
						mwsCM = t8 [14,0];
					} else { mwsCMt3 = 0; }

				if (((2  * mwsK2 * mwsAmps * mwsCLampsFactor * (1/mwsATCF) * mwsDFS / mwsE)<t8[15,0])&&(mwsCMt3 == 0) && (mwsCMt4 == 0) && (mwsCMt6 == 0) && (mwsCMt8 == 0) && (mwsCMt10 == 0) && (mwsCMt12 == 0) && (mwsCMt14 == 0)) 
					{
						mwsCMt2 = 1;
						mwsMWSvd = "2";
						mwsVDcompare=15;
						mwsCM = t8 [15,0];
					} else { mwsCMt2 = 0; }

				if (((2  * mwsK1 * mwsAmps * mwsCLampsFactor * (1/mwsATCF) * mwsDFS / mwsE)<t8[16,0])&&(mwsCMt2 == 0) && (mwsCMt3 == 0) && (mwsCMt4 == 0) && (mwsCMt6 == 0) && (mwsCMt8 == 0) && (mwsCMt10 == 0) && (mwsCMt12 == 0) && (mwsCMt14 == 0)) 
					{
						mwsCMt1 = 1;
						mwsMWSvd = "1";
						mwsVDcompare=16;
						mwsCM = t8 [16,0];
					} else { mwsCMt1 = 0; }

				if (((2  * mwsK1O * mwsAmps * mwsCLampsFactor * (1/mwsATCF) * mwsDFS / mwsE)<t8[17,0])&&(mwsCMt1 == 0) && (mwsCMt2 == 0) && (mwsCMt3 == 0) && (mwsCMt4 == 0) && (mwsCMt6 == 0) && (mwsCMt8 == 0) && (mwsCMt10 == 0) && (mwsCMt12 == 0) && (mwsCMt14 == 0)) 
					{
						mwsCMt1O = 1;
						mwsMWSvd = "1/0";
						mwsVDcompare=17;
						mwsCM = t8 [17,0];
					} else { mwsCMt1O = 0; }

				if (((2  * mwsK2O * mwsAmps * mwsCLampsFactor * (1/mwsATCF) * mwsDFS / mwsE)<t8[18,0])&&(mwsCMt1O == 0) && (mwsCMt1 == 0) && (mwsCMt2 == 0) && (mwsCMt3 == 0) && (mwsCMt4 == 0) && (mwsCMt6 == 0) && (mwsCMt8 == 0) && (mwsCMt10 == 0) && (mwsCMt12 == 0) && (mwsCMt14 == 0)) 
					{
						mwsCMt2O = 1;
						mwsMWSvd = "2/0";
						mwsVDcompare=18;
						mwsCM = t8 [18,0];
					} else { mwsCMt2O = 0; }

				if (((2  * mwsK3O * mwsAmps * mwsCLampsFactor * (1/mwsATCF) * mwsDFS / mwsE)<t8[19,0])&&(mwsCMt2O == 0) && (mwsCMt1O == 0) && (mwsCMt1 == 0) && (mwsCMt2 == 0) && (mwsCMt3 == 0) && (mwsCMt4 == 0) && (mwsCMt6 == 0) && (mwsCMt8 == 0) && (mwsCMt10 == 0) && (mwsCMt12 == 0) && (mwsCMt14 == 0)) 
					{
						mwsCMt3O = 1;
						mwsMWSvd = "3/0";
						mwsVDcompare=19;
						mwsCM = t8 [19,0];
					} else { mwsCMt3O = 0; }

				if (((2  * mwsK4O * mwsAmps * mwsCLampsFactor * (1/mwsATCF) * mwsDFS / mwsE)<t8[20,0])&&(mwsCMt3O == 0) && (mwsCMt2O == 0) && (mwsCMt1O == 0) && (mwsCMt1 == 0) && (mwsCMt2 == 0) && (mwsCMt3 == 0) && (mwsCMt4 == 0) && (mwsCMt6 == 0) && (mwsCMt8 == 0) && (mwsCMt10 == 0) && (mwsCMt12 == 0) && (mwsCMt14 == 0)) 
					{
						mwsCMt4O = 1;
						mwsMWSvd = "4/0";
						mwsVDcompare=20;
						mwsCM = t8 [20,0];
					} else { mwsCMt4O = 0; }

				if (((2  * mwsK250 * mwsAmps * mwsCLampsFactor * (1/mwsATCF) * mwsDFS / mwsE)<t8[21,0])&&(mwsCMt4O == 0) && (mwsCMt3O == 0) && (mwsCMt2O == 0) && (mwsCMt1O == 0) && (mwsCMt1 == 0) && (mwsCMt2 == 0) && (mwsCMt3 == 0) && (mwsCMt4 == 0) && (mwsCMt6 == 0) && (mwsCMt8 == 0) && (mwsCMt10 == 0) && (mwsCMt12 == 0) && (mwsCMt14 == 0)) 
					{
						mwsCMt250 = 1;
						mwsMWSvd = "250";
						mwsVDcompare=21;
						mwsCM = t8 [21,0];
					} else { mwsCMt250 = 0; }

				if (((2  * mwsK300 * mwsAmps * mwsCLampsFactor * (1/mwsATCF) * mwsDFS / mwsE)<t8[22,0])&&(mwsCMt250 == 0) && (mwsCMt4O == 0) && (mwsCMt3O == 0) && (mwsCMt2O == 0) && (mwsCMt1O == 0) && (mwsCMt1 == 0) && (mwsCMt2 == 0) && (mwsCMt3 == 0) && (mwsCMt4 == 0) && (mwsCMt6 == 0) && (mwsCMt8 == 0) && (mwsCMt10 == 0) && (mwsCMt12 == 0) && (mwsCMt14 == 0)) 
					{
						mwsCMt300 = 1;
						mwsMWSvd = "300";
						mwsVDcompare=22;
						mwsCM = t8 [22,0];
					} else { mwsCMt300 = 0; }

				// 350 is the last size tried. If it also fails, every flag is 0 and control falls
				// to the parallel branch below, even when the load is within the 350 ampacity
				// limit.
				if (((2  * mwsK350 * mwsAmps * mwsCLampsFactor * (1/mwsATCF) * mwsDFS / mwsE)<t8[23,0])&&(mwsCMt300 == 0) && (mwsCMt250 == 0) && (mwsCMt4O == 0) && (mwsCMt3O == 0) && (mwsCMt2O == 0) && (mwsCMt1O == 0) && (mwsCMt1 == 0) && (mwsCMt2 == 0) && (mwsCMt3 == 0) && (mwsCMt4 == 0) && (mwsCMt6 == 0) && (mwsCMt8 == 0) && (mwsCMt10 == 0) && (mwsCMt12 == 0) && (mwsCMt14 == 0)) 
					{
						mwsCMt350 = 1;
						mwsMWSvd = "350";
						mwsVDcompare=23;
						mwsCM = t8 [23,0];
					} else { mwsCMt350 = 0; }
			
			} //end of if block
			else if (mwsSource == 3 )
			{
				// Same test with 1.732 in place of 2. Here size 14 needs cbxMWSconductorM index 0
				// whatever the source.
				if ((( 1.732  * mwsK14 * mwsAmps * mwsCLampsFactor * (1/mwsATCF) * mwsDFS / mwsE)<t8[8,0]) && (cbxMWSconductorM.SelectedIndex == 0))
					{
						mwsCMt14 = 1;
						mwsMWSvd = "14";
						mwsVDcompare=8;
						mwsCM = t8 [8,0];
					} else { mwsCMt14 = 0; }

				// Same smallest-first gating as the source 1 and 2 chain, so later sizes are
				// tested only while all smaller flags are 0.
				if ((( 1.732  * mwsK12 * mwsAmps * mwsCLampsFactor * (1/mwsATCF) * mwsDFS / mwsE)<t8[9,0])&&(mwsCMt14 == 0))
					{
						mwsCMt12 = 1;
						mwsMWSvd = "12";
						mwsVDcompare=9;
						mwsCM = t8 [9,0];
					} else { mwsCMt12 = 0; }

				if ((( 1.732  * mwsK10 * mwsAmps * mwsCLampsFactor * (1/mwsATCF) * mwsDFS / mwsE)<t8[10,0])&&(mwsCMt12 == 0) && (mwsCMt14 == 0))
					{
						mwsCMt10 = 1;
						mwsMWSvd = "10";
						mwsVDcompare=10;
						mwsCM = t8 [10,0];
					} else { mwsCMt10 = 0; }

				if ((( 1.732  * mwsK8 * mwsAmps * mwsCLampsFactor * (1/mwsATCF) * mwsDFS / mwsE)<t8[11,0])&&(mwsCMt10 == 0) && (mwsCMt12 == 0) && (mwsCMt14 == 0))
					{
						mwsCMt8 = 1;
						mwsMWSvd = "8";
						mwsVDcompare=11;
						mwsCM = t8 [11,0];
					} else { mwsCMt8 = 0; }

				if ((( 1.732  * mwsK6 * mwsAmps * mwsCLampsFactor * (1/mwsATCF) * mwsDFS / mwsE)<t8[12,0])&&(mwsCMt8 == 0) && (mwsCMt10 == 0) && (mwsCMt12 == 0) && (mwsCMt14 == 0))
					{
						mwsCMt6 = 1;
						mwsMWSvd = "6";
						mwsVDcompare=12;
						mwsCM = t8 [12,0];
					} else { mwsCMt6 = 0; }

				if ((( 1.732  * mwsK4 * mwsAmps * mwsCLampsFactor * (1/mwsATCF) * mwsDFS / mwsE)<t8[13,0])&&(mwsCMt6 == 0) && (mwsCMt8 == 0) && (mwsCMt10 == 0) && (mwsCMt12 == 0) && (mwsCMt14 == 0))
					{
						mwsCMt4 = 1;
						mwsMWSvd = "4";
						mwsVDcompare=13;
						mwsCM = t8 [13,0];
					} else { mwsCMt4 = 0; }

				if ((( 1.732  * mwsK3 * mwsAmps * mwsCLampsFactor * (1/mwsATCF) * mwsDFS / mwsE)<t8[14,0])&&(mwsCMt4 == 0) && (mwsCMt6 == 0) && (mwsCMt8 == 0) && (mwsCMt10 == 0) && (mwsCMt12 == 0) && (mwsCMt14 == 0))
					{
						mwsCMt3 = 1;
						mwsMWSvd = "3";
						mwsVDcompare=14;
						mwsCM = t8 [14,0];
					} else { mwsCMt3 = 0; }

				if ((( 1.732  * mwsK2 * mwsAmps * mwsCLampsFactor * (1/mwsATCF) * mwsDFS / mwsE)<t8[15,0])&&(mwsCMt3 == 0) && (mwsCMt4 == 0) && (mwsCMt6 == 0) && (mwsCMt8 == 0) && (mwsCMt10 == 0) && (mwsCMt12 == 0) && (mwsCMt14 == 0))
					{
						mwsCMt2 = 1;
						mwsMWSvd = "2";
						mwsVDcompare=15;
						mwsCM = t8 [15,0];
					} else { mwsCMt2 = 0; }

				if ((( 1.732  * mwsK1 * mwsAmps * mwsCLampsFactor * (1/mwsATCF) * mwsDFS / mwsE)<t8[16,0])&&(mwsCMt2 == 0) && (mwsCMt3 == 0) && (mwsCMt4 == 0) && (mwsCMt6 == 0) && (mwsCMt8 == 0) && (mwsCMt10 == 0) && (mwsCMt12 == 0) && (mwsCMt14 == 0))
					{
						mwsCMt1 = 1;
						mwsMWSvd = "1";
						mwsVDcompare=16;
						mwsCM = t8 [16,0];
					} else { mwsCMt1 = 0; }

				if ((( 1.732  * mwsK1O * mwsAmps * mwsCLampsFactor * (1/mwsATCF) * mwsDFS / mwsE)<t8[17,0])&&(mwsCMt1 == 0) && (mwsCMt2 == 0) && (mwsCMt3 == 0) && (mwsCMt4 == 0) && (mwsCMt6 == 0) && (mwsCMt8 == 0) && (mwsCMt10 == 0) && (mwsCMt12 == 0) && (mwsCMt14 == 0))
					{
						mwsCMt1O = 1;
						mwsMWSvd = "1/0";
						mwsVDcompare=17;
						mwsCM = t8 [17,0];
					} else { mwsCMt1O = 0; }

				if ((( 1.732  * mwsK2O * mwsAmps * mwsCLampsFactor * (1/mwsATCF) * mwsDFS / mwsE)<t8[18,0])&&(mwsCMt1O == 0) && (mwsCMt1 == 0) && (mwsCMt2 == 0) && (mwsCMt3 == 0) && (mwsCMt4 == 0) && (mwsCMt6 == 0) && (mwsCMt8 == 0) && (mwsCMt10 == 0) && (mwsCMt12 == 0) && (mwsCMt14 == 0))
					{
						mwsCMt2O = 1;
						mwsMWSvd = "2/0";
						mwsVDcompare=18;
						mwsCM = t8 [18,0];
					} else { mwsCMt2O = 0; }

				if ((( 1.732  * mwsK3O * mwsAmps * mwsCLampsFactor * (1/mwsATCF) * mwsDFS / mwsE)<t8[19,0])&&(mwsCMt2O == 0) && (mwsCMt1O == 0) && (mwsCMt1 == 0) && (mwsCMt2 == 0) && (mwsCMt3 == 0) && (mwsCMt4 == 0) && (mwsCMt6 == 0) && (mwsCMt8 == 0) && (mwsCMt10 == 0) && (mwsCMt12 == 0) && (mwsCMt14 == 0))
					{
						mwsCMt3O = 1;
						mwsMWSvd = "3/0";
						mwsVDcompare=19;
						mwsCM = t8 [19,0];
					} else { mwsCMt3O = 0; }

				if ((( 1.732  * mwsK4O * mwsAmps * mwsCLampsFactor * (1/mwsATCF) * mwsDFS / mwsE)<t8[20,0])&&(mwsCMt3O == 0) && (mwsCMt2O == 0) && (mwsCMt1O == 0) && (mwsCMt1 == 0) && (mwsCMt2 == 0) && (mwsCMt3 == 0) && (mwsCMt4 == 0) && (mwsCMt6 == 0) && (mwsCMt8 == 0) && (mwsCMt10 == 0) && (mwsCMt12 == 0) && (mwsCMt14 == 0))
					{
						mwsCMt4O = 1;
						mwsMWSvd = "4/0";
						mwsVDcompare=20;
						mwsCM = t8 [20,0];
					} else { mwsCMt4O = 0; }

				if ((( 1.732  * mwsK250 * mwsAmps * mwsCLampsFactor * (1/mwsATCF) * mwsDFS / mwsE)<t8[21,0])&&(mwsCMt4O == 0) && (mwsCMt3O == 0) && (mwsCMt2O == 0) && (mwsCMt1O == 0) && (mwsCMt1 == 0) && (mwsCMt2 == 0) && (mwsCMt3 == 0) && (mwsCMt4 == 0) && (mwsCMt6 == 0) && (mwsCMt8 == 0) && (mwsCMt10 == 0) && (mwsCMt12 == 0) && (mwsCMt14 == 0))
					{
						mwsCMt250 = 1;
						mwsMWSvd = "250";
						mwsVDcompare=21;
						mwsCM = t8 [21,0];
					} else { mwsCMt250 = 0; }

				if ((( 1.732  * mwsK300 * mwsAmps * mwsCLampsFactor * (1/mwsATCF) * mwsDFS / mwsE)<t8[22,0])&&(mwsCMt250 == 0) && (mwsCMt4O == 0) && (mwsCMt3O == 0) && (mwsCMt2O == 0) && (mwsCMt1O == 0) && (mwsCMt1 == 0) && (mwsCMt2 == 0) && (mwsCMt3 == 0) && (mwsCMt4 == 0) && (mwsCMt6 == 0) && (mwsCMt8 == 0) && (mwsCMt10 == 0) && (mwsCMt12 == 0) && (mwsCMt14 == 0))
					{
						mwsCMt300 = 1;
						mwsMWSvd = "300";
						mwsVDcompare=22;
						mwsCM = t8 [22,0];
					} else { mwsCMt300 = 0; }

				if ((( 1.732  * mwsK350 * mwsAmps * mwsCLampsFactor * (1/mwsATCF) * mwsDFS / mwsE)<t8[23,0])&&(mwsCMt300 == 0) && (mwsCMt250 == 0) && (mwsCMt4O == 0) && (mwsCMt3O == 0) && (mwsCMt2O == 0) && (mwsCMt1O == 0) && (mwsCMt1 == 0) && (mwsCMt2 == 0) && (mwsCMt3 == 0) && (mwsCMt4 == 0) && (mwsCMt6 == 0) && (mwsCMt8 == 0) && (mwsCMt10 == 0) && (mwsCMt12 == 0) && (mwsCMt14 == 0))
					{
						mwsCMt350 = 1;
						mwsMWSvd = "350";
						mwsVDcompare=23;
						mwsCM = t8 [23,0];
					} else { mwsCMt350 = 0; }

			} //end of if block

			// A single conductor is chosen only when the load is within the 350 ampacity limit and
			// some size passed the voltage-drop test.
			if ((mwsAmps <= mws350amps ) && (( mwsCMt350 == 1 ) || ( mwsCMt300 == 1 ) || ( mwsCMt250 == 1 ) || ( mwsCMt4O == 1 ) || ( mwsCMt3O == 1 ) || ( mwsCMt2O == 1 ) || ( mwsCMt1O == 1 ) || ( mwsCMt1 == 1 ) || ( mwsCMt2 == 1 ) || ( mwsCMt3 == 1 ) || ( mwsCMt4 == 1 ) || ( mwsCMt6 == 1 ) || ( mwsCMt8 == 1 ) || ( mwsCMt10 == 1 ) || ( mwsCMt12 == 1 ) || ( mwsCMt14 == 1 ))) 
			{
				// The count is 1 on this path; the parallel branches below set it from the
				// per-size counts instead.
				mwsCPP = 1;

				// The larger t8 row wins, so the result meets both checks. For example, ampacity
				// row 10 ("10") and voltage-drop row 12 ("6") give "6". mwsCM is not reassigned
				// here and keeps the value last written in the voltage-drop chain.
				if (mwsVDcompare >= mwsCAcompare )
				{
					mwsMWS = mwsMWSvd;
				} 
				else
				{
					mwsMWS = mwsMWSca;
				} //end of if block
			}
			else
			{
				// Sizes 1/0 through 300 are tried smallest first. A size is taken only when its
				// parallel count equals mws350numPC and that many conductors at its ampacity cover
				// the load. For example, if mws1Oamps were 150, a count of 2 would carry up to 300
				// amps.
				if (mws1OnumPC == mws350numPC && ((mws1OnumPC *mws1Oamps)>=mwsAmps)) 
				{
					// These two tests together take the larger of mws1OnumPC and mws1OnumPCca; for
					// example, 2 and 3 give an mwsCPP of 3. The same pattern repeats for each size
					// below.
					if ( mws1OnumPC >= mws1OnumPCca ) 
					{ mwsCPP = mws1OnumPC; }
					else if ( mws1OnumPC < mws1OnumPCca ) 
					{ mwsCPP = mws1OnumPCca; }

					// mwsCM is set to the t8 row of the size written here, row 17 for 1/0.
					mwsMWS = "1/0";
					mwsCM = t8 [17,0];
				} 
				else if (mws2OnumPC == mws350numPC && ((mws2OnumPC *mws2Oamps)>=mwsAmps))
				{
					if ( mws2OnumPC >= mws2OnumPCca ) 
					{ mwsCPP = mws2OnumPC; }
					else if ( mws2OnumPC < mws2OnumPCca ) 
					{ mwsCPP = mws2OnumPCca; }

					mwsMWS = "2/0";
					mwsCM = t8 [18,0];
				} 
				else if (mws3OnumPC == mws350numPC && ((mws3OnumPC *mws3Oamps)>=mwsAmps))
				{
					if ( mws3OnumPC >= mws3OnumPCca ) 
					{ mwsCPP = mws3OnumPC; }
					else if ( mws3OnumPC < mws3OnumPCca ) 
					{ mwsCPP = mws3OnumPCca; }

					mwsMWS = "3/0";
					mwsCM = t8 [19,0];
				} 
				else if (mws4OnumPC == mws350numPC && ((mws4OnumPC *mws4Oamps)>=mwsAmps))
				{
					if ( mws4OnumPC >= mws4OnumPCca ) 
					{ mwsCPP = mws4OnumPC; }
					else if ( mws4OnumPC < mws4OnumPCca ) 
					{ mwsCPP = mws4OnumPCca; }

					mwsMWS = "4/0";
					mwsCM = t8 [20,0];
				} 
				else if (mws250numPC == mws350numPC && ((mws250numPC*mws250amps)>=mwsAmps))
				{
					if ( mws250numPC >= mws250numPCca ) 
					{ mwsCPP = mws250numPC; }
					else if ( mws250numPC < mws250numPCca ) 
					{ mwsCPP = mws250numPCca; }

					mwsMWS = "250";
					mwsCM = t8 [21,0];
				} 
				else if (mws300numPC == mws350numPC && ((mws300numPC*mws300amps)>=mwsAmps))
				{
					if ( mws300numPC >= mws300numPCca ) 
					{ mwsCPP = mws300numPC; }
					else if ( mws300numPC < mws300numPCca ) 
					{ mwsCPP = mws300numPCca; }

					mwsMWS = "300";
					mwsCM = t8 [22,0];
				} 
				else 
				{ 
					//If no smaller parallel size carries the load the conductor is automatically 350.
					if ( mws350numPC >= mws350numPCca ) 
					{ mwsCPP = mws350numPC; }
					else if ( mws350numPC < mws350numPCca ) 
					{ mwsCPP = mws350numPCca; }

					mwsMWS = "350";
					// The 350 case takes its value from mwsMaxPCcm rather than from t8 row 23.
					mwsCM = mwsMaxPCcm;
				} //end of if else block
			} //end of if else block
		}
		#endregion MWS Calculation - mws350PCupdate

    }//End of Class
}//End of Namespace
