/*
 * Builds a flow as a chain of steps: each extension method appends one new input or action step to
 * the end of the incoming sequence and returns the combined sequence. Because Concat is used, the
 * source sequence is left unchanged and nothing is enumerated until the result is. Calls can be
 * chained, and the steps then appear in the order they were appended.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.Controllers.Flows.Types;

namespace Teltarex.WhiteLabel.Core.Common
{
    public static class DeclarationFlowExtensions
    {
        /// <summary>
        /// withText defaults to null and is assigned to MediaAddedText unchanged, so a call without
        /// it leaves that property null.
        /// </summary>
        public static IEnumerable<BaseType> ThenWaitForFileInput(this IEnumerable<BaseType> items, string? withText = null)
        {
            return items.Concat(new BaseType[]
                                {
                                    new FileInputType
                                    {
                                        MediaAddedText = withText
                                    }
                                });
        }

        public static IEnumerable<BaseType> ThenExecuteAction(this IEnumerable<BaseType> items, Func<RobinExecuteTaskType, Task<bool>> action, string title, string subTitle, string message)
        {
            return items.Concat(new BaseType[]
                                {
                                    new RobinExecuteTaskType(action, title, subTitle, message)
                                });
        }

        /// <summary>
        /// Works like the string overload, but hands the title, subtitle and message to the step as
        /// delegates, so the text comes from calling them rather than being fixed when the flow is
        /// built.
        /// </summary>
        public static IEnumerable<BaseType> ThenExecuteAction(this IEnumerable<BaseType> items, Func<RobinExecuteTaskType, Task<bool>> action, Func<string> title, Func<string> subTitle, Func<string> message)
        {
            return items.Concat(new BaseType[]
                                {
                                    new RobinExecuteTaskType(action, title, subTitle, message)
                                });
        }

        public static IEnumerable<BaseType> ThenWaitForRelationNumberInput(this IEnumerable<BaseType> items, Action<string?> valueCallback)
        {
            return items.Concat(new BaseType[]
                                {
                                    new RelationNumberInputType(valueCallback)
                                });
        }

        /// <summary>
        /// Birth dates get no lower bound and an upper bound of DateTime.Now, read when this method
        /// runs, so a flow built earlier keeps that moment as its limit.
        /// </summary>
        public static IEnumerable<BaseType> ThenWaitForBirthDateInput(this IEnumerable<BaseType> items, Action<DateTime?> valueCallback)
        {
            return items.Concat(new BaseType[]
                                {
                                    new DateInputType(null, DateTime.Now, valueCallback)
                                });
        }

        public static IEnumerable<BaseType> ThenWaitForDateInput(this IEnumerable<BaseType> items, DateTime? minDate, DateTime? maxDate, Action<DateTime?> valueCallback)
        {
            return items.Concat(new BaseType[]
                                {
                                    new DateInputType(minDate, maxDate, valueCallback)
                                });
        }
    }
}
