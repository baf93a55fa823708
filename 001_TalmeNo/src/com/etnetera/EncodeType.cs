namespace TalmeNo.com.etnetera
{
    /// <summary>
    /// 应答报文的解密方式，即 XmlHelper.TurnXmlToClass 的 postType：HASH 用签到的动态密钥，ENCRYPT 用授权密钥
    /// </summary>
    public static class EncodeType
    {
        public const int HASH = 1;
        public const int ENCRYPT = 2;
    }
}
