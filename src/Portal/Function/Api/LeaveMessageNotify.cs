/*
 * Holds one message-board submission as plain settable fields: the user's id and name, a title and
 * content, and the sender's name, email, QQ and phone.
 */
using UtilityLibrary.Api;

namespace Portal.Function.Api
{
    /// <summary>
    /// 留言板消息推送
    /// </summary>
    public class LeaveMessageNotify
    {

        public int UserId { get; set; }

        public string UserName { get; set; }

        public string Title { get; set; }

        public string Content { get; set; }

        public string Name { get; set; }

        public string Email { get; set; }

        public string QQ { get; set; }

        public string Phone { get; set; }
    }

}
