using Xunit;

namespace SIMFSO.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartComputesTheDesignerInputs()
        {
            using (Form1 form = App.Start())
            {
                // 49.194825 N to 49.2 N on one meridian, both at 100 m: the chord of
                // 0.005175 degrees on a 6378100 m radius is 576.08 m, due north and back.
                Assert.Equal("576.08", App.Text(form, "textBoxDistance"));
                Assert.Equal("0", App.Text(form, "textBoxLocalAzimuth"));
                Assert.Equal("180", App.Text(form, "textBoxRemoteAzimuth"));
                Assert.Equal("0", App.Text(form, "textBoxLocalElevation"));
                // 16.61 degrees east lies in the nominal zone of UTC+1.
                Assert.Equal("Time: UTC+1h", App.Text(form, "textBoxUtc"));
                // 850 nm pulses of 0.5 / 25 kHz = 20 us: the class 1 limit is the smaller of
                // 7e-4 t^0.75 C4 x 25 kHz = 10.4 mW and 3.9e-4 C4 = 0.778 mW (C4 = 10^0.3), the
                // class 3B limit 0.5 W; 5.4 mW lies between them with 0.76 mW pulses under 0.778 mW.
                Assert.Equal("1M", App.Text(form, "textBoxClass"));
            }
        }
    }
}
