/*
 * Checks that LogOnAPI round-trips through JsonHelper with its fields in declaration order, and
 * that CompanyIndustry_Back reads return_code and industryList from JSON.
 */
using System.Collections.Generic;
using Common;
using Portal.Industries.Api;
using ServiceStore.Operation.API.User;
using Xunit;

namespace BackEnd.Tests
{
    public class ApiTypesTests
    {
        [Fact]
        public void RequestsAndRepliesCarryTheirValuesThroughJson()
        {
            string request = JsonHelper.SerializeObject(new LogOnAPI { loginname = "alice", password = "secret" });
            // A return_code of 3 is read here as a plain value; only ApiClient turns a nonzero
            // code into an exception.
            CompanyIndustry_Back reply = JsonHelper.DeserializeObject<CompanyIndustry_Back>(
                "{\"return_code\":3,\"industryList\":[{\"Id\":1,\"Name\":\"Steel\"},{\"Id\":2,\"Name\":\"Glass\"}]}");

            Assert.Equal("{\"loginname\":\"alice\",\"password\":\"secret\"}", request);
            Assert.Equal("secret", JsonHelper.DeserializeObject<LogOnAPI>(request).password);
            Assert.Equal(3, reply.return_code);
            Assert.Equal(new List<string> { "Steel", "Glass" }, new List<CompanyIndustryEntity>(reply.industryList).ConvertAll(i => i.Name));
        }
    }
}
