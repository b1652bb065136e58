/*
 * Serves canned API responses to the fake parsers by reading JSON and PDF files embedded as
 * assembly resources. The request invocation members belong to other parts of this partial class.
 * Subclasses call GetJson or GetPdf to build a resource name and read it. They check
 * ShouldReturnSuccess to decide whether to throw instead of answering.
 */
using System;
using System.Net.Http.Headers;
using System.Reflection;
using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.BL.Exceptions;
using Teltarex.WhiteLabel.Core.Controllers;
using Teltarex.WhiteLabel.Core.SAL.BL;
using Teltarex.WhiteLabel.Core.SAL.Contracts;
using Teltarex.WhiteLabel.Core.SAL.Fake.BL;
using MvvmCross;
using Newtonsoft.Json;
using Xamarin.Mag;
using static Zaldenia.Core.Common.ModulesUtils;

namespace Teltarex.WhiteLabel.Core.SAL.Fake
{
    public abstract partial class BaseFakeApiParser : IBaseApiParser
    {
        /// <summary>
        /// Subclasses that check this throw a not-success exception with status 501 when it is
        /// false.
        /// </summary>
        public virtual bool ShouldReturnSuccess { get; set; } = true;

        protected virtual bool UseCoreNamespace => true;
        
        /// <summary>
        /// Resolved from the IoC container on every access, not cached.
        /// </summary>
        protected LoginController LoginController => Mvx.IoCProvider.Resolve<LoginController>();

        public async Task Invoke(MagHttpRequest request)
        {
            await InvokeRaw<MagHttpResponse>(request);
        }

        protected byte[] GetJson<T>()
        {
            var type = GetRootType(typeof(T));
            return GetJson(type.Name);
        }

        /// <summary>
        /// The lookup always reads from the concrete parser's assembly, and UseCoreNamespace only
        /// changes the name prefix, so GetJson("Policy") looks for
        /// &lt;prefix&gt;.Resources.JsonResponses.Json_Policy.json.
        /// </summary>
        protected byte[] GetJson(string name)
        {
            var currentAssembly = GetType().Assembly;
            var assemblyName = UseCoreNamespace ? typeof(AppCore).Assembly.GetName().Name : currentAssembly.GetName().Name;
            return GetEmbeddedResourceFromPath(currentAssembly, $"{assemblyName}.Resources.JsonResponses.Json_{name}.json");
        }
        
        protected byte[] GetPdf()
        {
            var coreAssembly = typeof(AppCore).Assembly;
            var assemblyName = coreAssembly.GetName().Name;
            return GetEmbeddedResourceFromPath(coreAssembly, $"{assemblyName}.Resources.PdfFiles.lorem-ipsum.pdf");
        }
        
        protected byte[] GetPdf(string name)
        {
            var currentAssembly = GetType().Assembly;
            var assemblyName = UseCoreNamespace ? typeof(AppCore).Assembly.GetName().Name : currentAssembly.GetName().Name;
            return GetEmbeddedResourceFromPath(currentAssembly, $"{assemblyName}.Resources.PdfFiles.{name}.pdf");
        }
        
        /// <summary>
        /// A generic type's Name carries an arity suffix such as `1, so this climbs to the first
        /// non-generic base type and the resource is named after that.
        /// </summary>
        private Type GetRootType(Type type)
        {
            var currentType = type;
            while (currentType.IsGenericType)
            {
                currentType = currentType.BaseType;
            }

            return currentType;
        }
    }
}
