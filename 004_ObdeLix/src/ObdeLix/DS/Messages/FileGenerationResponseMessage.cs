/*
 * Response wrapping one TextFileTemplateDS, referenced by its full namespace, which is null until
 * set.
 */
namespace ObdeLix.DS.Messages
{
    public class FileGenerationResponseMessage : ObdeLix.Infrastructure.ResponseMessage
    {
        public ObdeLix.DS.TextFileTemplateDS textFileTemplateDS { get; set; }
    }
}
