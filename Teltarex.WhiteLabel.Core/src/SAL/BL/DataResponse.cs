/*
 * Holds the outcome of a server call as a result type, an action code, a title, a message and a
 * status code. A new instance starts as an error with an Unknown action, so nothing reads as a
 * success until Type is set to Succes. SetError(message) goes through SetError(action, title,
 * message), which writes the type and texts and then turns the raw integer into a
 * DataResponseAction. DataResponse<T> adds a typed Result, and CopyTo moves the shared fields onto
 * such a typed response.
 */
using System;

namespace Teltarex.WhiteLabel.Core.SAL.BL
{
    /// <summary>
    /// Class for Server status
    /// </summary>
    public class DataResponse
    {
        /// <summary>
        /// These defaults keep IsSucces false and Action Unknown for a response that is never
        /// filled in.
        /// </summary>
        public DataResponse()
        {
            this.MessageTitle = string.Empty;
            this.Message = string.Empty;
            this.Type = DataResponseType.Error;
            this.Action = DataResponseAction.Unknown;
        }

        private DataResponseType _type;
        public DataResponseType Type
        {
            get { return _type; }
            set { _type = value; }
        }

        private DataResponseAction _action;
        public DataResponseAction Action
        {
            get { return _action; }
            set { _action = value; }
        }

        private string _messageTitle;
        public string MessageTitle
        {
            get { return _messageTitle; }
            set { _messageTitle = value; }
        }

        private string _message;
        public string Message
        {
            get { return _message; }
            set { _message = value; }
        }

        private int _statuscode;
        public int StatusCode
        {
            get { return _statuscode; }
            set { _statuscode = value; }
        }

        /// <summary>
        /// Copies title, message, action and type only; StatusCode is not copied and the target's
        /// Result keeps its current value.
        /// </summary>
        public void CopyTo<U>(DataResponse<U> target)
        {
            target.MessageTitle = this.MessageTitle;
            target.Message = this.Message;
            target.Action = this.Action;
            target.Type = this.Type;
        }

        public bool IsSucces
        {
            get
            {
                return this.Type == DataResponseType.Succes;
            }
        }

        /// <summary>
        /// True only for NoAccess, NoAccessBlocked and NotRegistered; every other action, Unknown
        /// included, counts as not fatal.
        /// </summary>
        public bool IsFatal
        {
            get
            {
                if (this.Action == DataResponseAction.NoAccess)
                    return true;
                if (this.Action == DataResponseAction.NoAccessBlocked)
                    return true;
                if (this.Action == DataResponseAction.NotRegistered)
                    return true;
                return false;
            }
        }

        /// <summary>
        /// Sets the error.
        /// </summary>
        /// <param name="message">Message.</param>
        public void SetError(string message)
        {
            // Passes action code 0 and an empty title; SetAction turns 0 into Unknown unless
            // DataResponseAction has a member with that value.
            this.SetError(0, "", message);
        }

        /// <summary>
        /// Sets the error.
        /// </summary>
        /// <param name="action">Action.</param>
        /// <param name="title">Title.</param>
        /// <param name="message">Message.</param>
        public void SetError(int action, string title, string message)
        {
            this.Type = DataResponseType.Error;

            this.MessageTitle = title;
            this.Message = message;
            this.Action = DataResponseAction.Unknown;

            this.SetAction(action);
        }

        /// <summary>
        /// Enum.IsDefined guards the cast, so an integer with no matching DataResponseAction member
        /// is stored as Unknown rather than as an unnamed enum value.
        /// </summary>
        private void SetAction(int c)
        {
            if(Enum.IsDefined(typeof(DataResponseAction), c))
            {
                this.Action = (DataResponseAction)c;
            }
            else
            {
                this.Action = DataResponseAction.Unknown;
            }
        }

        /// <summary>
        /// Leaves out Action and StatusCode.
        /// </summary>
        public override string ToString() => $"[DataResponse: Type={Type}, MessageTitle={MessageTitle}, Message={Message}, IsSucces={IsSucces}]";
    }

    /// <summary>
    /// Typed variant that carries the payload in Result; its ToString also prints Result.
    /// </summary>
    public class DataResponse<T> : DataResponse
    {
        public override string ToString() => $"[DataResponse: Type={Type}, MessageTitle={MessageTitle}, Message={Message}, Result={Result}, IsSucces={IsSucces}]";

        private T _result;
        public T Result
        {
            get { return _result; }
            set { _result = value; }
        }
    }
}
