using System.Collections.Concurrent;
using System.Reflection;
using Zaldenia.Core.AppCenter;
using Zaldenia.Core.Attributes;
using Zaldenia.Core.DAL;
using Zaldenia.Core.DL.Contracts;

namespace Zaldenia.Core
{
    /// <summary>
    /// The registry of loaded modules: which module types are loaded (one instance each), from which
    /// assemblies, and the tasks still running from their loads.
    /// </summary>
    public static class Modules
    {
        private static readonly object Sync = new();
        private static readonly List<IModule> LoadedModules = new();
        private static readonly List<Assembly> Assemblies = new();
        private static readonly HashSet<Type> Loading = new();
        private static readonly ConcurrentBag<Task> PendingTasks = new();

        /// <summary>
        /// True when the app's core assembly was built in the Debug configuration; the framework
        /// only writes its trace lines then.
        /// </summary>
        public static bool IsDebug { get; set; }

        /// <summary>
        /// The app's core assembly: the one holding the configuration attributes, embedded data and
        /// view models.
        /// </summary>
        public static Assembly CoreAssembly { get; private set; }

        /// <summary>
        /// The assemblies modules were loaded from, core assembly first.
        /// </summary>
        public static Assembly[] LoadedAssemblies
        {
            get
            {
                lock (Sync)
                    return Assemblies.ToArray();
            }
        }

        private static IDatabase _database;
        private static IDataCache _dataCache;

        /// <summary>
        /// The local database; the SQLite file in the data folder unless replaced.
        /// </summary>
        public static IDatabase Database
        {
            get => _database ??= new SQLiteDatabase();
            set => _database = value;
        }

        /// <summary>
        /// The cache over <see cref="Database"/>; an in-memory cache unless replaced.
        /// </summary>
        public static IDataCache DataCache
        {
            get => _dataCache ??= new MemoryDataCache(() => Database);
            set => _dataCache = value;
        }

        /// <summary>
        /// The App Center module, when it is loaded.
        /// </summary>
        public static ZaldeniaAppCenter AppCenter => GetModule<ZaldeniaAppCenter>();

        public static void SetCoreAssembly(Assembly assembly)
        {
            CoreAssembly = assembly;
            if (assembly == null)
                return;

            var configuration = assembly.GetCustomAttribute<System.Diagnostics.DebuggableAttribute>();
            IsDebug = configuration?.IsJITOptimizerDisabled ?? false;
            lock (Sync)
            {
                Assemblies.Remove(assembly);
                Assemblies.Insert(0, assembly);
            }
        }

        private static void AddAssembly(Assembly assembly)
        {
            if (assembly == null)
                return;
            lock (Sync)
            {
                if (!Assemblies.Contains(assembly))
                    Assemblies.Add(assembly);
            }
        }

        /// <summary>
        /// Loads every module type defined in <paramref name="assembly"/> (concrete classes that
        /// implement <see cref="IModule"/>).
        /// </summary>
        public static Task Load(Assembly coreAssembly, Assembly assembly)
        {
            AddAssembly(assembly);
            var types = assembly.DefinedTypes
                .Where(t => t.IsClass && !t.IsAbstract && typeof(IModule).IsAssignableFrom(t) && t.GetConstructor(Type.EmptyTypes) != null)
                .Select(t => t.AsType())
                .ToArray();
            return Load(coreAssembly, types);
        }

        /// <summary>
        /// Loads the given module types with the core assembly.
        /// </summary>
        public static Task Load(params Type[] moduleTypes) => Load(CoreAssembly, moduleTypes);

        /// <summary>
        /// Loads the given module types one after the other, in the order given; modules marked
        /// <c>[Module(LoadOrder: true)]</c> go before the rest. A type already loaded is skipped.
        /// </summary>
        public static async Task Load(Assembly coreAssembly, params Type[] moduleTypes)
        {
            if (coreAssembly != null && CoreAssembly == null)
                SetCoreAssembly(coreAssembly);

            var ordered = moduleTypes.Where(t => t.GetCustomAttribute<ModuleAttribute>()?.LoadOrder == true).ToArray();
            var rest = moduleTypes.Except(ordered).ToArray();

            foreach (var type in ordered)
                await LoadModule(coreAssembly, type).ConfigureAwait(false);

            foreach (var type in rest)
                await LoadModule(coreAssembly, type).ConfigureAwait(false);
        }

        /// <summary>
        /// Creates and loads one module. It is listed (and found by <see cref="GetModule{T}"/>)
        /// only once its load succeeded; a failed load is logged and the module left out, so one
        /// broken module does not stop the others.
        /// </summary>
        private static async Task<bool> LoadModule(Assembly coreAssembly, Type type)
        {
            lock (Sync)
            {
                if (LoadedModules.Any(m => m.GetType() == type) || !Loading.Add(type))
                    return true;
            }

            try
            {
                var module = (IModule)Activator.CreateInstance(type);
                AddAssembly(type.Assembly);

                if (!await module.TryLoad(coreAssembly, DiResolver.Resolver).ConfigureAwait(false))
                    return false;

                lock (Sync)
                    LoadedModules.Add(module);
                return true;
            }
            catch (Exception e)
            {
                DiResolver.LogService.Log(typeof(Modules), type.FullName, e.ToString(), BL.LogType.Debug);
                return false;
            }
            finally
            {
                lock (Sync)
                    Loading.Remove(type);
            }
        }

        /// <summary>
        /// Unloads the loaded module of the given type, if any.
        /// </summary>
        public static async Task<bool> Unload(Type moduleType)
        {
            IModule module;
            lock (Sync)
                module = LoadedModules.FirstOrDefault(m => m.GetType() == moduleType);
            if (module == null)
                return false;

            var unloaded = await module.TryUnload().ConfigureAwait(false);
            lock (Sync)
                LoadedModules.Remove(module);
            return unloaded;
        }

        /// <summary>
        /// Unloads every module, last loaded first.
        /// </summary>
        public static async Task UnloadAll()
        {
            IModule[] modules;
            lock (Sync)
                modules = LoadedModules.AsEnumerable().Reverse().ToArray();
            foreach (var module in modules)
                await Unload(module.GetType()).ConfigureAwait(false);
        }

        /// <summary>
        /// The loaded modules that are (or implement) <typeparamref name="T"/>, in load order.
        /// </summary>
        public static IEnumerable<T> GetModules<T>()
        {
            lock (Sync)
                return LoadedModules.OfType<T>().ToArray();
        }

        /// <summary>
        /// The first loaded module that is (or implements) <typeparamref name="T"/>, else null.
        /// </summary>
        public static T GetModule<T>() => GetModules<T>().FirstOrDefault();

        /// <summary>
        /// Registers work a module started during its load that the app should wait for before it
        /// shows data.
        /// </summary>
        public static void AddPendingTask(Task task)
        {
            if (task != null)
                PendingTasks.Add(task);
        }

        /// <summary>
        /// The load tasks not finished yet.
        /// </summary>
        public static Task[] GetPendingTasks() => PendingTasks.Where(t => !t.IsCompleted).ToArray();
    }
}
