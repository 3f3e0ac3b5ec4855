using System;
using Xunit;

namespace FCCLookup.Tests
{
    // These ask the geocoder stand-in (stubs/geocoder.py), which run.sh starts as the http proxy.
    // Its answers have a length, as a real server's do: a connection that is not freed makes
    // every request after the second wait until it times out.
    public class GeocodeTests
    {
        const string Known = "5 Hill Rd, Storrs Mansfield, CT 06268";
        const string Unknown = "1 Nowhere Rd, Springfield";

        [Fact]
        public void GeoCodeGivesThePositionAndCountyOfTheAddress()
        {
            MaidenheadLocator.LatLong found = TestData.InCommaLocale(() => MaidenheadLocator.GeoCode(Known));
            Assert.True(found.valid);
            Assert.Equal(41.7992, found.Lat);
            Assert.Equal(-72.2473, found.Long);
            Assert.Equal("Tolland", found.County);
            Assert.False(MaidenheadLocator.GeoCode(Unknown).valid);
        }

        [Fact]
        public void ParseGoogleReadsThePositionOrMinus999()
        {
            MaidenheadLocator.LatLong found = TestData.InCommaLocale(() => Globals.ParseGoogle(Globals.GoogleGeocodeRequest.Replace("myaddress", Uri.EscapeDataString(Known))));
            Assert.Equal(41.7992, found.Lat);
            Assert.Equal(-72.2473, found.Long);
            found = Globals.ParseGoogle(Globals.GoogleGeocodeRequest.Replace("myaddress", Uri.EscapeDataString(Unknown)));
            Assert.Equal(-999, found.Lat);
            Assert.Equal(-999, found.Long);
        }

        [Fact]
        public void ParseYahooReadsThePositionOrMinus999()
        {
            MaidenheadLocator.LatLong found = TestData.InCommaLocale(() => Globals.ParseYahoo(Known));
            Assert.Equal(41.7992, found.Lat);
            Assert.Equal(-72.2473, found.Long);
            found = Globals.ParseYahoo(Unknown);
            Assert.Equal(-999, found.Lat);
            Assert.Equal(-999, found.Long);
        }
    }
}
