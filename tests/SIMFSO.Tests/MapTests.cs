using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GMap.NET;
using GMap.NET.MapProviders;
using GMap.NET.WindowsForms;
using Mono.Data.Sqlite;
using SIMFSO.MapFunctions;
using Xunit;

namespace SIMFSO.Tests
{
    public class MapTests
    {
        // Load map centres on the transmitter (49.194825 N 16.61022 E, receiver at 49.2 N on the
        // same meridian). At zoom 13 the world is 256·2^13 = 2^21 px, so 100 px of Mercator y are
        // 2π·100/2^21·cos 49.19° = 1.958e-4 rad of latitude, 1248.7 m on 6378100 m. The
        // transmitter put 100 px north lies 1248.7 − 576.08 = 672.6 m north of the receiver;
        // the receiver put 100 px south lies 1248.7 m south of the transmitter. Either way the
        // receiver is due south: azimuths 180 and 0.
        [Theory]
        [InlineData("RadioButtonPutTransmitter_MouseClick", "Local", -100, 672.6)]
        [InlineData("pictureBoxRedMarker_Click", "Local", -100, 672.6)]
        [InlineData("RadioButtonPutReceiver_MouseClick", "Remote", 100, 1248.7)]
        [InlineData("pictureBoxRemote_Click", "Remote", 100, 1248.7)]
        public void DoubleClickPutsTheChosenSiteAtThatMapPoint(string chooser, string site, int dy, double distance)
        {
            using (Form1 form = App.Start())
            {
                GMapControl map = App.Get<GMapControl>(form, "MainMap");
                ((RadioButton)App.Control(form, site == "Local" ? "radioButtonPutRemote" : "radioButtonPutLocal")).Checked = true;
                ((RadioButton)App.Control(form, "radioButtonPut" + site)).Checked = false;
                App.Call(form, chooser, form, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                App.Click(form, "ButtonLoadMap_Click");
                Assert.Equal(49.194825, map.Position.Lat);
                // An even width puts column Width/2 on the centre's meridian.
                map.Width -= map.Width % 2;
                int x = map.Width / 2, y = map.Height / 2 + dy;
                App.Call(form, "MainMap_MouseDoubleClick", map, new MouseEventArgs(MouseButtons.Left, 2, x, y, 0));

                var point = map.FromLocalToLatLng(x, y);
                Assert.Equal(point.Lat.ToString("0.######"), App.Text(form, "textBoxLatitude" + site));
                Assert.Equal(point.Lng.ToString("0.######"), App.Text(form, "textBoxLongitude" + site));
                var marker = App.Get<GMapOverlay>(form, "markers").Markers[site == "Local" ? 0 : 1];
                Assert.Equal(double.Parse(App.Text(form, "textBoxLatitude" + site)), marker.Position.Lat);
                Assert.Equal(distance, double.Parse(App.Text(form, "textBoxDistance")), 0.5);
                Assert.Equal("180", App.Text(form, "textBoxLocalAzimuth"));
                Assert.Equal("0", App.Text(form, "textBoxRemoteAzimuth"));
            }
        }

        // Line of sight: one polygon in polyOverlay filled green at alpha 100; NOHD and ENOHD: one
        // sector at each site in the markers overlay, filled red or blue at alpha 100.
        [Theory]
        [InlineData("checkBoxShowLineOfSight", "CheckBoxShowSightOfLine_MouseClick", "polyOverlay", 0x64008000, 1)]
        [InlineData("checkBoxShowNOHD", "CheckBoxShowNOHD_MouseClick", "markers", 0x64FF0000, 2)]
        [InlineData("checkBoxShowENOHD", "CheckBoxShowENOHD_MouseClick", "markers", 0x640000FF, 2)]
        public void CheckBoxRemovesAndDrawsItsArea(string box, string handler, string overlay, int fill, int count)
        {
            using (Form1 form = App.Start())
            {
                GMapOverlay areas = App.Get<GMapOverlay>(form, overlay);
                Func<int> drawn = () => areas.Polygons.Count(p => ((SolidBrush)p.Fill).Color.ToArgb() == fill);
                CheckBox check = (CheckBox)App.Control(form, box);
                check.Checked = false;
                App.MouseClick(form, handler);
                Assert.Equal(0, drawn());
                check.Checked = true;
                App.MouseClick(form, handler);
                Assert.Equal(count, drawn());
                Assert.Contains(areas, App.Get<GMapControl>(form, "MainMap").Overlays);
            }
        }

        // The NOHD sector at the transmitter, first in the markers overlay: its arc lies NOHD metres
        // away on the 6371.01 km earth it is drawn on, from azimuth - angle/2 in steps of angle/100,
        // so first to last point span 0.99 of the angle of view shown, at start and after Refresh.
        [Fact]
        public void NohdSectorHasTheShownRadiusAndAngle()
        {
            using (Form1 form = App.Start())
            {
                Action check = () =>
                {
                    var points = App.Get<List<PointLatLng>>(App.Get<GMapOverlay>(form, "markers").Polygons[0], "Points");
                    // East and north offsets from the centre, in degrees of latitude.
                    Func<PointLatLng, double> east = p => (p.Lng - points[0].Lng) * Math.Cos(points[0].Lat * Math.PI / 180);
                    Func<PointLatLng, double> distance = p => 6371010 * Math.PI / 180 * Math.Sqrt(Math.Pow(p.Lat - points[0].Lat, 2) + Math.Pow(east(p), 2));
                    Func<PointLatLng, double> azimuth = p => Math.Atan2(east(p), p.Lat - points[0].Lat) * 180 / Math.PI;
                    double nohd = double.Parse(App.Text(form, "textBoxNOHD")), angle = double.Parse(App.Text(form, "textBoxLocalAngleOfView"));
                    Assert.True(nohd > 0);
                    Assert.Equal(nohd, distance(points[1]), 0.01);
                    Assert.Equal(nohd, distance(points.Last()), 0.01);
                    Assert.Equal(0.99 * angle, azimuth(points.Last()) - azimuth(points[1]), 0.01 * angle);
                };
                check();
                App.SetText(form, "textBoxTransmitterPowerMW", "400", "textBoxRxAngleOfView", "1000");
                App.Click(form, "ButtonRefresh_Click");
                check();
            }
        }

        // Tile z1 x1 stored at TMS row 1, which is XYZ row 2^1 − 1 − 1 = 0; XYZ row 1 (TMS row 0)
        // is missing. The style's background is #f8f4f0.
        [Fact]
        public void OfflineProviderDrawsAStoredTileAndThenReadsItFromTheCache()
        {
            string dir = Path.Combine(Path.GetTempPath(), "simfso-tiles-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string tiles = Path.Combine(dir, "t.mbtiles");
            MakeTiles(tiles, 1, 1, 1);
            string style = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "styles", "bright-style.json");
            var provider = new VectorMbTilesProvider(tiles, style, Path.Combine(dir, "cache"));

            using (Bitmap tile = (Bitmap)provider.GetTileImage(1, 0, 1))
            {
                Assert.Equal(Color.FromArgb(0xF8, 0xF4, 0xF0).ToArgb(), tile.GetPixel(128, 128).ToArgb());
            }
            Assert.Null(provider.GetTileImage(1, 1, 1));
            File.Delete(tiles);
            Assert.NotNull(provider.GetTileImage(1, 0, 1));
            // Another file without that tile, over the same cache folder, gives none of it.
            string other = Path.Combine(dir, "other.mbtiles");
            MakeTiles(other, 1, 0, 0);
            Assert.Null(new VectorMbTilesProvider(other, style, Path.Combine(dir, "cache")).GetTileImage(1, 0, 1));
        }

        // The start centres the map between the sites, 49.1974 N 16.61022 E. At zoom 13 that is
        // tile x (16.61022 + 180)/360·8192 = 4473.97, y (1/2 − ln tan(45° + φ/2)/2π)·8192 = 2806.45
        // (TMS row 8191 − 2806 = 5385); 50 px left of the centre is still in that tile.
        [Fact]
        public void MapModeBoxSwitchesToTheTilesFileAndBack()
        {
            // Under the test runner BaseDirectory lacks the final '/' it has under mono SIMFSO.exe,
            // so the constructor's BaseDirectory + "styles/bright-style.json" names a sibling folder.
            string style = AppDomain.CurrentDomain.BaseDirectory + "styles/bright-style.json";
            if (!File.Exists(style))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(style));
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "styles", "bright-style.json"), style);
            }
            // App.Start makes and enters a fresh working folder; the next Form1 starts there.
            App.Start().Dispose();
            MakeTiles("default.mbtiles", 13, 4473, 5385);
            using (Form1 form = new Form1())
            {
                GMapControl map = App.Get<GMapControl>(form, "MainMap");
                App.Click(form, "textBoxMapMode_Click");
                Assert.Equal("Offline", App.Text(form, "textBoxMapMode"));
                Assert.IsType<VectorMbTilesProvider>(map.MapProvider);
                using (Bitmap image = (Bitmap)map.ToImage())
                {
                    Assert.Equal(Color.FromArgb(0xF8, 0xF4, 0xF0).ToArgb(), image.GetPixel(map.Width / 2 - 50, map.Height / 2).ToArgb());
                }
                App.Click(form, "textBoxMapMode_Click");
                Assert.Equal("Online", App.Text(form, "textBoxMapMode"));
                Assert.Same(GMapProviders.GoogleMap, map.MapProvider);
            }
        }

        private static void MakeTiles(string path, int zoom, int column, int row)
        {
            using (SqliteConnection connection = new SqliteConnection("Data Source=" + path))
            using (SqliteCommand command = new SqliteCommand("CREATE TABLE tiles (zoom_level INTEGER, tile_column INTEGER, tile_row INTEGER, tile_data BLOB); "
                + "INSERT INTO tiles VALUES (" + zoom + ", " + column + ", " + row + ", x'1f8b')", connection))
            {
                connection.Open();
                command.ExecuteNonQuery();
            }
        }
    }
}
