/*
 * Checks that the tile shows its site name and that leaving the processing status for any other
 * code swaps the status text while clearing and hiding the ad name and time.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

namespace vlc.Tests {
    public class AdgridTests {
        [Fact]
        public void EachStatusShowsItsTextAndOnlyProcessingShowsTheAd() {
            using(Form form = new Form()) {
                ucAdgrid tile = new ucAdgrid();
                form.Controls.Add(tile);
                // Showing the form matters because a control reads Visible as true only while its
                // parent form is visible.
                form.Show();
                Control status = UpdateTests.Find(tile, "lbA0");
                Control ad = UpdateTests.Find(tile, "lbN0");
                Control time = UpdateTests.Find(tile, "lbP0");
                tile.SiteName = "example.com";
                Assert.Equal("example.com", UpdateTests.Find(tile, "lbT0").Text);
                // Each pair maps a status code to the text the tile is expected to show for it.
                foreach(KeyValuePair<int, string> left in new Dictionary<int, string> { { 1, "IDLE" }, { -1, "NOT ACTIVE" }, { 3, "FINISHING" } }) {
                    // Each round first enters processing (status 2) with an ad and a time, so the
                    // switch below has something to clear.
                    tile.Status = 2;
                    tile.ADName = "Winter sale";
                    tile.Time = 30;
                    Assert.Equal(new object[] { "PROCESSING", "Winter sale", "30", true, true }, new object[] { status.Text, ad.Text, time.Text, ad.Visible, time.Visible });
                    tile.Status = left.Key;
                    Assert.Equal(new object[] { left.Value, "", "", false, false }, new object[] { status.Text, ad.Text, time.Text, ad.Visible, time.Visible });
                }
            }
        }
    }
}
