// Stand-in for MvvmCross (not served here): value converters used by bindings, and their by-name registry.
using System.Globalization;

namespace MvvmCross.Converters
{
    public interface IMvxValueConverter
    {
        object Convert(object value, Type targetType, object parameter, CultureInfo culture);
        object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture);
    }

    /// <summary>Typed converter base; an input that is not a <typeparamref name="TFrom"/> gives UnsetValue.</summary>
    public abstract class MvxValueConverter<TFrom, TTo> : IMvxValueConverter
    {
        /// <summary>
        /// An exception thrown by the typed Convert, including the NotSupportedException of a
        /// subclass that does not override it, reaches the caller here. MvvmCross's typed base
        /// catches it and returns UnsetValue instead.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is TFrom from)
                return Convert(from, targetType, parameter, culture);
            if (value == null && default(TFrom) == null)
                return Convert(default(TFrom), targetType, parameter, culture);
            return MvxBindingConstant.UnsetValue;
        }

        protected virtual TTo Convert(TFrom value, Type targetType, object parameter, CultureInfo culture) =>
            throw new NotSupportedException($"{GetType().Name} does not convert {typeof(TFrom).Name} to {typeof(TTo).Name}");

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is TTo to)
                return ConvertBack(to, targetType, parameter, culture);
            if (value == null && default(TTo) == null)
                return ConvertBack(default(TTo), targetType, parameter, culture);
            return MvxBindingConstant.UnsetValue;
        }

        protected virtual TFrom ConvertBack(TTo value, Type targetType, object parameter, CultureInfo culture) =>
            throw new NotSupportedException($"{GetType().Name} does not convert {typeof(TTo).Name} back to {typeof(TFrom).Name}");
    }

    /// <summary>Untyped converter base.</summary>
    public abstract class MvxValueConverter : IMvxValueConverter
    {
        /// <summary>
        /// Both directions throw in this untyped base, where MvvmCross's untyped base returns
        /// MvxBindingConstant.UnsetValue.
        /// </summary>
        public virtual object Convert(object value, Type targetType, object parameter, CultureInfo culture) =>
            throw new NotSupportedException();

        public virtual object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) =>
            throw new NotSupportedException();
    }

    /// <summary>Marks a value that a converter could not produce; the binding then leaves the target alone.</summary>
    public static class MvxBindingConstant
    {
        public static readonly object UnsetValue = new object();
        public static readonly object DoNothing = new object();
    }

    public interface IMvxValueConverterLookup
    {
        IMvxValueConverter Find(string converterName);
    }

    public interface IMvxValueConverterRegistry
    {
        void AddOrOverwrite(string name, IMvxValueConverter converter);
    }

    /// <summary>
    /// Converters by name. A converter class "XyzValueConverter" or "XyzConverter" is known as "Xyz"
    /// (and under its full class name); <see cref="Fill(System.Reflection.Assembly)"/> adds every converter class of an assembly.
    /// </summary>
    public class MvxValueConverterRegistry : IMvxValueConverterLookup, IMvxValueConverterRegistry
    {
        private readonly Dictionary<string, IMvxValueConverter> _converters = new Dictionary<string, IMvxValueConverter>(StringComparer.Ordinal);

        public IMvxValueConverter Find(string converterName)
        {
            if (string.IsNullOrEmpty(converterName)) return null;
            lock (_converters)
                return _converters.TryGetValue(converterName, out var converter) ? converter : null;
        }

        public void AddOrOverwrite(string name, IMvxValueConverter converter)
        {
            lock (_converters)
                _converters[name] = converter;
        }

        public void Add(IMvxValueConverter converter)
        {
            var name = converter.GetType().Name;
            AddOrOverwrite(name, converter);
            foreach (var suffix in new[] { "ValueConverter", "Converter" })
                if (name.EndsWith(suffix, StringComparison.Ordinal) && name.Length > suffix.Length)
                {
                    AddOrOverwrite(name.Substring(0, name.Length - suffix.Length), converter);
                    break;
                }
        }

        public void Fill(System.Reflection.Assembly assembly)
        {
            foreach (var type in assembly.GetTypes())
            {
                if (!type.IsClass || type.IsAbstract || type.ContainsGenericParameters) continue;
                if (!typeof(IMvxValueConverter).IsAssignableFrom(type)) continue;
                if (type.GetConstructor(Type.EmptyTypes) == null) continue;
                Add((IMvxValueConverter)Activator.CreateInstance(type));
            }
        }
    }
}
