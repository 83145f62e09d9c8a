/*
 * Turns objects into gzip-compressed byte packages and back, defines list-column and option item
 * types for WPF views, and keeps per-form field layouts in an XML settings file next to the
 * running assembly. Convert serializes with BinaryFormatter, gzips the bytes and records the
 * serialized length in a Param. DeConvert and its variants use that length to size a buffer,
 * decompress into it and deserialize. Every XmlFile save or load first calls XMLInitialise, which
 * finds or creates the ERPXML folder and FieldSettings.Xml and writes a skeleton document when the
 * file cannot be loaded. Saves write each field as one tab-separated Field element under a section
 * picked by a type code or by OptionValues, and loads parse those elements back in document order,
 * skipping the empty ones.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Runtime.Serialization.Formatters.Binary;

namespace Focus.Common.DataStructs
{
    /// <summary>
    /// The Param built by Convert carries both the compressed bytes and the uncompressed length,
    /// and DeCompress relies on that length to size its output buffer.
    /// </summary>
    public static class Compression
    {
        /// <summary>
        /// Reads the stream to its end into buffer, asking for up to 100 bytes per call at the
        /// running offset, and returns the total read. At every call, including the last one that
        /// returns 0, offset + 100 must fit in buffer, or Stream.Read throws. Example with full
        /// reads: 250 bytes available and a 350-byte buffer give reads at 0, 100 and 200 (50
        /// bytes), then a request at 250 for positions 250 to 349 that returns 0, so the result is
        /// 250.
        /// </summary>
        public static int ReadAllBytesFromStream(Stream stream, byte[] buffer)
        {
            // offset and totalCount advance together, so both end equal to the number of bytes
            // read.
            int offset = 0;
            int totalCount = 0;

            while (true)
            {
                int bytesRead = stream.Read(buffer, offset, 100);
                if (bytesRead == 0)
                {
                    break;
                }
                offset += bytesRead;
                totalCount += bytesRead;
            }
            return totalCount;
        }

        /// <summary>
        /// Serializes obj with BinaryFormatter into a new array. Any serialization exception, such
        /// as one from a type not marked Serializable, is caught and the method returns null, which
        /// Convert checks for.
        /// </summary>
        public static byte[] ObjectToByteArray(object obj)
        {
            BinaryFormatter bf = new BinaryFormatter();
            byte[] B = null;
            using (MemoryStream ms = new MemoryStream())
            {
                try
                {
                    bf.Serialize(ms, obj);
                    B = ms.ToArray();
                }
                catch (Exception ex)
                {
                    string s = ex.Message;
                }
            }
            return B;
        }

        /// <summary>
        /// Reverses ObjectToByteArray and returns null instead of throwing when deserialization
        /// fails. Buffer itself must not be null, because the MemoryStream is built outside the
        /// try.
        /// </summary>
        public static object ByteArrayToObject(byte[] Buffer)
        {
            BinaryFormatter bf = new BinaryFormatter();

            object obj = null;
            using (MemoryStream ms = new MemoryStream(Buffer))
            {
                try
                {
                    obj = bf.Deserialize(ms);
                }
                catch (Exception ex)
                {
                    obj = null;
                }
            }
            return obj;
        }

        /// <summary>
        /// Gzips buffer and returns the compressed bytes followed by two fixed trailing bytes, so
        /// the result is always two bytes longer than the gzip output.
        /// </summary>
        public static byte[] Compress(byte[] buffer)
        {
            byte[] compressData = null;
            using (MemoryStream outFile = new MemoryStream())
            {
                // leaveOpen is true so outFile survives disposing the GZipStream. Disposing it
                // first flushes the last block and the gzip footer, so outFile.Length is complete
                // when it is read below.
                using (GZipStream Compress = new GZipStream(outFile, CompressionMode.Compress, true))
                {
                    Compress.Write(buffer, 0, buffer.Length);
                }
                // Two extra slots at the end hold the bytes set below. The copy fills only the
                // first outFile.Length positions, after rewinding, because writing left the
                // position at the end.
                compressData = new byte[outFile.Length + 2];
                outFile.Position = 0;
                outFile.Read(compressData, 0, (int)outFile.Length);
                compressData[compressData.Length - 2] = 0x17;
                compressData[compressData.Length - 1] = 0x1f;
            }

            return compressData;
        }

        // Normally this will have more bytes than what was compressed
        public static byte[] DeCompress(byte[] buffer, int iLength)
        {
            // iLength is the uncompressed size that Convert recorded. The output array gets
            // iLength + 100 bytes, and the extra 100 give ReadAllBytesFromStream room for its
            // final 100-byte request at offset iLength. The array is then shortened by 2. For
            // iLength 500 the result has 598 bytes: the 500 decompressed bytes followed by 98
            // zeros.
            byte[] decompressData = null;
            using (MemoryStream inFile = new MemoryStream())
            {
                inFile.Write(buffer, 0, buffer.Length);
                // Rewind so that GZipStream reads the copied data from its start.
                inFile.Position = 0;
                using (GZipStream DeCompress = new GZipStream(inFile, CompressionMode.Decompress))
                {
                    decompressData = new byte[iLength + 100];
                    ReadAllBytesFromStream(DeCompress, decompressData);
                    Array.Resize(ref decompressData, decompressData.Length - 2);
                }
            }

            return decompressData;
        }
        /// <summary>
        /// Serializes and gzips obj, and stores the serialized length in Length so that DeCompress
        /// can size its buffer. Returns null when serialization fails.
        /// </summary>
        public static Param Convert(object obj)
        {
            byte[] buffer = Compression.ObjectToByteArray(obj); // Serilaize
            if (buffer == null)
                return null;
            Param retParam = new Param
            {
                Length = buffer.Length, // Original Length
                ReturnArray = Compression.Compress(buffer) // Compress
            };
            return retParam;
        }
        /// <summary>
        /// A null Param gives null, and a failed deserialization also gives null through
        /// ByteArrayToObject.
        /// </summary>
        public static object DeConvert(Param ret)
        {
            if (ret == null)
                return null;
            return Compression.ByteArrayToObject(Compression.DeCompress(ret.ReturnArray, ret.Length)); // Deserilaize
        }
        /// <summary>
        /// A null Param yields an empty array rather than null. A failed deserialization still
        /// yields null, because the cast of null to T[] succeeds.
        /// </summary>
        public static T[] DeConvertToArray<T>(Param ret)
        {
            if (ret == null)
                return new T[0];
            return (T[])Compression.ByteArrayToObject(Compression.DeCompress(ret.ReturnArray, ret.Length)); // Deserilaize
        }
        /// <summary>
        /// Unlike the other variants, ret is dereferenced without a null check, so it must not be
        /// null. When T is a value type, a null result from a failed deserialization makes the cast
        /// throw.
        /// </summary>
        public static T DeConvert<T>(Param ret)
        {
            return (T)Compression.ByteArrayToObject(Compression.DeCompress(ret.ReturnArray, ret.Length));
        }
    }

    /// <summary>
    /// A GridView column that starts 150 units wide. DataPropertyName is stored as the
    /// DisplayMemberBinding path, so setting a property name makes each cell show that property of
    /// its row item.
    /// </summary>
    [Serializable]
    public class OptionColumnDefinition : System.Windows.Controls.GridViewColumn
    {

        public OptionColumnDefinition() : base()
        {
            Width = 150;
        }
        public OptionColumnDefinition(string header) : base()
        {
            Width = 150;
            Header = header;
        }
        public OptionColumnDefinition(string header, string property) : base()
        {
            Width = 150;
            Header = header;
            DataPropertyName = property;
        }
        public string DataPropertyName
        {
            get
            {
                // Valid only after DisplayMemberBinding holds a Binding, as it does after the
                // setter or the two-argument constructor has run. Otherwise the as-cast yields
                // null and reading Path throws NullReferenceException.
                return (this.DisplayMemberBinding as System.Windows.Data.Binding).Path.Path;

            }
            set
            {
                // Replaces any earlier binding with a new one whose path is value.
                DisplayMemberBinding = new System.Windows.Data.Binding(value);
            }
        }
    }
    [Serializable]
    public class OptionItem
    {
        public OptionItem()
        {
        }
        public OptionItem(string content)
        {
            Content = content;
        }
        public string Content
        {
            get;
            set;
        }
    }

    /// <summary>
    /// ObservableCollection raises change notifications on add and remove, so bound lists update
    /// without a manual refresh.
    /// </summary>
    [Serializable]
    public class OptionItems : System.Collections.ObjectModel.ObservableCollection<OptionItem>
    {
        public OptionItems()
        {
        }
    }

    /// <summary>
    /// No document is cached between calls. Each public method reloads the file, and each save
    /// writes the whole document back.
    /// </summary>
    [Serializable]
    public class XmlFile
    {
        #region Private Variables
        /// <summary>
        /// Receives the message of the last exception caught in XMLInitialise or in the load
        /// methods.
        /// </summary>
        string strMsg;
        #endregion

        #region Public Methods

        #region Constructor
        public XmlFile()
        {
        }

        /// <summary>
        /// Sets URL to the settings file path and makes sure a loadable file exists there. The
        /// folder is the executing assembly's CodeBase directory converted to a local path, with an
        /// ERPXML subfolder created if it is missing. If FieldSettings.Xml cannot be loaded,
        /// whether it is absent or malformed, it is written afresh: a root holding Bom and MainBom
        /// (each with one empty Field), plus empty Master and TableView elements.
        /// </summary>
        private void XMLInitialise(ref string URL)
        {
            System.Reflection.Assembly a = System.Reflection.Assembly.GetExecutingAssembly();
            URL = a.CodeBase.ToString();
            short iPos = (short)URL.LastIndexOf('/');
            URL = URL.Substring(0, iPos);
            URL = new Uri(URL).LocalPath;
            URL = URL + "/ERPXML";
            if (!System.IO.Directory.Exists(URL))
                System.IO.Directory.CreateDirectory(URL);

            URL = URL + "/FieldSettings.Xml";
            System.Xml.XmlDocument strXMLDocument = new System.Xml.XmlDocument();
            try
            {
                strXMLDocument.Load(URL);
            }
            catch (Exception ex)
            {
                strMsg = ex.Message;
                // XmlTextWriter creates or truncates the file, so an existing file that fails to
                // load is replaced by this skeleton.
                System.Xml.XmlTextWriter strXMLTempWriter = new System.Xml.XmlTextWriter(URL, null);
                strXMLTempWriter.WriteStartDocument();
                strXMLTempWriter.WriteStartElement("root", "");		// <root>
                strXMLTempWriter.WriteStartElement("Bom", "");
                strXMLTempWriter.WriteStartElement("Field", "");
                strXMLTempWriter.WriteEndElement();
                strXMLTempWriter.WriteEndElement();

                strXMLTempWriter.WriteStartElement("MainBom", "");
                strXMLTempWriter.WriteStartElement("Field", "");
                strXMLTempWriter.WriteEndElement();
                strXMLTempWriter.WriteEndElement();

                strXMLTempWriter.WriteStartElement("Master", "");
                strXMLTempWriter.WriteEndElement();

                strXMLTempWriter.WriteStartElement("TableView", "");
                strXMLTempWriter.WriteEndElement();
                strXMLTempWriter.WriteEndDocument();	// </root>

                // Closing flushes the writer and releases the file so that the caller can load it
                // right away.
                strXMLTempWriter.Close();
            }
        }


        /// <summary>
        /// Builds the Field text that the LoadFlds methods parse. Each of the five entries is two
        /// tab characters followed by key =value. For Name Qty, Display Quantity, TableType 1,
        /// Width 80 and Alignment 2 it yields, after each pair of tabs, Name =Qty, Display
        /// =Quantity, Type =1, Width =80 and Alignment =2. The space before '=' stays in the key,
        /// which does not matter because keys are matched with Contains. A value containing a tab
        /// or '=' would be split when read back.
        /// </summary>
        private string NodeInnerText(OptionFlds str)
        {
            System.Text.StringBuilder str1 = new System.Text.StringBuilder();
            str1.Append("\t\tName =" + str.Name);
            str1.Append("\t\tDisplay =" + str.Display);
            str1.Append("\t\tType =" + str.TableType + "");
            str1.Append("\t\tWidth =" + str.Width + "");
            str1.Append("\t\tAlignment =" + str.Alignment + "");
            return str1.ToString();
        }

        #endregion

        // Bom  -- 0
        // Master -- 1
        // MainBom -- 3
        public void SaveFlds(OptionFlds[] flds, int iType, string strFormCaption, int iCoId)
        {
            // Writes flds into the section chosen by iType: 0 is Bom, 3 is MainBom, 1 is a
            // per-form child of Master, and 2 or any other value saves nothing. strFormCaption is
            // split for every type, so it must not be null. For type 1 it needs at least five '^'
            // parts, and their trimmed, space-free texts are joined into the child name, so Sales
            // Order^A^B^C^D gives SalesOrderABCD.
            string[] ArrayFormCaption = strFormCaption.Split(new char[] { '^' });
            string strPath = "";
            string strMasterName = "";
            switch (iType)
            {
                case 0:	// Bom
                    strPath = "/root/Bom";
                    break;
                case 3:
                    strPath = "/root/MainBom";
                    break;

                case 1:	// Main
                    strPath = "/root/Master";
                    ArrayFormCaption[0] = ArrayFormCaption[0].Trim();
                    ArrayFormCaption[0] = ArrayFormCaption[0].Replace(" ", "");
                    ArrayFormCaption[1] = ArrayFormCaption[1].Trim();
                    ArrayFormCaption[1] = ArrayFormCaption[1].Replace(" ", "");
                    ArrayFormCaption[2] = ArrayFormCaption[2].Trim().Replace(" ", "");
                    ArrayFormCaption[3] = ArrayFormCaption[3].Trim().Replace(" ", "");
                    ArrayFormCaption[4] = ArrayFormCaption[4].Trim().Replace(" ", "");
                    strMasterName = ArrayFormCaption[0] + ArrayFormCaption[1] + ArrayFormCaption[2] + ArrayFormCaption[3] + ArrayFormCaption[4];
                    break;

                case 2:
                    return;
                default:
                    return;
            }
            string strFile = "";
            // Sets strFile to the settings path and makes sure the file exists before it is
            // loaded.
            this.XMLInitialise(ref strFile);
            System.Xml.XmlDocument strXMLDocument = new System.Xml.XmlDocument();
            try
            {
                strXMLDocument.Load(strFile);
            }
            catch (Exception ex)
            {
                strFile = ex.Message;
            }
            System.Xml.XmlNode ClickFlds = strXMLDocument.SelectSingleNode(strPath);
            if (ClickFlds == null)
            {
                //////check whether the root node exists or not if not, make it also
                string[] strPaths = strPath.Split('/');
                // For a missing section, the name to add is the last non-empty path segment.
                // '/root/Master' splits into '', 'root' and 'Master', so Master is appended under
                // /root, which must already exist.
                string strNodetoAdd = null;
                for (short i = (short)(strPaths.Length - 1); i >= 0; i--)
                {
                    if (!string.IsNullOrEmpty(strPaths[i]))
                    {
                        strNodetoAdd = strPaths[i];
                        break;
                    }
                }
                System.Xml.XmlNode strRootNode = strXMLDocument.SelectSingleNode("/root");
                System.Xml.XmlNode strNodePath1 = strXMLDocument.CreateNode(System.Xml.XmlNodeType.Element, strNodetoAdd, "");
                strRootNode.AppendChild(strNodePath1);

            }
            //if MAster then is it exist or not first
            //if not create one
            if (iType == 1)
            {
                // The per-form child is created on its first save. In both branches strPath then
                // points into that child, so the Field nodes are placed inside it.
                if (strXMLDocument.SelectSingleNode(strPath + "/" + strMasterName) == null)
                {
                    System.Xml.XmlNode strRootNode = strXMLDocument.SelectSingleNode(strPath);
                    System.Xml.XmlNode strNodePath1 = strXMLDocument.CreateNode(System.Xml.XmlNodeType.Element, strMasterName, "");
                    strRootNode.AppendChild(strNodePath1);
                    strPath = strPath + "/" + strMasterName;
                }
                else
                {
                    strPath = strPath + "/" + strMasterName;
                }

            }
            // Selected again because the target node may have just been created.
            ClickFlds = strXMLDocument.SelectSingleNode(strPath);
            // Stored Field nodes are overwritten in document order, and new ones are appended once
            // they run out. With three stored nodes and two fields, two are rewritten and the
            // third is left for the blanking loop. With five fields, three are rewritten and two
            // appended. NextSibling walks every following sibling, not only Field elements.
            System.Xml.XmlNode ClickFld = strXMLDocument.SelectSingleNode(strPath + "/Field");
            foreach (OptionFlds ofld in flds)
            {
                if (ClickFld != null)
                {
                    ClickFld.InnerText = NodeInnerText(ofld);
                    ClickFld = ClickFld.NextSibling;
                }
                else
                {
                    System.Xml.XmlNode ClickFldElement = strXMLDocument.CreateNode(System.Xml.XmlNodeType.Element, "Field", "");
                    ClickFldElement.InnerText = NodeInnerText(ofld);
                    ClickFlds.AppendChild(ClickFldElement);	// Append the Node to the document
                }
            }
            // Leftover nodes are emptied rather than removed. The load methods skip empty Field
            // text, so these nodes drop out of the loaded list but stay in the file for later
            // saves to reuse.
            while (ClickFld != null)
            {
                ClickFld.InnerText = "";
                ClickFld = ClickFld.NextSibling;
            }

            System.IO.FileInfo objXMLFileInfo = new System.IO.FileInfo(strFile);
            // Clearing the read-only attribute lets Save overwrite the file.
            if (objXMLFileInfo.IsReadOnly) objXMLFileInfo.IsReadOnly = false;
            try
            {
                // A failed save is caught, its message goes into strFile, and the method still
                // returns normally.
                strXMLDocument.Save(strFile);
            }
            catch (Exception ex)
            {
                strFile = ex.Message;
            }
        }

        /// <summary>
        /// Reads back what SaveFlds(int) wrote, using the same type codes and the same
        /// caption-derived Master child name, as a path relative to /root. A null caption, a code
        /// other than 0, 1 or 3, or a file that cannot be loaded returns null. For type 1 the
        /// caption needs at least five '^' parts. An absent section, or one with no Field nodes,
        /// gives an empty array.
        /// </summary>
        public OptionFlds[] LoadFlds(int iType, string strFormCaption, int iCoId)
        {
            string strPath = "";
            string[] ArrayFormCaption = null;
            try
            {
                ArrayFormCaption = strFormCaption.Split(new char[] { '^' });
            }
            catch (Exception ex)
            {
                strMsg = ex.Message;
                return null;
            }
            switch (iType)
            {
                case 0:
                    strPath = "Bom";
                    break;

                case 3:
                    strPath = "MainBom";
                    break;

                case 1:	// Main

                    ArrayFormCaption[0] = ArrayFormCaption[0].Trim().Replace(" ", "");
                    ArrayFormCaption[1] = ArrayFormCaption[1].Trim().Replace(" ", "");
                    ArrayFormCaption[2] = ArrayFormCaption[2].Trim().Replace(" ", "");
                    ArrayFormCaption[3] = ArrayFormCaption[3].Trim().Replace(" ", "");
                    ArrayFormCaption[4] = ArrayFormCaption[4].Trim().Replace(" ", "");
                    string strMasterName = ArrayFormCaption[0] + ArrayFormCaption[1] + ArrayFormCaption[2] + ArrayFormCaption[3] + ArrayFormCaption[4];
                    strPath = "Master";
                    strPath = strPath + "/" + strMasterName;
                    break;
                default:
                    return null;
            }
            System.Collections.ArrayList AFlds = new System.Collections.ArrayList();
            string strFile = "";
            this.XMLInitialise(ref strFile);
            System.Xml.XmlDocument strXMLDocument = new System.Xml.XmlDocument();
            try
            {
                strXMLDocument.Load(strFile);
            }
            catch (Exception ex)
            {
                strMsg = ex.Message;
                return null;
            }
            // Only the first Field is selected here. The loop then follows NextSibling through the
            // rest.
            System.Xml.XmlNode Clickfld = strXMLDocument.SelectSingleNode("/root/" + strPath + "/Field");
            while (Clickfld != null)
            {
                OptionFlds str = new OptionFlds();

                string strDetail = Clickfld.InnerText;
                if (strDetail == "")
                {
                    Clickfld = Clickfld.NextSibling;
                    continue;
                }
                // Splitting on tab yields empty strings between the paired tabs, which are
                // skipped, and pieces such as 'Width =80'. Keys are tested with Contains in this
                // order, and arr2[1] is the text between the first and second '='. Type and
                // Alignment go through Convert.ToByte and Width through ToInt16, which throw on
                // text that is not a number in range.
                string[] arr1 = strDetail.Split(new char[] { '\t' });
                foreach (string astr in arr1)
                {
                    if (astr == "")
                        continue;
                    string[] arr2 = astr.Split(new char[] { '=' });
                    if (arr2[0].Contains("Name"))
                        str.Name = arr2[1];
                    else if (arr2[0].Contains("Type"))
                        str.TableType = System.Convert.ToByte(arr2[1]);
                    else if (arr2[0].Contains("Display"))
                        str.Display = arr2[1];
                    else if (arr2[0].Contains("Width"))
                        str.Width = System.Convert.ToInt16(arr2[1]);
                    else if (arr2[0].Contains("Alignment"))
                        str.Alignment = System.Convert.ToByte(arr2[1]);

                }
                // Every non-empty Field adds one entry, even when none of its keys matched.
                AFlds.Add(str);
                Clickfld = Clickfld.NextSibling;
            }
            return (OptionFlds[])AFlds.ToArray(typeof(OptionFlds));

        }
        /// <summary>
        /// Saves the selected fields (optVals.optType) for the requested form
        /// </summary>
        /// <param name="flds"></param>
        /// <param name="optVals"></param>
        public void SaveFlds(OptionFlds[] flds, OptionValues optVals)
        {
            // Follows the same write sequence as the iType overload, but optVals.optType picks the
            // section. Bom, MainBom and Unit are written directly into their section, while
            // Table_View and Masters write into a child named from the option values. Unlike that
            // overload, a load failure returns without saving. Unit is not in the skeleton, so the
            // missing-section step adds it on the first save.
            string strPath = string.Empty;
            string strMasterName = string.Empty;
            string strFile = string.Empty;
            switch (optVals.optType)
            {
                case OptionControlType.Bom:
                    strPath = "/root/Bom";
                    break;

                case OptionControlType.MainBom:
                    strPath = "/root/MainBom";
                    break;

                case OptionControlType.Table_View:
                    strPath = "/root/TableView";
                    // EncodeLocalName escapes characters that are not allowed in element names.
                    // For example, Items, Id and Item Name give ItemsIdItem_x0020_Name.
                    strMasterName = System.Xml.XmlConvert.EncodeLocalName(string.Format("{0}{1}{2}", optVals.TableView, optVals.PrimaryFieldName, optVals.DisplayFieldName));
                    break;

                case OptionControlType.Masters:
                    strPath = "/root/Master";
                    // The MasterTypeId prefix and the order of the values must match the string
                    // that LoadFlds(OptionValues) builds, or the load will not find this child.
                    strMasterName = System.Xml.XmlConvert.EncodeLocalName(string.Format("MasterTypeId{0}{1}", optVals.MasterName, optVals.MasterViewName));
                    break;

                case OptionControlType.Unit:
                    strPath = "/root/Unit";
                    break;
                default:
                    return;
            }

            XMLInitialise(ref strFile);
            System.Xml.XmlDocument strXMLDocument = new System.Xml.XmlDocument();
            try
            {
                strXMLDocument.Load(strFile);
            }
            catch (Exception ex)
            {
                strFile = ex.Message;
                return;
            }


            System.Xml.XmlNode ClickFlds = strXMLDocument.SelectSingleNode(strPath);
            if (ClickFlds == null)
            {
                //////check whether the root node exists or not if not, make it also
                string[] strPaths = strPath.Split('/');
                string strNodetoAdd = null;
                for (short i = (short)(strPaths.Length - 1); i >= 0; i--)
                {
                    if (!string.IsNullOrEmpty(strPaths[i]))
                    {
                        strNodetoAdd = strPaths[i];
                        break;
                    }
                }
                System.Xml.XmlNode strRootNode = strXMLDocument.SelectSingleNode("/root");
                System.Xml.XmlNode strNodePath1 = strXMLDocument.CreateNode(System.Xml.XmlNodeType.Element, strNodetoAdd, "");
                strRootNode.AppendChild(strNodePath1);

            }
            //if MASTER or table view then is it exist or not first
            //if not create one
            if ((optVals.optType == OptionControlType.Masters || optVals.optType == OptionControlType.Table_View))
            {
                // Masters and Table_View get their named child created on the first save, and
                // strPath moves into it.
                if (strXMLDocument.SelectSingleNode(strPath + "/" + strMasterName) == null)
                {
                    System.Xml.XmlNode strRootNode = strXMLDocument.SelectSingleNode(strPath);
                    System.Xml.XmlNode strNodePath1 = strXMLDocument.CreateNode(System.Xml.XmlNodeType.Element, strMasterName, "");
                    strRootNode.AppendChild(strNodePath1);
                    strPath = strPath + "/" + strMasterName;
                }
                else
                {
                    strPath = strPath + "/" + strMasterName;
                }


            }
            ClickFlds = strXMLDocument.SelectSingleNode(strPath);
            // Uses the same overwrite, append and blank sequence as the iType overload, so unused
            // slots stay in the file as empty Field nodes.
            System.Xml.XmlNode ClickFld = strXMLDocument.SelectSingleNode(strPath + "/Field");
            foreach (OptionFlds ofld in flds)
            {
                if (ClickFld != null)
                {
                    ClickFld.InnerText = NodeInnerText(ofld);
                    ClickFld = ClickFld.NextSibling;
                }
                else
                {
                    System.Xml.XmlNode ClickFldElement = strXMLDocument.CreateNode(System.Xml.XmlNodeType.Element, "Field", "");
                    ClickFldElement.InnerText = NodeInnerText(ofld);
                    ClickFlds.AppendChild(ClickFldElement);	// Append the Node to the document
                }
            }
            while (ClickFld != null)
            {
                ClickFld.InnerText = string.Empty;
                ClickFld = ClickFld.NextSibling;
            }

            System.IO.FileInfo objXMLFileInfo = new System.IO.FileInfo(strFile);
            if (objXMLFileInfo.IsReadOnly) objXMLFileInfo.IsReadOnly = false;
            try
            {
                strXMLDocument.Save(strFile);
            }
            catch (Exception ex)
            {
                strFile = ex.Message;
            }
        }
        /// <summary>
        /// Loads the selected fields (optVals.optType) for the requested form
        /// </summary>
        /// <param name="optVals"></param>
        /// <returns></returns>
        public OptionFlds[] LoadFlds(OptionValues optVals)
        {
            // Builds the path relative to /root the same way SaveFlds(OptionValues) does, so the
            // two must stay in step. If the formatted or encoded child name differs, the load
            // finds nothing and returns an empty array. An unknown type or a file that cannot be
            // loaded returns null.
            string strPath = string.Empty;
            switch (optVals.optType)
            {
                case OptionControlType.Bom:
                    strPath = "Bom";
                    break;
                case OptionControlType.MainBom:
                    strPath = "MainBom";
                    break;
                case OptionControlType.Table_View:
                    strPath = "TableView/" + System.Xml.XmlConvert.EncodeLocalName(string.Format("{0}{1}{2}", optVals.TableView, optVals.PrimaryFieldName, optVals.DisplayFieldName));
                    break;

                case OptionControlType.Masters:
                    strPath = "Master/" + System.Xml.XmlConvert.EncodeLocalName(string.Format("MasterTypeId{0}{1}", optVals.MasterName, optVals.MasterViewName));
                    break;

                case OptionControlType.Unit:
                    strPath = "Unit";
                    break;
                default:
                    return null;
            }
            System.Collections.ArrayList AFlds = new System.Collections.ArrayList();
            string strFile = string.Empty;
            XMLInitialise(ref strFile);
            System.Xml.XmlDocument strXMLDocument = new System.Xml.XmlDocument();
            try
            {
                strXMLDocument.Load(strFile);
            }
            catch (Exception ex)
            {
                strMsg = ex.Message;
                return null;
            }
            System.Xml.XmlNode Clickfld = null;
            // An XPath error from the built path is swallowed, which leaves Clickfld null and the
            // result an empty array.
            try
            {
                Clickfld = strXMLDocument.SelectSingleNode("/root/" + strPath + "/Field");
            }
            catch { }
            while (Clickfld != null)
            {
                OptionFlds str = new OptionFlds();

                string strDetail = Clickfld.InnerText;
                if (strDetail == string.Empty)
                {
                    Clickfld = Clickfld.NextSibling;
                    continue;
                }
                // Parsing is the same as in LoadFlds(int) and expects the format that
                // NodeInnerText produces.
                string[] arr1 = strDetail.Split(new char[] { '\t' });
                foreach (string astr in arr1)
                {
                    if (astr == string.Empty)
                        continue;
                    string[] arr2 = astr.Split(new char[] { '=' });
                    if (arr2[0].Contains("Name"))
                        str.Name = arr2[1];
                    else if (arr2[0].Contains("Type"))
                        str.TableType = System.Convert.ToByte(arr2[1]);
                    else if (arr2[0].Contains("Display"))
                        str.Display = arr2[1];
                    else if (arr2[0].Contains("Width"))
                        str.Width = System.Convert.ToInt16(arr2[1]);
                    else if (arr2[0].Contains("Alignment"))
                        str.Alignment = System.Convert.ToByte(arr2[1]);

                }
                AFlds.Add(str);
                Clickfld = Clickfld.NextSibling;
            }
            return (OptionFlds[])AFlds.ToArray(typeof(OptionFlds));

        }
        #endregion
    }
}
