/*
 * SDK progress listener whose completion, error and progress callbacks all do nothing.
 */
using System;
using Com.CA.Mas.Foundation;

namespace Zaldenia.MAS.Foundation.Listeners
{
    public class ProgressListener : Java.Lang.Object, IMASProgressListener
    {
        public void OnComplete()
        {
        }

        public void OnError(Com.CA.Mas.Core.Error.MAGError error)
        {
        }

        public void OnProgress(string? progressPercent)
        {
        }
    }
}
