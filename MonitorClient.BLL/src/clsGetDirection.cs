/*
 * Names the compass direction for a heading in degrees.
 */
namespace MonitorClient.BLL.Action
{
    /// <summary>
    /// 方向角转方向名称
    /// </summary>
    public class clsGetDirection
    {
        private static readonly string[] DIRECTION_NAMES = { "正北", "东北", "正东", "东南", "正南", "西南", "正西", "西北" };

        /// <summary>
        /// 方向角（0-359 度，正北为 0，顺时针）所在的 45 度扇区名称
        /// </summary>
        public string GetDirctionName(int intDirection)
        {
            int angle = ((intDirection % 360) + 360) % 360;
            // For example 23 gives (23+22)/45 = 1, 东北, while 22 gives 0, 正北.
            return DIRECTION_NAMES[((angle + 22) / 45) % 8];
        }
    }
}
