/*
 * Fluent builders for a flow's step list. Each method appends one new step to the given sequence
 * with Concat and returns the result, so calls chain into a script. The input steps pass optional
 * defaults and bounds straight to their step types. The user-action builder picks between a radio
 * step and a button step. The editing builders add steps that attach or clear the edit command on
 * editable messages, or strip what follows the last one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.Common;
using Teltarex.WhiteLabel.Core.Controllers.Contracts;
using Teltarex.WhiteLabel.Core.BL.API;
using Teltarex.WhiteLabel.Core.Controllers.Flows.Types;

namespace Teltarex.WhiteLabel.Core.Common
{
    public static class PatientTransportFlowExtensions
    {
        /// <summary>
        /// The default date and both bounds may be null; they go to DateInputType unchanged.
        /// </summary>
        public static IEnumerable<BaseType> ThenWaitForDateInput(this IEnumerable<BaseType> items, DateTime? defaultDate, DateTime? minDate, DateTime? maxDate)
        {
            return items.Concat(new BaseType[]
            {
                new DateInputType(defaultDate, minDate, maxDate)
            });
        }
        
        public static IEnumerable<BaseType> ThenWaitForAddressInput(this IEnumerable<BaseType> items, Address defaultAddress)
        {
            return items.Concat(new BaseType[]
            {
                new AddressInputType(defaultAddress)
            });
        }
        
        public static IEnumerable<BaseType> ThenWaitForPointOfInterestInput(this IEnumerable<BaseType> items, int? defaultPointOfInterestId, string answer)
        {
            return items.Concat(new BaseType[]
            {
                new PointOfInterestInputType(defaultPointOfInterestId, answer)
            });
        }
        
        public static IEnumerable<BaseType> ThenWaitForPhoneNumberInput(this IEnumerable<BaseType> items, string defaultPhoneNumber)
        {
            return items.Concat(new BaseType[]
            {
                new PhoneNumberInputType(defaultPhoneNumber)
            });
        }

        /// <summary>
        /// A notice with only a title, as the request status lines use it.
        /// </summary>
        public static IEnumerable<BaseType> FollowedByNotice(this IEnumerable<BaseType> items, NoticeType type, string title)
        {
            // Forwards to the three-argument overload, passing null as the last argument.
            return items.FollowedByNotice(type, title, null);
        }

        /// <summary>
        /// With a default choice id, e.g. 3, the actions become radio options with "3" preselected.
        /// Without one, they become plain buttons in a PatientTransportActionType.
        /// </summary>
        public static IEnumerable<BaseType> ThenWaitForPatientTransportUserAction(this IEnumerable<BaseType> items, int? defaultMultipleChoiceId, params UserInputAction[] actions)
        {
            return items.Concat(
                defaultMultipleChoiceId.HasValue 
                    ? new BaseType[]
                    {
                    new RadioOptionsType
                        {
                            // Stored as text because RadioOptionsType preselects the option whose
                            // Identifier equals this string, so identifiers must use the id's
                            // decimal form.
                            DefaultOption = defaultMultipleChoiceId.Value.ToString(),
                            Options = actions
                        }
                    } 
                    : new BaseType[]
                    {   
                        new PatientTransportActionType
                        {
                            Buttons = actions
                        }
                    });
        }

        /// <summary>
        /// With Enabled true, the step attaches an edit command to the last EditableMessage, but
        /// only when the flow allows editing.
        /// </summary>
        public static IEnumerable<BaseType> EnableEditing(this IEnumerable<BaseType> items)
        {
            return items.Concat(new BaseType[]
            {
                new ToggleEditingType()
                {
                    Enabled = true
                }
            });
        }

        /// <summary>
        /// With Enabled false, the step clears the command from every EditableMessage that has one.
        /// </summary>
        public static IEnumerable<BaseType> DisableEditing(this IEnumerable<BaseType> items)
        {
            return items.Concat(new BaseType[]
            {
                new ToggleEditingType()
                {
                    Enabled = false
                }
            });
        }

        public static IEnumerable<BaseType> RemoveLastQuestion(this IEnumerable<BaseType> items)
        {
            // The array is typed RemoveLastQuestion[]; array covariance lets it join the BaseType
            // sequence.
            return items.Concat(new[]
            {
                new RemoveLastQuestion()
            });
        }
    }
}
