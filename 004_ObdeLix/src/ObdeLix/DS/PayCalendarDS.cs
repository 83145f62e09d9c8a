/*
 * Holds two groups of types: calendar records, and message classes that XmlSerializer maps to XML.
 * PayCalendarDS owns its list of events, each with a SyncPatternDS, and its list of dated
 * exceptions. OutlookRequest and ResponseOutlook both serialize under the root element
 * FocusMessage with Timestamp and MessageId attributes, and differ only in carrying a Request or a
 * Response child. The two directions share Map_Module and Req_List, so module mappings and line
 * items have the same shape both ways. Every constructor here creates each nested object and list,
 * so a new instance can be filled in without null checks.
 */
using System;
using System.Collections.Generic;

using ObdeLix.Infrastructure;

namespace ObdeLix.DS
{
    /// <summary>
    /// PayCalendarDS implements IEntityBase directly instead of deriving from EntityBase, and it is
    /// not marked Serializable.
    /// </summary>
    public class PayCalendarDS : IEntityBase
    {
        public PayCalendarDS()
        {
            lstCalendarEventDS = new List<CalendarEventDS>();
            lstCalenderExceptionDS = new List<CalenderExceptionDS>();
        }
        public int iTransId { get; set; }
        public string sName { get; set; }
        public bool bDefault { get; set; }
        /// <summary>
        /// The creation date is a long, not a DateTime, so no date conversion happens here.
        /// </summary>
        public long iCreatedDate { get; set; }
        public List<CalendarEventDS> lstCalendarEventDS { get; set; }
        public int iVersion { get; set; }
        public List<CalenderExceptionDS> lstCalenderExceptionDS { get; set; }
    }

    public class CalendarEventDS
    {
        public CalendarEventDS()
        {
            // syncPatternDS is created up front, so each new event already has a pattern object
            // whose members can be set directly.
            syncPatternDS = new SyncPatternDS();
        }
        public int iEventId { get; set; }
        public string sName { get; set; }
        public int iCalendarId { get; set; }
        /// <summary>
        /// Int16 limits both codes to the range -32768 to 32767; a larger value has to be checked
        /// before it is cast into these properties.
        /// </summary>
        public Int16 iColorCode { get; set; }
        public Int16 iHolidayType { get; set; }
        public SyncPatternDS syncPatternDS { get; set; }
    }

    public class CalenderExceptionDS
    {
        public int iExceptionId { get; set; }
        public int iCalendarId { get; set; }
        public string sName { get; set; }
        public long iDate { get; set; }
        public Int16 iColorCode { get; set; }
        public Int16 iHolidayType { get; set; }
        /// <summary>
        /// sGUID is a plain string that nothing here generates, so each exception has whatever
        /// value the caller gives it.
        /// </summary>
        public string sGUID { get; set; }
    }

    public class PayOutlookSyncDS
    {
    }

    /// <summary>
    /// XmlSerializer does not use Serializable. The XML shape comes only from the XmlRoot,
    /// XmlElement and XmlAttribute attributes.
    /// </summary>
    [Serializable()]
    [System.Xml.Serialization.XmlRoot("FocusMessage")]
    public class OutlookRequest
    {
        public OutlookRequest()
        {
            this.objOR_Request = new OR_Request();
        }
        /// <summary>
        /// These two become attributes on the FocusMessage element, not child elements. A null
        /// string is left out rather than written empty.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("Timestamp")]
        public string Timestamp { get; set; }
        [System.Xml.Serialization.XmlAttribute("MessageId")]
        public string MessageId { get; set; }

        /// <summary>
        /// Written as a Request child of FocusMessage. The XmlRoot on OR_Request only applies when
        /// an OR_Request is serialized on its own as the root.
        /// </summary>
        [System.Xml.Serialization.XmlElement("Request")]
        public OR_Request objOR_Request { get; set; }
    }
    [Serializable()]
    [System.Xml.Serialization.XmlRoot("Request")]
    public class OR_Request
    {
        public OR_Request()
        {
            this.objMappings = new Req_Mappings();
            this.objList = new Req_List();
        }
        [System.Xml.Serialization.XmlElement("SystemName")]
        public String SystemName { get; set; }
        [System.Xml.Serialization.XmlElement("IPAddress")]
        public String IPAddress { get; set; }
        [System.Xml.Serialization.XmlElement("MacId")]
        public String MacId { get; set; }
        [System.Xml.Serialization.XmlElement("User")]
        public String User { get; set; }
        [System.Xml.Serialization.XmlElement("Password")]
        public String Password { get; set; }
        [System.Xml.Serialization.XmlElement("CompanyCode")]
        public String CompanyCode { get; set; }
        [System.Xml.Serialization.XmlElement("Mappings")]
        public Req_Mappings objMappings { get; set; }
        [System.Xml.Serialization.XmlElement("List")]
        public Req_List objList { get; set; }

        /// <summary>
        /// SyncDatetime is a string, so its format is whatever the sender writes; nothing here
        /// parses or checks it.
        /// </summary>
        [System.Xml.Serialization.XmlElement("SyncDatetime")]
        public String SyncDatetime { get; set; }

    }
    [Serializable()]
    [System.Xml.Serialization.XmlRoot("Mappings")]
    public class Req_Mappings
    {
        public Req_Mappings()
        {
            // The request's Mappings holds exactly one Module. The response's Res_Mappings holds a
            // list of them.
            this.objMap_Module = new Map_Module();
        }
        [System.Xml.Serialization.XmlElement("Module")]
        public Map_Module objMap_Module { get; set; }
    }
    [Serializable()]
    [System.Xml.Serialization.XmlRoot("Module")]
    public class Map_Module
    {
        public Map_Module()
        {
            this.Value = new List<String>();
        }
        [System.Xml.Serialization.XmlAttribute("name")]
        public string Name { get; set; }
        [System.Xml.Serialization.XmlAttribute("type")]
        public string Type { get; set; }

        /// <summary>
        /// XmlElement on a list writes each string as its own Value element directly inside Module,
        /// with no wrapper. For example, ["a","b"] becomes two Value elements, and an empty list
        /// writes none.
        /// </summary>
        [System.Xml.Serialization.XmlElement("Value")]
        public List<string> Value { get; set; }
    }
    [Serializable()]
    [System.Xml.Serialization.XmlRoot("List")]
    public class Req_List
    {
        public Req_List()
        {
            // This nesting gives the path List, then one ListOfLineItems, then zero or more
            // repeated LineItem elements.
            this.objListOfLineItems = new List_ListOfLineItems();
        }
        [System.Xml.Serialization.XmlElement("ListOfLineItems")]
        public List_ListOfLineItems objListOfLineItems { get; set; }
    }
    [Serializable()]
    [System.Xml.Serialization.XmlRoot("ListOfLineItems")]
    public class List_ListOfLineItems
    {
        public List_ListOfLineItems()
        {
            this.lstLineItem = new List<ListOfLineItems_LineItem>();
        }
        [System.Xml.Serialization.XmlElement("LineItem")]
        public List<ListOfLineItems_LineItem> lstLineItem { get; set; }
    }
    [Serializable()]
    [System.Xml.Serialization.XmlRoot("LineItem")]
    public class ListOfLineItems_LineItem
    {
        public ListOfLineItems_LineItem()
        {
            this.Value = new List<String>();
            // objEntityId is created up front, so ServerId and EntryId can be set directly. While
            // they stay null, XmlSerializer writes no element for them.
            this.objEntityId = new LineItem_EntityId();
        }
        [System.Xml.Serialization.XmlElement("Value")]
        public List<String> Value { get; set; }
        [System.Xml.Serialization.XmlElement("Image")]
        public String Image { get; set; }
        [System.Xml.Serialization.XmlElement("EntityId")]
        public LineItem_EntityId objEntityId { get; set; }
    }
    [Serializable()]
    [System.Xml.Serialization.XmlRoot("EntityId")]
    public class LineItem_EntityId
    {
        [System.Xml.Serialization.XmlElement("ServerId")]
        public String ServerId { get; set; }
        [System.Xml.Serialization.XmlElement("EntryId")]
        public String EntryId { get; set; }
    }

    #region Response

    [Serializable()]
    [System.Xml.Serialization.XmlRoot("FocusMessage")]
    public class ResponseOutlook
    {
        public ResponseOutlook()
        {
            this.objRO_Response = new RO_Response();
        }
        [System.Xml.Serialization.XmlAttribute("Timestamp")]
        public string Timestamp { get; set; }
        [System.Xml.Serialization.XmlAttribute("MessageId")]
        public string MessageId { get; set; }

        [System.Xml.Serialization.XmlElement("Response")]
        public RO_Response objRO_Response { get; set; }
    }
    [Serializable()]
    [System.Xml.Serialization.XmlRoot("Response")]
    public class RO_Response
    {
        public RO_Response()
        {
            this.objRes_Status = new Res_Status();
            this.objRes_Mappings = new Res_Mappings();
            // The response reuses the request's Req_List type, so line items read from a response
            // have the same structure as those sent.
            this.objList = new Req_List();
            this.objRes_Menu = new Res_Menu();
        }
        [System.Xml.Serialization.XmlElement("Status")]
        public Res_Status objRes_Status { get; set; }
        [System.Xml.Serialization.XmlElement("Menu")]
        public Res_Menu objRes_Menu { get; set; }
        [System.Xml.Serialization.XmlElement("Mappings")]
        public Res_Mappings objRes_Mappings { get; set; }
        [System.Xml.Serialization.XmlElement("List")]
        public Req_List objList { get; set; }
        /// <summary>
        /// HasMoreData is a value type, so it is always written. If the element is missing from
        /// received XML, it keeps its default of 0.
        /// </summary>
        [System.Xml.Serialization.XmlElement("HasMoreData")]
        public Int32 HasMoreData { get; set; }
    }
    [Serializable()]
    [System.Xml.Serialization.XmlRoot("Status")]
    public class Res_Status
    {
        [System.Xml.Serialization.XmlElement("Code")]
        public String Code { get; set; }
        [System.Xml.Serialization.XmlElement("Message")]
        public String Message { get; set; }
    }
    [Serializable()]
    [System.Xml.Serialization.XmlRoot("Mappings")]
    public class Res_Mappings
    {
        public Res_Mappings()
        {
            this.lstMap_Module = new List<Map_Module>();
            this.lstMap_Filter = new List<Map_Filter>();
        }
        /// <summary>
        /// Each Module and each Filter is written as a repeated element directly under Mappings,
        /// with no wrapping list element.
        /// </summary>
        [System.Xml.Serialization.XmlElement("Module")]
        public List<Map_Module> lstMap_Module { get; set; }
        [System.Xml.Serialization.XmlElement("Filter")]
        public List<Map_Filter> lstMap_Filter { get; set; }
    }
    [Serializable()]
    [System.Xml.Serialization.XmlRoot("Filter")]
    public class Map_Filter
    {
        public Map_Filter()
        {
            this.lstStatus = new List<String>();
        }
        [System.Xml.Serialization.XmlAttribute("name")]
        public string Name { get; set; }
        /// <summary>
        /// NoOfDays is kept as a string attribute and is not turned into a number here.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("NoOfDays")]
        public string NoOfDays { get; set; }

        /// <summary>
        /// These Status elements sit inside Filter, so they do not clash with the response-level
        /// Status element, which maps to Res_Status.
        /// </summary>
        [System.Xml.Serialization.XmlElement("Status")]
        public List<string> lstStatus { get; set; }
    }
    [Serializable()]
    [System.Xml.Serialization.XmlRoot("Menu")]
    public class Res_Menu
    {
        public Res_Menu()
        {
            this.objMenu_MenuItem = new Menu_MenuItem();
        }
        [System.Xml.Serialization.XmlElement("MenuItem")]
        public Menu_MenuItem objMenu_MenuItem { get; set; }
    }
    [Serializable()]
    [System.Xml.Serialization.XmlRoot("MenuItem")]
    public class Menu_MenuItem
    {
        public Menu_MenuItem()
        {
            this.Value = new List<String>();
        }
        [System.Xml.Serialization.XmlElement("Value")]
        public List<String> Value { get; set; }
    }
    #endregion
}
