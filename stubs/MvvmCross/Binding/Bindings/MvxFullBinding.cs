// Stand-in for MvvmCross (not served here): a binding that joins a source path to a view target.
using System.Globalization;
using MvvmCross.Base;
using MvvmCross.Binding.Bindings.Source;
using MvvmCross.Binding.Bindings.Target;
using MvvmCross.Converters;

namespace MvvmCross.Binding.Bindings
{
    public interface IMvxBinding : IDisposable
    {
    }

    /// <summary>A binding that follows the data context it is given.</summary>
    public interface IMvxUpdateableBinding : IMvxBinding
    {
        object DataContext { get; set; }
    }

    /// <summary>What one fluent Bind(...).For(...).To(...) line describes.</summary>
    public class MvxBindingDescription
    {
        public string TargetName { get; set; }

        /// <summary>Dotted property path from the data context; empty means the data context itself.</summary>
        public string SourcePath { get; set; }

        /// <summary>Used instead of <see cref="SourcePath"/> when the source expression is not a plain path.</summary>
        public Func<object, object> SourceFunc { get; set; }

        public Type SourceFuncType { get; set; }

        public IMvxValueConverter Converter { get; set; }

        public string ConverterName { get; set; }

        public object ConverterParameter { get; set; }

        public object FallbackValue { get; set; }

        public object CommandParameter { get; set; }

        public MvxBindingMode Mode { get; set; } = MvxBindingMode.Default;

        public override string ToString() => $"{TargetName} <- {SourcePath ?? "(expression)"} ({Mode})";
    }

    /// <summary>
    /// Source-to-target: when the data context, or a property on the source path, changes, the value
    /// (through the converter, if any) is written into the target. Target-to-source (two-way): a change
    /// the view reports is converted back and written into the last property of the path.
    /// </summary>
    public class MvxFullBinding : IMvxUpdateableBinding
    {
        private readonly object _target;
        private readonly MvxBindingDescription _description;
        private readonly IMvxTargetBinding _targetBinding;
        private readonly IMvxSourceBinding _sourceBinding;
        private readonly MvxBindingMode _mode;
        private object _dataContext;
        private bool _updatingSource;
        private bool _disposed;

        public MvxFullBinding(object target, MvxBindingDescription description, IMvxTargetBinding targetBinding)
        {
            _target = target;
            _description = description ?? throw new ArgumentNullException(nameof(description));
            _targetBinding = targetBinding ?? throw new ArgumentNullException(nameof(targetBinding));

            if (description.Converter == null && !string.IsNullOrEmpty(description.ConverterName))
                description.Converter = MvxBindingServices.ValueConverters?.Find(description.ConverterName)
                                        ?? throw new InvalidOperationException($"No value converter named '{description.ConverterName}'");

            if (targetBinding is MvxEventCommandTargetBinding eventBinding)
                eventBinding.CommandParameter = description.CommandParameter;

            _sourceBinding = description.SourceFunc != null
                ? new MvxFuncSourceBinding(description.SourceFunc, description.SourceFuncType)
                : new MvxPropertyPathSourceBinding(description.SourcePath);

            _mode = description.Mode == MvxBindingMode.Default ? targetBinding.DefaultMode : description.Mode;
            if (_mode == MvxBindingMode.Default)
                _mode = MvxBindingMode.OneWay;

            if (NeedsSourceEvents)
                _sourceBinding.Changed += OnSourceChanged;
            if (NeedsTargetEvents)
                _targetBinding.ValueChanged += OnTargetChanged;
            // Event targets (a Click running a command) need their event hooked in every mode.
            _targetBinding.SubscribeToEvents();
        }

        public MvxBindingDescription Description => _description;

        public object Target => _target;

        public MvxBindingMode Mode => _mode;

        private bool NeedsSourceEvents => _mode == MvxBindingMode.OneWay || _mode == MvxBindingMode.TwoWay;

        private bool NeedsTargetEvents => _mode == MvxBindingMode.TwoWay || _mode == MvxBindingMode.OneWayToSource;

        private bool WritesTarget => _mode != MvxBindingMode.OneWayToSource;

        public object DataContext
        {
            get => _dataContext;
            set
            {
                if (_disposed) return;
                _dataContext = value;
                _sourceBinding.SetRoot(value);
                if (WritesTarget && value != null)
                    UpdateTargetFromSource();
            }
        }

        private void OnSourceChanged(object sender, EventArgs e)
        {
            if (_disposed || _updatingSource) return;
            UpdateTargetFromSource();
        }

        private void UpdateTargetFromSource()
        {
            object value;
            if (_sourceBinding.TryGetValue(out var sourceValue))
            {
                value = sourceValue;
                if (_description.Converter != null)
                    value = _description.Converter.Convert(value, _targetBinding.TargetValueType, _description.ConverterParameter, CultureInfo.CurrentUICulture);
            }
            else
            {
                value = MvxBindingConstant.UnsetValue;
            }

            if (value == MvxBindingConstant.DoNothing)
                return;
            if (value == MvxBindingConstant.UnsetValue)
                value = _description.FallbackValue;

            var coerced = MvxValueCoercion.Coerce(value, _targetBinding.TargetValueType);
            try
            {
                _ = MvxMainThread.Dispatcher.ExecuteOnMainThreadAsync(() => _targetBinding.SetValue(coerced), false);
            }
            catch (Exception ex)
            {
                // As in MvvmCross, a failing target does not break the view model that raised the change.
                MvxBindingLog.Write($"setting {_description} on {_target?.GetType().Name} failed: {ex}");
            }
        }

        private void OnTargetChanged(object sender, MvxTargetChangedEventArgs e)
        {
            if (_disposed || _dataContext == null) return;
            var value = e.Value;
            _updatingSource = true;
            try
            {
                if (_description.Converter != null)
                {
                    value = _description.Converter.ConvertBack(value, _sourceBinding.SourceType ?? typeof(object), _description.ConverterParameter, CultureInfo.CurrentUICulture);
                    if (value == MvxBindingConstant.UnsetValue || value == MvxBindingConstant.DoNothing)
                        return;
                }

                if (!_sourceBinding.TrySetValue(value))
                    MvxBindingLog.Write($"{_description}: the source cannot be written back");
            }
            catch (Exception ex)
            {
                // As in MvvmCross, a failing write-back does not break the view that raised it.
                MvxBindingLog.Write($"writing {_description} back from {_target?.GetType().Name} failed: {ex}");
            }
            finally
            {
                _updatingSource = false;
            }
        }

        public void Dispose()
        {
            if (_disposed) return;
            _disposed = true;
            _sourceBinding.Changed -= OnSourceChanged;
            _targetBinding.ValueChanged -= OnTargetChanged;
            _sourceBinding.Dispose();
            _targetBinding.Dispose();
        }
    }

    /// <summary>Where bindings find the framework's services: the IoC provider, with built-in defaults.</summary>
    public static class MvxBindingServices
    {
        /// <summary>The registry Mvx.IoCProvider hands out unless another one is registered.</summary>
        public static readonly IMvxTargetBindingFactoryRegistry DefaultTargetFactories = new MvxTargetBindingFactoryRegistry();

        public static IMvxTargetBindingFactoryRegistry TargetFactories =>
            Mvx.IoCProvider.TryResolve<IMvxTargetBindingFactoryRegistry>(out var registry) && registry != null ? registry : DefaultTargetFactories;

        public static IMvxValueConverterLookup ValueConverters =>
            Mvx.IoCProvider.TryResolve<IMvxValueConverterLookup>(out var lookup) ? lookup : null;
    }
}

namespace MvvmCross.Binding
{
    /// <summary>Where binding problems are reported (a missing target, a failing setter); Trace by default.</summary>
    public static class MvxBindingLog
    {
        public static Action<string> Writer { get; set; } = message => System.Diagnostics.Trace.WriteLine(message);

        public static void Write(string message) => Writer?.Invoke("MvxBind: " + message);
    }
}
