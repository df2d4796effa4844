/*
 * Chooses the minimum wire size for the present load and stores it in mwsMWS, working only through
 * form fields and no return value. An ampacity ladder picks the smallest size whose amp limit
 * covers mwsAmps and records its t8 row index in mwsCAcompare. A voltage-drop ladder, using factor
 * 2 for mwsSource 1 or 2 and 1.732 for mwsSource 3, picks the smallest size whose computed value
 * falls below that size's t8 row and records the index in mwsVDcompare. When the load is within
 * the 4/0 limit and a voltage-drop size was found, the larger index wins; otherwise a parallel run
 * count for 1/0 to 4/0 goes into mwsCPP.
 */
using System.Drawing;
using System.Windows.Forms;



namespace VoltageDrop
{
	public partial class frmVD : System.Windows.Forms.Form, Manco.Licensing.ILicenseKeyProvider
	{
		#region Methods
/// <summary>
/// Determine the correct #4/0 MWS Size number, and store it
/// </summary>
		private void mws4OPCupdate ()
		{
			//---start 4/0 determination in MWS-----
			if(mwsAmps <= this.mws14amps)
			{
				// The ladder runs from the smallest size up and stops at the first limit the load
				// does not exceed, so the mws amp limits must rise from mws14amps to mws4Oamps.
				// The index stored in mwsCAcompare grows by one per size step, 8 for 14 up to 20
				// for 4/0, which lets later code compare sizes by index.
				mwsMWSca = "14";
				mwsCAcompare = 8;	//---14
				mwsCM = this.t8[8, 0];	//---use circular mils of 14
			}
			else if(mwsAmps > this.mws14amps && mwsAmps <= this.mws12amps)
			{
				mwsMWSca = "12";
				mwsCAcompare = 9;	//---12
				mwsCM = this.t8[9, 0];	//---use circular mils of 12
			}
			else if(mwsAmps > this.mws12amps && mwsAmps <= this.mws10amps)
			{
				// Example with illustrative limits: if mws12amps were 25 and mws10amps 30, a load
				// of 28 fails the two tests above and lands here, giving index 10.
				mwsMWSca = "10";
				mwsCAcompare = 10;	//---10
				mwsCM = this.t8[10, 0];	//---use circular mils of 10
			}
			else if(mwsAmps > this.mws10amps && mwsAmps <= this.mws8amps)
			{
				mwsMWSca = "8";
				mwsCAcompare = 11;	//---8
				mwsCM = this.t8[11, 0];	//---use circular mils of 8
			}
			else if(mwsAmps > this.mws8amps && mwsAmps <= this.mws6amps)
			{
				mwsMWSca = "6";
				mwsCAcompare = 12;	//---6
				mwsCM = this.t8[12, 0];	//---use circular mils of 6
			}
			else if(mwsAmps > this.mws6amps && mwsAmps <= this.mws4amps)
			{
				mwsMWSca = "4";
				mwsCAcompare = 13;	//---4
				mwsCM = this.t8[13, 0];	//---use circular mils of 4
			}
			else if(mwsAmps > this.mws4amps && mwsAmps <= this.mws3amps)
			{
				mwsMWSca = "3";
				mwsCAcompare = 14;	//---3
				mwsCM = this.t8[14, 0];	//---use circular mils of 3
			}
			else if(mwsAmps > this.mws3amps && mwsAmps <= this.mws2amps)
			{
				mwsMWSca = "2";
				mwsCAcompare = 15;	//---2
				mwsCM = this.t8[15, 0];	//---use circular mils of 2
			}
			else if(mwsAmps > this.mws2amps && mwsAmps <= this.mws1amps)
			{
				mwsMWSca = "1";
				mwsCAcompare = 16;	//---1
				mwsCM = this.t8[16, 0];	//---use circular mils of 1
			}
			else if(mwsAmps > this.mws1amps && mwsAmps <= this.mws1Oamps)
			{
				mwsMWSca = "1/0";
				mwsCAcompare = 17;	//---1/0
				mwsCM = this.t8[17, 0];	//---use circular mils of 1/0
			}
			else if(mwsAmps > this.mws1Oamps && mwsAmps <= this.mws2Oamps)
			{
				mwsMWSca = "2/0";
				mwsCAcompare = 18;	//---2/0
				mwsCM = this.t8[18, 0];	//---use circular mils of 2/0
			}
			else if(mwsAmps > this.mws2Oamps && mwsAmps <= this.mws3Oamps)
			{
				mwsMWSca = "3/0";
				mwsCAcompare = 19;	//---3/0
				mwsCM = this.t8[19, 0];	//---use circular mils of 3/0
			}
			else if(mwsAmps > this.mws3Oamps && mwsAmps <= this.mws4Oamps)
			{
				// 4/0 is the top of this ladder. A load above mws4Oamps takes the else below,
				// which sets mwsCAcompare to 0 and leaves mwsMWSca and mwsCM as they were; such a
				// load later goes to the power-converter section.
				mwsMWSca = "4/0";
				mwsCAcompare = 20;	//---4/0
				mwsCM = this.t8[20, 0];	//---use circular mils of 4/0
			}
			else mwsCAcompare = 0;	//---beyond chart values- is omitted

			//---------------determine new size if vd values are higher----------------------
			if (mwsSource == 1 || mwsSource == 2)
				//---copper is metal source and is one phase, so no 1.732 calculation-----
				//---or aluminum is metal source and is one phase, so no 1.732 calculation-----
			{
				// Each test in this ladder evaluates 2 × the size's K factor × mwsAmps ×
				// mwsCLampsFactor ÷ mwsATCF × mwsDFS ÷ mwsE and checks that the result is below
				// that size's t8 row. Size 14 is allowed for mwsSource 2 regardless of the combo
				// box, but for mwsSource 1 only when cbxMWSconductorM has its first item selected.
				if (((2 * mwsK14 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE) < this.t8[8, 0] && (mwsSource == 2 || (mwsSource == 1 && cbxMWSconductorM.SelectedIndex == 0))) //--use #14 on MWS
				{
					// A flag of 1 blocks every later test, since each later condition requires all
					// smaller sizes' flags to be 0; the else branches reset flags to 0, so no flag
					// from an earlier call survives this ladder. At most one flag ends at 1,
					// marking the smallest passing size.
					mwsCMt14 = 1;
					mwsMWSvd = "14";	//--copper or aluminum
					mwsVDcompare = 8;	//---14
					mwsCM = this.t8[8, 0];
				}
				else mwsCMt14 = 0;

				// Example: if 14 fails and 12 passes, mwsCMt14 is 0 so this test runs, mwsCMt12
				// becomes 1, and the 10 through 4/0 tests all fail their flag checks, leaving
				// mwsMWSvd "12" and mwsVDcompare 9.
				if (((2 * mwsK12 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE) < this.t8[9, 0] && mwsCMt14 == 0)
				{
					mwsCMt12 = 1;
					mwsMWSvd = "12";	//--copper or aluminum
					mwsVDcompare = 9;	//---12
					mwsCM = this.t8[9, 0];
				}
				else mwsCMt12 = 0;

				if (((2 * mwsK10 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE) < this.t8[10, 0] && mwsCMt12 == 0 && mwsCMt14 == 0)
				{
					mwsCMt10 = 1;
					mwsMWSvd = "10";	//--copper or aluminum
					mwsVDcompare = 10;	//---10
					mwsCM = this.t8[10, 0];
				}
				else mwsCMt10 = 0;

				if (((2 * mwsK8 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE) < this.t8[11, 0] && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
				{
					mwsCMt8 = 1;
					mwsMWSvd = "8";	//--copper or aluminum
					mwsVDcompare = 11;	//---8
					mwsCM = this.t8[11, 0];
				}
				else mwsCMt8 = 0;

				if (((2 * mwsK6 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE) < this.t8[12, 0] && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
				{
					mwsCMt6 = 1;
					mwsMWSvd = "6";	//--copper or aluminum
					mwsVDcompare = 12;	//---6
					mwsCM = this.t8[12, 0];
				}
				else mwsCMt6 = 0;

				if (((2 * mwsK4 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE) < this.t8[13, 0] && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
				{
					mwsCMt4 = 1;
					mwsMWSvd = "4";	//--copper or aluminum
					mwsVDcompare = 13;	//---4
					mwsCM = this.t8[13, 0];
				}
				else mwsCMt4 = 0;

				if (((2 * mwsK3 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE) < this.t8[14, 0] && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
				{
					mwsCMt3 = 1;
					mwsMWSvd = "3";	//--copper or aluminum
					mwsVDcompare = 14;	//---3
					mwsCM = this.t8[14, 0];
				}
				else mwsCMt3 = 0;

				if (((2 * mwsK2 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE) < this.t8[15, 0] && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
				{
					mwsCMt2 = 1;
					mwsMWSvd = "2";	//--copper or aluminum
					mwsVDcompare = 15;	//---2
					mwsCM = this.t8[15, 0];
				}
				else mwsCMt2 = 0;

				if (((2 * mwsK1 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE) < this.t8[16, 0] && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
				{
					mwsCMt1 = 1;
					mwsMWSvd = "1";	//--copper or aluminum
					mwsVDcompare = 16;	//---1
					mwsCM = this.t8[16, 0];
				}
				else mwsCMt1 = 0;

				if (((2 * mwsK1O * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE) < this.t8[17, 0] && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
				{
					mwsCMt1O = 1;
					mwsMWSvd = "1/0";	//--copper or aluminum
					mwsVDcompare = 17;	//---1/0
					mwsCM = this.t8[17, 0];
				}
				else mwsCMt1O = 0;

				if (((2 * mwsK2O * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE) < this.t8[18, 0] && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
				{
					mwsCMt2O = 1;
					mwsMWSvd = "2/0";	//--copper or aluminum
					mwsVDcompare = 18;	//---2/0
					mwsCM = this.t8[18, 0];
				}
				else mwsCMt2O = 0;

				if (((2 * mwsK3O * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE) < this.t8[19, 0] && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
				{
					mwsCMt3O = 1;
					mwsMWSvd = "3/0";	//--copper or aluminum
					mwsVDcompare = 19;	//---3/0
					mwsCM = this.t8[19, 0];
				}
				else mwsCMt3O = 0;

				// If even 4/0 does not pass, every flag is 0 and mwsMWSvd and mwsVDcompare keep
				// their earlier values; the evaluation below then skips them and goes to the
				// power-converter section.
				if (((2 * mwsK4O * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE) < this.t8[20, 0] && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
				{
					mwsCMt4O = 1;
					mwsMWSvd = "4/0";	//--copper or aluminum
					mwsVDcompare = 20;	//---4/0
					mwsCM = this.t8[20, 0];
				}
				else mwsCMt4O = 0;
			}
			else if (mwsSource == 3)	//--three phase, so 1.732 calculation
			{
				// Same ladder as above with 1.732, about the square root of 3, in place of 2. Here
				// size 14 depends only on cbxMWSconductorM having its first item selected.
				if (((1.732 * mwsK14 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE) < this.t8[8, 0] && cbxMWSconductorM.SelectedIndex == 0) //--use #14 on MWS
				{
					// Flags work as in the single-phase ladder: each else resets its flag, and a 1
					// blocks all larger sizes.
					mwsCMt14 = 1;
					mwsMWSvd = "14";//--copper or aluminum
					mwsVDcompare = 8;	//---14
					mwsCM = this.t8[8, 0];
				}
				else mwsCMt14 = 0;

				if (((1.732 * mwsK12 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE) < this.t8[9, 0] && mwsCMt14 == 0)
				{
					mwsCMt12 = 1;
					mwsMWSvd = "12";	//--copper or aluminum
					mwsVDcompare = 9;	//---12
					mwsCM = this.t8[9, 0];
				}
				else mwsCMt12 = 0;

				if (((1.732 * mwsK10 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE) < this.t8[10, 0] && mwsCMt12 == 0 && mwsCMt14 == 0)
				{
					mwsCMt10 = 1;
					mwsMWSvd = "10";	//--copper or aluminum
					mwsVDcompare = 10;	//---10
					mwsCM = this.t8[10, 0];
				}
				else mwsCMt10 = 0;

				if (((1.732 * mwsK8 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE) < this.t8[11, 0] && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
				{
					mwsCMt8 = 1;
					mwsMWSvd = "8";	//--copper or aluminum
					mwsVDcompare = 11;	//---8
					mwsCM = this.t8[11, 0];
				}
				else mwsCMt8 = 0;

				if (((1.732 * mwsK6 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE) < this.t8[12, 0] && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
				{
					mwsCMt6 = 1;
					mwsMWSvd = "6";	//--copper or aluminum
					mwsVDcompare = 12;	//---6
					mwsCM = this.t8[12, 0];
				}
				else mwsCMt6 = 0;

				if (((1.732 * mwsK4 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE) < this.t8[13, 0] && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
				{
					mwsCMt4 = 1;
					mwsMWSvd = "4";	//--copper or aluminum
					mwsVDcompare = 13;	//---4
					mwsCM = this.t8[13, 0];
				}
				else mwsCMt4 = 0;

				if (((1.732 * mwsK3 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE) < this.t8[14, 0] && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
				{
					mwsCMt3 = 1;
					mwsMWSvd = "3";	//--copper or aluminum
					mwsVDcompare = 14;	//---3
					mwsCM = this.t8[14, 0];
				}
				else mwsCMt3 = 0;

				if (((1.732 * mwsK2 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE) < this.t8[15, 0] && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
				{
					mwsCMt2 = 1;
					mwsMWSvd = "2";	//--copper or aluminum
					mwsVDcompare = 15;	//---2
					mwsCM = this.t8[15, 0];
				}
				else mwsCMt2 = 0;

				if (((1.732 * mwsK1 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE) < this.t8[16, 0] && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
				{
					mwsCMt1 = 1;
					mwsMWSvd = "1";	//--copper or aluminum
					mwsVDcompare = 16;	//---1
					mwsCM = this.t8[16, 0];
				}
				else mwsCMt1 = 0;

				if (((1.732 * mwsK1O * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE) < this.t8[17, 0] && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
				{
					mwsCMt1O = 1;
					mwsMWSvd = "1/0";	//--copper or aluminum
					mwsVDcompare = 17;	//---1/0
					mwsCM = this.t8[17, 0];
				}
				else mwsCMt1O = 0;

				if (((1.732 * mwsK2O * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE) < this.t8[18, 0] && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
				{
					mwsCMt2O = 1;
					mwsMWSvd = "2/0";	//--copper or aluminum
					mwsVDcompare = 18;	//---2/0
					mwsCM = this.t8[18, 0];
				}
				else mwsCMt2O = 0;

				if (((1.732 * mwsK3O * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE) < this.t8[19, 0] && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
				{
					mwsCMt3O = 1;
					mwsMWSvd = "3/0";	//--copper or aluminum
					mwsVDcompare = 19;	//---3/0
					mwsCM = this.t8[19, 0];
				}
				else mwsCMt3O = 0;

				// A required value at or above t8 row 20 leaves every flag 0 after this last step.
				if (((1.732 * mwsK4O * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS) / mwsE) < this.t8[20, 0] && mwsCMt3O == 0 && mwsCMt2O == 0 && mwsCMt1O == 0 && mwsCMt1 == 0 && mwsCMt2 == 0 && mwsCMt3 == 0 && mwsCMt4 == 0 && mwsCMt6 == 0 && mwsCMt8 == 0 && mwsCMt10 == 0 && mwsCMt12 == 0 && mwsCMt14 == 0)
				{
					mwsCMt4O = 1;
					mwsMWSvd = "4/0";	//--copper or aluminum
					mwsVDcompare = 20;	//---4/0
					mwsCM = this.t8[20, 0];
				}
				else mwsCMt4O = 0;
			}

			//--------------------------------evaluate the data------------------------------
			if (mwsAmps <= this.mws4Oamps)	//--only when using normal wire
			{
				// A flag of 1 means a voltage-drop size was found. With mwsSource outside 1 to 3
				// neither ladder runs, so the flags keep whatever values they held before this
				// call.
				if (mwsCMt4O == 1 || mwsCMt3O == 1 || mwsCMt2O == 1 || mwsCMt1O == 1 || mwsCMt1 == 1 || mwsCMt2 == 1 || mwsCMt3 == 1 || mwsCMt4 == 1 || mwsCMt6 == 1 || mwsCMt8 == 1 || mwsCMt10 == 1 || mwsCMt12 == 1 || mwsCMt14 == 1)
				{
					mwsCPP = 1;	//---show that it's not power converters
					// The indexes rise with wire size, so taking the larger index keeps the bigger
					// of the ampacity and voltage-drop answers. Example: ampacity gives 10 (index
					// 10) and voltage drop gives 6 (index 12); 12 >= 10, so mwsMWS becomes "6". On
					// a tie the voltage-drop string is used, which names the same size.
					if (mwsVDcompare >= mwsCAcompare)
					{
						mwsMWS = mwsMWSvd;	//--regardless of mwsSource, so MWS is correct
					}
					else if (mwsVDcompare < mwsCAcompare)
					{
						mwsMWS = mwsMWSca;
					}
					// Returning here skips the power-converter section, so mwsCPP stays 1 for a
					// single-conductor result.
					return;
				}
			}
			//--start power converters------
			if (this.mws1OnumPC == this.mws4OnumPC && this.mws1OnumPC * this.mws1Oamps >= mwsAmps)
			{
				// The two comparisons set mwsCPP to the larger of the count and its ca
				// counterpart; with mws1OnumPC 2 and mws1OnumPCca 3 the result is 3.
				if (this.mws1OnumPC >= this.mws1OnumPCca) this.mwsCPP = this.mws1OnumPC;
				else if (this.mws1OnumPC < this.mws1OnumPCca) this.mwsCPP = this.mws1OnumPCca;
				mwsMWS = "1/0";	//---1/0
				// Each power-converter branch sets mwsCM directly from the chosen size's t8 row.
				this.mwsCM = this.t8[17, 0];
			}
			else if (this.mws2OnumPC == this.mws4OnumPC && this.mws2OnumPC * this.mws2Oamps >= mwsAmps)
			{
				if (this.mws2OnumPC >= this.mws2OnumPCca) this.mwsCPP = this.mws2OnumPC;
				else if (this.mws2OnumPC < mws2OnumPCca) this.mwsCPP = this.mws2OnumPCca;
				mwsMWS = "2/0";	//---2/0
				this.mwsCM = this.t8[18, 0];
			}
			else if (this.mws3OnumPC == this.mws4OnumPC && this.mws3OnumPC * this.mws3Oamps >= mwsAmps)
			{
				if (this.mws3OnumPC >= this.mws3OnumPCca) this.mwsCPP = this.mws3OnumPC;
				else if (this.mws3OnumPC < this.mws3OnumPCca) this.mwsCPP = this.mws3OnumPCca;
				mwsMWS = "3/0";	//---3/0
				this.mwsCM = this.t8[19, 0];
			}
			else
			{
				// The fallback takes 4/0 without a capacity test of its own, again keeping the
				// larger of mws4OnumPC and mws4OnumPCca.
				if (this.mws4OnumPC >= this.mws4OnumPCca) this.mwsCPP = this.mws4OnumPC;
				else if (this.mws4OnumPC < this.mws4OnumPCca) this.mwsCPP = this.mws4OnumPCca;
				mwsMWS = "4/0";	//---4/0
				// This branch takes mwsCM from mwsMaxPCcm instead of t8 row 20.
				this.mwsCM = this.mwsMaxPCcm;
			}
			//----------------done with MWS----------------------
		}
		#endregion
	}
}
