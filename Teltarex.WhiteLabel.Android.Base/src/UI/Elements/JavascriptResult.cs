/*
 * Turns an Android.Webkit value callback into a .NET task: pass this object as the IValueCallback,
 * then await JsResult for the value it receives.
 */
using System;
using System.Threading.Tasks;
using Android.Graphics;
using Android.Runtime;
using Android.Webkit;
using Java.Lang;

namespace Teltarex.WhiteLabel.Android.Base.UI.Elements
{
    public class JavascriptResult : Java.Lang.Object, IValueCallback
    {
        private TaskCompletionSource<string> source;
        public Task<string> JsResult
        {
            get
            {
                return source.Task;
            }
        }

        public JavascriptResult()
        {
            source = new TaskCompletionSource<string>();
        }

        /// <summary>
        /// The evaluation's result (JSON text) completes <see cref="JsResult"/>.
        /// </summary>
        public void OnReceiveValue(Java.Lang.Object value)
        {
            // TrySetResult ignores any later calls, so only the first value received counts. A
            // null Java value completes the task with null.
            source.TrySetResult(value?.ToString());
        }
    }
}
