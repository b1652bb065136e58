// Stand-in for MvvmCross (not served here): fluent binding sets (CreateBindingSet().Bind(v).For(..).To(..)...; Apply()).
using System.Linq.Expressions;
using MvvmCross.Base;
using MvvmCross.Binding.Bindings;
using MvvmCross.Binding.Bindings.Source;
using MvvmCross.Converters;

namespace MvvmCross.Binding.BindingContext
{
    /// <summary>Something that can be applied to a binding context owner.</summary>
    public interface IMvxApplicableTo<in TTarget>
    {
        void ApplyTo(TTarget target);
    }

    /// <summary>One fluent line: the child target, its target name, the source, converter and mode.</summary>
    public class MvxFluentBindingDescription<TTarget, TSource> : IMvxApplicableTo<IMvxBindingContextOwner>
        where TTarget : class
    {
        private readonly MvxBindingDescription _description = new MvxBindingDescription();
        private readonly TTarget _target;
        private readonly Action<object, IMvxUpdateableBinding> _created;

        public MvxFluentBindingDescription(TTarget target, Action<object, IMvxUpdateableBinding> created = null)
        {
            _target = target;
            _created = created;
        }

        public MvxBindingDescription Description => _description;

        /// <summary>The set this line belongs to (for chained lines: <c>...To(..).Bind(other)...Apply()</c>).</summary>
        internal IMvxFluentBindingDescriptionSet<TSource> Set { get; set; }

        /// <summary>Starts the next line of the same set.</summary>
        public MvxFluentBindingDescription<TChildTarget, TSource> Bind<TChildTarget>(TChildTarget childTarget)
            where TChildTarget : class =>
            (Set ?? throw new InvalidOperationException("This binding line belongs to no binding set")).Bind(childTarget);

        /// <summary>Applies the whole set this line belongs to and returns it (callers may discard it: <c>_ = ...Apply()</c>).</summary>
        public object Apply()
        {
            var set = Set ?? throw new InvalidOperationException("This binding line belongs to no binding set");
            set.Apply();
            return set;
        }

        public TTarget Target => _target;

        public MvxFluentBindingDescription<TTarget, TSource> For(string targetPropertyName)
        {
            _description.TargetName = targetPropertyName;
            return this;
        }

        public MvxFluentBindingDescription<TTarget, TSource> For<TTargetProperty>(Expression<Func<TTarget, TTargetProperty>> targetPropertyPath)
        {
            var path = MvxSourceReflection.GetPath(targetPropertyPath);
            if (string.IsNullOrEmpty(path))
                throw new ArgumentException("The target must be a property of the view, as in v => v.Text", nameof(targetPropertyPath));
            _description.TargetName = path;
            return this;
        }

        public MvxFluentBindingDescription<TTarget, TSource> To(string sourcePropertyPath)
        {
            _description.SourcePath = sourcePropertyPath ?? string.Empty;
            _description.SourceFunc = null;
            return this;
        }

        public MvxFluentBindingDescription<TTarget, TSource> To<TSourceProperty>(Expression<Func<TSource, TSourceProperty>> sourceProperty)
        {
            if (sourceProperty == null) throw new ArgumentNullException(nameof(sourceProperty));
            var path = MvxSourceReflection.GetPath(sourceProperty);
            if (path != null)
                return To(path);

            // When the expression is not a plain property path, this stub compiles it and reads
            // the value through SourceFunc. MvvmCross parses the expression as a property path and
            // throws on other forms.
            var compiled = sourceProperty.Compile();
            _description.SourcePath = null;
            _description.SourceFunc = source => compiled((TSource)source);
            _description.SourceFuncType = typeof(TSourceProperty);
            return this;
        }

        public MvxFluentBindingDescription<TTarget, TSource> WithConversion(IMvxValueConverter converter, object converterParameter = null)
        {
            _description.Converter = converter;
            _description.ConverterName = null;
            _description.ConverterParameter = converterParameter;
            return this;
        }

        public MvxFluentBindingDescription<TTarget, TSource> WithConversion(string converterName, object converterParameter = null)
        {
            _description.Converter = null;
            _description.ConverterName = converterName;
            _description.ConverterParameter = converterParameter;
            return this;
        }

        public MvxFluentBindingDescription<TTarget, TSource> WithConversion<TValueConverter>(object converterParameter = null)
            where TValueConverter : IMvxValueConverter, new() =>
            WithConversion(new TValueConverter(), converterParameter);

        public MvxFluentBindingDescription<TTarget, TSource> WithFallback(object fallback)
        {
            _description.FallbackValue = fallback;
            return this;
        }

        public MvxFluentBindingDescription<TTarget, TSource> CommandParameter(object parameter)
        {
            _description.CommandParameter = parameter;
            return this;
        }

        public MvxFluentBindingDescription<TTarget, TSource> Mode(MvxBindingMode mode)
        {
            _description.Mode = mode;
            return this;
        }

        public MvxFluentBindingDescription<TTarget, TSource> OneWay() => Mode(MvxBindingMode.OneWay);

        public MvxFluentBindingDescription<TTarget, TSource> TwoWay() => Mode(MvxBindingMode.TwoWay);

        public MvxFluentBindingDescription<TTarget, TSource> OneTime() => Mode(MvxBindingMode.OneTime);

        public MvxFluentBindingDescription<TTarget, TSource> OneWayToSource() => Mode(MvxBindingMode.OneWayToSource);

        /// <summary>Makes the binding for this line and registers it in the owner's binding context.</summary>
        public void ApplyTo(IMvxBindingContextOwner owner)
        {
            if (_target == null)
                throw new InvalidOperationException($"Binding {_description} has no target view (the view is null)");
            // A line with no For(...) throws here. MvvmCross instead fills in the default target
            // property registered for the view type, such as text for a text view.
            if (string.IsNullOrEmpty(_description.TargetName))
                throw new InvalidOperationException($"Binding on {_target.GetType().Name} names no target (For(...) missing)");
            if (_description.SourcePath == null && _description.SourceFunc == null)
                throw new InvalidOperationException($"Binding {_description.TargetName} on {_target.GetType().Name} names no source (To(...) missing)");

            // When no target binding can be made for the name, this stub returns without a
            // binding, a message or an error, and the created callback does not run. MvvmCross
            // still makes and registers the binding, logs a warning and uses a target binding that
            // does nothing.
            if (!MvxBindingServices.TargetFactories.TryCreateBinding(_target, _description.TargetName, out var targetBinding))
                return;

            var binding = new MvxFullBinding(_target, _description, targetBinding);
            owner.BindingContext.RegisterBinding(_target, binding);
            _created?.Invoke(_target, binding);
        }
    }

    /// <summary>
    /// The lines of a binding set for one owner. Apply() makes their bindings in the owner's binding
    /// context (they then follow its DataContext); disposing the set removes the bindings it made.
    /// </summary>
    /// <summary>A binding set as its lines see it, so a line can start the next one or apply the set.</summary>
    internal interface IMvxFluentBindingDescriptionSet<TSource>
    {
        MvxFluentBindingDescription<TChildTarget, TSource> Bind<TChildTarget>(TChildTarget childTarget) where TChildTarget : class;
        void Apply();
    }

    public class MvxFluentBindingDescriptionSet<TOwningTarget, TSource> : MvxApplicable, IMvxFluentBindingDescriptionSet<TSource>
        where TOwningTarget : class, IMvxBindingContextOwner
    {
        private readonly TOwningTarget _bindingContextOwner;
        private readonly List<IMvxApplicableTo<IMvxBindingContextOwner>> _lines = new List<IMvxApplicableTo<IMvxBindingContextOwner>>();
        private readonly List<IMvxUpdateableBinding> _made = new List<IMvxUpdateableBinding>();

        public MvxFluentBindingDescriptionSet(TOwningTarget bindingContextOwner)
        {
            _bindingContextOwner = bindingContextOwner ?? throw new ArgumentNullException(nameof(bindingContextOwner));
        }

        public MvxFluentBindingDescription<TOwningTarget, TSource> Bind() => Bind(_bindingContextOwner);

        public MvxFluentBindingDescription<TChildTarget, TSource> Bind<TChildTarget>(TChildTarget childTarget)
            where TChildTarget : class
        {
            var line = new MvxFluentBindingDescription<TChildTarget, TSource>(childTarget, (_, binding) => _made.Add(binding)) { Set = this };
            _lines.Add(line);
            return line;
        }

        public override void Apply()
        {
            if (_bindingContextOwner.BindingContext == null)
                _bindingContextOwner.BindingContext = new MvxBindingContext();

            var lines = _lines.ToList();
            _lines.Clear();
            foreach (var line in lines)
                line.ApplyTo(_bindingContextOwner);
            base.Apply();
        }

        protected override void Dispose(bool isDisposing)
        {
            if (isDisposing)
            {
                var context = _bindingContextOwner.BindingContext;
                foreach (var binding in _made)
                {
                    if (context is MvxBindingContext mvxContext)
                        mvxContext.RemoveBinding(binding);
                    else
                        binding.Dispose();
                }
                _made.Clear();
                _lines.Clear();
            }
            base.Dispose(isDisposing);
        }
    }

    public static class MvxBindingContextOwnerExtensions
    {
        public static MvxFluentBindingDescriptionSet<TTarget, TSource> CreateBindingSet<TTarget, TSource>(this TTarget target)
            where TTarget : class, IMvxBindingContextOwner =>
            new MvxFluentBindingDescriptionSet<TTarget, TSource>(target);

        public static void DelayBind(this IMvxBindingContextOwner owner, Action action) => owner.BindingContext.DelayBind(action);

        public static void ClearAllBindings(this IMvxBindingContextOwner owner) => owner.BindingContext?.ClearAllBindings();

        public static void ClearBindings(this IMvxBindingContextOwner owner, object clearKey) => owner.BindingContext?.ClearBindings(clearKey);
    }
}
