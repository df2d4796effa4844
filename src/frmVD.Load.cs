/*
 * Prepares the main form when it loads. It first gates start-up on the license object, possibly
 * showing LicenseForm twice and calling Application.Exit. It then fills the fixed lookup tables
 * t8, t9, t31016 and t31016atc with literal values. From t9 and the current mwsPF, mwsOT,
 * mwsALPHAcu and mwsALPHAal fields it derives tEFFz, so t9 must be filled before those lines run,
 * and tEFFz reflects those fields only as they stand at load time. Finally it retargets three link
 * labels and sets starting selections on the combo boxes of each calculator section.
 */
using System;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Windows.Forms;
using Manco.Licensing;
using System.Runtime;
using System.Runtime.Remoting;

namespace VoltageDrop
{
	public partial class frmVD : System.Windows.Forms.Form, Manco.Licensing.ILicenseKeyProvider
	{
		/// <summary>
		/// Handler for the form's Load event. The steps run in a fixed order: license checks, table
		/// fills, the derived table, links, then combo defaults. All tables written here are fields
		/// of frmVD, so any other method that reads them sees the values set in this call.
		/// </summary>
		private void frmVD_Load(object sender, System.EventArgs e) 
		{
			// An expired or evaluation license gets a chance to enter keys first. A license that
			// is neither skips straight to the IsValid check below.
			if( license.IsExpired || license.IsEvaluation ) 
			{
				// LicenseForm is given the license object itself, so the dialog can read its state
				// while the user enters keys.
				LicenseForm lf = new LicenseForm( license );
				// Keys are stored only when the dialog returns OK and both fields still have text
				// after trimming. Pressing OK with either field blank or holding only spaces is
				// handled like a cancel.
				if( lf.ShowDialog() == DialogResult.OK 
					&& lf.UnlockKey.Trim() != string.Empty 
					&& lf.ActivationKey.Trim() != string.Empty ) 
				{
					// The IsValid check further down runs after these assignments, so it sees this
					// new pair of keys.
					license.UnlockKey = lf.UnlockKey;
					license.ActivationKey = lf.ActivationKey;
				} 
				else 
				{
					// Cancelling while the license is an evaluation that has not expired lets
					// start-up continue. Only an expired license ends the app at this point.
					if( license.IsExpired )
					{
						// MessageBox.Show is modal, so the Exit call below waits until the user
						// dismisses this box.
						MessageBox.Show( @"The temporary license has expired." + "\n" +
							@"Re-start the application, copy the" + "\n" +
							@"Unlock Key you received via email," + "\n" +
							@"and click the Activate button to" + "\n" +
							@"license your software." + "\n" +
							"\n" +
							@"www.vendor.example",
							@"Voltage Drop",
							MessageBoxButtons.OK, 
							MessageBoxIcon.Error ); 
						// Application.Exit asks all forms to close but does not leave this method,
						// so the IsValid check and the table setup below still run in this call.
						Application.Exit(); 
					}
				}
			}
			
			// Runs on every start-up, including after a key entry above, so keys just entered are
			// tested here too.
			if( !license.IsValid )
			{
				// Invalid might be caused b/w evaluation installs...clear out the cache
				license.ClearUnlockKeys(); // maybe bad decryption...
				// This prompt follows ClearUnlockKeys on the same license object, so it opens
				// after the stored keys have been cleared.
				LicenseForm lf = new LicenseForm( license );
				// Same acceptance rule as the first prompt: OK plus two keys that are non-blank
				// after trimming.
				if( lf.ShowDialog() == DialogResult.OK 
					&& lf.UnlockKey.Trim() != string.Empty 
					&& lf.ActivationKey.Trim() != string.Empty ) 
				{
					// Assigning keys here does not by itself end the check, because IsValid is
					// read again right after.
					license.UnlockKey = lf.UnlockKey;
					license.ActivationKey = lf.ActivationKey;
				} 

				// Second and last test. Cancelling the dialog, entering blank keys, or entering
				// keys that still fail IsValid all lead to the error box and the exit.
				if( !license.IsValid )
				{
					// Kick 'em while they're down
					MessageBox.Show( 
						@"License Not Valid!" + "\n" +
						"\n" + 
						"www.vendor.example", 
						@"Voltage Drop", 
						MessageBoxButtons.OK, 
						MessageBoxIcon.Error ); 
					// As above, Exit does not return from the handler, so table filling continues
					// in this call before the forms close.
					Application.Exit(); 
				}
			}

			// ResistanceTable
			t8[0,0] = 1620;t8[0,1] = 7.77;t8[0,2] = 8.08; t8[0,3] = 12.80;
			// Table t8 is filled one row per line, rows 0 through 35, with four columns each; row
			// 0 is set on the line above. In every row, column 1 is the smallest of columns 1 to 3
			// and column 3 the largest, e.g. row 1 gives 4.89, 5.08 and 8.05.
			t8[1,0] = 2580;t8[1,1] = 4.89;t8[1,2]= 5.08;t8[1,3] = 8.05; 
			t8[2,0] = 4110;t8[2,1] = 3.07;t8[2,2] = 3.19;t8[2,3] = 5.06;
			t8[3,0] = 6530;t8[3,1] = 1.93;t8[3,2] = 2.01;t8[3,3] = 3.18;
			t8[4,0] = 10380;t8[4,1] = 1.21;t8[4,2] = 1.26;t8[4,3] = 2.00;
			t8[5,0] = 16510;t8[5,1] = 0.764;t8[5,2] = 0.786;t8[5,3] = 1.26;
			// Rows 6 through 11 repeat the column 0 values of rows 0 through 5 (1620 to 16510),
			// with slightly higher figures in columns 1 to 3. A lookup by column 0 alone would
			// therefore match two rows in that range.
			t8[6,0] = 1620;t8[6,1] = 7.95;t8[6,2] = 8.45;t8[6,3] = 13.1;
			t8[7,0] = 2580;t8[7,1] = 4.99;t8[7,2] = 5.29;t8[7,3] = 8.21;
			t8[8,0] = 4110;t8[8,1] = 3.14;t8[8,2] =	3.26;t8[8,3] = 5.17;
			t8[9,0] = 6530;t8[9,1] = 1.98;t8[9,2] = 2.05;t8[9,3] = 3.25;
			t8[10,0] = 10380;t8[10,1] = 1.24;t8[10,2] = 1.29;t8[10,3] = 2.04;
			t8[11,0] = 16510;t8[11,1] = 0.778;t8[11,2] = 0.809;t8[11,3] = 1.28;
			// From row 12 on, column 0 rises with each row up to 2000000 in row 35, while columns
			// 1 to 3 fall.
			t8[12,0] = 26240;t8[12,1] = 0.491;t8[12,2] = 0.510;t8[12,3] = 0.808;
			t8[13,0] = 41740;t8[13,1] = 0.308;t8[13,2] = 0.321;t8[13,3] = 0.508;
			t8[14,0] = 52620;t8[14,1] = 0.245;t8[14,2] = 0.254;t8[14,3] = 0.403;
			t8[15,0] = 66360;t8[15,1] = 0.194;t8[15,2] = 0.201;t8[15,3] = 0.319;
			t8[16,0] = 83690;t8[16,1] = 0.154;t8[16,2] = 0.16;t8[16,3] = 0.253;
			t8[17,0] = 105600;t8[17,1] = 0.122;t8[17,2] = 0.127;t8[17,3] = 0.201;
			t8[18,0] = 133100;t8[18,1] = 0.0967;t8[18,2] = 0.101;t8[18,3] = 0.159;
			t8[19,0] = 167800;t8[19,1] = 0.0766;t8[19,2] = 0.0797;t8[19,3] = 0.126;
			t8[20,0] = 211600;t8[20,1] = 0.0608;t8[20,2] = 0.0626;t8[20,3] = 0.100;
			t8[21,0] = 250000;t8[21,1] = 0.0515;t8[21,2] = 0.0535;t8[21,3] = 0.0847;
			t8[22,0] = 300000;t8[22,1] = 0.0429;t8[22,2] = 0.0446;t8[22,3] = 0.0707;
			t8[23,0] = 350000;t8[23,1] = 0.0367;t8[23,2] = 0.0382;t8[23,3] = 0.0605;
			t8[24,0] = 400000;t8[24,1] = 0.0321;t8[24,2] = 0.0331;t8[24,3] = 0.0529;
			t8[25,0] = 500000;t8[25,1] = 0.0258;t8[25,2] = 0.0265;t8[25,3] = 0.0424;
			t8[26,0] = 600000;t8[26,1] = 0.0214;t8[26,2] = 0.0223;t8[26,3] = 0.0353;
			t8[27,0] = 700000;t8[27,1] = 0.0184;t8[27,2] = 0.0189;t8[27,3] = 0.0303;
			t8[28,0] = 750000;t8[28,1] = 0.0171;t8[28,2] = 0.0176;t8[28,3] = 0.0282;
			t8[29,0] = 800000;t8[29,1] = 0.0161;t8[29,2] = 0.0166;t8[29,3] = 0.0265;
			t8[30,0] = 900000;t8[30,1] = 0.0143;t8[30,2] = 0.0147;t8[30,3] = 0.0235;
			t8[31,0] = 1000000;t8[31,1] = 0.0129;t8[31,2] = 0.0132;t8[31,3] = 0.0212;
			t8[32,0] = 1250000;t8[32,1] = 0.0103;t8[32,2] = 0.0106;t8[32,3] = 0.0169;
			t8[33,0] = 1500000;t8[33,1] = 0.00858;t8[33,2] = 0.00883;t8[33,3] = 0.0141;
			t8[34,0] = 1750000;t8[34,1] = 0.00735;t8[34,2] = 0.00756;t8[34,3] = 0.0121;
			// Row 35 is the last row filled, so t8 needs at least 36 rows and 4 columns, or these
			// writes throw IndexOutOfRangeException.
			t8[35,0] = 2000000;t8[35,1] = 0.00643;t8[35,2] = 0.00662;t8[35,3] = 0.0106;
			//REACTANCE TABLE
			t9[0,0] = 3.10;t9[0,1] = 3.10;t9[0,2] = 3.10;t9[0,3] = 0.0;t9[0,4] = 0.0;t9[0,5] = 0.0;t9[0,6] = 0.058;t9[0,7] = 0.073;
			// Table t9 has rows 0 to 20 with eight columns; row 0 is on the line above and leaves
			// columns 3 to 5 at 0.0. Columns 0 to 2 and 3 to 5 form two groups of three that tEFFz
			// later pairs with mwsALPHAcu and mwsALPHAal respectively, and column 7 feeds the sine
			// term there.
			t9[1,0] = 2.00;t9[1,1] = 2.00;t9[1,2] = 2.00;t9[1,3] = 3.20;t9[1,4] = 3.20;t9[1,5] = 3.20;t9[1,6] = 0.054;t9[1,7] = 0.068;
			t9[2,0] = 1.20;t9[2,1] = 1.20;t9[2,2] = 1.20;t9[2,3] = 2.00;t9[2,4] = 2.00;t9[2,5] = 2.00;t9[2,6] = 0.050;t9[2,7] = 0.063;
			t9[3,0] = 0.78;t9[3,1] = 0.78;t9[3,2] = 0.78;t9[3,3] = 1.30;t9[3,4] = 1.30;t9[3,5] = 1.30;t9[3,6] = 0.052;t9[3,7] = 0.065;
			t9[4,0] = 0.49;t9[4,1] = 0.49;t9[4,2] = 0.49;t9[4,3] = 0.81;t9[4,4] = 0.81;t9[4,5] = 0.81;t9[4,6] = 0.051;t9[4,7] = 0.064;
			t9[5,0] = 0.31;t9[5,1] = 0.31;t9[5,2] = 0.31;t9[5,3] = 0.51;t9[5,4] = 0.51;t9[5,5] = 0.51;t9[5,6] = 0.048;t9[5,7] = 0.060;
			// From here on the three values within a group are not always equal (0.40, 0.41,
			// 0.40), so each tEFFz cell is computed from its own column rather than once per
			// group.
			t9[6,0] = 0.25;t9[6,1] = 0.25;t9[6,2] = 0.25;t9[6,3] = 0.40;t9[6,4] = 0.41;t9[6,5] = 0.40;t9[6,6] = 0.047;t9[6,7] = 0.059;
			t9[7,0] = 0.19;t9[7,1] = 0.20;t9[7,2] = 0.20;t9[7,3] = 0.32;t9[7,4] = 0.32;t9[7,5] = 0.32;t9[7,6] = 0.045;t9[7,7] = 0.057;
			t9[8,0] = 0.15;t9[8,1] = 0.16;t9[8,2] = 0.16;t9[8,3] = 0.25;t9[8,4] = 0.26;t9[8,5] = 0.25;t9[8,6] = 0.046;t9[8,7] = 0.057;
			t9[9,0] = 0.12;t9[9,1] = 0.13;t9[9,2] = 0.12;t9[9,3] = 0.20;t9[9,4] = 0.21;t9[9,5] = 0.20;t9[9,6] = 0.044;t9[9,7] = 0.055;
			t9[10,0] = 0.10;t9[10,1] = 0.10;t9[10,2] = 0.10;t9[10,3] = 0.16;t9[10,4] = 0.16;t9[10,5] = 0.16;t9[10,6] = 0.043;t9[10,7] = 0.054;
			t9[11,0] = 0.077;t9[11,1] = 0.082;t9[11,2] = 0.079;t9[11,3] = 0.13;t9[11,4] = 0.13;t9[11,5] = 0.13;t9[11,6] = 0.042;t9[11,7] = 0.052;
			t9[12,0] = 0.062;t9[12,1] = 0.067;t9[12,2] = 0.063;t9[12,3] = 0.100;t9[12,4] = 0.110;t9[12,5] = 0.100;t9[12,6] = 0.041;t9[12,7] = 0.051;
			t9[13,0] = 0.052;t9[13,1] = 0.057;t9[13,2] = 0.054;t9[13,3] = 0.085;t9[13,4] = 0.090;t9[13,5] = 0.086;t9[13,6] = 0.041;t9[13,7] = 0.052;
			t9[14,0] = 0.044;t9[14,1] = 0.049;t9[14,2] = 0.045;t9[14,3] = 0.071;t9[14,4] = 0.076;t9[14,5] = 0.072;t9[14,6] = 0.041;t9[14,7] = 0.051;
			t9[15,0] = 0.038;t9[15,1] = 0.043;t9[15,2] = 0.039;t9[15,3] = 0.061;t9[15,4] = 0.066;t9[15,5] = 0.063;t9[15,6] = 0.040;t9[15,7] = 0.050;
			t9[16,0] = 0.033;t9[16,1] = 0.038;t9[16,2] = 0.035;t9[16,3] = 0.054;t9[16,4] = 0.059;t9[16,5] = 0.055;t9[16,6] = 0.040;t9[16,7] = 0.049;
			t9[17,0] = 0.027;t9[17,1] = 0.032;t9[17,2] = 0.029;t9[17,3] = 0.043;t9[17,4] = 0.048;t9[17,5] = 0.045;t9[17,6] = 0.039;t9[17,7] = 0.048;
			t9[18,0] = 0.023;t9[18,1] = 0.028;t9[18,2] = 0.025;t9[18,3] = 0.036;t9[18,4] = 0.041;t9[18,5] = 0.038;t9[18,6] = 0.039;t9[18,7] = 0.048;
			t9[19,0] = 0.019;t9[19,1] = 0.024;t9[19,2] = 0.021;t9[19,3] = 0.029;t9[19,4] = 0.034;t9[19,5] = 0.031;t9[19,6] = 0.038;t9[19,7] = 0.048;
			// Row 20 is the last row, so t9 needs at least 21 rows and 8 columns.
			t9[20,0] = 0.015;t9[20,1] = 0.019;t9[20,2] = 0.018;t9[20,3] = 0.023;t9[20,4] = 0.027;t9[20,5] = 0.025;t9[20,6] = 0.037;t9[20,7] = 0.046;
			//310.16 AMPACITY TABLE--
			t31016[0,0] = 0;t31016[0,1] = 0;t31016[0,2] = 14;t31016[0,3] = 0;t31016[0,4] = 0;t31016[0,5] = 0;
			// Table t31016 has rows 0 to 29 and six columns. Rows 0 and 1, set here and on the
			// line above, hold a value only in column 2, and columns 3 to 5 stay 0 through row 2,
			// so lookups at those positions return 0.
			t31016[1,0] = 0;t31016[1,1] = 0;t31016[1,2] = 18;t31016[1,3] = 0;t31016[1,4] = 0;t31016[1,5] = 0;
			// Row 2 is the first row with columns 0 to 2 all set, each to 15.
			t31016[2,0] = 15;t31016[2,1] = 15;t31016[2,2] = 15;t31016[2,3] = 0;t31016[2,4] = 0;t31016[2,5] = 0;
			t31016[3,0] = 20;t31016[3,1] = 20;t31016[3,2] = 20;t31016[3,3] = 15;t31016[3,4] = 15;t31016[3,5] = 15;
			t31016[4,0] = 30;t31016[4,1] = 30;t31016[4,2] = 30;t31016[4,3] = 25;t31016[4,4] = 25;t31016[4,5] = 25;
			// From row 5 on, the values within each group of three rise from the first column to
			// the third, e.g. row 5 gives 40, 50, 55 and 30, 40, 45. Each of columns 3 to 5 stays
			// below the column three places to its left.
			t31016[5,0] = 40;t31016[5,1] = 50;t31016[5,2] = 55;t31016[5,3] = 30;t31016[5,4] = 40;t31016[5,5] = 45;
			t31016[6,0] = 55;t31016[6,1] = 65;t31016[6,2] = 75;t31016[6,3] = 40;t31016[6,4] = 50;t31016[6,5] = 60;
			t31016[7,0] = 70;t31016[7,1] = 85;t31016[7,2] = 95;t31016[7,3] = 55;t31016[7,4] = 65;t31016[7,5] = 75;
			t31016[8,0] = 85;t31016[8,1] = 100;t31016[8,2] = 110;t31016[8,3] = 65;t31016[8,4] = 75;t31016[8,5] = 85;
			t31016[9,0] = 95;t31016[9,1] = 115;t31016[9,2] = 130;t31016[9,3] = 75;t31016[9,4] = 90;t31016[9,5] = 100;
			t31016[10,0] = 110;t31016[10,1] = 130;t31016[10,2] = 150;t31016[10,3] = 85;t31016[10,4] = 100;t31016[10,5] = 115;
			t31016[11,0] = 125;t31016[11,1] = 150;t31016[11,2] = 170;t31016[11,3] = 100;t31016[11,4] = 120;t31016[11,5] = 135;
			t31016[12,0] = 145;t31016[12,1] = 175;t31016[12,2] = 195;t31016[12,3] = 115;t31016[12,4] = 135;t31016[12,5] = 150;
			t31016[13,0] = 165;t31016[13,1] = 200;t31016[13,2] = 225;t31016[13,3] = 130;t31016[13,4] = 155;t31016[13,5] = 175;
			t31016[14,0] = 195;t31016[14,1] = 230;t31016[14,2] = 260;t31016[14,3] = 150;t31016[14,4] = 180;t31016[14,5] = 205;
			t31016[15,0] = 215;t31016[15,1] = 255;t31016[15,2] = 290;t31016[15,3] = 170;t31016[15,4] = 205;t31016[15,5] = 230;
			t31016[16,0] = 240;t31016[16,1] = 285;t31016[16,2] = 320;t31016[16,3] = 190;t31016[16,4] = 230;t31016[16,5] = 255;
			t31016[17,0] = 260;t31016[17,1] = 310;t31016[17,2] = 350;t31016[17,3] = 210;t31016[17,4] = 250;t31016[17,5] = 280;
			t31016[18,0] = 280;t31016[18,1] = 335;t31016[18,2] = 380;t31016[18,3] = 225;t31016[18,4] = 270;t31016[18,5] = 305;
			t31016[19,0] = 320;t31016[19,1] = 380;t31016[19,2] = 430;t31016[19,3] = 260;t31016[19,4] = 310;t31016[19,5] = 350;
			t31016[20,0] = 355;t31016[20,1] = 420;t31016[20,2] = 475;t31016[20,3] = 285;t31016[20,4] = 340;t31016[20,5] = 385;
			t31016[21,0] = 385;t31016[21,1] = 460;t31016[21,2] = 520;t31016[21,3] = 310;t31016[21,4] = 375;t31016[21,5] = 420;
			t31016[22,0] = 400;t31016[22,1] = 475;t31016[22,2] = 535;t31016[22,3] = 320;t31016[22,4] = 385;t31016[22,5] = 435;
			t31016[23,0] = 410;t31016[23,1] = 490;t31016[23,2] = 555;t31016[23,3] = 330;t31016[23,4] = 395;t31016[23,5] = 450;
			t31016[24,0] = 435;t31016[24,1] = 520;t31016[24,2] = 585;t31016[24,3] = 355;t31016[24,4] = 425;t31016[24,5] = 480;
			t31016[25,0] = 455;t31016[25,1] = 545;t31016[25,2] = 615;t31016[25,3] = 375;t31016[25,4] = 445;t31016[25,5] = 500;
			t31016[26,0] = 495;t31016[26,1] = 590;t31016[26,2] = 665;t31016[26,3] = 405;t31016[26,4] = 485;t31016[26,5] = 545;
			t31016[27,0] = 520;t31016[27,1] = 625;t31016[27,2] = 705;t31016[27,3] = 435;t31016[27,4] = 520;t31016[27,5] = 585;
			t31016[28,0] = 545;t31016[28,1] = 650;t31016[28,2] = 735;t31016[28,3] = 455;t31016[28,4] = 545;t31016[28,5] = 615;
			// Row 29 is the last, so t31016 needs at least 30 rows and 6 columns.
			t31016[29,0] = 560;t31016[29,1] = 665;t31016[29,2] = 750;t31016[29,3] = 470;t31016[29,4] = 560;t31016[29,5] = 630;
			//DERATING FACTORS FOR CORRECTION OF 40C AMBIENT TEMP
			t31016atc[0,0] = 1.08;t31016atc[0,1] = 1.05;t31016atc[0,2] = 1.04;
			// Table t31016atc has rows 0 to 9 and three columns. Row 0, on the line above, holds
			// the only values above 1, and row 1 is exactly 1.00 in every column, so multiplying
			// by it leaves a value unchanged.
			t31016atc[1,0] = 1.00;t31016atc[1,1] = 1.00;t31016atc[1,2] = 1.00;
			// Going down the rows every column falls, column 0 fastest and column 2 slowest; e.g.
			// row 4 gives 0.71, 0.82 and 0.87.
			t31016atc[2,0] = 0.91;t31016atc[2,1] = 0.94;t31016atc[2,2] = 0.96;
			t31016atc[3,0] = 0.82;t31016atc[3,1] = 0.88;t31016atc[3,2] = 0.91;
			t31016atc[4,0] = 0.71;t31016atc[4,1] = 0.82;t31016atc[4,2] = 0.87;
			t31016atc[5,0] = 0.58;t31016atc[5,1] = 0.75;t31016atc[5,2] = 0.82;
			t31016atc[6,0] = 0.41;t31016atc[6,1] = 0.67;t31016atc[6,2] = 0.76;
			// Column 0 reaches 0.00 at row 7 and column 1 at row 9, while column 2 stays above
			// zero through row 9. A factor of 0.00 turns any product it is used in into 0.
			t31016atc[7,0] = 0.00;t31016atc[7,1] = 0.58;t31016atc[7,2] = 0.71;
			t31016atc[8,0] = 0.00;t31016atc[8,1] = 0.33;t31016atc[8,2] = 0.58;
			// Row 9 is the last, so t31016atc needs at least 10 rows and 3 columns.
			t31016atc[9,0] = 0.00;t31016atc[9,1] = 0.00;t31016atc[9,2] = 0.41;
			// Each tEFFz cell is t9[r,c] times the temperature factor (1 + alpha*(mwsOT - 75)),
			// times mwsPF/100, plus t9[r,7] times sin(acos(mwsPF/100)). With mwsOT = 75 the factor
			// is 1, and with mwsPF = 100 the sine term is sin(0) = 0, leaving just t9[r,c].
			// mwsPF/100 must lie between -1 and 1, because Math.Acos returns NaN outside that
			// range and the NaN then spreads into every cell.
			tEFFz[0,0] = (t9[0,0]*(1+mwsALPHAcu*(mwsOT-75))) * (mwsPF/100) + (t9[0,7]*Math.Sin(Math.Acos(mwsPF/100)));
			tEFFz[0,1] = (t9[0,1]*(1+mwsALPHAcu*(mwsOT-75))) * (mwsPF/100) + (t9[0,7]*Math.Sin(Math.Acos(mwsPF/100)));
			tEFFz[0,2] = (t9[0,2]*(1+mwsALPHAcu*(mwsOT-75))) * (mwsPF/100) + (t9[0,7]*Math.Sin(Math.Acos(mwsPF/100)));
			// Row 0 columns 3 to 5 are set to 0 directly, to match the 0.0 entries of t9 row 0 in
			// the same columns. With those inputs the formula would still add the t9[0,7] sine
			// term and give a non-zero value below mwsPF = 100.
			tEFFz[0,3] = 0;
			tEFFz[0,4] = 0;
			tEFFz[0,5] = 0;
			// Worked example with mwsOT = 75 and mwsPF = 80.0: acos(0.8) gives a sine of 0.6, so
			// tEFFz[1,0] = 2.00 * 1 * 0.8 + 0.068 * 0.6 = 1.6 + 0.0408 = 1.6408.
			tEFFz[1,0] = (t9[1,0]*(1+mwsALPHAcu*(mwsOT-75))) * (mwsPF/100) + (t9[1,7]*Math.Sin(Math.Acos(mwsPF/100)));
			tEFFz[1,1] = (t9[1,1]*(1+mwsALPHAcu*(mwsOT-75))) * (mwsPF/100) + (t9[1,7]*Math.Sin(Math.Acos(mwsPF/100)));
			tEFFz[1,2] = (t9[1,2]*(1+mwsALPHAcu*(mwsOT-75))) * (mwsPF/100) + (t9[1,7]*Math.Sin(Math.Acos(mwsPF/100)));
			// Columns 3 to 5 use mwsALPHAal instead of mwsALPHAcu. The power-factor and sine parts
			// are identical, so the two groups differ only in their t9 value and temperature
			// coefficient. With mwsOT = 75 and mwsPF = 80.0, tEFFz[1,3] is 3.20 * 0.8 + 0.068 *
			// 0.6 = 2.6008.
			tEFFz[1,3] = (t9[1,3]*(1+mwsALPHAal*(mwsOT-75))) * (mwsPF/100) + (t9[1,7]*Math.Sin(Math.Acos(mwsPF/100)));
			tEFFz[1,4] = (t9[1,4]*(1+mwsALPHAal*(mwsOT-75))) * (mwsPF/100) + (t9[1,7]*Math.Sin(Math.Acos(mwsPF/100)));
			tEFFz[1,5] = (t9[1,5]*(1+mwsALPHAal*(mwsOT-75))) * (mwsPF/100) + (t9[1,7]*Math.Sin(Math.Acos(mwsPF/100)));
			// Every row from 1 to 20 repeats this six-cell pattern with its own row index in both
			// t9 terms, so tEFFz needs 21 rows and 6 columns. Changing the formula means changing
			// all 123 formula lines alike.
			tEFFz[2,0] = (t9[2,0]*(1+mwsALPHAcu*(mwsOT-75))) * (mwsPF/100) + (t9[2,7]*Math.Sin(Math.Acos(mwsPF/100)));
			tEFFz[2,1] = (t9[2,1]*(1+mwsALPHAcu*(mwsOT-75))) * (mwsPF/100) + (t9[2,7]*Math.Sin(Math.Acos(mwsPF/100)));
			tEFFz[2,2] = (t9[2,2]*(1+mwsALPHAcu*(mwsOT-75))) * (mwsPF/100) + (t9[2,7]*Math.Sin(Math.Acos(mwsPF/100)));
			tEFFz[2,3] = (t9[2,3]*(1+mwsALPHAal*(mwsOT-75))) * (mwsPF/100) + (t9[2,7]*Math.Sin(Math.Acos(mwsPF/100)));
			tEFFz[2,4] = (t9[2,4]*(1+mwsALPHAal*(mwsOT-75))) * (mwsPF/100) + (t9[2,7]*Math.Sin(Math.Acos(mwsPF/100)));
			tEFFz[2,5] = (t9[2,5]*(1+mwsALPHAal*(mwsOT-75))) * (mwsPF/100) + (t9[2,7]*Math.Sin(Math.Acos(mwsPF/100)));
			tEFFz[3,0] = (t9[3,0]*(1+mwsALPHAcu*(mwsOT-75))) * (mwsPF/100) + (t9[3,7]*Math.Sin(Math.Acos(mwsPF/100)));
			tEFFz[3,1] = (t9[3,1]*(1+mwsALPHAcu*(mwsOT-75))) * (mwsPF/100) + (t9[3,7]*Math.Sin(Math.Acos(mwsPF/100)));
			tEFFz[3,2] = (t9[3,2]*(1+mwsALPHAcu*(mwsOT-75))) * (mwsPF/100) + (t9[3,7]*Math.Sin(Math.Acos(mwsPF/100)));
			tEFFz[3,3] = (t9[3,3]*(1+mwsALPHAal*(mwsOT-75))) * (mwsPF/100) + (t9[3,7]*Math.Sin(Math.Acos(mwsPF/100)));
			tEFFz[3,4] = (t9[3,4]*(1+mwsALPHAal*(mwsOT-75))) * (mwsPF/100) + (t9[3,7]*Math.Sin(Math.Acos(mwsPF/100)));
			tEFFz[3,5] = (t9[3,5]*(1+mwsALPHAal*(mwsOT-75))) * (mwsPF/100) + (t9[3,7]*Math.Sin(Math.Acos(mwsPF/100)));
			tEFFz[4,0] = (t9[4,0]*(1+mwsALPHAcu*(mwsOT-75))) * (mwsPF/100) + (t9[4,7]*Math.Sin(Math.Acos(mwsPF/100)));
			tEFFz[4,1] = (t9[4,1]*(1+mwsALPHAcu*(mwsOT-75))) * (mwsPF/100) + (t9[4,7]*Math.Sin(Math.Acos(mwsPF/100)));
			tEFFz[4,2] = (t9[4,2]*(1+mwsALPHAcu*(mwsOT-75))) * (mwsPF/100) + (t9[4,7]*Math.Sin(Math.Acos(mwsPF/100)));
			tEFFz[4,3] = (t9[4,3]*(1+mwsALPHAal*(mwsOT-75))) * (mwsPF/100) + (t9[4,7]*Math.Sin(Math.Acos(mwsPF/100)));
			tEFFz[4,4] = (t9[4,4]*(1+mwsALPHAal*(mwsOT-75))) * (mwsPF/100) + (t9[4,7]*Math.Sin(Math.Acos(mwsPF/100)));
			tEFFz[4,5] = (t9[4,5]*(1+mwsALPHAal*(mwsOT-75))) * (mwsPF/100) + (t9[4,7]*Math.Sin(Math.Acos(mwsPF/100)));
			tEFFz[5,0] = (t9[5,0]*(1+mwsALPHAcu*(mwsOT-75))) * (mwsPF/100) + (t9[5,7]*Math.Sin(Math.Acos(mwsPF/100)));
			tEFFz[5,1] = (t9[5,1]*(1+mwsALPHAcu*(mwsOT-75))) * (mwsPF/100) + (t9[5,7]*Math.Sin(Math.Acos(mwsPF/100)));
			tEFFz[5,2] = (t9[5,2]*(1+mwsALPHAcu*(mwsOT-75))) * (mwsPF/100) + (t9[5,7]*Math.Sin(Math.Acos(mwsPF/100)));
			tEFFz[5,3] = (t9[5,3]*(1+mwsALPHAal*(mwsOT-75))) * (mwsPF/100) + (t9[5,7]*Math.Sin(Math.Acos(mwsPF/100)));
			tEFFz[5,4] = (t9[5,4]*(1+mwsALPHAal*(mwsOT-75))) * (mwsPF/100) + (t9[5,7]*Math.Sin(Math.Acos(mwsPF/100)));
			tEFFz[5,5] = (t9[5,5]*(1+mwsALPHAal*(mwsOT-75))) * (mwsPF/100) + (t9[5,7]*Math.Sin(Math.Acos(mwsPF/100)));
			tEFFz[6,0] = (t9[6,0]*(1+mwsALPHAcu*(mwsOT-75))) * (mwsPF/100) + (t9[6,7]*Math.Sin(Math.Acos(mwsPF/100)));
			tEFFz[6,1] = (t9[6,1]*(1+mwsALPHAcu*(mwsOT-75))) * (mwsPF/100) + (t9[6,7]*Math.Sin(Math.Acos(mwsPF/100)));
			tEFFz[6,2] = (t9[6,2]*(1+mwsALPHAcu*(mwsOT-75))) * (mwsPF/100) + (t9[6,7]*Math.Sin(Math.Acos(mwsPF/100)));
			tEFFz[6,3] = (t9[6,3]*(1+mwsALPHAal*(mwsOT-75))) * (mwsPF/100) + (t9[6,7]*Math.Sin(Math.Acos(mwsPF/100)));
			tEFFz[6,4] = (t9[6,4]*(1+mwsALPHAal*(mwsOT-75))) * (mwsPF/100) + (t9[6,7]*Math.Sin(Math.Acos(mwsPF/100)));
			tEFFz[6,5] = (t9[6,5]*(1+mwsALPHAal*(mwsOT-75))) * (mwsPF/100) + (t9[6,7]*Math.Sin(Math.Acos(mwsPF/100)));
			tEFFz[7,0] = (t9[7,0]*(1+mwsALPHAcu*(mwsOT-75))) * (mwsPF/100) + (t9[7,7]*Math.Sin(Math.Acos(mwsPF/100)));
			tEFFz[7,1] = (t9[7,1]*(1+mwsALPHAcu*(mwsOT-75))) * (mwsPF/100) + (t9[7,7]*Math.Sin(Math.Acos(mwsPF/100)));
			tEFFz[7,2] = (t9[7,2]*(1+mwsALPHAcu*(mwsOT-75))) * (mwsPF/100) + (t9[7,7]*Math.Sin(Math.Acos(mwsPF/100)));
			tEFFz[7,3] = (t9[7,3]*(1+mwsALPHAal*(mwsOT-75))) * (mwsPF/100) + (t9[7,7]*Math.Sin(Math.Acos(mwsPF/100)));
			tEFFz[7,4] = (t9[7,4]*(1+mwsALPHAal*(mwsOT-75))) * (mwsPF/100) + (t9[7,7]*Math.Sin(Math.Acos(mwsPF/100)));
			tEFFz[7,5] = (t9[7,5]*(1+mwsALPHAal*(mwsOT-75))) * (mwsPF/100) + (t9[7,7]*Math.Sin(Math.Acos(mwsPF/100)));
			tEFFz[8,0] = (t9[8,0]*(1+mwsALPHAcu*(mwsOT-75))) * (mwsPF/100) + (t9[8,7]*Math.Sin(Math.Acos(mwsPF/100)));
			tEFFz[8,1] = (t9[8,1]*(1+mwsALPHAcu*(mwsOT-75))) * (mwsPF/100) + (t9[8,7]*Math.Sin(Math.Acos(mwsPF/100)));
			tEFFz[8,2] = (t9[8,2]*(1+mwsALPHAcu*(mwsOT-75))) * (mwsPF/100) + (t9[8,7]*Math.Sin(Math.Acos(mwsPF/100)));
			tEFFz[8,3] = (t9[8,3]*(1+mwsALPHAal*(mwsOT-75))) * (mwsPF/100) + (t9[8,7]*Math.Sin(Math.Acos(mwsPF/100)));
			tEFFz[8,4] = (t9[8,4]*(1+mwsALPHAal*(mwsOT-75))) * (mwsPF/100) + (t9[8,7]*Math.Sin(Math.Acos(mwsPF/100)));
			tEFFz[8,5] = (t9[8,5]*(1+mwsALPHAal*(mwsOT-75))) * (mwsPF/100) + (t9[8,7]*Math.Sin(Math.Acos(mwsPF/100)));
			tEFFz[9,0] = (t9[9,0]*(1+mwsALPHAcu*(mwsOT-75))) * (mwsPF/100) + (t9[9,7]*Math.Sin(Math.Acos(mwsPF/100)));
			tEFFz[9,1] = (t9[9,1]*(1+mwsALPHAcu*(mwsOT-75))) * (mwsPF/100) + (t9[9,7]*Math.Sin(Math.Acos(mwsPF/100)));
			tEFFz[9,2] = (t9[9,2]*(1+mwsALPHAcu*(mwsOT-75))) * (mwsPF/100) + (t9[9,7]*Math.Sin(Math.Acos(mwsPF/100)));
			tEFFz[9,3] = (t9[9,3]*(1+mwsALPHAal*(mwsOT-75))) * (mwsPF/100) + (t9[9,7]*Math.Sin(Math.Acos(mwsPF/100)));
			tEFFz[9,4] = (t9[9,4]*(1+mwsALPHAal*(mwsOT-75))) * (mwsPF/100) + (t9[9,7]*Math.Sin(Math.Acos(mwsPF/100)));
			tEFFz[9,5] = (t9[9,5]*(1+mwsALPHAal*(mwsOT-75))) * (mwsPF/100) + (t9[9,7]*Math.Sin(Math.Acos(mwsPF/100)));
			tEFFz[10,0] = (t9[10,0]*(1+mwsALPHAcu*(mwsOT-75))) * (mwsPF/100) + (t9[10,7]*Math.Sin(Math.Acos(mwsPF/100)));
			tEFFz[10,1] = (t9[10,1]*(1+mwsALPHAcu*(mwsOT-75))) * (mwsPF/100) + (t9[10,7]*Math.Sin(Math.Acos(mwsPF/100)));
			tEFFz[10,2] = (t9[10,2]*(1+mwsALPHAcu*(mwsOT-75))) * (mwsPF/100) + (t9[10,7]*Math.Sin(Math.Acos(mwsPF/100)));
			tEFFz[10,3] = (t9[10,3]*(1+mwsALPHAal*(mwsOT-75))) * (mwsPF/100) + (t9[10,7]*Math.Sin(Math.Acos(mwsPF/100)));
			tEFFz[10,4] = (t9[10,4]*(1+mwsALPHAal*(mwsOT-75))) * (mwsPF/100) + (t9[10,7]*Math.Sin(Math.Acos(mwsPF/100)));
			tEFFz[10,5] = (t9[10,5]*(1+mwsALPHAal*(mwsOT-75))) * (mwsPF/100) + (t9[10,7]*Math.Sin(Math.Acos(mwsPF/100)));
			tEFFz[11,0] = (t9[11,0]*(1+mwsALPHAcu*(mwsOT-75))) * (mwsPF/100) + (t9[11,7]*Math.Sin(Math.Acos(mwsPF/100)));
			tEFFz[11,1] = (t9[11,1]*(1+mwsALPHAcu*(mwsOT-75))) * (mwsPF/100) + (t9[11,7]*Math.Sin(Math.Acos(mwsPF/100)));
			tEFFz[11,2] = (t9[11,2]*(1+mwsALPHAcu*(mwsOT-75))) * (mwsPF/100) + (t9[11,7]*Math.Sin(Math.Acos(mwsPF/100)));
			tEFFz[11,3] = (t9[11,3]*(1+mwsALPHAal*(mwsOT-75))) * (mwsPF/100) + (t9[11,7]*Math.Sin(Math.Acos(mwsPF/100)));
			tEFFz[11,4] = (t9[11,4]*(1+mwsALPHAal*(mwsOT-75))) * (mwsPF/100) + (t9[11,7]*Math.Sin(Math.Acos(mwsPF/100)));
			tEFFz[11,5] = (t9[11,5]*(1+mwsALPHAal*(mwsOT-75))) * (mwsPF/100) + (t9[11,7]*Math.Sin(Math.Acos(mwsPF/100)));
			tEFFz[12,0] = (t9[12,0]*(1+mwsALPHAcu*(mwsOT-75))) * (mwsPF/100) + (t9[12,7]*Math.Sin(Math.Acos(mwsPF/100)));
			tEFFz[12,1] = (t9[12,1]*(1+mwsALPHAcu*(mwsOT-75))) * (mwsPF/100) + (t9[12,7]*Math.Sin(Math.Acos(mwsPF/100)));
			tEFFz[12,2] = (t9[12,2]*(1+mwsALPHAcu*(mwsOT-75))) * (mwsPF/100) + (t9[12,7]*Math.Sin(Math.Acos(mwsPF/100)));
			tEFFz[12,3] = (t9[12,3]*(1+mwsALPHAal*(mwsOT-75))) * (mwsPF/100) + (t9[12,7]*Math.Sin(Math.Acos(mwsPF/100)));
			tEFFz[12,4] = (t9[12,4]*(1+mwsALPHAal*(mwsOT-75))) * (mwsPF/100) + (t9[12,7]*Math.Sin(Math.Acos(mwsPF/100)));
			tEFFz[12,5] = (t9[12,5]*(1+mwsALPHAal*(mwsOT-75))) * (mwsPF/100) + (t9[12,7]*Math.Sin(Math.Acos(mwsPF/100)));
			tEFFz[13,0] = (t9[13,0]*(1+mwsALPHAcu*(mwsOT-75))) * (mwsPF/100) + (t9[13,7]*Math.Sin(Math.Acos(mwsPF/100)));
			tEFFz[13,1] = (t9[13,1]*(1+mwsALPHAcu*(mwsOT-75))) * (mwsPF/100) + (t9[13,7]*Math.Sin(Math.Acos(mwsPF/100)));
			tEFFz[13,2] = (t9[13,2]*(1+mwsALPHAcu*(mwsOT-75))) * (mwsPF/100) + (t9[13,7]*Math.Sin(Math.Acos(mwsPF/100)));
			tEFFz[13,3] = (t9[13,3]*(1+mwsALPHAal*(mwsOT-75))) * (mwsPF/100) + (t9[13,7]*Math.Sin(Math.Acos(mwsPF/100)));
			tEFFz[13,4] = (t9[13,4]*(1+mwsALPHAal*(mwsOT-75))) * (mwsPF/100) + (t9[13,7]*Math.Sin(Math.Acos(mwsPF/100)));
			tEFFz[13,5] = (t9[13,5]*(1+mwsALPHAal*(mwsOT-75))) * (mwsPF/100) + (t9[13,7]*Math.Sin(Math.Acos(mwsPF/100)));
			tEFFz[14,0] = (t9[14,0]*(1+mwsALPHAcu*(mwsOT-75))) * (mwsPF/100) + (t9[14,7]*Math.Sin(Math.Acos(mwsPF/100)));
			tEFFz[14,1] = (t9[14,1]*(1+mwsALPHAcu*(mwsOT-75))) * (mwsPF/100) + (t9[14,7]*Math.Sin(Math.Acos(mwsPF/100)));
			tEFFz[14,2] = (t9[14,2]*(1+mwsALPHAcu*(mwsOT-75))) * (mwsPF/100) + (t9[14,7]*Math.Sin(Math.Acos(mwsPF/100)));
			tEFFz[14,3] = (t9[14,3]*(1+mwsALPHAal*(mwsOT-75))) * (mwsPF/100) + (t9[14,7]*Math.Sin(Math.Acos(mwsPF/100)));
			tEFFz[14,4] = (t9[14,4]*(1+mwsALPHAal*(mwsOT-75))) * (mwsPF/100) + (t9[14,7]*Math.Sin(Math.Acos(mwsPF/100)));
			tEFFz[14,5] = (t9[14,5]*(1+mwsALPHAal*(mwsOT-75))) * (mwsPF/100) + (t9[14,7]*Math.Sin(Math.Acos(mwsPF/100)));
			tEFFz[15,0] = (t9[15,0]*(1+mwsALPHAcu*(mwsOT-75))) * (mwsPF/100) + (t9[15,7]*Math.Sin(Math.Acos(mwsPF/100)));
			tEFFz[15,1] = (t9[15,1]*(1+mwsALPHAcu*(mwsOT-75))) * (mwsPF/100) + (t9[15,7]*Math.Sin(Math.Acos(mwsPF/100)));
			tEFFz[15,2] = (t9[15,2]*(1+mwsALPHAcu*(mwsOT-75))) * (mwsPF/100) + (t9[15,7]*Math.Sin(Math.Acos(mwsPF/100)));
			tEFFz[15,3] = (t9[15,3]*(1+mwsALPHAal*(mwsOT-75))) * (mwsPF/100) + (t9[15,7]*Math.Sin(Math.Acos(mwsPF/100)));
			tEFFz[15,4] = (t9[15,4]*(1+mwsALPHAal*(mwsOT-75))) * (mwsPF/100) + (t9[15,7]*Math.Sin(Math.Acos(mwsPF/100)));
			tEFFz[15,5] = (t9[15,5]*(1+mwsALPHAal*(mwsOT-75))) * (mwsPF/100) + (t9[15,7]*Math.Sin(Math.Acos(mwsPF/100)));
			tEFFz[16,0] = (t9[16,0]*(1+mwsALPHAcu*(mwsOT-75))) * (mwsPF/100) + (t9[16,7]*Math.Sin(Math.Acos(mwsPF/100)));
			tEFFz[16,1] = (t9[16,1]*(1+mwsALPHAcu*(mwsOT-75))) * (mwsPF/100) + (t9[16,7]*Math.Sin(Math.Acos(mwsPF/100)));
			tEFFz[16,2] = (t9[16,2]*(1+mwsALPHAcu*(mwsOT-75))) * (mwsPF/100) + (t9[16,7]*Math.Sin(Math.Acos(mwsPF/100)));
			tEFFz[16,3] = (t9[16,3]*(1+mwsALPHAal*(mwsOT-75))) * (mwsPF/100) + (t9[16,7]*Math.Sin(Math.Acos(mwsPF/100)));
			tEFFz[16,4] = (t9[16,4]*(1+mwsALPHAal*(mwsOT-75))) * (mwsPF/100) + (t9[16,7]*Math.Sin(Math.Acos(mwsPF/100)));
			tEFFz[16,5] = (t9[16,5]*(1+mwsALPHAal*(mwsOT-75))) * (mwsPF/100) + (t9[16,7]*Math.Sin(Math.Acos(mwsPF/100)));
			tEFFz[17,0] = (t9[17,0]*(1+mwsALPHAcu*(mwsOT-75))) * (mwsPF/100) + (t9[17,7]*Math.Sin(Math.Acos(mwsPF/100)));
			tEFFz[17,1] = (t9[17,1]*(1+mwsALPHAcu*(mwsOT-75))) * (mwsPF/100) + (t9[17,7]*Math.Sin(Math.Acos(mwsPF/100)));
			tEFFz[17,2] = (t9[17,2]*(1+mwsALPHAcu*(mwsOT-75))) * (mwsPF/100) + (t9[17,7]*Math.Sin(Math.Acos(mwsPF/100)));
			tEFFz[17,3] = (t9[17,3]*(1+mwsALPHAal*(mwsOT-75))) * (mwsPF/100) + (t9[17,7]*Math.Sin(Math.Acos(mwsPF/100)));
			tEFFz[17,4] = (t9[17,4]*(1+mwsALPHAal*(mwsOT-75))) * (mwsPF/100) + (t9[17,7]*Math.Sin(Math.Acos(mwsPF/100)));
			tEFFz[17,5] = (t9[17,5]*(1+mwsALPHAal*(mwsOT-75))) * (mwsPF/100) + (t9[17,7]*Math.Sin(Math.Acos(mwsPF/100)));
			tEFFz[18,0] = (t9[18,0]*(1+mwsALPHAcu*(mwsOT-75))) * (mwsPF/100) + (t9[18,7]*Math.Sin(Math.Acos(mwsPF/100)));
			tEFFz[18,1] = (t9[18,1]*(1+mwsALPHAcu*(mwsOT-75))) * (mwsPF/100) + (t9[18,7]*Math.Sin(Math.Acos(mwsPF/100)));
			tEFFz[18,2] = (t9[18,2]*(1+mwsALPHAcu*(mwsOT-75))) * (mwsPF/100) + (t9[18,7]*Math.Sin(Math.Acos(mwsPF/100)));
			tEFFz[18,3] = (t9[18,3]*(1+mwsALPHAal*(mwsOT-75))) * (mwsPF/100) + (t9[18,7]*Math.Sin(Math.Acos(mwsPF/100)));
			tEFFz[18,4] = (t9[18,4]*(1+mwsALPHAal*(mwsOT-75))) * (mwsPF/100) + (t9[18,7]*Math.Sin(Math.Acos(mwsPF/100)));
			tEFFz[18,5] = (t9[18,5]*(1+mwsALPHAal*(mwsOT-75))) * (mwsPF/100) + (t9[18,7]*Math.Sin(Math.Acos(mwsPF/100)));
			tEFFz[19,0] = (t9[19,0]*(1+mwsALPHAcu*(mwsOT-75))) * (mwsPF/100) + (t9[19,7]*Math.Sin(Math.Acos(mwsPF/100)));
			tEFFz[19,1] = (t9[19,1]*(1+mwsALPHAcu*(mwsOT-75))) * (mwsPF/100) + (t9[19,7]*Math.Sin(Math.Acos(mwsPF/100)));
			tEFFz[19,2] = (t9[19,2]*(1+mwsALPHAcu*(mwsOT-75))) * (mwsPF/100) + (t9[19,7]*Math.Sin(Math.Acos(mwsPF/100)));
			tEFFz[19,3] = (t9[19,3]*(1+mwsALPHAal*(mwsOT-75))) * (mwsPF/100) + (t9[19,7]*Math.Sin(Math.Acos(mwsPF/100)));
			tEFFz[19,4] = (t9[19,4]*(1+mwsALPHAal*(mwsOT-75))) * (mwsPF/100) + (t9[19,7]*Math.Sin(Math.Acos(mwsPF/100)));
			tEFFz[19,5] = (t9[19,5]*(1+mwsALPHAal*(mwsOT-75))) * (mwsPF/100) + (t9[19,7]*Math.Sin(Math.Acos(mwsPF/100)));
			tEFFz[20,0] = (t9[20,0]*(1+mwsALPHAcu*(mwsOT-75))) * (mwsPF/100) + (t9[20,7]*Math.Sin(Math.Acos(mwsPF/100)));
			tEFFz[20,1] = (t9[20,1]*(1+mwsALPHAcu*(mwsOT-75))) * (mwsPF/100) + (t9[20,7]*Math.Sin(Math.Acos(mwsPF/100)));
			tEFFz[20,2] = (t9[20,2]*(1+mwsALPHAcu*(mwsOT-75))) * (mwsPF/100) + (t9[20,7]*Math.Sin(Math.Acos(mwsPF/100)));
			tEFFz[20,3] = (t9[20,3]*(1+mwsALPHAal*(mwsOT-75))) * (mwsPF/100) + (t9[20,7]*Math.Sin(Math.Acos(mwsPF/100)));
			tEFFz[20,4] = (t9[20,4]*(1+mwsALPHAal*(mwsOT-75))) * (mwsPF/100) + (t9[20,7]*Math.Sin(Math.Acos(mwsPF/100)));
			// Row 20 is the last derived row. Nothing later in this method rebuilds tEFFz, so
			// later edits to mwsPF or mwsOT leave these cells as computed here.
			tEFFz[20,5] = (t9[20,5]*(1+mwsALPHAal*(mwsOT-75))) * (mwsPF/100) + (t9[20,7]*Math.Sin(Math.Acos(mwsPF/100)));
			// Add and Set feedback link
			llbFeedback.Links.Remove(llbFeedback.Links[0]);
			// Links[0] is the link a LinkLabel holds by default. It is removed first so that the
			// new link, spanning the label's full text, is the only one, and the third argument
			// becomes its LinkData. The Remove line needs at least one existing link, or indexing
			// Links[0] throws.
			llbFeedback.Links.Add(0, llbFeedback.Text.Length, "http://www.vendor.example/TS/vd-Feedback.html");
			// Add and Set Support Page link
			llbSupport.Links.Remove(llbSupport.Links[0]);
			// Same remove-then-add pattern for the support label. The span comes from the text
			// length at load time, so changing the label text later leaves the link covering the
			// old length.
			llbSupport.Links.Add(0, llbSupport.Text.Length, "http://www.vendor.example/TS/vd-Support.html");
			// Add and Set store link
			llbVisit.Links.Remove(llbVisit.Links[0]);
			// Same pattern for the store label, again covering the whole text from position 0.
			llbVisit.Links.Add(0, llbVisit.Text.Length, "http://www.vendor.example/TSstore/shop/");
			
			// FLUSH CLEAN defaults...DEFINED AS CU,Steel,5 CU = 0, Al=1, HGL,PVC,steel=2,3,4
			cbxVDcs.SelectedIndex=1;
			// Setting SelectedIndex raises SelectedIndexChanged when the index changes, so any
			// handler wired to these boxes runs now, after all tables above are filled. Each index
			// must be below the box's item count, or ArgumentOutOfRangeException is thrown.
			cbxVDconductorM.SelectedIndex=0;
			// Conduit boxes in every section start at index 2 and conductor boxes at index 0, so
			// each section opens with the same conductor and conduit choice.
			cbxVDconduitM.SelectedIndex=2;
			// 2. Motor Load Calculation---------------------------------
			cbxMLcs.SelectedIndex=1;
			// The motor load section repeats the voltage drop section's three defaults: 1, 0 and
			// 2.
			cbxMLconductorM.SelectedIndex=0;
			cbxMLconduitM.SelectedIndex=2;
			// 3. Motor Work Sheet  L,%8,CU,Steel,5 (43)
			cbxMWScsM.SelectedIndex=8;
			// Its first box starts at index 8 instead of 1, so cbxMWScsM must hold at least nine
			// items.
			cbxMWSconductorM.SelectedIndex=0;
			cbxMWSconduitM.SelectedIndex=2;
			// 4. Lighting Load Calculation----------------------------------- 2 (217)
			cbxLcs.SelectedIndex=1;
			// The lighting section uses the same 1, 0, 2 triple as the first two sections.
			cbxLconductorM.SelectedIndex=0;
			cbxLconduitM.SelectedIndex=2;
			// 5. Single Phase VD Solver -------------------------------------
			cbxSVDconductorM.SelectedIndex = 0;
			// This section sets only a conductor box and a conduit box; no third box gets a
			// default in this method.
			cbxSVDconduitM.SelectedIndex=2;
			// 6. Inductive Load Set-up
			cbxIcs.SelectedIndex=1;
			// The inductive section again uses 1, 0, 2. Being last, any change handlers on its
			// boxes run after every other default is set.
			cbxIconductorM.SelectedIndex=0;
			cbxIconduitM.SelectedIndex=2;
			
		}
	}
}
