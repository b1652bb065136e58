/*
 * Wraps the declaration API for restitution declarations: the list, one declaration, its lines, a
 * line detail and its file. Each lookup with keys rejects null or whitespace arguments with
 * ArgumentNullException before calling the API. A null API result becomes DataNotLoadedException.
 * The list call instead returns an empty list on null. The API parser is resolved through
 * GetService on every access.
 */
using Teltarex.WhiteLabel.Core.BL.Api;
using Teltarex.WhiteLabel.Core.SAL.Contracts;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Teltarex.WhiteLabel.Core.Controllers
{
    public class RestitutionDeclarationController : BaseController
    {
        private IDeclarationApiParser Api => GetService<IDeclarationApiParser>();

        public async Task<List<RestitutionDeclaration>> GetRestitutionDeclarations()
        {
            // A null result becomes an empty list, so callers can iterate without a null check.
            return await Api.GetRestitutionDeclarations() ?? new List<RestitutionDeclaration>();
        }
        public async Task<RestitutionDeclarationDetail> GetRestitutionDeclaration(string declarationKey)
        {
            // Whitespace-only keys also raise ArgumentNullException. In an async method the
            // exception surfaces through the returned task, not synchronously.
            if (string.IsNullOrWhiteSpace(declarationKey))
            {
                throw new ArgumentNullException(nameof(declarationKey));
            }

            return await Api.GetRestitutionDeclaration(declarationKey) ?? throw new Exceptions.DataNotLoadedException();
        }

        public async Task<List<RestitutionDeclarationLine>> GetRestitutionDeclarationLines(string declarationKey, string relationNumber)
        {
            if (string.IsNullOrWhiteSpace(declarationKey))
            {
                throw new ArgumentNullException(nameof(declarationKey));
            }

            if (string.IsNullOrWhiteSpace(relationNumber))
            {
                throw new ArgumentNullException(nameof(relationNumber));
            }

            return await Api.GetRestitutionDeclarationLines(declarationKey, relationNumber) ?? throw new Exceptions.DataNotLoadedException();
        }


        public async Task<RestitutionDeclarationLineDetail> GetRestitutionDeclarationDetail(string declarationKey, string relationNumber, string key)
        {
            // Arguments are checked in order, so the first blank one is the parameter named in the
            // exception.
            if (string.IsNullOrWhiteSpace(declarationKey))
            {
                throw new ArgumentNullException(nameof(declarationKey));
            }

            if (string.IsNullOrWhiteSpace(relationNumber))
            {
                throw new ArgumentNullException(nameof(relationNumber));
            }

            if (string.IsNullOrWhiteSpace(key))
            {
                throw new ArgumentNullException(nameof(key));
            }

            return await Api.GetRestitutionDeclarationDetail(declarationKey, relationNumber, key) ?? throw new Exceptions.DataNotLoadedException();
        }

        public async Task<byte[]> GetRestitutionDeclarationFile(string declarationKey)
        {
            if (string.IsNullOrWhiteSpace(declarationKey))
            {
                throw new ArgumentNullException(nameof(declarationKey));
            }

            // Only null triggers DataNotLoadedException; an empty byte array is returned as is.
            return await Api.GetRestitutionDeclarationFile(declarationKey) ?? throw new Exceptions.DataNotLoadedException();
        }
    }
}
