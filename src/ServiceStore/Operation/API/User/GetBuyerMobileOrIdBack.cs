/*
 * Reply shape for a buyer lookup: result code and message plus a list of buyer id, mobile and name
 * entries.
 */
using System;
using System.Collections.Generic;
using UtilityLibrary.Api;

namespace ServiceStore.Operation.API.User
{
    public class GetBuyerMobileOrIdBack : ApiBack
    {
        public String ResultCode { get; set; }
        public String ResultMessage { get; set; }
        public List<data> data { get; set; }
    }

    /// <summary>
    /// The class and the property share the lowercase name data, so the list type is written
    /// List&lt;data&gt;.
    /// </summary>
    public class data
    {
        public int buyerid { get; set; }
        public string mobile { get; set; }
        public string name { get; set; }
    }
}
