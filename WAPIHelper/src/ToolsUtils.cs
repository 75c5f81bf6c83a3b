/*
 * Static helper that undoes backslash escapes in a string through Regex.Unescape.
 */
using System.Text.RegularExpressions;

namespace WAPIHelper
{
    public class ToolsUtils
    {
        #region 公有方法.响应JSON的清理
        /// <summary>
        /// 清理执行JS返回的JSON
        /// </summary>
        public static string CleanResponseJson(string response)
        {
            // Sequences such as \n or \t become real characters, and null input throws
            // ArgumentNullException.
            return Regex.Unescape(response);

        }
        #endregion
    }
}
