/*
 * Posts an interaction request as a JSON body to the r42interactie endpoint, with the partner id
 * in the query string. If the call throws either of the two library exceptions caught here, the
 * query part is cut from the exception's Endpoint before the exception is rethrown.
 */
using System;
using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.BL.Api.Relay42;
using Teltarex.WhiteLabel.Core.BL.Exceptions;
using Teltarex.WhiteLabel.Core.SAL.Contracts;
using System.Linq;
using Xamarin.Mag;

namespace Teltarex.WhiteLabel.Core.SAL
{
	public class Relay42ApiParser : BaseApiParser, IRelay42ApiParser
	{
		protected override bool OpenNoConnectionPage => false;

		public async Task Interaction(string partnerId, InterActionRequest request)
		{
			try
			{
				await Invoke(new MagHttpRequest($"r42interactie/v1/?partnerId={partnerId}")
				{
					HttpMethod = HttpMethod.Post,
					Body = new MagHttpJsonBody<InterActionRequest>(request)
				});
			}
			catch (MagApiNotSuccessException ex)
			{
				// Keeps only the text before "?partnerId=", so "r42interactie/v1/?partnerId=7"
				// becomes "r42interactie/v1/"; the bare throw keeps the original stack trace.
				if (!string.IsNullOrWhiteSpace(ex.Endpoint) && ex.Endpoint.Contains("?partnerId="))
					ex.Endpoint = ex.Endpoint.Split(new[] { "?partnerId=" }, StringSplitOptions.None).First();
				throw;
			}
			catch (MagHttpInvokeException ex)
			{
				if (!string.IsNullOrWhiteSpace(ex.Endpoint) && ex.Endpoint.Contains("?partnerId="))
					ex.Endpoint = ex.Endpoint.Split(new[] { "?partnerId=" }, StringSplitOptions.None).First();
				throw;
			}
		}
	}
}
