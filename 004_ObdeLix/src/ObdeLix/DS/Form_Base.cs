/*
 * Defines the data objects that carry a form's state and its rendering request between
 * screen-handling layers. FormBase's parameterless constructor creates its lists and sets
 * iPayRibbonButton to -1, and the string constructor leaves them all null. Derived forms can
 * override the two virtual column methods, which return empty lists by default. FormRenderRouteDS
 * gathers the screen, layout, record, buttons and script hooks for one render, and both of its
 * constructors create the nested pending-document, toggle-button and document-info objects. The
 * remaining classes are plain property holders.
 */
using System;
using System.Collections.Generic;
using Focus.Common.DataStructs;
using System.Linq;

namespace ObdeLix.DS
{
    //Class to be used as the base to all form classes

    public class FormBase
    {
        public List<BodyExtraFieldsDS> lstBodyExtraFieldsDS { get; set; }

        public List<RulesConditionsDetailsDS> rulesConditionsDetailsDS { get; set; }

        /// <summary>
        /// Initializes nothing, so the list properties and nextToApprove stay null and callers must
        /// assign them before use.
        /// </summary>
        public FormBase(String str) { }


        public FormBase()
        {
            lstBodyExtraFieldsDS = new List<BodyExtraFieldsDS>();
            lstHeaderExtraFieldsDS = new List<HeaderExtraFieldsDS>();
            rulesConditionsDetailsDS = new List<RulesConditionsDetailsDS>();
            fileUploadDS = new List<FileUploadDS>();
            // The ribbon button starts at -1 instead of the default 0. nextToApprove is not
            // created here and stays null.
            iPayRibbonButton = -1;
            IsAlreadyValidated = false;
        }

        //Variables to be used for the pay process
        public AuthorizationStatus iApprovalStatus { get; set; }
        public int iTransId { get; set; }
        public int ScreenId { get; set; }
        public int LayoutId { get; set; }
        public int RecordId { get; set; }
        public int CurrentWizardId { get; set; }
        public int iPayRibbonButton { get; set; }
        public bool IsValidate { get; set; }
        public bool IsValidatePayroll { get; set; }
        public bool IsAlreadyValidated { get; set; }
        public String approvedBy { get; set; }
        public String rejectedBy { get; set; }
        public List<String> nextToApprove { get; set; }
        /// <summary>
        /// Derived forms override this to supply extra body columns. The base returns a new empty
        /// list on every call, never null.
        /// </summary>
        public virtual List<PageViewFieldDS> GetDynamicColumnsForBodyField(int iGroupId, string sGroupName, IList<ValueNamePair> formInputParams = null, int isImport=0)
        {
            return new List<PageViewFieldDS>();
        }
        /// <summary>
        /// Header counterpart of GetDynamicColumnsForBodyField with the same parameters, and
        /// likewise returns a new empty list by default.
        /// </summary>
        public virtual List<PageViewFieldDS> GetDynamicColumnsForHeader(int iGroupId, string sGroupName, IList<ValueNamePair> formInputParams = null, int isImport=0)
        {
            return new List<PageViewFieldDS>();
        }
        public List<HeaderExtraFieldsDS> lstHeaderExtraFieldsDS { get; set; }
        public List<FileUploadDS> fileUploadDS { get; set; }
        public object FormObject { get; set; }

        //Used to determine whether the form is dynamic or not
        public bool isDynamic { get; set; }
    }

    /// <summary>
    /// Holds one group's extra body-field rows as untyped objects. The constructor creates the list
    /// and sets isDyanamic to true.
    /// </summary>
    public class BodyExtraFieldsDS
    {
        public BodyExtraFieldsDS()
        {
            lstExtraBodyFields = new List<object>();
            isDyanamic = true;
        }

        public int iGroupId { get; set; }

        public int iTableId { get; set; }

        public String sTableName { get; set; }

        public bool isDyanamic { get; set; }

        public List<object> lstExtraBodyFields { get; set; }
    }

    public class FormRenderRouteDS
    {

        public FormRenderRouteDS()
        {
            pendingDocDS = new PendingDocDS();
            objToggleButton = new ToggleButton();
            documentInfo = new DocumentInfo();
        }

        /// <summary>
        /// Every parameter is optional, but a call with no arguments binds to the parameterless
        /// constructor above. formInputParams, ImportMapping_Details, fileUploadListDS and the
        /// other properties not listed stay at their defaults.
        /// </summary>
        public FormRenderRouteDS(object DataSource = null, int ScreenId = 0,
                                int LayoutId = 0, IList<FormButtonDs> formButtonDs = null,
                                int RecordId = 0, FormRenderObjects formRenderObjects = null, String ScreenName = null, int isImport = 0, int Count = 0, string ServletPath = null, string ContainerID = null, int iReturnId = 0, bool isDynamic = false)
        {
            this.DataSource = DataSource;
            this.ScreenId = ScreenId;
            this.LayoutId = LayoutId;
            this.formButtonDs = formButtonDs;
            this.RecordId = RecordId;
            this.formRenderObjects = formRenderObjects;
            this.ScreenName = ScreenName;
            this.isImport = isImport;
            this.Count = Count;
            this.ServletPath = ServletPath;
            this.ContainerID = ContainerID;
            this.iReturnId = iReturnId;
            this.isDynamic = isDynamic;
            // Both constructors create these three nested objects, so they are non-null after
            // construction unless reassigned.
            pendingDocDS = new PendingDocDS();
            objToggleButton = new ToggleButton();
            documentInfo = new DocumentInfo();
        }
        public object DataSource { get; set; }
        public int ScreenId { get; set; }
        public int Count { get; set; }
        public int LayoutId { get; set; }
        public int RecordId { get; set; }
        public int isImport { get; set; }
        public string ScreenName { get; set; }
        public string ContainerID { get; set; }
        public int iReturnId { get; set; }
        public int iPayRibbonButton { get; set; }
        public int CreatedBy { get; set; }
        public FormRenderObjects formRenderObjects { get; set; }
        public IList<FormButtonDs> formButtonDs { get; set; }
        public IList<ValueNamePair> formInputParams { get; set; }
        public List<ImportMapping_DetailsDS> ImportMapping_Details { get; set; }
        public string ServletPath { get; set; }
        public List<FileUploadDS> fileUploadListDS { get; set; }
        public PendingDocDS pendingDocDS { get; set; }
        public bool isPartial { get; set; }

        //Get, set variable to check whether the form rendering is from dynamic page(TRUE), GENERIC and UPDATE and CANCEL(FALSE)
        public bool isDynamic { get; set; }

        //Get,set variable to check whether search list to search results is enabled.
        public int iBackTrack { get; set; }
        public bool IsSendForApproval { get; set; }
        public string sUniqueFldIds { get; set; }
        public ToggleButton objToggleButton { get; set; }
        public int iMenuId { get; set; }
        public DocumentInfo documentInfo { get; set; }
    }

    /// <summary>
    /// Bundles the button lists and script method references used when rendering a form. No
    /// collection is created here.
    /// </summary>
    public class FormRenderObjects
    {
        public IList<FormButtonDs> formButtonDs { get; set; }
        public IList<FormJSMethods> formJSMethods { get; set; }
        public IList<FormButtonDs> formInnerButtons { get; set; }
    }

    /// <summary>
    /// Creation and modification dates are stored as long values, not as DateTime.
    /// </summary>
    public class DocumentInfo
    {
        public long iCreatedDate { get; set; }
        public long iModifiedDate { get; set; }
        public string sApprovalStatus { get; set; }
        public string sCreatedBy { get; set; }
        public string sModifiedBy { get; set; }
    }

    public class FormJSMethods
    {
        public FormJSMethods()
        {
            iType = 0;
        }
        /// <summary>
        /// A call with no arguments binds to the parameterless constructor, which also leaves iType
        /// at 0.
        /// </summary>
        public FormJSMethods(int Id = 0, String Name = null, int iType = 0)
        {
            this.Id = Id;
            this.Name = Name;
            this.iType = iType;
        }
        public int Id { get; set; }
        public String Name { get; set; }
        public int iType { get; set; }
    }

    public class FormButtonDs
    {
        public FormButtonDs()
        {
        }
        /// <summary>
        /// JSFileName and ImgPath are not set by either constructor and stay null until assigned.
        /// </summary>
        public FormButtonDs(String Id = null, String Name = null, String Caption = null, String JSMethod = null, String Type = null)
        {
            this.Id = Id;
            this.Name = Name;
            this.Caption = Caption;
            this.JSMethod = JSMethod;
            this.Type = Type;
        }
        public String Id { get; set; }
        public String Name { get; set; }
        public String Caption { get; set; }
        public String JSMethod { get; set; }
        public String JSFileName { get; set; }
        public String Type { get; set; }
        public String ImgPath { get; set; }
    }
    /// <summary>
    /// The upload date is stored as a long.
    /// </summary>
    public class FileUploadListDS
    {
        public int iTransId { get; set; }
        public String sDocument { get; set; }
        public String sFileExtension { get; set; }
        public long dUploadedDate { get; set; }
        public String sFileDescription { get; set; }
        public String sGuId { get; set; }
        public int iVersion { get; set; }
    }

}
