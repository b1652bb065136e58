/*
 * Turns fingerprint login on or off and changes the PIN, going through the login controller and
 * secure storage. SetupFingerprint first makes sure a fingerprint key exists. It then stores the
 * flag on the user and calls ChangePincode with the same PIN as both old and new, which checks the
 * PIN and saves the access values again. If that call fails, the flag is written back as the
 * opposite of the requested value. ChangePincode runs only when a user exists and a token is set.
 * It loads the access values with the current PIN and saves them again with the new and old PINs.
 */
using System;
using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.Common;
using Zaldenia.Core;
using Teltarex.WhiteLabel.Core.Controllers.Contracts;
using Zaldenia.Core.Commands;
using Teltarex.WhiteLabel.Core.SAL.BL;
using Teltarex.WhiteLabel.Core.BL;
using Teltarex.WhiteLabel.Core.BL.Helpers.Vaults;
using Zaldenia.Core.DAL;

#nullable enable
namespace Teltarex.WhiteLabel.Core.Controllers
{
    public class TokenController : BaseController, ITokenController
    {
        /// <summary>
        /// This is resolved from the service container on every read, not cached.
        /// </summary>
        private LoginController _loginController
        {
            get
            {
                return base.GetService<LoginController>();
            }
        }

        public override void ClearData()
        {
        }

        public Task<DataResponse<bool>> SetupFingerprint(bool fingerprint, string pin)
        {
            return EnableFingerprint();

            async Task<DataResponse<bool>> EnableFingerprint()
            {
                // Check if the fingerprint key is present
                if (!await SecureStorage.HasKey(Constants.APP_FINGERPRINTKEY))
                {
                    // The key is created only when it is absent, so an existing key is never
                    // replaced.
                    await SecureStorage.Save(Constants.APP_FINGERPRINTKEY, Utils.GenerateRandomKey(2010));
                }

                DataResponse<bool> response = new DataResponse<bool>();
                var dataObj = await _loginController.GetUser();
                if (dataObj != null)
                {
                    dataObj.FingerPrint = fingerprint;
                    await SecureStorage.Save(dataObj);
                    // Passing the PIN as both old and new keeps the PIN unchanged, but it still
                    // checks the PIN and saves the access values again.
                    response = await ChangePincode(pin, pin);
                    if (response.IsSucces)
                    {
                        response.Type = DataResponseType.Success;
                    }
                    else
                    {
                        dataObj.FingerPrint = !fingerprint;
                        await SecureStorage.Save(dataObj);
                    }
                    return response;
                }
                // With no stored user, the default response is returned and nothing is saved.
                return response;
            }
        }

        public Task<DataResponse<bool>> ChangePincode(string pin, string newpin)
        {
            return Changepincode();
            async Task<DataResponse<bool>> Changepincode()
            {
                // The unknown-error message stays in place when there is no user or token, and
                // when saving throws.
                DataResponse<bool> response = new DataResponse<bool>
                {
                    Message = "Common_UnknownError".Translate()
                };
                if (await _loginController.GetUser() != null && _loginController.IsUppTokenSet)
                {
                    UppVault? access = await _loginController.GetAccessValues(pin);
                    // A null or invalid result means the given PIN was not accepted, so the
                    // message becomes the invalid-PIN text.
                    if (access != null && access.IsValid)
                    {
                        access.Pin = newpin;
                        access.OldPin = pin;
                        try
                        {
                            // If this throws, the exception is swallowed, so Result and Type keep
                            // their defaults and the unknown-error message is returned.
                            await _loginController.SetAccessValues(access);

                            response.Result = true;
                            response.Type = DataResponseType.Success;
                        }
                        catch (Exception)
                        {
                        }
                    }
                    else
                    {
                        response.Message = "Common_InvalidPin_403".Translate();
                    }
                }
                return response;
            }
        }
    }
}
