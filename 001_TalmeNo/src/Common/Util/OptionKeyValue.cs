/*
 * Pairs one string key with one string value; the constructor sets both, and both stay writable.
 */
namespace TalmeNo.Common.Util
{
    /// <summary>
    /// 键值对选项
    /// </summary>
    class OptionKeyValue
    {
        public string Key { get; set; }

        public string Value { get; set; }

        public OptionKeyValue(string pKey, string pValue)
        {
            Key = pKey;
            Value = pValue;
        }
    }
}
