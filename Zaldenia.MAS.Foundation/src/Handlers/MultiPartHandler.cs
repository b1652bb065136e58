/*
 * Builds an SDK MultiPart from a MASMultiPartRequest: each Body entry becomes a form field, and
 * each file becomes a MASFileObject part with its field name, file name, MIME type and bytes.
 * GetMultiPart adds both to the single MultiPart owned by the handler, so calling it again adds
 * every field and file once more.
 */
using Com.CA.Mas.Foundation;

namespace Zaldenia.MAS.Foundation.Handlers
{
	public class MultiPartHandler
	{
		private BL.MASMultiPartRequest Request { get; }
		private MultiPart MultiPart { get; }

		public MultiPartHandler(BL.MASMultiPartRequest request)
		{
			Request = request;
			MultiPart = new MultiPart();
		}

		private void SetFormData()
		{
			if (Request.Body is null)
			{
				return;
			}

			foreach (var param in Request.Body)
			{
				MultiPart.AddFormField(param.Key, param.Value);
			}
		}

		private void SetFiles()
		{
			if (!Request.HasFiles)
			{
				return;
			}

			foreach (var file in Request.Files)
			{
				var fileObject = new MASFileObject
				{
					FieldName = file.FieldName,
					FileName = file.Filename,
					FileType = file.MimeType
				};
				fileObject.SetFileBytes(file.Bytes);

				MultiPart.AddFilePart(fileObject);
			}
		}

		public MultiPart GetMultiPart()
		{
			SetFormData();
			SetFiles();

			return MultiPart;
		}
	}
}
