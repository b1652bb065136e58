/*
 * Holds the new nota id and a file id list that callers can change during uploads. Adds, removes
 * and reads take a lock on the list, and Files returns a copy.
 */
using System.Collections.Generic;
using System.Linq;

namespace Teltarex.WhiteLabel.Core.SAL.Responses
{
    public class StartDeclarationResponse : BaseResponse
    {
        public string NotaId { get; set; }

        /// <summary>
        /// The list object is also the lock, so replacing it through the Files setter changes which
        /// object later calls lock on.
        /// </summary>
        private List<string> _files { get; set; } = new List<string>();
        public string[] Files
        {
            get
            {
                lock (_files)
                {
                    return _files.ToArray();
                }
            }
            set
            {
                // Copies the given array into a new list. A null array makes ToList throw
                // ArgumentNullException.
                _files = value.ToList();
            }
        }
        
        public void AddFile(string file)
        {
            lock (_files)
            {
                _files.Add(file);
            }
        }

        public void RemoveFile(string file)
        {
            lock (_files)
            {
                _files.Remove(file);
            }
        }
    }
}
