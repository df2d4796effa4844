/*
 * Maps the size text chosen in cbxMWScsM to two form fields: mwsMaxPCamps, copied from the
 * matching per-size field, and mwsMaxPCcm, read from column 0 of t8.
 */
using System.Windows.Forms;
using Manco.Licensing;

namespace VoltageDrop
{
	public partial class frmVD : Form, ILicenseKeyProvider
	{
		/// <summary>
		/// The switch has no default, so text matching none of the 19 listed sizes leaves both
		/// fields at their previous values.
		/// </summary>
		private void mwsMaxPCampsSet()
		{
			switch (cbxMWScsM.Text) {
				// The sizes go up in order and each one reads the next row of t8, from row 17 for
				// 1/0 to row 35 for 2000; for example, 250 reads t8[21, 0].
				case "1/0":
					mwsMaxPCamps = mws1Oamps;
					mwsMaxPCcm = t8 [17, 0];
					break;
				case "2/0":
					mwsMaxPCamps = mws2Oamps;
					mwsMaxPCcm = t8 [18, 0];
					break;
				case "3/0":
					mwsMaxPCamps = mws3Oamps;
					mwsMaxPCcm = t8 [19, 0];
					break;
				case "4/0":
					mwsMaxPCamps = mws4Oamps;
					mwsMaxPCcm = t8 [20, 0];
					break;
				case "250":
					mwsMaxPCamps = mws250amps;
					mwsMaxPCcm = t8 [21, 0];
					break;
				case "300":
					mwsMaxPCamps = mws300amps;
					mwsMaxPCcm = t8 [22, 0];
					break;
				case "350":
					mwsMaxPCamps = mws350amps;
					mwsMaxPCcm = t8 [23, 0];
					break;
				case "400":
					mwsMaxPCamps = mws400amps;
					mwsMaxPCcm = t8 [24, 0];
					break;
				case "500":
					mwsMaxPCamps = mws500amps;
					mwsMaxPCcm = t8 [25, 0];
					break;
				case "600":
					mwsMaxPCamps = mws600amps;
					mwsMaxPCcm = t8 [26, 0];
					break;
				case "700":
					mwsMaxPCamps = mws700amps;
					mwsMaxPCcm = t8 [27, 0];
					break;
				case "750":
					mwsMaxPCamps = mws750amps;
					mwsMaxPCcm = t8 [28, 0];
					break;
				case "800":
					mwsMaxPCamps = mws800amps;
					mwsMaxPCcm = t8 [29, 0];
					break;
				case "900":
					mwsMaxPCamps = mws900amps;
					mwsMaxPCcm = t8 [30, 0];
					break;
				case "1000":
					mwsMaxPCamps = mws1000amps;
					mwsMaxPCcm = t8 [31, 0];
					break;
				case "1250":
					mwsMaxPCamps = mws1250amps;
					mwsMaxPCcm = t8 [32, 0];
					break;
				case "1500":
					mwsMaxPCamps = mws1500amps;
					mwsMaxPCcm = t8 [33, 0];
					break;
				case "1750":
					mwsMaxPCamps = mws1750amps;
					mwsMaxPCcm = t8 [34, 0];
					break;
				// 2000 is the largest size handled here, so row 35 is the last t8 row this method
				// reads.
				case "2000":
					mwsMaxPCamps = mws2000amps;
					mwsMaxPCcm = t8 [35, 0];
					break;
			}

		}
	}
}
