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
				Assert.Equal("2.78 Volts", h["lblVDvdv"]);
				Assert.Equal("2.31 %", h["lblVDvdp"]);
				Assert.Equal("0.173582 Ohms", h["lblVDci"]);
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
	}
}
