/*
 * Request wrapping one TextFileTemplateDS, referenced by its full namespace, which is null until
 * set.
 */
namespace ObdeLix.DS.Messages
{
    public class FileGenerationRequestMessage : ObdeLix.Infrastructure.RequestMessage
    {
        public ObdeLix.DS.TextFileTemplateDS textFileTemplateDS { get; set; }
    }
}
