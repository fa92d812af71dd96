/*
 * Request and response shapes for checking upload status and ending a company file upload, with
 * requests identified by a row key string.
 */
namespace VALNEVIK.Huxley.Collaboration.Interfaces
{
    public class FileUploadStatusRequest
    {
        public string RowKey { get; set; }
    }

    public class EndCompanyFileUploadRequest
    {
        public string RowKey { get; set; }
    }

    public class UploadFinishedResponse
    {
        public bool Response { get; set; }
    }
}
