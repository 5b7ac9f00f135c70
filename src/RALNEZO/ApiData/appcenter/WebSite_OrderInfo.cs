/*
 * Holds the header of one order as a plain data holder: buyer and consignee contact and address,
 * order and payment state, timestamps, logistics text and money totals, each behind an unchecked
 * get/set pair. It pairs with a list of WebSite_OrderDetaile inside WebSite_OrderAPI, yet no total
 * here is computed from those lines. Every amount and state is whatever the caller last assigned.
 */
using System;

namespace RALNEZO.ApiData.appcenter
{
    /// <summary>
    /// 订单表
    /// </summary>
    public class WebSite_OrderInfo
    {

        /// <summary>
        /// Province, City, Arer and DetaileAddress are stored as separate strings and never
        /// combined here; a full address must be assembled by the reader.
        /// </summary>
        private string _Arer;
        /// <summary>
        /// 描述
        /// </summary>
        public string Arer
        {
            get { return _Arer; }
            set { _Arer = value; }
        }

        /// <summary>
        /// BuyersId and UserId are independent ints; nothing here requires them to match or to be
        /// nonzero.
        /// </summary>
        private int _BuyersId;
        /// <summary>
        /// 描述
        /// </summary>
        public int BuyersId
        {
            get { return _BuyersId; }
            set { _BuyersId = value; }
        }

        private string _City;
        /// <summary>
        /// 描述
        /// </summary>
        public string City
        {
            get { return _City; }
            set { _City = value; }
        }

        private string _Consignee;
        /// <summary>
        /// 描述
        /// </summary>
        public string Consignee
        {
            get { return _Consignee; }
            set { _Consignee = value; }
        }

        /// <summary>
        /// CouponME is an int while the money fields are decimal, so a fractional amount cannot be
        /// held without the assigning code rounding it first.
        /// </summary>
        private int _CouponME;
        /// <summary>
        /// 描述
        /// </summary>
        public int CouponME
        {
            get { return _CouponME; }
            set { _CouponME = value; }
        }

        private string _DetaileAddress;
        /// <summary>
        /// 描述
        /// </summary>
        public string DetaileAddress
        {
            get { return _DetaileAddress; }
            set { _DetaileAddress = value; }
        }

        private string _Email;
        /// <summary>
        /// 描述
        /// </summary>
        public string Email
        {
            get { return _Email; }
            set { _Email = value; }
        }

        private int _Id;
        /// <summary>
        /// 描述
        /// </summary>
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        /// <summary>
        /// 积分抵扣金额
        /// </summary>
        private decimal _IntegralDiscount;
        /// <summary>
        /// 积分抵扣金额
        /// </summary>
        public decimal IntegralDiscount
        {
            // IntegralDiscount is a money amount kept apart from UseIntegral; no points-to-money
            // rate is applied here, so the caller must set the two consistently.
            get { return _IntegralDiscount; }
            set { _IntegralDiscount = value; }
        }

        private string _LogisticsInfo;
        /// <summary>
        /// 描述
        /// </summary>
        public string LogisticsInfo
        {
            get { return _LogisticsInfo; }
            set { _LogisticsInfo = value; }
        }

        private string _LogisticsNo;
        /// <summary>
        /// 描述
        /// </summary>
        public string LogisticsNo
        {
            get { return _LogisticsNo; }
            set { _LogisticsNo = value; }
        }

        private string _NoteInfo;
        /// <summary>
        /// 描述
        /// </summary>
        public string NoteInfo
        {
            get { return _NoteInfo; }
            set { _NoteInfo = value; }
        }

        /// <summary>
        /// OrderNo is an int and Serialnumber a string; they are separate values with no derivation
        /// between them.
        /// </summary>
        private int _OrderNo;
        /// <summary>
        /// 描述
        /// </summary>
        public int OrderNo
        {
            get { return _OrderNo; }
            set { _OrderNo = value; }
        }

        private string _OrderSource;
        /// <summary>
        /// 描述
        /// </summary>
        public string OrderSource
        {
            get { return _OrderSource; }
            set { _OrderSource = value; }
        }

        private int _OrderState;
        /// <summary>
        /// 描述
        /// </summary>
        public int OrderState
        {
            // OrderState takes any int; StatusUtil.OrderStatus defines values 0 to 5, but nothing
            // here restricts the field to them.
            get { return _OrderState; }
            set { _OrderState = value; }
        }

        private DateTime _OrderTime;
        /// <summary>
        /// 描述
        /// </summary>
        public DateTime OrderTime
        {
            // DateTime is a non-nullable value type, so an unset OrderTime reads DateTime.MinValue
            // rather than null.
            get { return _OrderTime; }
            set { _OrderTime = value; }
        }

        private int _PayState;
        /// <summary>
        /// 描述
        /// </summary>
        public int PayState
        {
            // When passed to StatusUtil.GetPayStates, a PayState of 0 yields the unpaid text and 1
            // the paid text; any other value yields an empty string.
            get { return _PayState; }
            set { _PayState = value; }
        }

        private DateTime _PayTime;
        /// <summary>
        /// 描述
        /// </summary>
        public DateTime PayTime
        {
            // PayTime cannot be null either: an order with no assigned pay time still reports
            // DateTime.MinValue, so readers should check PayState before relying on it.
            get { return _PayTime; }
            set { _PayTime = value; }
        }
        /// <summary>
        /// 微信
        /// </summary>
        private string _PayType;
        /// <summary>
        /// 微信
        /// </summary>
        public string PayType
        {
            // PayType is free text; no list of allowed payment types is enforced.
            get { return _PayType; }
            set { _PayType = value; }
        }

        private string _Phone;
        /// <summary>
        /// 描述
        /// </summary>
        public string Phone
        {
            // Phone and Tel are two independent strings with no format check.
            get { return _Phone; }
            set { _Phone = value; }
        }

        private string _Province;
        /// <summary>
        /// 描述
        /// </summary>
        public string Province
        {
            get { return _Province; }
            set { _Province = value; }
        }

        private string _ReceiveInfo;
        /// <summary>
        /// 描述
        /// </summary>
        public string ReceiveInfo
        {
            get { return _ReceiveInfo; }
            set { _ReceiveInfo = value; }
        }

        private string _Serialnumber;
        /// <summary>
        /// 描述
        /// </summary>
        public string Serialnumber
        {
            get { return _Serialnumber; }
            set { _Serialnumber = value; }
        }

        private string _Tel;
        /// <summary>
        /// 描述
        /// </summary>
        public string Tel
        {
            get { return _Tel; }
            set { _Tel = value; }
        }
        /// <summary>
        /// 快递费用
        /// </summary>
        private decimal _TotalCourierPrice;
        /// <summary>
        /// 快递费用
        /// </summary>
        public decimal TotalCourierPrice
        {
            // TotalCourierPrice is stored, not summed from the detail lines' CourierPrice values,
            // so changing a line's fee leaves it stale until it is reassigned.
            get { return _TotalCourierPrice; }
            set { _TotalCourierPrice = value; }
        }
        /// <summary>
        /// 总价格
        /// </summary>
        private decimal _TotalPrice;
        /// <summary>
        /// 总价格
        /// </summary>
        public decimal TotalPrice
        {
            // TotalPrice is likewise an assigned value; for example, two lines priced 10.00 and
            // 5.50 do not make it 15.50 unless the caller sets it.
            get { return _TotalPrice; }
            set { _TotalPrice = value; }
        }
        /// <summary>
        /// 使用优惠券
        /// </summary>
        private int _UseCoupon;
        /// <summary>
        /// 使用优惠券
        /// </summary>
        public int UseCoupon
        {
            // UseCoupon accepts any int; no check here ties it to an existing coupon record.
            get { return _UseCoupon; }
            set { _UseCoupon = value; }
        }
        /// <summary>
        /// 消费时 使用的积分
        /// </summary>
        private int _UseIntegral;
        /// <summary>
        /// 消费时 使用的积分
        /// </summary>
        public int UseIntegral
        {
            // UseIntegral holds a points count and is neither decremented nor validated against
            // any balance here.
            get { return _UseIntegral; }
            set { _UseIntegral = value; }
        }
        /// <summary>
        /// 用户Id
        /// </summary>
        private int _UserId;
        /// <summary>
        /// 用户Id
        /// </summary>
        public int UserId
        {
            get { return _UserId; }
            set { _UserId = value; }
        }

        private string _ZipCode;
        /// <summary>
        /// 描述
        /// </summary>
        public string ZipCode
        {
            // ZipCode is a string, so leading zeros are kept.
            get { return _ZipCode; }
            set { _ZipCode = value; }
        }

    }
}
