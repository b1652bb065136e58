using System.Reflection;
using Microsoft.Maui.Devices;
using Zaldenia.Core.Attributes;
using Zaldenia.Core.BL;
using Zaldenia.Core.BL.Contracts;

namespace Zaldenia.Core.Common
{
    /// <summary>
    /// Small CMS helpers.
    /// </summary>
    public static class CmsUtils
    {
        /// <summary>
        /// The platform name the CMS and push server know the device by ("Android", "iOS", ...).
        /// </summary>
        public static string GetPlatform()
        {
            try
            {
                var platform = DeviceInfo.Platform.ToString();
                return string.IsNullOrWhiteSpace(platform) ? "Unknown" : platform;
            }
            catch
            {
                return "Unknown";
            }
        }

        /// <summary>
        /// The CMS table name of <typeparamref name="T"/>: the name in its [Syncable], else the
        /// lowercased class name.
        /// </summary>
        public static string GetRedfinedTableNameByAttribute<T>() => GetTableName(typeof(T));

        public static string GetTableName(Type type)
        {
            var name = type.GetCustomAttribute<SyncableAttribute>(false)?.TableName;
            return string.IsNullOrWhiteSpace(name) ? type.Name.ToLower() : name;
        }
    }

    /// <summary>
    /// Finds configuration attributes on the types of the app's assemblies.
    /// </summary>
    public static class ConfigurationLocator
    {
        /// <summary>
        /// The first <typeparamref name="T"/> (or subclass) on a type of the core assembly, else of
        /// the loaded module assemblies.
        /// </summary>
        public static T Find<T>(Assembly coreAssembly = null) where T : Attribute
        {
            var assemblies = new[] { coreAssembly, Modules.CoreAssembly }
                .Concat(Modules.LoadedAssemblies ?? Array.Empty<Assembly>())
                .Where(a => a != null)
                .Distinct();

            foreach (var assembly in assemblies)
            {
                foreach (var type in SafeTypes(assembly))
                {
                    if (type.IsDefined(typeof(T), true))
                    {
                        var attribute = type.GetCustomAttributes(typeof(T), true).OfType<T>().FirstOrDefault();
                        if (attribute != null)
                            return attribute;
                    }
                }
            }
            return null;
        }

        internal static IEnumerable<TypeInfo> SafeTypes(Assembly assembly)
        {
            try
            {
                return assembly.DefinedTypes.ToArray();
            }
            catch (ReflectionTypeLoadException e)
            {
                return e.Types.Where(t => t != null).Select(t => t.GetTypeInfo()).ToArray();
            }
        }
    }

    /// <summary>
    /// What the update manager (an <see cref="IDataProvider"/>) needs to find tables and their
    /// bookkeeping rows.
    /// </summary>
    public static class DataProviderExtensions
    {
        /// <summary>
        /// The type of the server's bookkeeping table.
        /// </summary>
        public static Type GetUpdateTableType(this IDataProvider provider) => typeof(Update);

        /// <summary>
        /// The synced entity types: concrete classes marked [Syncable] that implement
        /// <see cref="IEntity"/> and have a parameterless constructor, in the CMS assemblies.
        /// </summary>
        public static TypeInfo[] GetDataTypes(this IDataProvider provider)
        {
            return BaseCmsModule<CmsConfigurationAttribute>.Assemblies
                .SelectMany(ConfigurationLocator.SafeTypes)
                .Where(t => t.IsClass && !t.IsAbstract && !t.ContainsGenericParameters
                            && t.GetCustomAttribute<SyncableAttribute>(false) != null
                            && typeof(IEntity).IsAssignableFrom(t)
                            && t.GetConstructor(Type.EmptyTypes) != null)
                .Distinct()
                .ToArray();
        }

        /// <summary>
        /// The stored rows of the runtime type <paramref name="type"/>, as <typeparamref name="T"/>.
        /// </summary>
        public static IEnumerable<T> GetItemsByType<T>(this IDataProvider provider, Type type)
        {
            var getItems = typeof(DL.Contracts.IDataCache).GetMethod(nameof(DL.Contracts.IDataCache.GetItems)).MakeGenericMethod(type);
            return ((System.Collections.IEnumerable)getItems.Invoke(Modules.DataCache, null)).OfType<T>().ToList();
        }

        /// <summary>
        /// This device's bookkeeping row of <paramref name="table"/>, or null.
        /// </summary>
        public static IUpdateEntity GetUpdateDevice(this IDataProvider provider, string table)
        {
            return Modules.DataCache.GetItems<UpdateDevice>().FirstOrDefault(i => string.Equals(i.Table, table, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// A new (not yet saved) bookkeeping row for <paramref name="table"/> with the oldest date,
        /// so the table counts as changed.
        /// </summary>
        public static IUpdateEntity CreateNewUpdateDeviceEntity(this IDataProvider provider, string table)
        {
            return new UpdateDevice { Id = table?.ToLower(), Table = table, EditDate = DateTime.MinValue };
        }
    }
}
