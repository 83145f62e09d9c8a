/*
 * Writes objects to XML and reads them back with XmlSerializer, either through a file or through
 * an in-memory string. Export logs its failures and GenerateXml returns an empty string on
 * failure. Import lets deserialization errors reach the caller. DisplayTextAttribute is a separate
 * attribute that carries a text value and an optional resource key.
 */
using System;
using System.IO;
using System.Text;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Focus.Common.DataStructs
{
    #region Imports/Exports


    [
    Serializable,
    DataContractAttribute
    ]
    public static class ExportImport
    {
        //Export
        public static void Export(string strFileName, object objData)
        {
            TextWriter oWriter = null;

            try
            {
                // The serializer is built from the runtime type of objData, so a null objData
                // throws here inside the try and is only logged. StreamWriter overwrites any
                // existing file at strFileName.
                XmlSerializer serializer = new XmlSerializer(objData.GetType());
                oWriter = new StreamWriter(strFileName);
                serializer.Serialize(oWriter, objData);
            }

            catch (Exception ex)
            {
                FConvert.LogFile("RDError.log", string.Format("ExportImport.Export:{0}, Details:{1}", ex.Message, ex.StackTrace));
            }
            finally
            {
                // Closing here flushes whatever was written even when serialization failed
                // partway, so a failed export can leave a partial file.
                if (oWriter != null)
                    oWriter.Close();
            }
        }
        
        //Import
        public static object Import(string strFileName, Type classType)
        {
            // A missing file is not an error: the method then returns a bare new object, so
            // callers must check the result's type rather than test for null.
            FileInfo oFileInfo = new FileInfo(strFileName);
            object oImportObj = new object();

            if (oFileInfo.Exists)
            {
                // Exceptions from Deserialize are not caught here and propagate to the caller.
                XmlSerializer serializer = new XmlSerializer(classType);
                FileStream fs = new FileStream(strFileName, FileMode.Open);
                oImportObj = serializer.Deserialize(fs);
                fs.Close();
            }

            return oImportObj;
        }

        public static string GenerateXml(object objData)
        {
            MemoryStream memStrm = null;
            TextWriter textWrtr = null;

            try
            {
                memStrm = new MemoryStream();
                textWrtr = new StreamWriter(memStrm, System.Text.Encoding.Unicode);
                XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(objData.GetType());

                //serialize the object into the text writer and stream 
                serializer.Serialize(textWrtr, objData);

                int count = (int)memStrm.Length;
                byte[] byteArray = new byte[count];
                // Rewinding to position 0 is needed because serializing left the stream positioned
                // at its end.
                memStrm.Seek(0, SeekOrigin.Begin);
                memStrm.Read(byteArray, 0, count);

                // Convert byte[] to string using Unicode encoding
                System.Text.UnicodeEncoding uniEncoding = new System.Text.UnicodeEncoding();
                // GetString keeps the leading byte-order mark the writer emitted as a U+FEFF
                // character, which Trim keeps on .NET Framework 4, so TrimStart strips it first.
                return uniEncoding.GetString(byteArray).TrimStart('\uFEFF').Trim();
            }
            catch
            {
                // Any failure, including a null objData, yields an empty string rather than an
                // exception.
                return string.Empty;
            }
            finally
            {
                if (textWrtr != null)
                    textWrtr.Close();
                if (memStrm != null)
                    memStrm.Close();
            }
        }
    }
    #endregion
    /// <summary>
    /// Attribute that carries a display string and a ResourceKey set through a named argument; the
    /// parameterless constructor leaves Value null.
    /// </summary>
    public class DisplayTextAttribute : Attribute
    {
        private readonly string value;

        public DisplayTextAttribute(string value)
        {
            this.value = value;
        }

        public DisplayTextAttribute()
        {
        }

        public string Value
        {
            get { return value; }
        }

        public string ResourceKey { get; set; }
    }
}
