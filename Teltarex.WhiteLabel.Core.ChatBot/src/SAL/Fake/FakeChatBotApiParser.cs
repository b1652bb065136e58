using System;
using System.Text;
using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.BL.API.Requests;
using Teltarex.WhiteLabel.Core.BL.API.Responses;
using Teltarex.WhiteLabel.Core.BL.Exceptions;
using Teltarex.WhiteLabel.Core.SAL.Contracts;
using Teltarex.WhiteLabel.Core.SAL.Fake.BL;
using Newtonsoft.Json;
using Xamarin.Mag;
using HttpMethod = Xamarin.Mag.HttpMethod;

namespace Teltarex.WhiteLabel.Core.SAL.Fake
{
	public class FakeChatBotApiParser : BaseFakeApiParser, IChatBotApiParser
	{
		private int ContinueResult { get; set; }

		public async Task<ConnectResponse> Connect(ConnectRequest request)
		{
			// Every new conversation replays from the first fixture.
			ContinueResult = 0;
			return await Invoke<ConnectResponse>(new MagFakeHttpRequest());
		}

		public async Task<ContinueResponse> Continue(ContinueRequest request)
		{
			await Task.CompletedTask;
			// A simulated failure throws a not-success exception with status 501 (NotImplemented).
			if (!ShouldReturnSuccess)
			{
				throw new MagApiNotSuccessException(new MagHttpResponse { StatusCode = (int)System.Net.HttpStatusCode.NotImplemented });
			}
			// The counter picks the fixture name: the first call reads "ContinueResponse_0", the
			// next "ContinueResponse_1".
			var rawJson = GetJson($"{nameof(ContinueResponse)}_{ContinueResult}");
			if (rawJson == null)
			{
				return null;
			}
			var json = Encoding.UTF8.GetString(rawJson);
			if (string.IsNullOrWhiteSpace(json))
			{
				return null;
			}
			// The counter advances only after a usable fixture, so a missing one returns null
			// again on retry.
			ContinueResult++;
			return JsonConvert.DeserializeObject<ContinueResponse>(json);
		}

		public async Task End(EndRequest request)
		{
			await Invoke<EmptyChatBotResponse>(new MagFakeHttpRequest());
		}

		public async Task Feedback(FeedbackRequest request)
		{
			await Invoke<EmptyChatBotResponse>(new MagFakeHttpRequest());
		}
	}
}
