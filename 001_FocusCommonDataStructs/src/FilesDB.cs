/*
 * Keeps an append-only audit trail in two binary files for each company, audit kind and voucher
 * type. A header file holds fixed 22-byte records, and a body file holds variable-length field
 * blocks. Writing goes SetHeader, then any number of AddField calls, then Close, which patches the
 * block's real entry count. The body writer and the iPos and iNoEntries counters are instance
 * state shared across those calls. Reading finds header records by id or by date range, then walks
 * the body block each record points to with ReadNextFld, through a reader that stays open until
 * CloseRead. A header record's stored offset is the start of its body block.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Text;

namespace Focus.Common.DataStructs
{
    public class FilesDB
    {
        private const Int32 MAXDATA = 990;
        /// <summary>
        /// The header found by the last Load call, or null when that id was not found.
        /// </summary>
        public AuditTrailHeader Header = null;
        /// <summary>
        /// One body stream serves both modes. SetHeader opens it for writing, Load and the LoadDoc
        /// and LoadDocWithPos methods open it for reading, and Close or CloseRead releases it.
        /// </summary>
        private FileStream BodyFile = null;
        private BinaryWriter BodyBW = null;
        private BinaryReader BodyBR = null;
        /// <summary>
        /// Picks the file-name infix: Transactions gives "Tr" and every other value gives "Mr".
        /// </summary>
        private AuditType m_AuditType = AuditType.Transactions;
        /// <summary>
        /// During a write session, iPos is the body offset of the block's entry-count slot, and
        /// iNoEntries counts the fields written so far.
        /// </summary>
        private Int32 iPos,
            iNoEntries;
        /// <summary>
        /// File names are appended straight onto this folder, so it must end with a backslash.
        /// </summary>
        string databasefolder = @"D:\fdf\";
        private Int32 iSize;
        /// <summary>
        /// These flags make Close and CloseRead do nothing when their side is not open, and let the
        /// read methods reuse a body reader that is already open.
        /// </summary>
        private bool bWriterOpened, bReaderOpened;
        public FilesDB()
        {
            bReaderOpened = bWriterOpened = false;
            m_AuditType = AuditType.Transactions;
        }
        /// <summary>
        /// Adds a trailing backslash when it is missing, so a folder given with or without one
        /// yields the same file paths.
        /// </summary>
        public FilesDB(string strPath)
        {
            if (!strPath.EndsWith(@"\"))
                strPath += @"\";
            databasefolder = strPath;
            bReaderOpened = bWriterOpened = false;
            m_AuditType = AuditType.Transactions;
        }
        /// <summary>
        /// Keeps the default folder and chooses only the audit kind, and with it the Tr or Mr
        /// infix.
        /// </summary>
        public FilesDB(AuditType type)
        {
            bReaderOpened = bWriterOpened = false;
            m_AuditType = type;
        }
        /// <summary>
        /// Ends the write session begun by SetHeader by overwriting the zero placeholder with the
        /// real field count, then releasing the body file. A second call, or a call without
        /// SetHeader, does nothing.
        /// </summary>
        public void Close()
        {
            if (bWriterOpened == false)
                return;
            bWriterOpened = false;
            // iPos points just past the session id, at the entry-count slot.
            BodyBW.Seek(iPos, SeekOrigin.Begin);
            BodyBW.Write(iNoEntries);
            BodyBW.Close();
            BodyFile.Close();
        }
        /// <summary>
        /// Starts a write session. It appends a 22-byte header record and opens a new block at the
        /// end of the body file holding the session id and a zero count. For example, with a
        /// 100-byte body file the header stores 100, the session id fills bytes 100 to 103, the
        /// count slot is at 104, and fields start at 108. The body writer stays open for AddField
        /// until Close.
        /// </summary>
        public void SetHeader(Int32 iHeaderId, Int32 iModifiedDate, Int32 iModifiedTime,
            Int32 iUserId, Int32 iSessionId, Byte iActionType, Byte iSourceType,
            Byte iVoucherSource, Int32 Vt, Int32 iCompId)
        {
            // The company code, the Tr or Mr infix and Vt build the file names, so each
            // combination gets its own pair of files.
            string strfile = FConvert.CompanyCodeFromId(iCompId);
            string strfile1 = (m_AuditType == AuditType.Transactions ? "Tr" : "Mr");

            using (FileStream HeaderFile = File.Open(databasefolder + String.Format("{0}Audit{1}Header{2}.fdf", strfile, strfile1, Vt), FileMode.OpenOrCreate))
            using (BinaryWriter HeaderBW = new BinaryWriter(HeaderFile, Encoding.UTF8, false))
            {
                // OpenOrCreate followed by a seek to the end makes both files append-only. The
                // body handles are kept in fields for AddField and Close, while the header handles
                // are disposed here.
                BodyFile = File.Open(databasefolder + String.Format("{0}Audit{1}Body{2}.fdf", strfile, strfile1, Vt), FileMode.OpenOrCreate);
                BodyBW = new BinaryWriter(BodyFile, Encoding.UTF8, false);
                iPos = ((Int32)BodyBW.Seek(0, SeekOrigin.End));
                HeaderBW.Seek(0, SeekOrigin.End);

                HeaderBW.Write(iHeaderId);
                HeaderBW.Write(iModifiedDate);
                HeaderBW.Write(iModifiedTime);
                HeaderBW.Write(iUserId);
                // Voucher source is written before action type, and Locate and both FindAll
                // methods read them back in that order.
                HeaderBW.Write(iVoucherSource);
                HeaderBW.Write(iActionType);
                // The block's start offset, stored as an Int32.
                HeaderBW.Write(iPos);

                iNoEntries = 0;
                BodyBW.Write(iSessionId);
                iPos = iPos + 4;
                // Zero holds the slot until Close writes the real count.
                BodyBW.Write(iNoEntries);
                HeaderBW.Close();
                HeaderFile.Close();

                // Set only after both files are open and the block header is written, so if an
                // open throws, Close stays a no-op.
                bWriterOpened = true;
            }
        }

        /// <summary>
        /// These typed overloads write the one-byte type code that ReadNextFld decodes.
        /// </summary>
        public void AddField(Int32 iFieldId, UInt16 iRow, Int32 data)
        {
            // A field record is the field id (4 bytes), the row (2), the type code (1) and then
            // the payload, so this Number record is 11 bytes. These typed overloads write every
            // value, zero or empty included, and need the writer that SetHeader opens.
            BodyBW.Write(iFieldId);
            BodyBW.Write(iRow);
            BodyBW.Write((Byte)MasterDataType.Number);
            BodyBW.Write(data);
            iNoEntries++;
        }
        public void AddField(Int32 iFieldId, UInt16 iRow, Double data)
        {
            BodyBW.Write(iFieldId);
            BodyBW.Write(iRow);
            BodyBW.Write((Byte)MasterDataType.Fraction);
            // The double is stored as its ToString text, which ReadNextFld reads back as a string
            // for Fraction.
            BodyBW.Write(data.ToString());
            iNoEntries++;
        }
        public void AddField(Int32 iFieldId, UInt16 iRow, String data)
        {
            BodyBW.Write(iFieldId);
            BodyBW.Write(iRow);
            BodyBW.Write((Byte)MasterDataType.Text);
            // Written length-prefixed in the writer's UTF-8 encoding, matching ReadString on the
            // read side.
            BodyBW.Write(data);
            iNoEntries++;
        }

        public void AddField(Int32 iFieldId, UInt16 iRow, Int16 data)
        {
            BodyBW.Write(iFieldId);
            BodyBW.Write(iRow);
            BodyBW.Write((Byte)MasterDataType.SmallNumber);
            BodyBW.Write(data);
            iNoEntries++;
        }
        public void AddField(Int32 iFieldId, UInt16 iRow, Byte data)
        {
            BodyBW.Write(iFieldId);
            BodyBW.Write(iRow);
            BodyBW.Write((Byte)MasterDataType.TinyNumber);
            BodyBW.Write(data);
            iNoEntries++;
        }

        public void AddField(Int32 iFieldId, UInt16 iRow, bool data)
        {
            BodyBW.Write(iFieldId);
            BodyBW.Write(iRow);
            BodyBW.Write((Byte)MasterDataType.Boolean);
            BodyBW.Write(data);
            iNoEntries++;
        }
        /// <summary>
        /// Maps a type code to the byte width of its fixed-size payload. Length-prefixed text gives
        /// 0, and unlisted codes such as DateTime give -1.
        /// </summary>
        private int ObjTypeToSize(MasterDataType datatype)
        {
            switch (datatype)
            {
                case MasterDataType.Text:
                case MasterDataType.HyperLink:
                    return 0;
                case MasterDataType.Number:
                    return 4;
                case MasterDataType.Boolean:
                    return 1;
                case MasterDataType.Date:
                case MasterDataType.Gregorean:
                case MasterDataType.Hijri:
                case MasterDataType.Shamsi:
                    return 4;
                case MasterDataType.Time:
                case MasterDataType.UpdatedTime:
                    return 4;
                case MasterDataType.Fraction:
                    return 8;
                case MasterDataType.BigNumber:
                    return 8;
                case MasterDataType.SmallNumber:
                    return 2;
                case MasterDataType.TinyNumber:
                    return 1;
                default:
                    return -1;
            }
        }
        /// <summary>
        /// Writes a field only when its value is non-empty and non-zero, and skipped fields are not
        /// counted, so the block count matches the fields actually stored. The datatype picks both
        /// the conversion and the payload width, and unlisted types write nothing. Each conversion
        /// runs before any write, so a value that fails to convert, such as 300 as TinyNumber,
        /// lands in the catch with nothing written and the count unchanged.
        /// </summary>
        public void AddField(int iFieldId, UInt16 iRow, object data, MasterDataType datatype)
        {
            try
            {
                switch (datatype)
                {
                    case MasterDataType.Text:
                    case MasterDataType.HyperLink:
                        // A null string throws here and is swallowed by the catch, so it is
                        // treated like an empty one.
                        if (((string)data).Length == 0)
                            return;
                        BodyBW.Write(iFieldId);
                        BodyBW.Write(iRow);
                        BodyBW.Write((Byte)datatype);
                        BodyBW.Write((String)data);
                        break;
                    case MasterDataType.Number:
                    case MasterDataType.Date:
                    case MasterDataType.Time:
                    case MasterDataType.UpdatedTime:
                    case MasterDataType.Gregorean:
                    case MasterDataType.Hijri:
                    case MasterDataType.Shamsi:
                        // Convert.ToInt32 rounds a fractional value and turns null into 0, which
                        // is then skipped.
                        Int32 iData = Convert.ToInt32(data);
                        if (iData == 0)
                            return;
                        BodyBW.Write(iFieldId);
                        BodyBW.Write(iRow);
                        BodyBW.Write((Byte)datatype);
                        BodyBW.Write(iData);
                        break;
                    case MasterDataType.Fraction:
                        // Only the decimals' trailing '0' and then the point are trimmed, so "12.500" is
                        // stored as "12.5" and "120" stays "120"; "0.00" becomes "0" and is skipped.
                        string str = data.ToString();
                        if (str.Contains(".")) str = str.TrimEnd('0').TrimEnd('.');
                        
                        // "100" has no point, so it keeps "1" after Trim('0') and is written,
                        // while "0" or "000" leaves nothing and is skipped.
                        if (str.Trim('0').Length == 0)
                            return;
                        BodyBW.Write(iFieldId);
                        BodyBW.Write(iRow);
                        BodyBW.Write((Byte)datatype);
                        BodyBW.Write((String)str);
                        break;
                    // DateTime shares the 8-byte Int64 path with BigNumber, and ReadNextFld reads
                    // both back as Int64.
                    case MasterDataType.DateTime:
                    case MasterDataType.BigNumber:
                        Int64 iBNData = Convert.ToInt64(data);
                        if (iBNData == (Int64)0)
                            return;
                        BodyBW.Write(iFieldId);
                        BodyBW.Write(iRow);
                        BodyBW.Write((Byte)datatype);
                        BodyBW.Write((Int64)iBNData);
                        break;
                    case MasterDataType.SmallNumber:
                        Int16 iSData = Convert.ToInt16(data);
                        if (iSData == 0)
                            return;
                        BodyBW.Write(iFieldId);
                        BodyBW.Write(iRow);
                        BodyBW.Write((Byte)datatype);
                        BodyBW.Write((Int16)iSData);
                        break;
                    case MasterDataType.Boolean:
                    case MasterDataType.TinyNumber:
                        // Boolean and TinyNumber both become one byte: true gives 1, and false
                        // gives 0 and is skipped.
                        Int32 iTData = Convert.ToByte(data);
                        if (iTData == 0)
                            return;
                        BodyBW.Write(iFieldId);
                        BodyBW.Write(iRow);
                        BodyBW.Write((Byte)datatype);
                        BodyBW.Write((Byte)iTData);
                        break;
                    default:
                        return;
                }
                // Reached only after a field is written, because every early return bypasses the
                // count.
                iNoEntries++;
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Scans header records from offset 0 in 22-byte steps (4+4+4+4+1+1+4) and returns the
        /// first one whose id matches, which is the oldest because records are appended. Running
        /// off the end throws EndOfStreamException, which becomes null.
        /// </summary>
        private AuditTrailHeader Locate(Int32 iHeaderId, BinaryReader HeaderBR)
        {
            Int32 iNext = 0;
            AuditTrailHeader HDR = new AuditTrailHeader();
            try
            {

                do
                {
                    // Seeking on each step skips the 18 bytes left unread in a record that did not
                    // match.
                    HeaderBR.BaseStream.Position = iNext;
                    iNext += 22;
                    HDR.iHeaderId = HeaderBR.ReadInt32();
                }
                while (HDR.iHeaderId != iHeaderId);
                HDR.iModifiedDate = HeaderBR.ReadInt32();
                HDR.iModifiedTime = HeaderBR.ReadInt32();
                HDR.iUserId = HeaderBR.ReadInt32();
                HDR.iVoucherSource = HeaderBR.ReadByte();
                HDR.iActionType = HeaderBR.ReadByte();
                HDR.iPos = HeaderBR.ReadInt32();
                return HDR;
            }
            catch (System.IO.EndOfStreamException ex)
            {
                return null;
            }
            catch (System.Exception ex)
            {
                return null;
            }
        }
        /// <summary>
        /// Collects every header record with the given id, then reverses the list so the newest
        /// comes first. The loop only ends through the end-of-file exception. A missing header file
        /// throws from File.Open, which is outside the try.
        /// </summary>
        public List<AuditTrailHeader> FindAll(Int32 iHeaderId, Int32 Vt, Int32 iCompId)
        {
            List<AuditTrailHeader> HDRs = new List<AuditTrailHeader>();
            AuditTrailHeader HDR;
            FileStream HeaderFile = null;
            BinaryReader HeaderBR;
            int iNext = 0,
                iId = 0;
            String strFile = (m_AuditType == AuditType.Transactions ? "Tr" : "Mr");
            String strFile1 = FConvert.CompanyCodeFromId(iCompId);
            using (HeaderFile = File.Open(databasefolder + String.Format("{0}Audit{1}Header{2}.fdf", strFile1, strFile, Vt), FileMode.Open))
            using (HeaderBR = new BinaryReader(HeaderFile, Encoding.UTF8, false))
            {
                try
                {
                    while (true)
                    {
                        HeaderBR.BaseStream.Position = iNext;
                        iId = HeaderBR.ReadInt32();
                        if (iId == iHeaderId)
                        {
                            HDR = new AuditTrailHeader();
                            HDR.iHeaderId = iId;
                            HDR.iModifiedDate = HeaderBR.ReadInt32();
                            HDR.iModifiedTime = HeaderBR.ReadInt32();
                            HDR.iUserId = HeaderBR.ReadInt32();
                            HDR.iVoucherSource = HeaderBR.ReadByte();
                            HDR.iActionType = HeaderBR.ReadByte();
                            HDR.iPos = HeaderBR.ReadInt32();
                            HDRs.Add(HDR);
                        }
                        // The fixed stride keeps reads aligned to record starts whether or not the
                        // record matched.
                        iNext += 22;
                    }
                }
                catch (System.IO.EndOfStreamException ex)
                {
                    HeaderBR.Close();
                    HeaderFile.Close();
                    HDRs.Reverse();
                    return HDRs;
                }
                catch (System.Exception ex)
                {
                    HeaderBR.Close();
                    HeaderFile.Close();
                    HDRs.Reverse();
                    return HDRs;
                }
            }
        }
        /// <summary>
        /// Reads records in file order and keeps those at or after (iStDt, iStTime) and before
        /// (iNdDt, iNdTime), comparing date first and then time. Because it stops at the first
        /// record at or past the end bound, it relies on records having been written in time order.
        /// Example: with start (10, 500) and end (12, 0), (10, 400) is skipped, (10, 600) and (11,
        /// 900) are kept, and (12, 0) stops the scan. The result is reversed, newest first.
        /// </summary>
        private List<AuditTrailHeader> FindAll(Int32 iStDt, Int32 iStTime, Int32 iNdDt, Int32 iNdTime, Int32 Vt, Int32 iCompId)
        {
            List<AuditTrailHeader> HDRs = new List<AuditTrailHeader>();
            AuditTrailHeader HDR = new AuditTrailHeader();
            FileStream HeaderFile = null;
            BinaryReader HeaderBR;
            String strFile = (m_AuditType == AuditType.Transactions ? "Tr" : "Mr");
            String strFileName = FConvert.CompanyCodeFromId(iCompId);
            using (HeaderFile = File.Open(databasefolder + String.Format("{0}Audit{1}Header{2}.fdf", strFileName, strFile, Vt), FileMode.Open))
            using (HeaderBR = new BinaryReader(HeaderFile, Encoding.UTF8, false))
            {
                try
                {
                    while (true)
                    {
                        HDR = new AuditTrailHeader();
                        HDR.iHeaderId = HeaderBR.ReadInt32();
                        HDR.iModifiedDate = HeaderBR.ReadInt32();
                        HDR.iModifiedTime = HeaderBR.ReadInt32();
                        HDR.iUserId = HeaderBR.ReadInt32();
                        HDR.iVoucherSource = HeaderBR.ReadByte();
                        HDR.iActionType = HeaderBR.ReadByte();
                        HDR.iPos = HeaderBR.ReadInt32();
                        if ((HDR.iModifiedDate > iNdDt) || ((HDR.iModifiedDate == iNdDt) && (HDR.iModifiedTime >= iNdTime)))
                            break;
                        if (HDR.iModifiedDate > iStDt)
                        {
                            HDRs.Add(HDR);
                        }
                        else if (HDR.iModifiedDate == iStDt)
                        {
                            if (HDR.iModifiedTime >= iStTime)
                                HDRs.Add(HDR);
                        }
                    }
                }
                catch (System.IO.EndOfStreamException ex)
                {
                    HeaderBR.Close();
                    HeaderFile.Close();
                    HDRs.Reverse();
                    return HDRs;
                }
                catch (System.Exception ex)
                {
                    HeaderBR.Close();
                    HeaderFile.Close();
                    HDRs.Reverse();
                    return HDRs;
                }
                // Reached only through the break at the end bound.
                HeaderBR.Close();
                HeaderFile.Close();
                HDRs.Reverse();
                return HDRs;
            }
        }
        /// <summary>
        /// The position is a block start: the session id, then the entry count, then that many
        /// fields.
        /// </summary>
        public List<IdNamePair> LoadDocWithPos(Int32 iVoucherType, Int32 iPos, Int32 iCompId)
        {
            List<IdNamePair> nmedobjsLst = new List<IdNamePair>();
            // The reader is opened only when none is open, and it is left open, so the caller ends
            // with CloseRead.
            if (bReaderOpened == false)
            {
                String strFile = (m_AuditType == AuditType.Transactions ? "Tr" : "Mr");
                String strFileName = FConvert.CompanyCodeFromId(iCompId);
                BodyFile = File.Open(databasefolder + String.Format("{0}Audit{1}Body{2}.fdf", strFileName, strFile, iVoucherType), FileMode.Open);
                BodyBR = new BinaryReader(BodyFile, Encoding.UTF8, false);
                bReaderOpened = true;
            }
            // The +4 skips the session id, so for a block at 100 the count is read at 104 and
            // fields follow from 108.
            BodyBR.BaseStream.Position = iPos + 4;
            Int32 iCount = BodyBR.ReadInt32();
            AuditTrailBodyField FLD;
            // Stops after the count runs out or at the first field that cannot be read, so a
            // truncated block yields the fields read so far.
            while (iCount-- > 0 && (FLD = ReadNextFld()) != null)
            {
                IdNamePair obj = new IdNamePair();
                // Each field becomes a pair: ID holds the field id, Tag the row, and Name the
                // payload as text.
                obj.ID = FLD.iFieldId;
                obj.Tag = FLD.iRow;
                obj.Name = FLD.oData.ToString();
                nmedobjsLst.Add(obj);
            }
            return nmedobjsLst;
        }
        /// <summary>
        /// Walks the block at hdr.iPos the same way, reading its count and then its fields. It
        /// needs a body reader that the caller has already opened.
        /// </summary>
        public void LoadDoc(AuditTrailHeader hdr)
        {
            BodyBR.BaseStream.Position = hdr.iPos + 4;
            Int32 iCount = BodyBR.ReadInt32();
            AuditTrailBodyField FLD;
            while (iCount-- > 0 && (FLD = ReadNextFld()) != null)
            { }
        }
        /// <summary>
        /// Finds every header with the id, opens the body reader if needed, walks each block newest
        /// first, and then closes the reader. It returns 0 whether or not anything was found.
        /// </summary>
        public int LoadDoc(Int32 iHeaderId, Int32 Vt, Int32 iCompId)
        {
            List<AuditTrailHeader> HDRs = FindAll(iHeaderId, Vt, iCompId);

            if (bReaderOpened == false)
            {
                String strFile = (m_AuditType == AuditType.Transactions ? "Tr" : "Mr");
                String strFileName = FConvert.CompanyCodeFromId(iCompId);
                BodyFile = File.Open(databasefolder + String.Format("{0}Audit{1}Body{2}.fdf", strFileName, strFile, Vt), FileMode.Open);
                BodyBR = new BinaryReader(BodyFile, Encoding.UTF8, false);
                bReaderOpened = true;
            }
            foreach (AuditTrailHeader hdr in HDRs)
            {
                LoadDoc(hdr);
            }
            CloseRead();
            return 0;
        }

        /// <summary>
        /// Does the same for the headers that fall within the date and time range.
        /// </summary>
        public int LoadDoc(Int32 iStDt, Int32 iStTime, Int32 iNdDt, Int32 iNdTime, Int32 Vt, Int32 iCompId)
        {
            List<AuditTrailHeader> HDRs = FindAll(iStDt, iStTime, iNdDt, iNdTime, Vt, iCompId);

            if (bReaderOpened == false)
            {
                String strFile = (m_AuditType == AuditType.Transactions ? "Tr" : "Mr");
                String strFileName = FConvert.CompanyCodeFromId(iCompId);
                BodyFile = File.Open(databasefolder + String.Format("{0}Audit{1}Body{2}.fdf", strFileName, strFile, Vt), FileMode.Open);
                BodyBR = new BinaryReader(BodyFile, Encoding.UTF8, false);
                bReaderOpened = true;
            }
            foreach (AuditTrailHeader hdr in HDRs)
            {
                LoadDoc(hdr);
            }
            CloseRead();
            return 0;
        }

        /// <summary>
        /// Repeat calls do nothing, because the flag is cleared once the reader is closed.
        /// </summary>
        public void CloseRead()
        {
            if (bReaderOpened == false)
                return;
            if (BodyBR != null)
                BodyBR.Close();
            if (BodyFile != null)
                BodyFile.Close();
            
            bReaderOpened = false;
        }
        /// <summary>
        /// Locates the header, then opens the body past the 8-byte block header, at the first field.
        /// </summary>
        public Int32 Load(Int32 iHeaderId, Int32 Vt, Int32 iCompId)
        {
            FileStream HeaderFile = null;
            using (HeaderFile = File.Open(databasefolder + String.Format("{0}Audit{1}Header{2}.fdf", FConvert.CompanyCodeFromId(iCompId), (m_AuditType == AuditType.Transactions ? "Tr" : "Mr"), Vt), FileMode.Open))
            using (BinaryReader HeaderBR = new BinaryReader(HeaderFile, Encoding.UTF8, false))
            {
                // When the id is absent, Header stays null and no body reader is opened.
                Header = Locate(iHeaderId, HeaderBR);
                
                HeaderFile.Close();
            }
            if (Header != null)
            {
                if (bReaderOpened == false)
                {
                    String strFile = (m_AuditType == AuditType.Transactions ? "Tr" : "Mr");
                    String strFileName = FConvert.CompanyCodeFromId(iCompId);
                    BodyFile = File.Open(databasefolder + String.Format("{0}Audit{1}Body{2}.fdf", strFileName, strFile, Vt), FileMode.Open);
                    BodyBR = new BinaryReader(BodyFile, Encoding.UTF8, false);
                    bReaderOpened = true;
                }
                // With the block at 100, reading resumes at 108. The entry count is not read here,
                // and the reader stays open until CloseRead. The method returns 1 when found and 0
                // otherwise.
                BodyBR.BaseStream.Seek(Header.iPos + 8, SeekOrigin.Begin);
                return 1;
            }
            return 0;
        }

        /// <summary>
        /// Reads one field record at the reader's current position, in the layout AddField writes,
        /// and advances past it. It returns null at end of file or on any read failure. The payload
        /// width follows the type code, and unknown codes are read as 4 bytes.
        /// </summary>
        public AuditTrailBodyField ReadNextFld()
        {
            AuditTrailBodyField BodyField = new AuditTrailBodyField();
            
                try
                {
                    BodyField.iFieldId = BodyBR.ReadInt32();
                    // The row was written as UInt16, and reading it as Int16 then casting back
                    // restores the same 16 bits, so rows above 32767 survive.
                    BodyField.iRow = (UInt16)BodyBR.ReadInt16();
                    BodyField.bdatatype = (MasterDataType)BodyBR.ReadByte();
                    switch (BodyField.bdatatype)
                    {
                        case MasterDataType.Text:
                        case MasterDataType.HyperLink:
                            BodyField.oData = BodyBR.ReadString();
                            break;
                        case MasterDataType.Number:
                            BodyField.oData = BodyBR.ReadInt32();
                            break;
                        case MasterDataType.Boolean:
                            // Boolean comes back as the stored byte, 1 for true, not as a bool.
                            BodyField.oData = BodyBR.ReadByte();
                            break;
                        case MasterDataType.Date:
                        case MasterDataType.Gregorean:
                        case MasterDataType.Hijri:
                        case MasterDataType.Shamsi:
                            BodyField.oData = BodyBR.ReadInt32();
                            break;
                        case MasterDataType.Time:
                        case MasterDataType.UpdatedTime:
                            BodyField.oData = BodyBR.ReadInt32();
                            break;
                        case MasterDataType.Fraction:
                            // Fraction is read as text, as AddField writes it.
                            BodyField.oData = BodyBR.ReadString();
                            break;
                        case MasterDataType.BigNumber:
                            BodyField.oData = BodyBR.ReadInt64();
                            break;
                        case MasterDataType.SmallNumber:
                            BodyField.oData = BodyBR.ReadInt16();
                            break;
                        case MasterDataType.TinyNumber:
                            BodyField.oData = BodyBR.ReadByte();
                            break;
                        case MasterDataType.DateTime:
                            BodyField.oData = BodyBR.ReadInt64();
                            break;
                        default:
                            BodyField.oData = BodyBR.ReadInt32();
                            break;
                    }
                    return BodyField;
                }
                catch (System.IO.EndOfStreamException ex)
                {
                    return null;
                }
                catch (System.Exception ex)
                {
                    return null;
                }
        }
    }
}
