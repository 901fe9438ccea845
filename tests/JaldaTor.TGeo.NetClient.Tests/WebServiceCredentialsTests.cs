using System;
using JaldaTor.TGeo.NetClient;
using Xunit;

namespace JaldaTor.TGeo.NetClient.Tests
{
    public class WebServiceCredentialsTests
    {
        [Fact]
        public void Login_IsKeptUntilTheTimeoutThenAskedAgain()
        {
            string url = "http://127.0.0.1/scadenza/TGeoService.asmx";
            WebServiceCredentials.SetWebServiceCredentials(url, new WebServiceCredentials("mario", "segreta", DateTime.Now.AddMinutes(-20)));

            Assert.Equal("mario", WebServiceCredentials.GetWebServiceCredentials(url, 30).UserName);
            Assert.Equal(WebServiceCredentials.Empty, WebServiceCredentials.GetWebServiceCredentials(url, 15));
            // A timeout of zero keeps the login for the whole session.
            Assert.Equal("mario", WebServiceCredentials.GetWebServiceCredentials(url, 0).UserName);
        }

        [Fact]
        public void InvalidatedLogin_ExpiresButRemembersTheUser()
        {
            string url = "http://127.0.0.1/invalidata/TGeoService.asmx";
            WebServiceCredentials.SetWebServiceCredentials(url, new WebServiceCredentials("lucia", "segreta", DateTime.Now));

            WebServiceCredentials.InvalidateCredentials(url);

            Assert.Equal(WebServiceCredentials.Empty, WebServiceCredentials.GetWebServiceCredentials(url, 1));
            Assert.Equal("lucia", WebServiceCredentials.LastLoginUser(url, "predefinito"));
            Assert.Equal("predefinito", WebServiceCredentials.LastLoginUser("http://127.0.0.1/mai/TGeoService.asmx", "predefinito"));
        }

        [Fact]
        public void EmptyCredentials_AreNeverStored()
        {
            string url = "http://127.0.0.1/vuota/TGeoService.asmx";
            WebServiceCredentials.SetIISCredentials(url, WebServiceCredentials.Empty);

            Assert.Equal(WebServiceCredentials.Empty, WebServiceCredentials.GetIISCredentials(url));
        }

        [Fact]
        public void NetworkCredential_SplitsTheDomain()
        {
            var conDominio = WebServiceCredentials.GetNetCred(@"AZIENDA\mario", "pwd");
            var senzaDominio = WebServiceCredentials.GetNetCred("mario", "pwd");

            Assert.Equal("AZIENDA", conDominio.Domain);
            Assert.Equal("mario", conDominio.UserName);
            Assert.Equal(string.Empty, senzaDominio.Domain);
            Assert.Equal("mario", senzaDominio.UserName);
        }
    }
}
