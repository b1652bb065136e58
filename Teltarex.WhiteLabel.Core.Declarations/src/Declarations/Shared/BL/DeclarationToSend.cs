/*
 * Entity for a declaration being composed: a new GUID id, the list of stored file names and
 * bookkeeping for repeated attempts. Delete removes each listed file through the controller one at
 * a time. GetFileHelpers turns the names into loading helpers and appends a placeholder while
 * there is room.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.BL.Api;
using Teltarex.WhiteLabel.Core.BL.Contracts;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.Common;
using Teltarex.WhiteLabel.Core.Controllers;
using Teltarex.WhiteLabel.Core.Declarations.BL.Helpers;
using Newtonsoft.Json;
using MvvmCross;

namespace Teltarex.WhiteLabel.Core.Declarations.Shared.BL
{
    public class DeclarationToSend : Entity
    {
        #region Constructors

        public DeclarationToSend()
        {
            Id = Guid.NewGuid().ToString();

            Files = new List<string>();
        }

        #endregion

        #region Properties

        private IDeclarationController DeclarationController => Mvx.IoCProvider.Resolve<IDeclarationController>();

        public List<string> Files { get; set; }
        public int AttemptNumber { get; set; } = 1;
        public string NotaIdPreviousAttempt { get; set; }

        [JsonIgnore]
        public string[] RobinFiles { get; set; } = Array.Empty<string>();

        /// <summary>
        /// Valid once at least one file name is listed.
        /// </summary>
        public bool IsValid => Files.Count != 0;

        #endregion

        #region Methods

        public async Task Delete()
        {
            // Iterates a copy, so Files can change during the awaited removals without breaking
            // the loop.
            foreach (string file in Files.ToArray())
            {
                await DeclarationController.RemoveFile(this, file);
            }
        }

        public IEnumerable<DeclarationFileHelper> GetFileHelpers(Func<DeclarationFileHelper, Task> uploadTask)
        {
            // Each helper starts loading its file, and then runs uploadTask, as soon as it is
            // constructed.
            var result = Files.Select(i => new DeclarationFileHelper(this, i, uploadTask)).ToList();

            // Always add a plus helper unless max is already reached.
            if (result.Count < DeclarationConstants.DeclarationMaxNumberOfFiles)
            {
                // No names give a single Plus; three names give three file helpers followed by a
                // PlusPage.
                result.Add(new DeclarationFileHelper(this, result.Any() ? DeclarationFileHelperType.PlusPage : DeclarationFileHelperType.Plus));
            }

            return result;
        }

        #endregion
    }
}
