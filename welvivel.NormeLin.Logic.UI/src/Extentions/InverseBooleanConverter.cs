using System;
using System.Globalization;
using System.Windows.Data;

namespace welvivel.NormeLin.Logic.UI.Extentions
{
    /// <summary>
    /// InverseBooleanConverter Extension
    /// Binding the inverse of a boolean value
    /// </summary>
    public class InverseBooleanConverter : IValueConverter
    {
        /// <summary>
        /// Convert boolean value to inverse boolean value
        /// </summary>
        /// <param name="value">Input boolean value</param>
        /// <param name="targetType">Destination type</param>
        /// <param name="parameter">IValueConverter parameter</param>
        /// <param name="culture">The culture</param>
        /// <returns>The inverse of the input value</returns>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Only a bool target is accepted, so a binding to any other property type fails loudly
            // here rather than showing a wrong value.
            if (targetType != typeof(bool))
            {
                throw new InvalidOperationException("The target must be a boolean");
            }

            // The cast throws if the bound value is null or not a bool; nothing here falls back to
            // a default.
            return !(bool)value;
        }

        /// <summary>
        /// Overridden from IValueConverter. Not supported
        /// </summary>
        /// <param name="value">The input value</param>
        /// <param name="targetType">The destination type</param>
        /// <param name="parameter">The IValueConverter parameter</param>
        /// <param name="culture">The culture</param>
        /// <returns>Not supported</returns>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The binding is one-way only; a two-way binding that writes back will throw here.
            throw new NotSupportedException();
        }
    }
}
