// Stand-in for MvvmCross (not served here): fitting a bound value to the type of the property it goes into.
using System.ComponentModel;
using System.Globalization;

namespace MvvmCross.Binding.Bindings.Source
{
    public static class MvxValueCoercion
    {
        /// <summary>Makes <paramref name="value"/> fit <paramref name="type"/>: null becomes default, numbers and enums convert, anything goes to string via ToString().</summary>
        public static object Coerce(object value, Type type)
        {
            if (type == null || type == typeof(object))
                return value;

            var underlying = Nullable.GetUnderlyingType(type);
            if (value == null)
                return type.IsValueType && underlying == null ? Activator.CreateInstance(type) : null;

            if (type.IsInstanceOfType(value))
                return value;

            var target = underlying ?? type;
            if (target == typeof(string))
                return value.ToString();

            try
            {
                if (target.IsEnum)
                    return value is string text ? Enum.Parse(target, text, true) : Enum.ToObject(target, value);
                if (value is IConvertible && typeof(IConvertible).IsAssignableFrom(target))
                    return System.Convert.ChangeType(value, target, CultureInfo.CurrentCulture);
                var converter = TypeDescriptor.GetConverter(target);
                if (converter.CanConvertFrom(value.GetType()))
                    return converter.ConvertFrom(null, CultureInfo.CurrentCulture, value);
            }
            catch (Exception e) when (e is FormatException || e is InvalidCastException || e is OverflowException || e is ArgumentException || e is NotSupportedException)
            {
            }

            return type.IsValueType && underlying == null ? Activator.CreateInstance(type) : null;
        }
    }
}
