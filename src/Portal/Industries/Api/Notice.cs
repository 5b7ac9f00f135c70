/*
 * Models a notice query. NoticeApi is a CmdApi request carrying a code string and an isSingle
 * flag. NoticeEntity holds one notice's code, title and content. Notice_Back is an ApiBack
 * response that wraps a list of such entities and presets return_code to 0.
 */
using System.Collections.Generic;
using UtilityLibrary.Api;

namespace Portal.Industries.Api
{
    public class NoticeApi : CmdApi
    {
        private string _code;
        /// <summary>
        /// Defaults to false when a caller does not set it.
        /// </summary>
        private bool _isSingle;
        public NoticeApi()
        { 
        }

        public string code 
        {
            get { return _code; }
            set { _code = value; }
        }

        public bool isSingle
        {
            get { return _isSingle; }
            set { _isSingle = value; }
        }
    }

    public class NoticeEntity
    {
        private string _code;
        private string _title;
        private string _content;
        public NoticeEntity() { }
        public string code
        {
            get { return _code; }
            set { _code = value; }
        }

        public string title
        {
            get { return _title; }
            set { _title = value; }
        }

        public string content
        {
            get { return _content; }
            set { _content = value; }
        }
    }

    public class Notice_Back : ApiBack
    {
        /// <summary>
        /// Left null by the constructor, so readers must check it before enumerating.
        /// </summary>
        private IList<NoticeEntity> _noticeList;
        public Notice_Back()
        {
            return_code = 0;
        }

        public IList<NoticeEntity> noticeList
        {
            get
            {
                return _noticeList;
            }
            set
            {
                _noticeList = value;
            }
        }
    }

}
