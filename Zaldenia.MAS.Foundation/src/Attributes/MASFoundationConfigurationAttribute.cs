/*
 * Assembly-level attribute holding a hostname override; the getter returns CustomHostnameFunc's
 * result and falls back to the stored value when the delegate is unset or returns null.
 */
using System;

namespace Zaldenia.MAS.Foundation.Attributes
{
    [AttributeUsage(AttributeTargets.Assembly)]
    public class MASFoundationConfigurationAttribute : Attribute
    {
        private string _customHostname;
        public string CustomHostname { get => CustomHostnameFunc?.Invoke() ?? _customHostname; set => _customHostname = value; }
        protected internal Func<string> CustomHostnameFunc { get; set; }
    }
}
