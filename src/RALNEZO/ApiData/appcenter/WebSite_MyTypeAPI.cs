/*
 * Holds one custom category record as a plain property bag: every property is a get/set pair over
 * its own private field with no validation, so unset ints read 0, unset strings read null, and an
 * assigned value comes back unchanged.
 */
using System.ComponentModel;

namespace RALNEZO.ApiData.appcenter
{
    /// <summary>
    /// 自定义分类表
    /// </summary>
    public class WebSite_MyTypeAPI
    {

        /// <summary>
        /// Id and the other int fields default to 0, which a reader cannot tell apart from an
        /// explicitly assigned zero.
        /// </summary>
        private int _Id;
        /// <summary>
        /// 描述
        /// </summary>
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        private int _UserId;
        /// <summary>
        /// 描述
        /// </summary>
        public int UserId
        {
            get { return _UserId; }
            set { _UserId = value; }
        }

        private string _Name;
        /// <summary>
        /// 描述
        /// </summary>
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        /// <summary>
        /// ParentId and Parent are separate fields; this class neither derives one from the other
        /// nor checks that they agree, so whoever fills the object must keep them in step.
        /// </summary>
        private int _ParentId;
        /// <summary>
        /// 描述
        /// </summary>
        public int ParentId
        {
            get { return _ParentId; }
            set { _ParentId = value; }
        }

        private int _Parent;
        /// <summary>
        /// 描述
        /// </summary>
        public int Parent
        {
            get { return _Parent; }
            set { _Parent = value; }
        }

        /// <summary>
        /// Level accepts any int, including negative values; no range is enforced here.
        /// </summary>
        private int _Level;
        /// <summary>
        /// 描述
        /// </summary>
        public int Level
        {
            get { return _Level; }
            set { _Level = value; }
        }

        private int _NewsTypeId;
        /// <summary>
        /// 描述
        /// </summary>
        public int NewsTypeId
        {
            get { return _NewsTypeId; }
            set { _NewsTypeId = value; }
        }

        /// <summary>
        /// Keywords and Description are stored exactly as given, with no trimming or length limit.
        /// </summary>
        private string _Keywords;
        /// <summary>
        /// 描述
        /// </summary>
        public string Keywords
        {
            get { return _Keywords; }
            set { _Keywords = value; }
        }

        private string _Description;
        /// <summary>
        /// 描述
        /// </summary>
        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }

    }
}
