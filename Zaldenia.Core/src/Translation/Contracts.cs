namespace Zaldenia.Core.Services.Contracts
{
    /// <summary>
    /// An object whose [Translate] properties are filled by <c>this.SetTranslations()</c>.
    /// </summary>
    public interface ITranslatable
    {
    }
}

namespace Zaldenia.Core.BL.Contracts
{
    /// <summary>
    /// One text of the app: a key and its value in the current language.
    /// </summary>
    public interface ITranslation
    {
        string Key { get; }

        string Value { get; }
    }
}

namespace Zaldenia.Core.Attributes
{
    /// <summary>
    /// Fills the property (or field) with the translation of <see cref="Key"/> when the owner calls
    /// SetTranslations; the setter may be private.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, Inherited = true)]
    public class TranslateAttribute : Attribute
    {
        public TranslateAttribute(string key)
        {
            Key = key;
        }

        public string Key { get; }
    }

    /// <summary>
    /// Gives a class the translations of another class: the [Translate] members of
    /// <see cref="Type"/> that the class also has (by name) are filled too.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = false, AllowMultiple = true)]
    public class TranslateOnAttribute : Attribute
    {
        public TranslateOnAttribute(Type type)
        {
            Type = type;
        }

        public Type Type { get; }
    }
}

namespace Zaldenia.Core.Services.Contracts
{
    /// <summary>
    /// The app's texts (see <see cref="Zaldenia.Core.Services.TranslationService"/>).
    /// </summary>
    public interface ITranslationService
    {
        /// <summary>
        /// The stored translation entity the texts are read from after a CMS sync.
        /// </summary>
        Type TranslationType { get; set; }

        /// <summary>
        /// True while only the local (embedded) translations are used.
        /// </summary>
        bool LocalTranslationsOnly { get; }

        event EventHandler TranslationsChanged;

        void LoadLocalTranslationsOnly(IEnumerable<Zaldenia.Core.BL.Contracts.ITranslation> translations);

        void Reset();

        bool HasTranslation(string key);

        string Translate(string key, string defaultValue = null);

        bool TryTranslate(string key, out string value);

        IReadOnlyDictionary<string, string> GetTranslations();
    }
}
