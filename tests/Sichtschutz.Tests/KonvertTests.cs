using System.Drawing;
using Xunit;

namespace SichtschutzVersion2.Tests {
	/// <summary>
	/// The converter must read back exactly what Color.ToString and bool.ToString wrote, including
	/// named colours.
	/// </summary>
	public class KonvertTests {
		[Fact]
		public void Konvert_liest_Farben_Wahrheitswerte_und_Tastennamen_wie_sie_gespeichert_wurden() {
			konvert konvert = new konvert();
			Assert.Equal(Color.Black, konvert.string2color(Color.Black.ToString()));
			Color gewaehlt = Color.FromArgb(255, 12, 34, 56);
			Assert.Equal(gewaehlt, konvert.string2color(gewaehlt.ToString()));
			Assert.True(konvert.string2bool(true.ToString()));
			Assert.False(konvert.string2bool(false.ToString()));
			// The key names map to the same numbers as Keys.F1, Keys.F12, Keys.Space and
			// Keys.Back.
			Assert.Equal(112, konvert.string2fbuttonint("F1"));
			Assert.Equal(123, konvert.string2fbuttonint("F12"));
			Assert.Equal(32, konvert.string2fbuttonint("LEERTASTE"));
			Assert.Equal(8, konvert.string2fbuttonint("RÜCKTASTE"));
		}
	}
}
