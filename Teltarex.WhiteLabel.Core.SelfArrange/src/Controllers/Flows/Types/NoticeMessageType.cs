/*
 * Posts a single NoticeMessage and then ends the step. The type, title and subtitle can each be
 * given as fixed values or as delegates, and the delegates are evaluated when the step starts. The
 * three constructors choose which of these are fixed and which are deferred.
 */
using Teltarex.WhiteLabel.Core.BL.Messages;
using System;

namespace Teltarex.WhiteLabel.Core.Controllers.Flows.Types
{
    public class NoticeMessageType : BaseType
    {
        public string Identifier { get; set; }

        public NoticeType Type { get; }
        public string Title { get; }
        public string SubTitle { get; }
        public Func<NoticeType> TypeFunc { get; }
        public Func<string> TitleFunc { get; }
        public Func<string> SubTitleFunc { get; }

        public NoticeMessageType(NoticeType type, string title, string subTitle)
        {
            Type = type;
            Title = title;
            SubTitle = subTitle;
        }

        public NoticeMessageType(NoticeType type, Func<string> title, Func<string> subTitle)
        {
            Type = type;
            TitleFunc = title;
            SubTitleFunc = subTitle;
        }

        /// <summary>
        /// With this constructor Type, Title and SubTitle keep their defaults, so a delegate that
        /// returns null yields a null or default value.
        /// </summary>
        public NoticeMessageType(Func<NoticeType> type, Func<string> title, Func<string> subTitle)
        {
            TypeFunc = type;
            TitleFunc = title;
            SubTitleFunc = subTitle;
        }

        protected override async void Start()
        {
            // Each delegate takes precedence over its fixed value. Identifier can be set after
            // construction and is copied onto the message.
            await Add(new NoticeMessage(TypeFunc?.Invoke() ?? Type, TitleFunc?.Invoke() ?? Title, SubTitleFunc?.Invoke() ?? SubTitle)
            {
                Identifier = Identifier
            });

            Finish();
        }
    }
}
