using System;

namespace RALNEZO.ApiData.appcenter
{
    /// <summary>
    /// 赠送优惠券记录
    /// </summary>
    public class WebSite_RecordGiftAPI
    {
        /// <summary>
        /// 描述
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
        /// <summary>
        /// 领取者用户ID
        /// </summary>
        private int _UserId;
        /// <summary>
        /// 领取者用户ID
        /// </summary>
        public int UserId
        {
            get { return _UserId; }
            set { _UserId = value; }
        
        }
        /// <summary>
        /// 赠送者ID
        /// </summary>
        private int _BId;
        /// <summary>
        /// 赠送者ID
        /// </summary>
        public int BId
        {
            get { return _BId; }
            set { _BId = value; }
        
        }
        /// <summary>
        /// 积分
        /// </summary>
        private int _Integral;
        /// <summary>
        /// 积分
        /// </summary>
        public int Integral
        {
            get { return _Integral; }
            set { _Integral = value; }
        
        }
        /// <summary>
        /// 优惠券id
        /// </summary>
        private int _CRId;
        /// <summary>
        /// 优惠券id
        /// </summary>
        public int CRId
        {
            // CRId is kept apart from the coupon's own Id above and links to a coupon record
            // elsewhere.
            get { return _CRId; }
            set { _CRId = value; }
        
        }
        /// <summary>
        /// 优惠券面额
        /// </summary>
        private int _Denomination;
        /// <summary>
        /// 优惠券面额
        /// </summary>
        public int Denomination
        {
            // Denomination and Quota are whole ints, unlike the decimal money fields on orders.
            get { return _Denomination; }
            set { _Denomination = value; }
        
        }
        /// <summary>
        /// 优惠券定额
        /// </summary>
        private int _Quota;
        /// <summary>
        /// 优惠券定额
        /// </summary>
        public int Quota
        {
            get { return _Quota; }
            set { _Quota = value; }
        
        }
        /// <summary>
        /// 有效开始时间
        /// </summary>
        private DateTime _StartTime;
        /// <summary>
        /// 有效开始时间
        /// </summary>
        public DateTime StartTime
        {
            // StartTime and EndTime are not checked against each other, so an end before the start
            // is accepted.
            get { return _StartTime; }
            set { _StartTime = value; }
        
        }
        /// <summary>
        /// 有效结束时间
        /// </summary>
        private DateTime _EndTime;
        /// <summary>
        /// 有效结束时间
        /// </summary>
        public DateTime EndTime
        {
            get { return _EndTime; }
            set { _EndTime = value; }
        
        }
        /// <summary>
        /// 优惠券状态：0:已领取，未使用1:已领取，已使用2:未领取，过期3::已领取，未使用,被回收4::积分兑换
        /// </summary>
        private int _IntState;
        /// <summary>
        /// 优惠券状态：0:已领取，未使用1:已领取，已使用2:未领取，过期3::已领取，未使用,被回收4::积分兑换
        /// </summary>
        public int IntState
        {
            get { return _IntState; }
            set { _IntState = value; }
        
        }
        /// <summary>
        /// 备注，例如积分兑换记录为空
        /// </summary>
        private string _Remarks;
        /// <summary>
        /// 备注，例如积分兑换记录为空
        /// </summary>
        public string Remarks
        {
            get { return _Remarks; }
            set { _Remarks = value; }
        
        }
        /// <summary>
        /// 派遣时间
        /// </summary>
        private DateTime _LogTime;
        /// <summary>
        /// 派遣时间
        /// </summary>
        public DateTime LogTime
        {
            get { return _LogTime; }
            set { _LogTime = value; }
        
        }
    }
}
