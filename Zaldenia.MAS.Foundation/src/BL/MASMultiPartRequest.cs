/*
 * Multipart form request with string form fields and file parts; its Method starts as Post, and
 * MultiPartHandler turns the fields and files into an SDK MultiPart.
 */
using System.Collections.Generic;
using System.Linq;
using Zaldenia.MAS.Foundation.Common;

namespace Zaldenia.MAS.Foundation.BL
{
	public class MASMultiPartRequest : MASRequest
	{
		public Dictionary<string, string> Body { get; set; }
		/// <summary>
		/// False when Files has been replaced with null or holds no entries.
		/// </summary>
		public bool HasFiles => Files is not null && Files.Any();
		public List<MultiPartFile> Files { get; set; } = new List<MultiPartFile>();

		public MASMultiPartRequest(string endpoint) : base(endpoint)
		{
			Method = HttpMethod.Post;
		}

		public void AddFile(MultiPartFile multiPartFile)
		{
			Files.Add(multiPartFile);
		}
	}

	public class MultiPartFile
	{
		public string FieldName { get; set; }
		public string Filename { get; set; }
		public string MimeType { get; set; }
		public byte[] Bytes { get; set; }
	}
}
