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
            }
        }
    }
}
