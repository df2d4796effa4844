/*
 * Computes nineteen whole-number counts from a shared set of form fields and stores each one in
 * its own mwsXnumPC field, where X is the entry name such as 1O, 250 or 2000. Each count is the
 * ceiling of a multiplier chosen by mwsSource, times the entry's mwsK value, mwsAmps,
 * mwsCLampsFactor, the reciprocal of mwsATCF and mwsDFS, divided by mwsE and by one row of column
 * 0 of t8. An entry's mwsXamps and mwsXnumPCca fields can replace that count with a floor value.
 * Every input is read from fields and every result is written to fields, so the inputs must be set
 * before the call and later code reads the results afterwards.
 */
using System;
using System.Windows.Forms;
using System.Web.Services.Protocols;
using System.Web;
using Manco.Licensing;

namespace VoltageDrop
{
	public partial class frmVD : System.Windows.Forms.Form, Manco.Licensing.ILicenseKeyProvider
	{
		/// <summary>
		/// Takes no arguments and returns nothing; it only writes mwsXnumPC fields. If mwsSource is
		/// anything other than 1, 2 or 3, neither branch runs, nothing is written, and earlier
		/// results stay in place.
		/// </summary>
		private void mwsPCnumCalcVD()
		{
			// Sources 1 and 2 share the multiplier 2 and fill all nineteen entries, reading t8
			// rows 17 through 35 in order. The single | evaluates both comparisons, which changes
			// nothing here because neither has side effects.
			if (mwsSource == 1 | mwsSource == 2)
			{
				// The floor applies only when mwsAmps exceeds mws1Oamps and the computed count is
				// below mws1OnumPCca, so in that case the result is the larger of the two.
				// Example: 2*12.9*100*1*(1/1)*200 = 516000, then /3 = 172000, then /105600 ≈ 1.63,
				// which rounds up to 2; with mwsAmps above mws1Oamps and mws1OnumPCca at 3, the
				// result is 3.
				if (mwsAmps > mws1Oamps && Math.Ceiling((2 * mwsK1O * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE / t8[17, 0])) < mws1OnumPCca)
				{
					mws1OnumPC = mws1OnumPCca;
				}
				else
				{
					// Reached either when mwsAmps does not exceed mws1Oamps, so the computed count
					// stands even if it is below mws1OnumPCca, or when the count already meets the
					// floor. The expression is the same as in the condition and is evaluated
					// again.
					mws1OnumPC = Math.Ceiling((2 * mwsK1O * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE / t8[17, 0]));
				}
				// Each later block repeats this pattern with its own K, threshold, floor and
				// result fields and the next t8 row, here row 18 for the 2O entry.
				if (mwsAmps > mws2Oamps && Math.Ceiling((2 * mwsK2O * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE / t8[18, 0])) < mws2OnumPCca)
				{
					mws2OnumPC = mws2OnumPCca;
				}
				else
				{
					mws2OnumPC = Math.Ceiling((2 * mwsK2O * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE / t8[18, 0]));
				}
				if (mwsAmps > mws3Oamps && Math.Ceiling((2 * mwsK3O * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE / t8[19, 0])) < mws3OnumPCca)
				{
					mws3OnumPC = mws3OnumPCca;
				}
				else
				{
					mws3OnumPC = Math.Ceiling((2 * mwsK3O * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE / t8[19, 0]));
				}
				if (mwsAmps > mws4Oamps && Math.Ceiling((2 * mwsK4O * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE / t8[20, 0])) < mws4OnumPCca)
				{
					mws4OnumPC = mws4OnumPCca;
				}
				else
				{
					mws4OnumPC = Math.Ceiling((2 * mwsK4O * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE / t8[20, 0]));
				}
				// From 250 onward the rows continue one per entry, up to 2000 at row 35. Both
				// branches use the same row for any entry they share, so moving a row means
				// changing it in both places.
				if (mwsAmps > mws250amps && Math.Ceiling((2 * mwsK250 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE / t8[21, 0])) < mws250numPCca)
				{
					mws250numPC = mws250numPCca;
				}
				else
				{
					mws250numPC = Math.Ceiling((2 * mwsK250 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE / t8[21, 0]));
				}
				if (mwsAmps > mws300amps && Math.Ceiling((2 * mwsK300 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE / t8[22, 0])) < mws300numPCca)
				{
					mws300numPC = mws300numPCca;
				}
				else
				{
					mws300numPC = Math.Ceiling((2 * mwsK300 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE / t8[22, 0]));
				}
				if (mwsAmps > mws350amps && Math.Ceiling((2 * mwsK350 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE / t8[23, 0])) < mws350numPCca)
				{
					mws350numPC = mws350numPCca;
				}
				else
				{
					mws350numPC = Math.Ceiling((2 * mwsK350 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE / t8[23, 0]));
				}
				if (mwsAmps > mws400amps && Math.Ceiling((2 * mwsK400 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE / t8[24, 0])) < mws400numPCca)
				{
					mws400numPC = mws400numPCca;
				}
				else
				{
					mws400numPC = Math.Ceiling((2 * mwsK400 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE / t8[24, 0]));
				}
				if (mwsAmps > mws500amps && Math.Ceiling((2 * mwsK500 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE / t8[25, 0])) < mws500numPCca)
				{
					mws500numPC = mws500numPCca;
				}
				else
				{
					mws500numPC = Math.Ceiling((2 * mwsK500 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE / t8[25, 0]));
				}
				if (mwsAmps > mws600amps && Math.Ceiling((2 * mwsK600 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE / t8[26, 0])) < mws600numPCca)
				{
					mws600numPC = mws600numPCca;
				}
				else
				{
					mws600numPC = Math.Ceiling((2 * mwsK600 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE / t8[26, 0]));
				}
				// The 700 entry reads row 27. It is computed only for sources 1 and 2, as are 800,
				// 900, 1250, 1500, 1750 and 2000.
				if (mwsAmps > mws700amps && Math.Ceiling((2 * mwsK700 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE / t8[27, 0])) < mws700numPCca)
				{
					mws700numPC = mws700numPCca;
				}
				else
				{
					mws700numPC = Math.Ceiling((2 * mwsK700 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE / t8[27, 0]));
				}
				if (mwsAmps > mws750amps && Math.Ceiling((2 * mwsK750 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE / t8[28, 0])) < mws750numPCca)
				{
					mws750numPC = mws750numPCca;
				}
				else
				{
					mws750numPC = Math.Ceiling((2 * mwsK750 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE / t8[28, 0]));
				}
				if (mwsAmps > mws800amps && Math.Ceiling((2 * mwsK800 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE / t8[29, 0])) < mws800numPCca)
				{
					mws800numPC = mws800numPCca;
				}
				else
				{
					mws800numPC = Math.Ceiling((2 * mwsK800 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE / t8[29, 0]));
				}
				if (mwsAmps > mws900amps && Math.Ceiling((2 * mwsK900 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE / t8[30, 0])) < mws900numPCca)
				{
					mws900numPC = mws900numPCca;
				}
				else
				{
					mws900numPC = Math.Ceiling((2 * mwsK900 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE / t8[30, 0]));
				}
				// The 1000 entry reads row 31, the same row the source 3 branch uses for it.
				if (mwsAmps > mws1000amps && Math.Ceiling((2 * mwsK1000 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE / t8[31, 0])) < mws1000numPCca)
				{
					mws1000numPC = mws1000numPCca;
				}
				else
				{
					mws1000numPC = Math.Ceiling((2 * mwsK1000 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE / t8[31, 0]));
				}
				if (mwsAmps > mws1250amps && Math.Ceiling((2 * mwsK1250 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE / t8[32, 0])) < mws1250numPCca)
				{
					mws1250numPC = mws1250numPCca;
				}
				else
				{
					mws1250numPC = Math.Ceiling((2 * mwsK1250 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE / t8[32, 0]));
				}
				if (mwsAmps > mws1500amps && Math.Ceiling((2 * mwsK1500 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE / t8[33, 0])) < mws1500numPCca)
				{
					mws1500numPC = mws1500numPCca;
				}
				else
				{
					mws1500numPC = Math.Ceiling((2 * mwsK1500 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE / t8[33, 0]));
				}
				if (mwsAmps > mws1750amps && Math.Ceiling((2 * mwsK1750 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE / t8[34, 0])) < mws1750numPCca)
				{
					mws1750numPC = mws1750numPCca;
				}
				else
				{
					mws1750numPC = Math.Ceiling((2 * mwsK1750 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE / t8[34, 0]));
				}
				if (mwsAmps > mws2000amps && Math.Ceiling((2 * mwsK2000 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE / t8[35, 0])) < mws2000numPCca)
				{
					mws2000numPC = mws2000numPCca;
				}
				else
				{
					// Last entry, row 35. Math.Ceiling turns any fractional value, such as 0.2,
					// into 1, leaves a whole value unchanged, and gives 0 when the product is 0.
					mws2000numPC = Math.Ceiling((2 * mwsK2000 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE / t8[35, 0]));
				}
			}
			else if (mwsSource == 3)
			{
				// Source 3 uses 1.732 in place of 2, so each computed value is 0.866 times the
				// source 1 or 2 value for the same inputs. The earlier example gives
				// 1.732*12.9*100*200 = 446856, then /3 = 148952, then /105600 ≈ 1.41, which still
				// rounds up to 2.
				if (mwsAmps > mws1Oamps && Math.Ceiling((1.732 * mwsK1O * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE / t8[17, 0])) < mws1OnumPCca)
				{
					mws1OnumPC = mws1OnumPCca;
				}
				else
				{
					mws1OnumPC = Math.Ceiling((1.732 * mwsK1O * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE / t8[17, 0]));
				}
				if (mwsAmps > mws2Oamps && Math.Ceiling((1.732 * mwsK2O * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE / t8[18, 0])) < mws2OnumPCca)
				{
					mws2OnumPC = mws2OnumPCca;
				}
				else
				{
					mws2OnumPC = Math.Ceiling((1.732 * mwsK2O * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE / t8[18, 0]));
				}
				if (mwsAmps > mws3Oamps && Math.Ceiling((1.732 * mwsK3O * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE / t8[19, 0])) < mws3OnumPCca)
				{
					mws3OnumPC = mws3OnumPCca;
				}
				else
				{
					mws3OnumPC = Math.Ceiling((1.732 * mwsK3O * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE / t8[19, 0]));
				}
				if (mwsAmps > mws4Oamps && Math.Ceiling((1.732 * mwsK4O * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE / t8[20, 0])) < mws4OnumPCca)
				{
					mws4OnumPC = mws4OnumPCca;
				}
				else
				{
					mws4OnumPC = Math.Ceiling((1.732 * mwsK4O * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE / t8[20, 0]));
				}
				if (mwsAmps > mws250amps && Math.Ceiling((1.732 * mwsK250 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE / t8[21, 0])) < mws250numPCca)
				{
					mws250numPC = mws250numPCca;
				}
				else
				{
					mws250numPC = Math.Ceiling((1.732 * mwsK250 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE / t8[21, 0]));
				}
				if (mwsAmps > mws300amps && Math.Ceiling((1.732 * mwsK300 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE / t8[22, 0])) < mws300numPCca)
				{
					mws300numPC = mws300numPCca;
				}
				else
				{
					mws300numPC = Math.Ceiling((1.732 * mwsK300 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE / t8[22, 0]));
				}
				if (mwsAmps > mws350amps && Math.Ceiling((1.732 * mwsK350 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE / t8[23, 0])) < mws350numPCca)
				{
					mws350numPC = mws350numPCca;
				}
				else
				{
					mws350numPC = Math.Ceiling((1.732 * mwsK350 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE / t8[23, 0]));
				}
				if (mwsAmps > mws400amps && Math.Ceiling((1.732 * mwsK400 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE / t8[24, 0])) < mws400numPCca)
				{
					mws400numPC = mws400numPCca;
				}
				else
				{
					mws400numPC = Math.Ceiling((1.732 * mwsK400 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE / t8[24, 0]));
				}
				if (mwsAmps > mws500amps && Math.Ceiling((1.732 * mwsK500 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE / t8[25, 0])) < mws500numPCca)
				{
					mws500numPC = mws500numPCca;
				}
				else
				{
					mws500numPC = Math.Ceiling((1.732 * mwsK500 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE / t8[25, 0]));
				}
				if (mwsAmps > mws600amps && Math.Ceiling((1.732 * mwsK600 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE / t8[26, 0])) < mws600numPCca)
				{
					mws600numPC = mws600numPCca;
				}
				else
				{
					mws600numPC = Math.Ceiling((1.732 * mwsK600 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE / t8[26, 0]));
				}
				// This branch goes from 600 straight to 750, which keeps row 28 as in the first
				// branch, so rows 27, 29 and 30 are not read here.
				if (mwsAmps > mws750amps && Math.Ceiling((1.732 * mwsK750 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE / t8[28, 0])) < mws750numPCca)
				{
					mws750numPC = mws750numPCca;
				}
				else
				{
					mws750numPC = Math.Ceiling((1.732 * mwsK750 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE / t8[28, 0]));
				}
				// Only twelve entries are written for source 3. The mwsXnumPC fields for 700, 800,
				// 900, 1250, 1500, 1750 and 2000 keep whatever values they held before this call.
				if (mwsAmps > mws1000amps && Math.Ceiling((1.732 * mwsK1000 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE / t8[31, 0])) < mws1000numPCca)
				{
					mws1000numPC = mws1000numPCca;
				}
				else
				{
					mws1000numPC = Math.Ceiling((1.732 * mwsK1000 * mwsAmps * mwsCLampsFactor * (1 / mwsATCF) * mwsDFS / mwsE / t8[31, 0]));
				}
			}
		}
	}

}
