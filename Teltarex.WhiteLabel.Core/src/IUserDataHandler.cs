/*
 * Contract to delete user data and clear cached data, both asynchronously.
 */
using System.Threading.Tasks;

namespace Teltarex.WhiteLabel.Core
{
    public interface IUserDataHandler
    {
        Task DeleteUserData();

        Task ClearCache();
    }
}
