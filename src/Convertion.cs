/*
 * Converts between bool and the lowercase texts "true" and "false".
 */
using System;

namespace EncoderConfiguration
{
	/// <summary>
	/// 类型转换公共类
	/// </summary>
	public static class Convertion
	{
        /// <summary>
        /// Trims, then matches case-sensitively: " true " gives true, while "True", "1" or "" give
        /// false; null data throws on Trim.
        /// </summary>
        public static bool StrToBool(string data)
        {
            if (data.Trim() == "true")
            {
                return true;
            }
            else if (data.Trim() == "false")
            {
                return false;
            }
            return false;
        }
        public static string BoolToStr(bool data)
        {
            if (data)
            {
                return "true";
            }
            return "false";
        }
	}
}
