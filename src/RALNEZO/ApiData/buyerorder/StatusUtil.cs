/*
 * Defines status enums whose members carry display text through the nested RemarkAttribute, and
 * turns values into that text. GetEnumRemark reflects on the enum value's own field to read the
 * attribute. GetPayStates instead maps a raw pay-state int to fixed text with a switch and does
 * not read the attributes.
 */
using System;
using System.Reflection;

namespace RALNEZO.ApiData.buyerorder
{
    /// <summary>
    /// 值项静态类
    /// </summary>
    public class StatusUtil
    {
        #region 枚举类型定义

        /// <summary>
        /// 性别
        /// </summary>
        public enum SexStatus
        {
            [RemarkAttribute("男")]
            Man = 1,
            [RemarkAttribute("女")]
            Woman = 2
        }

        /// <summary>
        /// 支付状态
        /// </summary>
        public enum PayStatus
        {
            [RemarkAttribute("已支付")]
            Yes = 1,
            [RemarkAttribute("未支付")]
            No = 0
        }

        /// <summary>
        /// 买家状态值
        /// </summary>
        public enum BuyerStatus
        {
            [RemarkAttribute("已删除")]
            IsDelete = 0,
            [RemarkAttribute("正常用户")]
            IsNormal = 1
        }

        /// <summary>
        /// 订单状态
        /// </summary>
        public enum OrderStatus
        {
            [RemarkAttribute("已删除")]
            Delete = 0,
            [RemarkAttribute("正常订单")]
            Normal = 1,
            [RemarkAttribute("未发货")]
            NoSendGoods = 2,
            [RemarkAttribute("已发货")]
            SendedGoods = 3,
            [RemarkAttribute("已作废")]
            Invalid = 4,
            [RemarkAttribute("已完结")]
            Finished = 5
        }

        #endregion

        #region Remark的具体实现

        /// <summary>
        /// Remark 属性用法：[Remark("枚举备注内容")]
        /// </summary>
        public class RemarkAttribute : Attribute
        {
            public RemarkAttribute(string remark)
            {
                this.Remark = remark;
            }
            public string Remark { get; set; }

            /// <summary>
            /// Looks up the field whose name equals the value's ToString(). A value with no named
            /// member, such as (OrderStatus)9, becomes "9", has no matching field and so returns an
            /// empty string.
            /// </summary>
            public static string GetEnumRemark(Enum _enum)
            {
                Type _type = _enum.GetType();
                FieldInfo _fieldInfo = _type.GetField(_enum.ToString());

                if (_fieldInfo == null)
                    return string.Empty;

                object[] attribArray = _fieldInfo.GetCustomAttributes(typeof(RemarkAttribute), false);
                string remark = string.Empty;
                // With no Remark on the member the loop does not run and the empty default is
                // returned; otherwise the last attribute read supplies the text.
                foreach (RemarkAttribute attrib in attribArray)
                {
                    remark = attrib.Remark;
                }
                return remark;
            }
        }

        /// <summary>
        /// Delegates to the attribute's static method, so callers can write
        /// StatusUtil.GetEnumRemark(StatusUtil.PayStatus.Yes) and get that member's remark text.
        /// </summary>
        public static string GetEnumRemark(Enum value)
        {
            return RemarkAttribute.GetEnumRemark(value);
        }

        #endregion

        #region 公共方法
        /// <summary>
        /// 支付状态
        /// </summary>
        public static string GetPayStates(int intState)
        {
            string strState = string.Empty;
            // Any value other than 0 or 1 matches no case and returns the empty string. The
            // literal texts here repeat those on PayStatus, so the two must be edited together.
            switch (intState)
            {
                case (int)PayStatus.No:
                    strState = "未支付";
                    break;
                case (int)PayStatus.Yes:
                    strState = "已支付";
                    break;
            }
            return strState;
        }
        #endregion
    }
}
