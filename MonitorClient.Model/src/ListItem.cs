/*
 * Pairs a key with a value for list display.
 */
namespace MonitorClient.Model
{
    public class ListItem
    {
        public ListItem(string pKey, string pValue)
        {
            Key = pKey;
            Value = pValue;
        }
        /// <summary>
        /// ToString returns Key, so a list that shows items by their text displays the key, not
        /// Value.
        /// </summary>
        public string Key { get; set; }
        public string Value { get; set; }
        /// <summary>
        /// 重写
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // 重写ToString的方法
            return Key;
        }
    }
}
