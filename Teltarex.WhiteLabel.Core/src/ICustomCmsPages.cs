/*
 * For a given CMS page, returns a sequence of tasks that each produce a custom page.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.BL.Cms;

namespace Teltarex.WhiteLabel.Core
{
    public interface ICustomCmsPages
    {
        IEnumerable<Task<Page>> GetCustomCmsPages(Page page);
    }
}
