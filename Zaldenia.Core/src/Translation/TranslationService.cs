using System.Collections.Concurrent;
using System.Reflection;
using Zaldenia.Core.Attributes;
using Zaldenia.Core.BL.Contracts;
using Zaldenia.Core.Common;
using Zaldenia.Core.Services.Contracts;

namespace Zaldenia.Core.Services
{
    /// <summary>
    /// The app's texts. Two sets: the local one (embedded in the app, loaded at start through
    /// <see cref="LoadLocalTranslationsOnly"/>) and the stored one (the translation entity the CMS
    /// syncs into the local database). After LoadLocalTranslationsOnly only the local set is used,
    /// until <see cref="Reset"/> (called after a CMS sync) takes the stored set in again; a key
    /// missing there still falls back to the local set. Values are read from the translation on
    /// every lookup, so a language switch of the translation entity shows at once; after a switch
    /// made elsewhere call <see cref="Reset"/> and SetTranslations again.
    /// </summary>
    public class TranslationService : ITranslationService
    {
        public TranslationService()
        {
            Current = this;
        }

        /// <summary>
        /// The instance created last (the one the app registers).
        /// </summary>
        public static TranslationService Current { get; private set; }

        private readonly object _sync = new();
        private Dictionary<string, ITranslation> _local = new(StringComparer.Ordinal);
        private Dictionary<string, ITranslation> _stored;
        private bool _localOnly;

        /// <summary>
        /// The stored translation entity; found in the app's assemblies (a [Syncable] class
        /// implementing <see cref="ITranslation"/>) when not set.
        /// </summary>
        public Type TranslationType { get; set; }

        /// <summary>
        /// True while only the local translations are used.
        /// </summary>
        public bool LocalTranslationsOnly
        {
            get
            {
                lock (_sync)
                    return _localOnly;
            }
        }

        /// <summary>
        /// Raised after the translations were (re)loaded or reset.
        /// </summary>
        public event EventHandler TranslationsChanged;

        /// <summary>
        /// Takes <paramref name="translations"/> as the local set and uses only that set until the
        /// next <see cref="Reset"/>; the database is not read.
        /// </summary>
        public void LoadLocalTranslationsOnly(IEnumerable<ITranslation> translations)
        {
            var local = ToDictionary(translations);
            lock (_sync)
            {
                _local = local;
                _stored = null;
                _localOnly = true;
                TranslationType ??= translations?.FirstOrDefault(t => t != null)?.GetType() is { } type && type.GetConstructor(Type.EmptyTypes) != null ? type : null;
            }
            TranslationsChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Forgets the stored set read before; the next lookup reads it from the database again.
        /// Ends the local-only mode.
        /// </summary>
        public void Reset()
        {
            lock (_sync)
            {
                _stored = null;
                _localOnly = false;
            }
            TranslationsChanged?.Invoke(this, EventArgs.Empty);
        }

        public bool HasTranslation(string key) => TryTranslate(key, out _);

        /// <summary>
        /// The text of <paramref name="key"/>; <paramref name="defaultValue"/>, else the key itself,
        /// when there is none.
        /// </summary>
        public string Translate(string key, string defaultValue = null)
        {
            if (TryTranslate(key, out var value))
                return value;

            return defaultValue ?? key;
        }

        public bool TryTranslate(string key, out string value)
        {
            value = null;
            if (string.IsNullOrEmpty(key))
                return false;

            Dictionary<string, ITranslation> stored;
            Dictionary<string, ITranslation> local;
            lock (_sync)
            {
                local = _local;
                stored = _localOnly ? null : _stored ??= LoadStored();
            }

            if (stored != null && stored.TryGetValue(key, out var translation) && translation.Value != null)
            {
                value = translation.Value;
                return true;
            }

            if (local.TryGetValue(key, out translation) && translation.Value != null)
            {
                value = translation.Value;
                return true;
            }

            return false;
        }

        /// <summary>
        /// All keys with their current texts (stored over local).
        /// </summary>
        public IReadOnlyDictionary<string, string> GetTranslations()
        {
            Dictionary<string, ITranslation> stored;
            Dictionary<string, ITranslation> local;
            lock (_sync)
            {
                local = _local;
                stored = _localOnly ? null : _stored ??= LoadStored();
            }

            var result = local.ToDictionary(i => i.Key, i => i.Value.Value);
            if (stored != null)
            {
                foreach (var item in stored)
                    result[item.Key] = item.Value.Value;
            }
            return result;
        }

        private Dictionary<string, ITranslation> LoadStored()
        {
            var type = TranslationType ??= FindTranslationType();
            if (type == null)
            {
                // Nothing to read yet; without a core assembly it is looked for again next time.
                return Modules.CoreAssembly == null ? null : new Dictionary<string, ITranslation>(StringComparer.Ordinal);
            }

            try
            {
                var getItems = typeof(DL.Contracts.IDataCache).GetMethod(nameof(DL.Contracts.IDataCache.GetItems)).MakeGenericMethod(type);
                var items = ((System.Collections.IEnumerable)getItems.Invoke(Modules.DataCache, null)).OfType<ITranslation>();
                return ToDictionary(items);
            }
            catch (Exception ex)
            {
                Module.BaseModule.Debug($"[{nameof(TranslationService)}] Could not read the stored translations: {ex.GetBaseException().Message}");
                return new Dictionary<string, ITranslation>(StringComparer.Ordinal);
            }
        }

        private static Type FindTranslationType()
        {
            var assemblies = new[] { Modules.CoreAssembly }.Concat(Modules.LoadedAssemblies ?? Array.Empty<Assembly>()).Where(a => a != null).Distinct();
            return assemblies.SelectMany(ConfigurationLocator.SafeTypes)
                .FirstOrDefault(t => t.IsClass && !t.IsAbstract && typeof(ITranslation).IsAssignableFrom(t)
                                     && t.GetCustomAttribute<SyncableAttribute>(false) != null
                                     && t.GetConstructor(Type.EmptyTypes) != null)?.AsType();
        }

        /// <summary>
        /// Later items win over earlier ones with the same key.
        /// </summary>
        private static Dictionary<string, ITranslation> ToDictionary(IEnumerable<ITranslation> translations)
        {
            var result = new Dictionary<string, ITranslation>(StringComparer.Ordinal);
            if (translations == null)
                return result;

            foreach (var translation in translations)
            {
                if (!string.IsNullOrEmpty(translation?.Key))
                    result[translation.Key] = translation;
            }
            return result;
        }

        #region [Translate] members

        private static readonly ConcurrentDictionary<Type, (MemberInfo Member, string Key)[]> Members = new();

        /// <summary>
        /// Sets every [Translate] property and field of <paramref name="target"/> (its own, its
        /// base classes' and those of the classes named by [TranslateOn]) to the current text of
        /// its key.
        /// </summary>
        public static void ApplyTranslations(object target)
        {
            if (target == null)
                return;

            var service = DiResolver.TranslationService;
            foreach (var (member, key) in Members.GetOrAdd(target.GetType(), FindMembers))
            {
                var text = service.Translate(key);
                switch (member)
                {
                    case PropertyInfo property:
                        property.GetSetMethod(true)?.Invoke(target, new object[] { text });
                        break;
                    case FieldInfo field:
                        field.SetValue(target, text);
                        break;
                }
            }
        }

        private static (MemberInfo, string)[] FindMembers(Type type)
        {
            const BindingFlags flags = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly;
            var result = new List<(MemberInfo, string)>();
            var names = new HashSet<string>();

            // Keys named by [Translate] come first; a "T_<Name>" member without one takes the key
            // "<namespace's last part>_<class name less ViewModel>_<Name>" of the class that declares
            // it (for members of a [TranslateOn] class: that class's key).
            void Collect(Type owner, Type source, bool byConvention)
            {
                for (var current = source; current != null && current != typeof(object); current = current.BaseType)
                {
                    foreach (var member in current.GetMembers(flags).Where(m => m is PropertyInfo or FieldInfo))
                    {
                        var key = byConvention ? ConventionKey(current, member.Name) : member.GetCustomAttribute<TranslateAttribute>(true)?.Key;
                        if (string.IsNullOrEmpty(key) || names.Contains(member.Name))
                            continue;

                        // Members found on a [TranslateOn] class are set on the owner's member of the
                        // same name.
                        var target = owner == source ? member : FindMember(owner, member.Name);
                        if (target is PropertyInfo { PropertyType: var propertyType } p && propertyType == typeof(string) && p.GetSetMethod(true) != null)
                            result.Add((p, key));
                        else if (target is FieldInfo { FieldType: var fieldType, IsInitOnly: false } f && fieldType == typeof(string))
                            result.Add((f, key));
                        else
                            continue;
                        names.Add(member.Name);
                    }
                }
            }

            var translateOn = type.GetCustomAttributes<TranslateOnAttribute>(false).Where(a => a.Type != null).Select(a => a.Type).ToArray();
            foreach (var byConvention in new[] { false, true })
            {
                Collect(type, type, byConvention);
                foreach (var source in translateOn)
                    Collect(type, source, byConvention);
            }

            return result.ToArray();
        }

        private static string ConventionKey(Type declaringType, string memberName)
        {
            if (!memberName.StartsWith("T_") || memberName.Length == 2)
                return null;
            var className = declaringType.Name.Split('`')[0];
            if (className.EndsWith("ViewModel") && className.Length > "ViewModel".Length)
                className = className[..^"ViewModel".Length];
            var area = declaringType.Namespace?.Split('.').Last();
            return $"{area}_{className}_{memberName[2..]}";
        }

        private static MemberInfo FindMember(Type type, string name)
        {
            const BindingFlags flags = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly;
            for (var current = type; current != null; current = current.BaseType)
            {
                var member = current.GetMember(name, flags).FirstOrDefault(m => m is PropertyInfo or FieldInfo);
                if (member != null)
                    return member;
            }
            return null;
        }

        #endregion
    }
}
