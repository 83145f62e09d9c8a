/*
 * Declares an employee tax declaration request and response, a standalone
 * ETDSProcessResponseMessage, and an ETDS request and response pair. The declaration request sends
 * a declaration, proof rows with their header, and HraEmpDeclarationDS rows. The declaration
 * response returns these plus deduction and perquisite rows.
 */
using ObdeLix.Infrastructure;
using System.Collections.Generic;
using ObdeLix.DataStructs;

namespace ObdeLix.DS.Messages
{
    public class EmployeeTaxDeclarationRequestMessage : RequestMessage
    {
        public EmpDeclarationDetailsDS empTaxDeclDS { get; set; }
        public List<SubmitTaxProofs_DetailsDS> submitTaxProofs_DetailsDS { get; set; }
        public SubmitTaxProofsDS submitTaxProofsDS { get; set; }
        public List<HraEmpDeclarationDS> hraEmpDeclarationDS { get; set; }

        public EmployeeTaxDeclarationRequestMessage() { }
    }
    public class EmployeeTaxDeclarationResponseMessage : ResponseMessage
    {
        public EmpDeclarationDetailsDS empTaxDeclDS { get; set; }
        public List<SubmitTaxProofs_DetailsDS> submitTaxProofs_DetailsDS { get; set; }
        public SubmitTaxProofsDS submitTaxProofsDS { get; set; }
        public List<EmpDeclarationDeductionsDS> deduction_DetailsDS { get; set; }
        public List<EmpDeclarationPerquisitesDS> perquisitesDS { get; set; }
        public List<HraEmpDeclarationDS> hraEmpDeclarationDS { get; set; }

        public EmployeeTaxDeclarationResponseMessage() { }
    }

    /// <summary>
    /// Returns one TdsProcessDS and a list of them, plus one adjustment header and a list of
    /// adjustment detail views.
    /// </summary>
    public class ETDSProcessResponseMessage : ResponseMessage
    {
        public TdsProcessDS tdsProcessDS { get; set; }
        public List<TdsProcessDS> lstTdsProcessDS { get; set; }
        public Etds_AdjustmentDs etds_AdjustmentDs { get; set; }
        public List<Etds_AdjustmentDetailsViewDs> lstEtds_AdjustmentDetailsViewDs { get; set; }
        public ETDSProcessResponseMessage() { }
    }


    public class ETDSRequestMessage : RequestMessage
    {
        /// <summary>
        /// Both ids are public fields that start at 0, and neither ETDS type declares a
        /// constructor.
        /// </summary>
        public int iTemplateId;
        public EtdsDS etdsDS;
        public int iEtdsDetailsId;
       
    }
    public class ETDSResponseMessage : ResponseMessage
    {
        public List<EtdsDS> etdsDSList;
        public EtdsDS etdsDs;
        public List<Dictionary<int, int>> MappedList;
        public List<EtdsMappingFieldsDS> lstEtdsMappingFieldsDS;
        
    }

    
}
