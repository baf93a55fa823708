/*
 * Holds one configuration record under an Orgid, Merid and store code: Prtype, Prwxorgid,
 * Prwxcode, Appid, Appsecret, Accesstoken, Url and Token strings, the flag-like strings
 * Iswxverified and Canwxpay, status, three Extent strings, and the shared timestamps and
 * Clientuniquekey. All values are kept as plain strings or dates exactly as assigned; the class
 * makes no calls, validations or conversions.
 */
using System;
namespace TalmeNo.Models
{
    public class MerWxsetPublicRoad
    {
        private int id;
        /// <summary>
        /// The identifier property is ID in capitals, matching MerWxsetMultMessageType rather than
        /// the Id of other models.
        /// </summary>
        public int ID
        {
            get { return id; }
            set { id = value; }
        }
        private int orgid;
        public int Orgid
        {
            get { return orgid; }
            set { orgid = value; }
        }
        private string code;
        public string Code
        {
            get { return code; }
            set { code = value; }
        }
        private string merid;
        public string Merid
        {
            get { return merid; }
            set { merid = value; }
        }
        private string storecode;
        public string Storecode
        {
            get { return storecode; }
            set { storecode = value; }
        }
        private string prtype;
        public string Prtype
        {
            get { return prtype; }
            set { prtype = value; }
        }
        private string prwxorgid;
        public string Prwxorgid
        {
            get { return prwxorgid; }
            set { prwxorgid = value; }
        }
        private string prwxcode;
        public string Prwxcode
        {
            get { return prwxcode; }
            set { prwxcode = value; }
        }
        private string appid;
        public string Appid
        {
            get { return appid; }
            set { appid = value; }
        }
        private string appsecret;
        /// <summary>
        /// Appsecret, Accesstoken and Token are ordinary string properties; this class does not
        /// fetch, refresh or check them, so any stored value is returned as is.
        /// </summary>
        public string Appsecret
        {
            get { return appsecret; }
            set { appsecret = value; }
        }
        private string accesstoken;
        public string Accesstoken
        {
            get { return accesstoken; }
            set { accesstoken = value; }
        }
        private string url;
        /// <summary>
        /// Url is a string, not a Uri, so it is not parsed or validated on set.
        /// </summary>
        public string Url
        {
            get { return url; }
            set { url = value; }
        }
        private string token;
        public string Token
        {
            get { return token; }
            set { token = value; }
        }
        private string iswxverified;
        /// <summary>
        /// Iswxverified and Canwxpay are strings, not bool: any text is accepted, and null is the
        /// default.
        /// </summary>
        public string Iswxverified
        {
            get { return iswxverified; }
            set { iswxverified = value; }
        }
        private string canwxpay;
        public string Canwxpay
        {
            get { return canwxpay; }
            set { canwxpay = value; }
        }
        private DateTime adddate;
        public DateTime Adddate
        {
            get { return adddate; }
            set { adddate = value; }
        }
        private DateTime modifydate;
        public DateTime Modifydate
        {
            get { return modifydate; }
            set { modifydate = value; }
        }
        private DateTime uploaddate;
        public DateTime Uploaddate
        {
            get { return uploaddate; }
            set { uploaddate = value; }
        }
        private string clientuniquekey;
        public string Clientuniquekey
        {
            get { return clientuniquekey; }
            set { clientuniquekey = value; }
        }
        private string status;
        /// <summary>
        /// Status is free text with no enforced values.
        /// </summary>
        public string Status
        {
            get { return status; }
            set { status = value; }
        }
        private string extent1;
        /// <summary>
        /// Extent1 to Extent3 hold any string or null and are not used inside this class.
        /// </summary>
        public string Extent1
        {
            get { return extent1; }
            set { extent1 = value; }
        }
        private string extent2;
        public string Extent2
        {
            get { return extent2; }
            set { extent2 = value; }
        }
        private string extent3;
        public string Extent3
        {
            get { return extent3; }
            set { extent3 = value; }
        }
        /// <summary>
        /// Empty constructor: ID and Orgid start at 0, strings at null and dates at
        /// DateTime.MinValue.
        /// </summary>
        public MerWxsetPublicRoad()
        {
        }
    }
}
