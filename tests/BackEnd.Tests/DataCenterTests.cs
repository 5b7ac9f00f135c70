/*
 * Exercises the data-center wrapper classes (WebSiteFun, OrderFun, ProductFun, UserFun, NewsFun
 * and the buyer, coupon and credits wrappers) against the server that StandInHost runs, checking
 * each ReturnCode. Each test builds a fresh wrapper, calls its add, update, list or delete
 * methods, and casts ReturnCode.data to whatever that wrapper returns: typed lists, JArray,
 * JObject or NewsPageApi. All tests share one server's data, so tests that write records use their
 * own UserId or BuyerId to keep their rows apart. Others read records the server already holds,
 * such as user 7 or website 5. Some tests change that shared data, so those changes persist for
 * later runs on the same host.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;
using RALNEZO.ApiData.appcenter;
using RALNEZO.ApiData.datacenter;
using RALNEZO.ApiData.tianticlound;
using UtilityLibrary.Api;
using Xunit;

namespace BackEnd.Tests
{
    public class DataCenterTests
    {
        public DataCenterTests()
        {
            // Makes every test in the class fail at construction when no server is running,
            // instead of each wrapper call failing on its own.
            Assert.NotNull(StandInHost.Server);
        }

        /// <summary>
        /// Turns alternating name/value arguments into one condition group under key 0, the shape
        /// the Get* wrappers take. For example, Where("UserId","7","SelfTypeId","2") gives {0:
        /// {UserId:"7", SelfTypeId:"2"}}. A repeated name keeps its last value, and an odd count
        /// throws on the unpaired last name.
        /// </summary>
        private static Dictionary<int, Dictionary<string, string>> Where(params string[] pairs)
        {
            Dictionary<string, string> group = new Dictionary<string, string>();
            for (int i = 0; i < pairs.Length; i += 2)
                group[pairs[i]] = pairs[i + 1];
            return new Dictionary<int, Dictionary<string, string>> { { 0, group } };
        }

        /// <summary>
        /// Fails the test unless the add succeeded, then reads the new row id from data;
        /// Convert.ToInt32 accepts either a boxed number or a numeric string there.
        /// </summary>
        private static int NewId(ReturnCode result)
        {
            Assert.Equal(0, result.return_code);
            return Convert.ToInt32(result.data);
        }

        [Fact]
        public void FormsAndFeedbackAreStoredAndListed()
        {
            WebSiteFun fun = new WebSiteFun();
            int first = NewId(fun.FormAdd(new WebSite_FormAPI { UserId = 101, Name = "Contact", Max = 10 }));
            int second = NewId(fun.FormAdd(new WebSite_FormAPI { UserId = 101, Name = "About" }));
            // Updates the first form by id, changing its name and Max.
            Assert.Equal(0, fun.FormUpdate(new WebSite_FormAPI { Id = first, UserId = 101, Name = "Contact us", Max = 20 }).return_code);

            // Only forms of user 101 come back, so rows written by other tests don't affect the
            // expected list.
            List<WebSite_FormAPI> forms = (List<WebSite_FormAPI>)fun.FormInfoList(new Dictionary<string, object> { { "UserId", 101 } }).data;

            // The list stays in insertion order even after the update renamed the first form, so
            // an update changes a row in place rather than moving it.
            Assert.Equal(new[] { "Contact us", "About" }, forms.Select(f => f.Name));
            Assert.Equal(new[] { first, second }, forms.Select(f => f.Id));
            Assert.Equal(20, forms[0].Max);

            int feedback = NewId(fun.FormFeedBackAdd(new WebSite_FormFeedBackAPI { FormId = first, Info = "hello" }));
            // Two feedback rows on the same form must receive different ids.
            Assert.NotEqual(feedback, NewId(fun.FormFeedBackAdd(new WebSite_FormFeedBackAPI { FormId = first, Info = "again" })));
            Assert.Equal(0, fun.FormFeedBackUpdate(new WebSite_FormFeedBackAPI { Id = feedback, FormId = first, IsRead = 1 }).return_code);
            // An update naming an id that doesn't exist must return a nonzero code rather than
            // succeed without effect.
            Assert.NotEqual(0, fun.FormFeedBackUpdate(new WebSite_FormFeedBackAPI { Id = 99999, FormId = first }).return_code);
        }

        [Fact]
        public void SeoTemplateDataIsFoundByChannelStyleAndDetail()
        {
            WebSiteFun fun = new WebSiteFun();

            // Reads records the server already holds for user 7. The same first two arguments with
            // a third argument of 1 and last argument 0 give the "Products" page instead, and the
            // detail lookup with second argument 3 finds nothing.
            WebSite_NewSeoTemplateDataAPI page = (WebSite_NewSeoTemplateDataAPI)fun.NewSeoTemplateData(7, 2, 2, 31).data;
            WebSite_NewSeoTemplateDataAPI detail = (WebSite_NewSeoTemplateDataAPI)fun.NewSeoTemplateDataDetail(7, 2, 31).data;

            Assert.Equal("Steel pipe", page.DataTitle);
            Assert.Equal(2, detail.Id);
            Assert.Equal("Products", ((WebSite_NewSeoTemplateDataAPI)fun.NewSeoTemplateData(7, 2, 1, 0).data).DataTitle);
            Assert.NotEqual(0, fun.NewSeoTemplateDataDetail(7, 3, 31).return_code);
        }

        [Fact]
        public void AddOrderGivesNewIds()
        {
            OrderFun fun = new OrderFun();
            // The same order object is sent twice, so the two ids differ only because the server
            // assigns them.
            WebSite_OrderAPI order = new WebSite_OrderAPI { OrderDetaile = new List<WebSite_OrderDetaile> { new WebSite_OrderDetaile() } };

            int first = fun.AddOrder(order);
            int second = fun.AddOrder(order);

            Assert.True(first > 0);
            // The server assigns order ids one after another, so this relies on nothing else
            // adding an order on this host between the two calls.
            Assert.Equal(first + 1, second);
        }

        [Fact]
        public void ProductsAreSelectedByTheirFields()
        {
            ProductFun fun = new ProductFun();

            // User 7's products come back as ids 31 and 32 in that order; adding SelfTypeId "2"
            // narrows them to the single copper-wire row.
            JArray all = (JArray)fun.GetProductModel(Where("UserId", "7")).data;
            JArray wires = (JArray)fun.GetProductModel(Where("UserId", "7", "SelfTypeId", "2")).data;

            Assert.Equal(new[] { 31, 32 }, all.Select(p => (int)p["Id"]));
            Assert.Equal("Copper wire", (string)wires.Single()["Title"]);
        }

        [Fact]
        public void UserInfoIsReadAndSynchronised()
        {
            UserFun fun = new UserFun();
            // UserInfoModel returns the user as a JObject whose fields are read by name.
            Assert.Equal("Alice Trading", (string)((JObject)fun.UserInfoModel(7).data)["CompanyName"]);

            // The sync call writes users 8 and 9, and the reads below prove their company names
            // were stored.
            Assert.Equal(0, fun.UserInfoSyncTT(new UserInfoSyncApi { UserId = 8, UserName = "bob", CompanyName = "Bob Steel" }).return_code);
            Assert.Equal(0, fun.UserInfoSyncTT(new UserInfoSyncApi { UserId = 9, UserName = "carol", CompanyName = "Carol Glass" }).return_code);

            Assert.Equal("Bob Steel", (string)((JObject)fun.UserInfoModel(8).data)["CompanyName"]);
            Assert.Equal("Carol Glass", (string)((JObject)fun.UserInfoModel(9).data)["CompanyName"]);
            // An unknown user id yields a nonzero code rather than empty data.
            Assert.NotEqual(0, fun.UserInfoModel(404).return_code);
        }

        [Fact]
        public void BuyersInfoIsSelectedByWebSite()
        {
            // Buyers are filtered by the website they belong to, and the two known buyers of
            // website 5 come back in order.
            JArray buyers = (JArray)new WebSite_BuyersInfoFun().GetBuyesInfo(Where("WebSiteId", "5")).data;

            Assert.Equal(new[] { "buyer1", "buyer2" }, buyers.Select(b => (string)b["LoginName"]));
        }

        [Fact]
        public void BuyerAddressesAreAddedChangedAndDeleted()
        {
            BuyersAddressFun fun = new BuyersAddressFun();
            // Unlike the other wrappers, AddBuyersAddress returns raw JSON text, so the new id is
            // parsed out of its "data" field.
            int home = (int)JObject.Parse(fun.AddBuyersAddress(new WebSite_BuyerAddressInfoAPI { BuyerId = 301, Name = "Home", Mobile = "111" }))["data"];
            int work = (int)JObject.Parse(fun.AddBuyersAddress(new WebSite_BuyerAddressInfoAPI { BuyerId = 301, Name = "Work", Mobile = "222", IsDefault = true }))["data"];

            // The update map is keyed by the row id, not by a group number, and holds only the
            // columns to change.
            string updated = fun.UpdateBuyersAddress(new Dictionary<int, Dictionary<string, string>> { { home, new Dictionary<string, string> { { "Mobile", "333" } } } });
            Assert.Equal(0, (int)JObject.Parse(updated)["return_code"]);
            JArray addresses = (JArray)fun.GetBuyersAddress(Where("BuyerId", "301")).data;
            // Home stays ahead of Work even though Work is the default, and only Home's mobile
            // changed.
            Assert.Equal(new[] { "333", "222" }, addresses.Select(a => (string)a["Mobile"]));

            Assert.Equal(0, fun.DeleteBuyerAddress(home).return_code);
            Assert.Equal(work, (int)((JArray)fun.GetBuyersAddress(Where("BuyerId", "301")).data).Single()["Id"]);
            // Deleting an id that is already gone returns a nonzero code.
            Assert.NotEqual(0, fun.DeleteBuyerAddress(home).return_code);
        }

        [Fact]
        public void CouponsAreSelectedAndUpdated()
        {
            CouponFun fun = new CouponFun();
            // Coupons 1 and 2 of user 7 are records the server already holds.
            Assert.Equal(new[] { 1, 2 }, ((JArray)fun.GetCoupon(Where("UserId", "7")).data).Select(c => (int)c["Id"]));

            // Disabling coupon 2 changes shared data, so later reads on the same host see it
            // disabled.
            Assert.Equal(0, fun.UpdateCoupon(new Dictionary<int, Dictionary<string, string>> { { 2, new Dictionary<string, string> { { "IsEnable", "0" } } } }).return_code);

            // With coupon 2 disabled, filtering on IsEnable "1" leaves only coupon 1.
            Assert.Equal(1, (int)((JArray)fun.GetCoupon(Where("UserId", "7", "IsEnable", "1")).data).Single()["Id"]);
        }

        [Fact]
        public void CreditsRulesOfTheUser()
        {
            // User 8 has exactly one credits rule, worth 50.
            JArray rules = (JArray)new CreditsRulesFun().GetCreditsRules(8).data;

            Assert.Equal(50, (int)rules.Single()["Credits"]);
        }

        [Fact]
        public void NewsColumnsAndAttributes()
        {
            NewsFun fun = new NewsFun();
            // ParentId 0 makes a top-level column; the second column hangs under it.
            int parent = NewId(fun.NewsTypeAdd(new WebSite_MyTypeAPI { UserId = 401, Name = "News", ParentId = 0 }));
            int child = NewId(fun.NewsTypeAdd(new WebSite_MyTypeAPI { UserId = 401, Name = "Local", ParentId = parent }));
            Assert.Equal(0, fun.NewsTypeUpdate(new WebSite_MyTypeAPI { Id = child, UserId = 401, Name = "City", ParentId = parent }).return_code);

            // Listing with parent 0 returns only top-level columns, so the child is absent
            // although it exists.
            Assert.Equal("News", ((List<WebSite_MyTypeAPI>)fun.NewsTypeList(401, 0).data).Single().Name);
            Assert.Equal("City", ((WebSite_MyTypeAPI)fun.NewsTypeModel(401, child).data).Name);
            // Column ids are passed as text to the delete call; afterwards the model lookup for
            // the child fails.
            Assert.Equal(0, fun.NewsTypeDelete(401, child.ToString()).return_code);
            Assert.NotEqual(0, fun.NewsTypeModel(401, child).return_code);

            int colour = NewId(fun.NewsAttrAdd(new WebSite_MyTypeAPI { UserId = 401, Name = "Colour", NewsTypeId = parent }));
            NewId(fun.NewsAttrAdd(new WebSite_MyTypeAPI { UserId = 401, Name = "Size", NewsTypeId = parent }));
            Assert.Equal(0, fun.NewsAttrUpdate(new WebSite_MyTypeAPI { Id = colour, UserId = 401, Name = "Color", NewsTypeId = parent }).return_code);

            // Attributes belong to a column and come back in insertion order, with the rename
            // applied in place.
            List<WebSite_MyTypeAPI> attrs = (List<WebSite_MyTypeAPI>)fun.NewsAttrList(401, 0, parent).data;
            Assert.Equal(new[] { "Color", "Size" }, attrs.Select(a => a.Name));
        }

        [Fact]
        public void NewsArticles()
        {
            NewsFun fun = new NewsFun();
            int column = NewId(fun.NewsTypeAdd(new WebSite_MyTypeAPI { UserId = 501, Name = "News" }));
            int sub = NewId(fun.NewsTypeAdd(new WebSite_MyTypeAPI { UserId = 501, Name = "Sub", ParentId = column }));
            DateTime day = new DateTime(2026, 5, 1);
            // A and C go into the column and B into its sub-column, with publish times one day
            // apart.
            int a = NewId(fun.NewsInfoAdd(new WebSite_NewsSimplyInfoAPI { UserId = 501, Title = "A", NewsTypeId = column, PublishTime = day }));
            int b = NewId(fun.NewsInfoAdd(new WebSite_NewsSimplyInfoAPI { UserId = 501, Title = "B", NewsTypeId = sub, PublishTime = day.AddDays(1) }));
            int c = NewId(fun.NewsInfoAdd(new WebSite_NewsSimplyInfoAPI { UserId = 501, Title = "C", NewsTypeId = column, PublishTime = day.AddDays(2) }));
            Assert.Equal(0, fun.NewsInfoUpdate(new WebSite_NewsSimplyInfoAPI { Id = b, UserId = 501, Title = "B2", NewsTypeId = sub, PublishTime = day.AddDays(1), HtmlContent = "<p>b</p>" }).return_code);
            // Moving A's publish time to day+3 makes it the newest article.
            Assert.Equal(0, fun.UpdateNewsPublishTime(a, day.AddDays(3)).return_code);

            Dictionary<string, object> mine = new Dictionary<string, object> { { "UserId", 501 } };
            // The plain list for the user stays in id order, A, B2, C, regardless of publish
            // times.
            Assert.Equal(new[] { "A", "B2", "C" }, ((List<WebSite_NewsSimplyInfoAPI>)fun.NewsInfoList(mine).data).Select(n => n.Title));
            Dictionary<string, object> inColumn = new Dictionary<string, object> { { "NewsTypeId", column } };
            // Without the flag only the column's own articles, A and C, are listed; with it the
            // sub-column's B2 is counted too.
            Assert.Equal(2, ((List<WebSite_NewsSimplyInfoAPI>)fun.NewsInfoList(inColumn).data).Count);
            Assert.Equal(3, ((List<WebSite_NewsSimplyInfoAPI>)fun.NewsInfoList(inColumn, true).data).Count);

            // Pages are numbered from 1 with page size 2. The order A, C, B2 matches publish times
            // newest first (+3, +2 and +1 days), so three articles split into A and C on page 1
            // and B2 alone on page 2.
            NewsPageApi page = (NewsPageApi)fun.NewsInfoList(1, 2, mine, true).data;
            Assert.Equal(3, page.TotalCount);
            Assert.Equal(new[] { "A", "C" }, page.PageList.Select(n => n.Title));
            Assert.Equal(new[] { "B2" }, ((NewsPageApi)fun.NewsInfoList(2, 2, mine, true).data).PageList.Select(n => n.Title));

            // NewsContent carries the HTML set by the update, and NewsModel shows the moved
            // publish time.
            Assert.Equal("<p>b</p>", ((WebSite_NewsSimplyInfoAPI)fun.NewsContent(501, b).data).HtmlContent);
            Assert.Equal(day.AddDays(3), ((WebSite_NewsSimplyInfoAPI)fun.NewsModel(501, a).data).PublishTime);
            // By publish time the order is B2 (+1 day), C (+2), A (+3), so C's neighbours come
            // back as B2 then A.
            Assert.Equal(new[] { "B2", "A" }, ((List<WebSite_NewsSimplyInfoAPI>)fun.NewsInfoNextAndPev(c, mine).data).Select(n => n.Title));

            // Deleting under another user id is refused, so article a still exists for the next
            // delete.
            Assert.NotEqual(0, fun.NewsInfoDelete(502, a.ToString()).return_code);
            // Several ids can be deleted in one call as a comma-separated list.
            Assert.Equal(0, fun.NewsInfoDelete(501, a + "," + b).return_code);
            Assert.Equal(0, fun.NewsInfoDelete(501, c.ToString(), true).return_code);
            // All three articles are gone, so the user's list is empty.
            Assert.Empty((List<WebSite_NewsSimplyInfoAPI>)fun.NewsInfoList(mine).data);
        }

        [Fact]
        public void ARejectedReplyReachesTheCallerAsItsErrorCode()
        {
            // A request with a wrong sign makes ApiClient.GET throw ApiException, which carries
            // the server's ReturnCode with 40001.
            ApiException refused = Assert.Throws<ApiException>(() => ApiClient.GET<ReturnCode>("http://" + StandInHost.ApiUrl + "/Product/SelectProductService?where=&sign=0"));
            Assert.Equal(40001, refused.ErrorCode.return_code);

            string otherKey = "127.0.0.1:18392";
            // Starts a second host whose key differs from the one the wrappers sign with.
            StandInHost.Start(otherKey, "another-key");
            // AddOrder reports the refusal as id 0 instead of throwing.
            Assert.Equal(0, new OrderFun(otherKey).AddOrder(new WebSite_OrderAPI()));
            ReturnCode forms = new WebSiteFun(otherKey).FormInfoList(new Dictionary<string, object>());
            // FormInfoList returns the refusal as a ReturnCode holding the server's code and
            // message.
            Assert.Equal(40001, forms.return_code);
            Assert.Equal("sign does not match", forms.msg);
        }
    }
}
