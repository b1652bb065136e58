using System.Reflection;

namespace Zaldenia.Core.Common
{
    /// <summary>
    /// Reads resources embedded in the app's assemblies.
    /// </summary>
    public static class ModulesUtils
    {
        /// <summary>
        /// The bytes of the resource with exactly this manifest name
        /// (<c>Assembly.Name.Folder.File.ext</c>); null when the assembly has no such resource.
        /// </summary>
        public static byte[] GetEmbeddedResourceFromPath(Assembly assembly, string path)
        {
            if (assembly == null || string.IsNullOrEmpty(path))
                return null;

            using var stream = assembly.GetManifestResourceStream(path);
            if (stream == null)
                return null;
            using var memory = new System.IO.MemoryStream();
            stream.CopyTo(memory);
            return memory.ToArray();
        }

        /// <summary>
        /// The text (UTF-8) of the first resource whose name ends with <paramref name="fileName"/>
        /// in the loaded assembly named <paramref name="assemblyFullName"/>; null when there is none.
        /// </summary>
        public static string GetEmbeddedResource(string fileName, string assemblyFullName)
        {
            var bytes = GetEmbeddedResourceBytes(fileName, assemblyFullName);
            return bytes == null ? null : System.Text.Encoding.UTF8.GetString(bytes);
        }

        private static byte[] GetEmbeddedResourceBytes(string fileName, string assemblyFullName)
        {
            var assembly = FindAssembly(assemblyFullName);
            if (assembly == null || string.IsNullOrEmpty(fileName))
                return null;

            var name = assembly.GetManifestResourceNames()
                .FirstOrDefault(n => n.Equals(fileName, StringComparison.Ordinal) || n.EndsWith("." + fileName, StringComparison.OrdinalIgnoreCase));
            return name == null ? null : GetEmbeddedResourceFromPath(assembly, name);
        }

        /// <summary>
        /// The bytes of the resource at a folder path (<c>Resources/file.ext</c>) in the assembly
        /// named <paramref name="assemblyFullName"/>; null when there is none.
        /// </summary>
        public static byte[] GetEmbeddedResourceToByte(string path, string assemblyFullName)
        {
            var assembly = FindAssembly(assemblyFullName);
            if (assembly == null || string.IsNullOrEmpty(path))
                return null;

            var dotted = path.Replace('/', '.').Replace('\\', '.');
            return GetEmbeddedResourceFromPath(assembly, $"{assembly.GetName().Name}.{dotted}")
                   ?? GetEmbeddedResourceBytes(dotted, assemblyFullName);
        }

        private static Assembly FindAssembly(string assemblyFullName)
        {
            if (string.IsNullOrEmpty(assemblyFullName))
                return Modules.CoreAssembly;

            return Modules.LoadedAssemblies.Concat(AppDomain.CurrentDomain.GetAssemblies())
                .FirstOrDefault(a => a.FullName == assemblyFullName || a.GetName().Name == assemblyFullName);
        }
    }

    /// <summary>
    /// Reflection helpers over a type and its base types.
    /// </summary>
    public static class TypeInfoExtensions
    {
        /// <summary>
        /// The methods declared on the type and on each of its base types (all visibilities,
        /// instance and static), the type's own first, each type's in declaration order.
        /// </summary>
        public static IEnumerable<MethodInfo> GetAllMethods(this TypeInfo type)
        {
            for (var current = type; current != null; current = current.BaseType?.GetTypeInfo())
            {
                foreach (var method in current.DeclaredMethods)
                    yield return method;
            }
        }

        /// <summary>
        /// The fields declared on the type and on each of its base types (all visibilities,
        /// instance and static), the type's own first.
        /// </summary>
        public static IEnumerable<FieldInfo> GetAllFields(this TypeInfo type)
        {
            for (var current = type; current != null; current = current.BaseType?.GetTypeInfo())
            {
                foreach (var field in current.DeclaredFields)
                    yield return field;
            }
        }
    }

    /// <summary>
    /// Framework trace output.
    /// </summary>
    public static class Debug
    {
        public static void WriteLine(string message) => System.Diagnostics.Debug.WriteLine(message);
    }

    /// <summary>
    /// Helpers shared by the modules.
    /// </summary>
    public static class CoreUtils
    {
        /// <summary>
        /// One list item per value of the enum: the value's number as id, its
        /// <see cref="Attributes.DisplayAttribute"/> text (else its name) as title.
        /// </summary>
        public static List<BL.List.BaseListItem> ConvertEnumToListItems(Type enumType)
        {
            return Enum.GetValues(enumType).Cast<object>().Distinct().Select(value =>
            {
                var name = Enum.GetName(enumType, value);
                var display = enumType.GetField(name)?.GetCustomAttribute<Attributes.DisplayAttribute>()?.Value;
                return new BL.List.BaseListItem
                {
                    Id = Convert.ToInt64(value).ToString(),
                    Title = display ?? name,
                };
            }).ToList();
        }
    }
}
