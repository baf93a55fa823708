using System;

namespace TalmeNo.Models
{
    public class KeyValueObject
    {
        /// <summary>
        /// 名称
        /// </summary>
        public string Key { get; set; }
        /// <summary>
        /// 值
        /// </summary>
        public string Value { get; set; }
        /// <summary>
        /// 所持有的对象
        /// </summary>
        public object Object { get; set; }

        /// <summary>
        /// Controls that show items through ToString display Value, not Key.
        /// </summary>
        public override string ToString()
        {
            return Value;
        }
    }
}
