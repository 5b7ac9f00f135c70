/*
 * These are the request and response shapes for one command. AddShoppingOrPayOrderAPI, a CmdApi,
 * carries an Id, a Number, a UserId and a string Type. AddShoppingOrPayOrderBack, an ApiBack,
 * returns a ResultCode, a ResultMessage and a nested model holding a Type string and a
 * redirectUrl. No type here validates or converts anything, since each property reads and writes
 * its backing field directly.
 */
using System;
using UtilityLibrary.Api;
using System.Web;
namespace RALNEZO.ApiData.service
{
    public  class AddShoppingOrPayOrderAPI : CmdApi
    {
        private int _Id;
        /// <summary>
        /// Defaults to 0 when never set; nothing here rejects zero or negative counts.
        /// </summary>
        private int _Number;
        private int _UserId;
        /// <summary>
        /// A free-form string; no allowed values are enforced here.
        /// </summary>
        private string _Type;
        public int Id
        {
            get
            {
                return _Id;
            }

            set
            {
                _Id = value;
            }
        }

        public int Number
        {
            get
            {
                return _Number;
            }

            set
            {
                _Number = value;
            }
        }

        public int UserId
        {
            get
            {
                return _UserId;
            }

            set
            {
                _UserId = value;
            }
        }

        public string Type
        {
            get
            {
                return _Type;
            }

            set
            {
                _Type = value;
            }
        }
    }
    public class AddShoppingOrPayOrderBack : ApiBack
    {
        private int _ResultCode;
        private string _ResultMessage;
        /// <summary>
        /// Null until assigned, so code reading data.redirectUrl must handle a missing model.
        /// </summary>
        private model _data;
        public int ResultCode
        {
            get
            {
                return _ResultCode;
            }
            set
            {
                _ResultCode = value;
            }
        }

        public string ResultMessage
        {
            get
            {
                return _ResultMessage;
            }

            set
            {
                _ResultMessage = value;
            }
        }

        public model data
        {
            get
            {
                return _data;
            }

            set
            {
                _data = value;
            }
        }
    }
    public class model
    {
        private string _Type;

        /// <summary>
        /// Nothing here checks that this is a well-formed or non-empty URL.
        /// </summary>
        private string _redirectUrl;


        public string Type
        {
            get
            {
                return _Type;
            }

            set
            {
                _Type = value;
            }
        }

        public string redirectUrl
        {
            get
            {
                return _redirectUrl;
            }

            set
            {
                _redirectUrl = value;
            }
        }
    }
}
