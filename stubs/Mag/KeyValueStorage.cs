// Stand-in for the Xamarin.Mag gateway SDK (MAG client; not in the tree): the key-value storage the client keeps its state in;
// the app supplies the storing part (DoContains, DoGet, DoPut, DoDelete, DoDeleteAll).
using System;
using System.Threading.Tasks;

namespace Xamarin.Mag
{
    public abstract class KeyValueStorage
    {
        public Task<bool> Contains(string key) => DoContains(CheckKey(key));

        public Task<string> Get(string key) => DoGet(CheckKey(key));

        public Task Put(string key, string value) => DoPut(CheckKey(key), value);

        public Task Delete(string key) => DoDelete(CheckKey(key));

        public Task DeleteAll() => DoDeleteAll();

        protected abstract Task<bool> DoContains(string key);

        protected abstract Task<string> DoGet(string key);

        protected abstract Task DoPut(string key, string value);

        protected abstract Task DoDelete(string key);

        protected abstract Task DoDeleteAll();

        private static string CheckKey(string key) => string.IsNullOrEmpty(key) ? throw new ArgumentNullException(nameof(key)) : key;
    }
}
