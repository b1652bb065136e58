/*
 * Extension methods for assembling a flow as a sequence of steps. Each method appends exactly one
 * step (an image, policy, conditions or list message) to the end of the given sequence with
 * Concat, so the steps run in call order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Teltarex.WhiteLabel.Core.BL.Api;
using Teltarex.WhiteLabel.Core.Controllers.Flows.Types;
using Zaldenia.Core.UI;

namespace Teltarex.WhiteLabel.Core.Extensions
{
    public static class InsuranceFlowExtensions
    {
        /// <summary>
        /// The image step's FinishedDelay defaults to 1000 and can be overridden, whereas the
        /// conditions step always uses 1000. The list step keeps listFunc uninvoked and is marked
        /// KeepInView.
        /// </summary>
        public static IEnumerable<BaseType> FollowedByImage(this IEnumerable<BaseType> items, ZaldeniaImage image, string text = null, int delay = 1000)
        {
            return items.Concat(new BaseType[] { new ImageType(image, text) { FinishedDelay = delay } });
        }

        public static IEnumerable<BaseType> FollowedByPolicy(this IEnumerable<BaseType> items, PolicyInsured insured, bool collapsed)
        {
            return items.Concat(new BaseType[] { new PolicyType(insured, collapsed) });
        }

        public static IEnumerable<BaseType> FollowedByConditions(this IEnumerable<BaseType> items, CheckCondition[] conditions)
        {
            return items.Concat(new BaseType[] { new ConditionType(conditions) { FinishedDelay = 1000 } });
        }

        public static IEnumerable<BaseType> FollowedByListMessage(this IEnumerable<BaseType> items, Func<IEnumerable<Zaldenia.Core.BL.Contracts.IListItem>> listFunc)
        {
            return items.Concat(new BaseType[] { new ListType(listFunc) { KeepInView = true } });
        }
    }
}
