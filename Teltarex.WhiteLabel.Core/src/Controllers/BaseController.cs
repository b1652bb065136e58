/*
 * Base for controllers that gives them services resolved from the MvvmCross IoC container, debug
 * output tagged with the class and method name, and empty ClearCache/ClearData hooks. It also
 * records read items in DataCache under keys built from the type name and the id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Teltarex.WhiteLabel.Core.BL;
using Zaldenia.Core.Common;
using static Zaldenia.Core.Modules;
using MvvmCross;
using Debug = Zaldenia.Core.Common.Debug;

namespace Teltarex.WhiteLabel.Core.Controllers
{
    public abstract class BaseController
    {
        /// <summary>
        /// Resolved from the container on every property read, not cached.
        /// </summary>
        protected Microsoft.Maui.Storage.IPreferences Settings => GetService<Microsoft.Maui.Storage.IPreferences>();
        protected Zaldenia.Core.Services.IZaldeniaNavigationService NavigationService => GetService<Zaldenia.Core.Services.IZaldeniaNavigationService>();

        public virtual void ClearCache()
        {
        }

        /// <summary>
        /// Removes what the controller keeps for the current user.
        /// </summary>
        public virtual void ClearData()
        {
        }
        
        protected T GetService<T>() where T : class
        {
            return Mvx.IoCProvider.Resolve<T>();
        }

        /// <summary>
        /// The compiler fills methodName with the caller's name, so a call from Refresh in
        /// FooController writes "[FooController][Refresh] -&gt; text".
        /// </summary>
        protected void Debug(string input, [CallerMemberName] string methodName = null)
        {
            Zaldenia.Core.Common.Debug.WriteLine($"[{this.GetType().Name}][{methodName}] -> {input}");
        }

        public void MarkAsRead<T>(string id)
        {
            // A null or whitespace id saves nothing.
            if (string.IsNullOrWhiteSpace(id))
            {
                return;                
            }
            
            DataCache.SaveItem(new ItemRead
            {
                Id = GenerateItemId<T>(id),
                Date = DateTime.Now
            });
        }

        internal static bool IsItemRead<T>(string id)
        {
            var itemsRead = DataCache.GetItems<ItemRead>();
            // A null item list from the cache means nothing has been marked read yet.
            if (Equals(itemsRead, null))
            {
                return false;
            }

            // Both sides are lowercase, so ids match regardless of case; entries with a null Id
            // are skipped.
            return itemsRead.Any(c => !Equals(c.Id, null) && c.Id.ToLower() == GenerateItemId<T>(id));
        }

        internal static string GenerateItemId<T>(string id)
        {
            // For type Article and id "AB12" this gives "article_ab12"; the id is lowercased too.
            return $"{typeof(T).Name}_{id}".ToLower();
        }
    }

    public class ChangedEventArgs<T> : EventArgs
    {
        public ModifierState Modifier { get; set; }
        public T Object { get; set; }
        public IEnumerable<T> Objects { get; set; }
    }
}
