using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.BL.Api;
using Teltarex.WhiteLabel.Core.DAL;
using Xamarin.Mag;
using Teltarex.WhiteLabel.Core.SAL.Contracts;
using Teltarex.WhiteLabel.Core.SAL.Fake.BL;

namespace Teltarex.WhiteLabel.Core.SAL.Fake
{
    /// <summary>
    /// Fake api for suggestions
    /// </summary>
    public class FakeSuggestionApiParser : BaseFakeApiParser, ISuggestionApiParser
    {
        /// <summary>
        /// Retrieve suggestions
        /// </summary>
        /// <returns>List of suggestions</returns>
        public async Task<List<Suggestion>> Retrieve(int amount)
        {
            // In one-time demo mode no suggestions are shown, so an empty list is returned without
            // touching the fake request pipeline.
            if (LoginController.DemoModusActive == DemoMode.OneTime)
            {
                return new List<Suggestion>();
            }
            // The amount argument is not used here; the fake pipeline decides how many suggestions
            // come back.
            return await this.InvokeList<Suggestion>(new MagFakeHttpRequest());
        }

        /// <summary>
        /// Register item that is unfolded
        /// </summary>
        /// <param name="id">ID of item that the user unfolded</param>
        /// <returns>Async task</returns>
        public async Task RegisterUnfolded(int id)
        {
            // The id is ignored; only the fake call is made so callers see the same async
            // behaviour as the real parser.
            await this.Invoke(new MagFakeHttpRequest());
        }

        /// <summary>
        /// Register item that user visited
        /// </summary>
        /// <param name="id">ID of item that the user visited</param>
        /// <returns>Async task</returns>
        public async Task RegisterVisited(int id)
        {
            // As with RegisterUnfolded, the id is not passed on and the fake request carries no
            // target.
            await this.Invoke(new MagFakeHttpRequest());
        }
    }
}
