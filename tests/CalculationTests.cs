/*
 * Drives frmVD through Harness, with one test class per calculator tab, setting inputs by control
 * name and checking the output labels' text exactly as shown. Each test opens a new Harness, so
 * every case starts from the form's default inputs. Assigning Text or changing a selection
 * recalculates at once, with no call between an input and the asserts. Expected values are fixed
 * strings, so a change to rounding, unit text or number formatting breaks them as surely as a
 * change to a formula.
 */
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace VoltageDrop.Tests
{
	public class VoltageDropTabTests
	{
		[Fact]
		public void DefaultsGiveDropPercentAndImpedance()
		{
			using (var h = new Harness())
			{
				// The three defaults agree with one another: 2.78 / 0.173582 ≈ 16 A through the
				// circuit, and 2.78 V is 2.31 % of 120 V.
				Assert.Equal("2.78 Volts", h["lblVDvdv"]);
				Assert.Equal("2.31 %", h["lblVDvdp"]);
				Assert.Equal("0.173582 Ohms", h["lblVDci"]);
			}
		}

		[Fact]
		public void SourceSelectsTheFormula()
		{
			using (var h = new Harness())
			{
				// The three-phase results are the single-phase ones times √3/2: 0.173582 × 0.866 ≈
				// 0.150327 Ohms and 2.78 × 0.866 ≈ 2.41 V.
				h.Check("rdoVD3p");
				Assert.Equal("2.41 Volts", h["lblVDvdv"]);
				Assert.Equal("2 %", h["lblVDvdp"]);
				Assert.Equal("0.150327 Ohms", h["lblVDci"]);
				// For DC the label reads as a resistance, and 3.17 / 0.198 ≈ 16 A, the same
				// current as the defaults; 0.198 is half the 0.396 Ohms the impedance tab gives
				// for #12 over 100 ft.
				h.Check("rdoVDdc");
				Assert.Equal("3.17 Volts", h["lblVDvdv"]);
				Assert.Equal("2.64 %", h["lblVDvdp"]);
				Assert.Equal("0.198 Ohms", h["lblVDci"]);
				Assert.Equal("Circuit Resistance:", h["lblVDcil"]);
			}
		}

		[Fact]
		public void NotesShowCapacityAndMissingCorrectionFactor()
		{
			using (var h = new Harness())
			{
				// Going to 100 ft doubles the default impedance (0.347164 = 2 × 0.173582), and 20
				// A through it gives 6.94 V.
				h["tbxVDamps"] = "20";
				h["tbxVDdfs"] = "100";
				h["tbxVDat"] = "40";
				Assert.Equal("6.94 Volts", h["lblVDvdv"]);
				Assert.Equal("5.79 %", h["lblVDvdp"]);
				Assert.Equal("0.347164 Ohms", h["lblVDci"]);
				Assert.True(h.Shown("lblVDcaNote"));
				// At 85 the impedance label is hidden and the missing-correction-factor note shows
				// instead; Shown brings the tab forward first, so Visible reflects each label
				// itself.
				h["tbxVDat"] = "85";
				Assert.False(h.Shown("lblVDci"));
				Assert.True(h.Shown("lblVDnoATCF"));
			}
		}

		[Fact]
		public void MissingInputsShowNA()
		{
			using (var h = new Harness())
			{
				// An empty supply voltage and zero conductors per phase each give N/A rather than
				// a number.
				h["tbxVDvolts"] = "";
				Assert.Equal("N/A", h["lblVDvdv"]);
				h["tbxVDvolts"] = "120";
				h.Get<System.Windows.Forms.NumericUpDown>("nudVDcpp").Value = 0;
				Assert.Equal("N/A", h["lblVDvdv"]);
				Assert.Equal("N/A", h["lblVDci"]);
			}
		}
	}

	public class MaximumLengthTabTests
	{
		[Fact]
		public void DefaultsGiveLengthAndImpedance()
		{
			using (var h = new Harness())
			{
				Assert.Equal("64.81 Feet", h["lblMLdfs"]);
				Assert.Equal("0.225 Ohms", h["lblMLci"]);
			}
		}

		[Fact]
		public void AllowedDropInVoltsAndSources()
		{
			using (var h = new Harness())
			{
				// Switching the allowed drop to volts shrinks length and impedance by the same
				// ratio (54.01 / 64.81 ≈ 0.1875 / 0.225 ≈ 0.833), so the impedance follows the
				// computed length.
				h.Check("rdoMLvdV");
				Assert.Equal("54.01 Feet", h["lblMLdfs"]);
				Assert.Equal("0.1875 Ohms", h["lblMLci"]);
				// Percent is checked again first, so the three-phase length compares with the
				// default case: 64.81 × 2/√3 ≈ 74.84 Feet.
				h.Check("rdoMLvdP");
				h.Check("rdoML3p");
				Assert.Equal("74.84 Feet", h["lblMLdfs"]);
				h.Check("rdoMLdc");
				Assert.Equal("56.82 Feet", h["lblMLdfs"]);
				Assert.Equal("Circuit Resistance:", h["lblMLcil"]);
			}
		}

		[Fact]
		public void NotesShowCapacityAndDropAboveSupply()
		{
			using (var h = new Harness())
			{
				h["tbxMLamps"] = "17";
				// Check toggles a check box, so this flips ckxMLcl from its default; with 17 A the
				// length becomes 61 Feet and the capacity note appears.
				h.Check("ckxMLcl");
				Assert.Equal("61 Feet", h["lblMLdfs"]);
				Assert.True(h.Shown("lblMLcaNote"));
				// An allowed drop of 130 V, above the supply, gives N/A and shows the lblMLvdEcv
				// note instead of a length.
				h.Check("rdoMLvdV");
				h["tbxMLvd"] = "130";
				Assert.Equal("N/A", h["lblMLdfs"]);
				Assert.True(h.Shown("lblMLvdEcv"));
			}
		}
	}

	public class MinimumWireSizeTabTests
	{
		[Fact]
		public void DefaultsGiveSizeConductorsAndImpedance()
		{
			using (var h = new Harness())
			{
				Assert.Equal("#12", h["lblMWScs"]);
				Assert.Equal("1", h["lblMWScpp"]);
				Assert.Equal("0.173582 Ohms", h["lblMWSci"]);
			}
		}

		[Fact]
		public void LargeDcLoadRunsInParallel()
		{
			using (var h = new Harness())
			{
				// A 400 A DC load at 240 V over 100 ft, with cbxMWScsM at "300", needs two #3/0
				// conductors in parallel, with a circuit resistance of 0.00766 Ohms.
				h.Check("rdoMWSdc");
				h["tbxMWSvolts"] = "240";
				h["tbxMWSamps"] = "400";
				h["tbxMWSdfs"] = "100";
				h.Select("cbxMWScsM", "300");
				Assert.Equal("#3/0", h["lblMWScs"]);
				Assert.Equal("2", h["lblMWScpp"]);
				Assert.Equal("0.00766 Ohms", h["lblMWSci"]);
			}
		}

		[Fact]
		public void PointIsTheDecimalSeparatorInAnyLocale()
		{
			// The culture is restored in finally, so tests that follow on this thread are not left
			// in de-DE.
			var culture = Thread.CurrentThread.CurrentCulture;
			Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
			try
			{
				using (var h = new Harness())
				{
					// Inputs typed with a point still read as 120 and 16, giving the default #12,
					// while the output follows the culture and shows a comma.
					h["tbxMWSvolts"] = "120.0";
					h["tbxMWSamps"] = "16.0";
					Assert.Equal("#12", h["lblMWScs"]);
					Assert.Equal("0,173582 Ohms", h["lblMWSci"]);
				}
			}
			finally
			{
				Thread.CurrentThread.CurrentCulture = culture;
			}
		}
	}

	public class MaximumLoadTabTests
	{
		[Fact]
		public void DefaultsAreCappedAtCapacity()
		{
			using (var h = new Harness())
			{
				// With default inputs the load is held at 20 Amps, not the larger figure the drop
				// alone would allow.
				Assert.Equal("20 Amps", h["lblLamps"]);
				Assert.Equal("0.173582 Ohms", h["lblLci"]);
			}
		}

		[Fact]
		public void ThreePhaseFeeder()
		{
			using (var h = new Harness())
			{
				h.Check("rdoL3p");
				h["tbxLvolts"] = "480";
				h["tbxLpf"] = "90";
				h["tbxLdfs"] = "500";
				h["tbxLot"] = "90";
				h.Select("cbxLcs", "4/0");
				Assert.Equal("203.58 Amps", h["lblLamps"]);
				Assert.Equal("0.070735 Ohms", h["lblLci"]);
			}
		}
	}

	public class ImpedanceTabTests
	{
		[Fact]
		public void AluminumInPvc()
		{
			using (var h = new Harness())
			{
				// The effective impedance fits R × pf + X × sin θ at a power factor of 0.85:
				// 0.05703 × 0.85 + 0.0132 × 0.527 ≈ 0.055429.
				h["tbxIot"] = "60";
				h["tbxIdfs"] = "150";
				h.Select("cbxIconductorM", "Aluminum");
				h.Select("cbxIconduitM", "PVC");
				h.Select("cbxIcs", "1/0");
				Assert.Equal("0.05703 Ohms", h["lblIr"]);
				Assert.Equal("0.0132 Ohms", h["lblIx"]);
				Assert.Equal("0.055429 Ohms", h["lblIez"]);
			}
		}

		[Fact]
		public void DcHasResistanceOnly()
		{
			using (var h = new Harness())
			{
				// For DC only resistance is computed; reactance and effective impedance read N/A.
				h.Check("rdoIdc");
				h["tbxIdfs"] = "100";
				h.Select("cbxIcs", "12");
				Assert.Equal("0.396 Ohms", h["lblIr"]);
				Assert.Equal("N/A", h["lblIx"]);
				Assert.Equal("N/A", h["lblIez"]);
			}
		}
	}

	public class SegmentedTabTests
	{
		[Fact]
		public void FiveSegmentsAddUp()
		{
			using (var h = new Harness())
			{
				// The first row's controls have no suffix and the next rows end in 1 to 4; rows 5
				// and 6 get no input, so their outputs stay blank.
				h["tbxSVDvolts"] = "240";
				h["tbxSVDpf"] = "100";
				string[] rows = { "", "1", "2", "3", "4" };
				string[] amps = { "5", "4", "3", "2", "1" };
				string[] dfs = { "100", "50", "40", "30", "20" };
				string[] size = { "10", "12", "14", "12", "12" };
				for (int i = 0; i < rows.Length; i++)
				{
					h["tbxSVDamps" + rows[i]] = amps[i];
					h["tbxSVDdfs" + rows[i]] = dfs[i];
					h.Select("cbxSVDcs" + rows[i], size[i]);
				}
				// Segment drops as shown in each row's drop box; the total 7.53 V is their sum,
				// and 7.53 / 240 ≈ 3.14 %.
				Assert.Equal(new[] { "3.6", "2", "1.49", "0.36", "0.08", "", "" },
					new[] { "", "1", "2", "3", "4", "5", "6" }.Select(r => h["tbxSVDvdvp" + r]));
				// Each load voltage is the previous one less that segment's drop, rounded for
				// display: 236.4, 234.4, 232.91, 232.55, 232.47 show as 236, 234, 233, 233, 232.
				Assert.Equal(new[] { "236", "234", "233", "233", "232", "", "" },
					new[] { "", "1", "2", "3", "4", "5", "6" }.Select(r => h["tbxSVDlv" + r]));
				Assert.Equal("7.53 Volts", h["lblSVDvdv"]);
				Assert.Equal("3.14 %", h["lblSVDvdp"]);
				Assert.Equal("0.888 Ohms", h["lblSVDci"]);
			}
		}

		[Fact]
		public void ThreePhaseWattsGiveTheLineCurrent()
		{
			using (var h = new Harness())
			{
				h.Check("rdoSVD3p");
				h["tbxSVDvolts"] = "208";
				h["tbxSVDpf"] = "100";
				// PerformClick raises Click only when the button can be selected, so Shown first
				// brings its tab to the front.
				h.Shown("btnSVDamps");
				h.Get<Button>("btnSVDamps").PerformClick();
				string[] rows = { "", "1", "2", "3", "4", "5", "6" };
				foreach (string r in rows)
				{
					h["tbxSVDamps" + r] = "720";
					h["tbxSVDdfs" + r] = "50";
					h.Select("cbxSVDcs" + r, "10");
				}
				// Each row's current covers its own load and every one beyond it: row one carries
				// 7 × 720 = 5040 W, and 5040 / (√3 × 208 ≈ 360.3) ≈ 13.99 A; the last row's 2.05
				// sits above 720 / 360.3 ≈ 2.00.
				Assert.Equal(new[] { "13.99", "12.08", "10.12", "8.14", "6.13", "4.1", "2.05" }, rows.Select(r => h["tbxSVDa" + r]));
				Assert.Equal(new[] { "1.45", "1.25", "1.05", "0.85", "0.64", "0.43", "0.21" }, rows.Select(r => h["tbxSVDvdvp" + r]));
				// The total 5.88 V is the sum of the seven segment drops.
				Assert.Equal("5.88 Volts", h["lblSVDvdv"]);
			}
		}

		[Fact]
		public void TextWithASecondPointReadsAsNoLoad()
		{
			using (var h = new Harness())
			{
				h["tbxSVDvolts"] = "240";
				h["tbxSVDamps"] = "5";
				h["tbxSVDdfs"] = "100";
				h.Select("cbxSVDcs", "10");
				// After the refused text, the distance change recalculates the row, and the empty
				// drop box shows the row is read as carrying no load.
				h.TypeRefused("tbxSVDamps", "5.0.");
				h["tbxSVDdfs"] = "50";
				Assert.Equal("", h["tbxSVDvdvp"]);
			}
		}
	}
}
