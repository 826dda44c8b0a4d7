/*
 * Formats a byte count for WPF bindings as KB, MB or GB text. It divides by 1024 for each unit
 * step and rounds to two decimals at every step; converting back is not supported.
 */
using System;
using System.Windows;
using System.Windows.Data;

namespace EvsaVik.Client4.Converter
{
    /// <summary>
    /// 文件大小转换器
    /// </summary>
    public class FileSizeConverter : IValueConverter
    {
        /// <summary>
        /// 转换
        /// </summary>
        /// <param name="value">当前值</param>
        /// <param name="targetType">限制类型</param>
        /// <param name="parameter">参数</param>
        /// <param name="culture">文化信息</param>
        /// <returns>输出结果</returns>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            long fileSize = System.Convert.ToInt64(value);
            string str = "0KB";
            // Anything up to 1024 bytes, including 0 and negative values, shows as 1.0KB, so the
            // 0KB initial value is never returned.
            if (fileSize <= 1024)
            {
                str = "1.0KB";
            }
            else
            {
                // For example, 1536 bytes gives 1.5, shown as 1.5KB. Rounding happens before each
                // comparison, so 1048575 bytes rounds to 1024 and moves on to show 1MB.
                double convertValue = Math.Round(((double)fileSize) / 1024, 2);
                if (convertValue < 1024)
                {
                    // The number is formatted with the thread's current culture, not the culture
                    // argument, and trailing zeros are dropped, so 2.50 shows as 2.5KB.
                    str = convertValue + "KB";
                }
                else
                {
                    convertValue = Math.Round(convertValue / 1024, 2);
                    if (convertValue < 1024)
                    {
                        str = convertValue + "MB";
                    }
                    else
                    {
                        convertValue = Math.Round(convertValue / 1024, 2);
                        // GB is the largest unit, so larger sizes just grow as GB values.
                        str = convertValue + "GB";
                    }
                }
            }
            return str;
        }

        /// <summary>
        /// 转换
        /// </summary>
        /// <param name="value">当前值</param>
        /// <param name="targetType">限制类型</param>
        /// <param name="parameter">参数</param>
        /// <param name="culture">文化信息</param>
        /// <returns>输出结果</returns>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
