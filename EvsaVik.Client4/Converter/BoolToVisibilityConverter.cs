using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace EvsaVik.Client4.Converter
{
    /// <summary>
    /// 布尔类型值转换为可见性
    /// </summary>
    public class BoolToVisibilityConverter : IValueConverter
    {
        /// <summary>
        /// 转换（只读属性）
        /// </summary>
        /// <param name="value">当前值</param>
        /// <param name="targetType">限制类型</param>
        /// <param name="parameter">参数</param>
        /// <param name="culture">文化信息</param>
        /// <returns>输出结果</returns>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // A null value converts to false and gives Collapsed; a string other than "True" or
            // "False" throws.
            bool flag = System.Convert.ToBoolean(value);
            // Parameter "r" inverts the result; calling Equals on the literal also accepts a null
            // parameter.
            if ("r".Equals(parameter))
            {
                flag = !flag;
            }

            // Collapsed rather than Hidden, so the element frees its layout space.
            return flag ? Visibility.Visible : Visibility.Collapsed;
        }

        /// <summary>
        /// 转换（双向绑定）
        /// </summary>
        /// <param name="value">当前值</param>
        /// <param name="targetType">限制类型</param>
        /// <param name="parameter">参数</param>
        /// <param name="culture">文化信息</param>
        /// <returns>输出结果</returns>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Only one-way bindings are supported.
            throw new NotSupportedException();
        }
    }
}
