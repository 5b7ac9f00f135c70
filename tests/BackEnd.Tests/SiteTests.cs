/*
 * Runs requests against the example site, which the class fixture starts once for all these tests.
 * Tokens come from TokenApi logins and are passed as the t parameter. The site answers in plain
 * text such as "user 7 alice token …", which tests match by prefix. A shared CookieContainer
 * carries the site's cookies across requests, while a new one acts as a fresh browser.
 */
using System.Net;
using Portal.Buyer.Api;
using Portal.OAuth2.Api;
using Xunit;

namespace BackEnd.Tests
{
    public class SiteTests : IClassFixture<ExampleSite>
    {
        private readonly ExampleSite site;

        public SiteTests(ExampleSite site)
        {
            this.site = site;
        }

        /// <summary>
        /// Every known user's password is the login name plus "-pass"; pn is passed as the fourth
        /// Login argument.
        /// </summary>
        private static string Token(string loginName, string pn)
        {
            return new TokenApi().Login(loginName, loginName + "-pass", 5, pn, "", "").Token;
        }

        [Fact]
        public void FilterAdmitsAValidTokenThenItsCookie()
        {
            string token = Token("alice", "0001");
            CookieContainer cookies = new CookieContainer();

            ExampleSite.Page first = site.Get("/?t=" + token, cookies);
            // The second request carries no token and is admitted by the cookie the first one set.
            ExampleSite.Page later = site.Get("/", cookies);

            Assert.StartsWith("user 7 alice token " + token + " ", first.Body);
            Assert.Equal(200, later.Status);
            Assert.StartsWith("user 7 alice token " + token + " ", later.Body);
        }

        [Fact]
        public void FilterRefusesNoTokenAnUnknownTokenAndAnOutsidePartnersToken()
        {
            ExampleSite.Page none = site.Get("/", new CookieContainer());
            ExampleSite.Page unknown = site.Get("/?t=no-such-token", new CookieContainer());
            // The login with pn "9001" succeeds, but the site still redirects its token away.
            ExampleSite.Page outside = site.Get("/?t=" + Token("alice", "9001"), new CookieContainer());

            Assert.Equal(302, none.Status);
            Assert.StartsWith("/Login", none.Location);
            // An unknown token gets a 500 that names the token but shows no user, rather than a
            // redirect.
            Assert.Equal(500, unknown.Status);
            Assert.Contains("no-such-token", unknown.Body);
            Assert.DoesNotContain("user 7", unknown.Body);
            Assert.Equal(302, outside.Status);
        }

        [Fact]
        public void HandlerWritesTheUserOrRedirectsToLogin()
        {
            ExampleSite.Page admitted = site.Get("/portal.ashx?t=" + Token("bob", "0001"), new CookieContainer());
            ExampleSite.Page refused = site.Get("/portal.ashx", new CookieContainer());

            Assert.Equal("handler user 8 bob", admitted.Body);
            Assert.Equal(302, refused.Status);
            Assert.StartsWith("/Login", refused.Location);
        }

        [Fact]
        public void IdentityStrategiesAndTheCachedApiToken()
        {
            string token = Token("bob", "0001");
            CookieContainer cookies = new CookieContainer();

            string before = site.Get("/?t=" + token, cookies).Body;
            // Grants user 8 a Pc strategy on the server between the two requests; the same cookie
            // session then reports "pc True".
            StandInHost.Server.GiveStrategy(8, (int)FeesType.Pc, "BackEnd|Portal.OAuth2.Api.PcStrategy", "{}");
            string after = site.Get("/", cookies).Body;

            Assert.StartsWith("user 8 bob token " + token + " pc False api token ", before);
            Assert.StartsWith("user 8 bob token " + token + " pc True api token ", after);
            // The API token is the body's last word; it is 32 characters long and identical after
            // the change, so it is kept across requests.
            string apiToken = before.Substring(before.LastIndexOf(' ') + 1);
            Assert.Equal(32, apiToken.Length);
            Assert.EndsWith(" " + apiToken, after);
        }

        [Fact]
        public void ShopFilterAdmitsAfterLoginByCookieOrToken()
        {
            CookieContainer cookies = new CookieContainer();
            Assert.Equal(302, site.Get("/Shop", cookies).Status);

            // The ShopLogin body's fourth word is the token.
            string token = site.Get("/ShopLogin?loginname=alice&password=alice-pass", cookies).Body.Split(' ')[3];

            Assert.Equal("shop user alice local token " + token, site.Get("/Shop", cookies).Body);
            // A token in the query admits a fresh browser, but the local token part stays empty
            // without the login cookie.
            Assert.Equal("shop user alice local token ", site.Get("/Shop?t=" + token, new CookieContainer()).Body);
            Assert.Equal(302, site.Get("/Shop?t=no-such-token", new CookieContainer()).Status);
            // After sign-out the same cookies no longer admit /Shop.
            Assert.StartsWith("200 ", site.Get("/ShopSignOut", cookies).Body);
            Assert.Equal(302, site.Get("/Shop", cookies).Status);
        }
    }
}
