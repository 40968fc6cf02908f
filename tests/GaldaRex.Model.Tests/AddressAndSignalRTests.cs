/*
 * Checks the Dutch address helpers and the hub client's connection life cycle. The postcode fact
 * looks up one spaced and one unspaced postcode, and the envelope fact checks how street, number,
 * addition, postcode, city and country are written. The SignalR fact starts a HubServerStandIn on
 * a free loopback port and points a W10SignalRClient at it through the Settings double. It then
 * also starts clients against an empty port and with no Url.
 */
using System;
using System.Net;
using System.Net.Sockets;
using GaldaRex.Model;
using GaldaRex.Model.Extensions;
using GaldaRex.Model.SignalR.Client;
using Stubs.SignalR;
using Xunit;

namespace GaldaRex.Model.Tests
{
    public class AddressAndSignalRTests
    {
        [Fact]
        public void PostcodeGivesStreetAndCityOnBothSidesOfTheStreet()
        {
            // The stub postcode client picks the street side by (number + 1) % 2: 7 gives 0, the
            // odd side, and 8 gives 1, the even side, hence two different streets under one
            // postcode.
            var odd = ZipCodeHelper.GetPostalCodeNlRangeEx("3511 LK", 7);
            var even = ZipCodeHelper.GetPostalCodeNlRangeEx("3511LK", 8);

            Assert.Equal("Oudegracht", odd.Street);
            Assert.Equal("Utrecht", odd.City);
            Assert.Equal("Lijnmarkt", even.Street);
            // Outside every range the API has no answer and the database fallback, absent here, throws.
            Assert.ThrowsAny<Exception>(() => ZipCodeHelper.GetPostalCodeNlRangeEx("3511LK", 99));
        }

        [Fact]
        public void AddressLinesAreWrittenAsOnAnEnvelope()
        {
            Assert.Equal("Dam 12-3", AddressHelper.GetFullAddressLine1("dam", 12, " 3"));
            Assert.Equal("Dam 12a", AddressHelper.GetFullAddressLine1("Dam", 12, "a"));
            Assert.Equal("1012 JS AMSTERDAM", AddressHelper.GetFullAddressLine2(" 1012JS ", "Amsterdam", (int)CountryCodeEnum.NL));
            Assert.Equal("1012JS AMSTERDAM", AddressHelper.GetFullAddressLine2("1012JS", "Amsterdam"));
            Assert.Equal("Netherlands", AddressHelper.CountryCodeToCountryName("NL", false));
            Assert.Equal("", AddressHelper.CountryCodeToCountryName("Undefined"));
        }

        /// <summary>
        /// Settings double: Get builds a fresh SignalRSettings holding only Url, which stays null
        /// when the field is not set.
        /// </summary>
        private class Settings : IW10SignalRSettings
        {
            public string Url;
            public SignalRSettings Get() => new SignalRSettings { Url = Url };
        }

        private static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        [Fact]
        public void ClientConnectsToTheHubAndDisconnects()
        {
            using (var hub = new HubServerStandIn(FreePort()))
            {
                var client = new W10SignalRClient();
                client.Start(new Settings { Url = hub.Url });
                Assert.True(client.IsConnected);
                Assert.NotNull(client.HubProxy);

                client.Stop();
                Assert.False(client.IsConnected);
            }

            // No hub at the address: the failure is logged and the client stays unconnected.
            var unconnected = new W10SignalRClient();
            unconnected.Start(new Settings { Url = "http://127.0.0.1:" + FreePort() + "/" });
            Assert.False(unconnected.IsConnected);
            // Settings without a Url: Start makes no connection, and Stop has nothing to stop.
            var noUrl = new W10SignalRClient();
            noUrl.Start(new Settings());
            noUrl.Stop();
            new W10SignalRClient().Stop();
        }
    }
}
