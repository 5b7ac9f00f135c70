/*
 * Checks TokenApi's login, token check and sign-out against the server StandInHost runs. The
 * arguments are the login name, password, shop 5, "0001", the return URL and an empty last value.
 * Each reply is a ReturnJsonApi whose Code is the string "200" on success.
 */
using Portal.Buyer.Api;
using Xunit;

namespace BackEnd.Tests
{
    public class ShopSignInTests
    {
        public ShopSignInTests()
        {
            Assert.NotNull(StandInHost.Server);
        }

        [Fact]
        public void LoginCheckTokenAndSignOut()
        {
            TokenApi api = new TokenApi();

            // Password "alice-pass" is the one the server holds for alice.
            ReturnJsonApi login = api.Login("alice", "alice-pass", 5, "0001", "/back", "");

            Assert.Equal("200", login.Code);
            Assert.Equal(7, login.Loginid);
            Assert.Equal(5, login.ShopId);
            Assert.Equal("/back", login.ReturnUrl);
            // A return URL with a query string and & comes back unchanged.
            Assert.Equal("/back?page=2&sort=new", api.Login("alice", "alice-pass", 5, "0001", "/back?page=2&sort=new", "").ReturnUrl);
            Assert.Equal("200", api.CheckToken("5", login.Token, "").Code);
            // Another user's login yields a different token.
            Assert.NotEqual(login.Token, api.Login("bob", "bob-pass", 5, "0001", "", "").Token);
            Assert.Equal("200", api.SignOut(5, "/").Code);
        }

        [Fact]
        public void AWrongPasswordOrAnUnknownTokenIsRefused()
        {
            TokenApi api = new TokenApi();

            ReturnJsonApi login = api.Login("alice", "wrong", 5, "0001", "", "");

            // A wrong password fails with an empty token rather than a null one.
            Assert.NotEqual("200", login.Code);
            Assert.Equal("", login.Token);
            Assert.NotEqual("200", api.CheckToken("5", "no-such-token", "").Code);
        }
    }
}
