/*
 * Declares a file store contract. Backup returns a byte array, and Restore takes a byte array and
 * returns an int. Files are uploaded, found by a parameter dictionary or by GUID, and updated by
 * GUID with a transaction and body id. They are deleted by optional transaction, body, module,
 * document type or GUID. Every member carries FocusAction.
 */
using ObdeLix.DS.Messages;
using ObdeLix.Infrastructure;
using System.Collections.Generic;

namespace ObdeLix.DS.Service
{
    public interface IMongoDB : IServiceBase
    {
        [ObdeLix.Services.Contract.FocusAction("")]
        byte[] Backup();
        [ObdeLix.Services.Contract.FocusAction("")]
        int Restore(byte[] arrBytes);

        [ObdeLix.Services.Contract.FocusAction("")]
        FileSystemDBResponse UploadFile(FileSystemDBRequest data);

        [ObdeLix.Services.Contract.FocusAction("")]
        FileSystemDBResponse FindFile(Dictionary<string, object> Params, bool bIsMetaData = false);

        [ObdeLix.Services.Contract.FocusAction("")]
        void UpdateDocument(string sGuid, int sTransId, int sBodyId);

        [ObdeLix.Services.Contract.FocusAction("")]
        int DeleteDocument(int iTransId = 0, int iBodyId = 0, int iModuleId = 0, int iDocumentType = 0, string sGUID = null);

        [ObdeLix.Services.Contract.FocusAction("")]
        FileSystemDBResponse FindByGuid(string fileId);
    }
}
