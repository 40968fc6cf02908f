/*
 * Result of a template test: file bytes, success flag, MIME type and file name.
 */
namespace GaldaRex.Model.Extensions
{
    public class TestTemplateResult
    {
        public byte[] File { get; set; }
        public bool Succeeded { get; set; }
        public string MimeType { get; set; }
        public string FileName { get; set; }
    }  
}
