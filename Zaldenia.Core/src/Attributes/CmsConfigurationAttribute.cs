/*
 * Holds the CMS configuration attribute, which gives the base URL, derived token URL, behaviour
 * flags, API table names and a JSON serializer setup. It also holds a Json.NET contract resolver
 * that renames serialized properties from a string map.
 */
using Zaldenia.Core.BL;
using Newtonsoft.Json.Serialization;

namespace Zaldenia.Core.Attributes;

[AttributeUsage(AttributeTargets.Class)]
public class CmsConfigurationAttribute : BaseCmsConfigurationAttribute
{
    public CmsConfigurationAttribute(params Type[] types) : base(types) { }

    private string _CmsUrl;
    public string CmsUrl
    {
        // A non-null result from CmsUrlFunc takes precedence; if the func is unset or returns
        // null, the value assigned through the setter is used.
        get => CmsUrlFunc?.Invoke() ?? _CmsUrl;
        set => _CmsUrl = value;
    }
    protected internal Func<string> CmsUrlFunc { get; set; }

    /// <summary>
    /// This is plain concatenation, so CmsUrl needs a trailing slash: "api/" gives "api/GetToken/",
    /// but "api" gives "apiGetToken/".
    /// </summary>
    public virtual string AuthenticateUrl => CmsUrl + "GetToken/";
    public bool ResetData { get; set; }
    public bool DisableAuthentication { get; set; }
    public bool DropTableOnUpdate { get; set; } = true;
    public bool OneRequest { get; set; }

    protected internal virtual Newtonsoft.Json.JsonSerializer CreateJsonSerializer()
    {
        // Dates use Json.NET's "\/Date(ms)\/" form, and the fixed nl-NL culture governs
        // culture-sensitive conversions no matter what the device is set to.
        var result = new Newtonsoft.Json.JsonSerializer { DateFormatHandling = Newtonsoft.Json.DateFormatHandling.MicrosoftDateFormat, Culture = new System.Globalization.CultureInfo("nl-NL") };
        return result;
    }

    public Dictionary<string, string> ApiTables { get; protected internal set; } = new Dictionary<string, string>();
    public Func<string, Task<string>> SignRequestOverride { get; protected set; }
}

public class DynamicMappingResolver : DefaultContractResolver
{
    private readonly Dictionary<string, string> _jsoNMap;

    public DynamicMappingResolver(Dictionary<string, string> jsonMap)
    {
        _jsoNMap = jsonMap;
    }

    protected override Newtonsoft.Json.Serialization.JsonProperty CreateProperty(System.Reflection.MemberInfo member, Newtonsoft.Json.MemberSerialization memberSerialization)
    {
        var property = base.CreateProperty(member, memberSerialization);

        // The type-qualified key is tried before the bare member name, so {"Item.Title":"t"}
        // renames Title only on Item, while {"Title":"t"} renames it on every type.
        if (_jsoNMap.TryGetValue(member.ReflectedType.Name + "." + member.Name, out string newName) || _jsoNMap.TryGetValue(member.Name, out newName))
            property.PropertyName = newName;

        return property;
    }
}
