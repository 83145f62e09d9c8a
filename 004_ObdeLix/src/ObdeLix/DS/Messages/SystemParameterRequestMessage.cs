/*
 * The request gathers a template id and one object each of SystemParameterDS, PTDS, ESIDS, EtdsDS,
 * PFDS, SysPar_GratuityDS, PayrollComponentTemplateDS and CPFDS. The response returns parameter
 * lists, revision data, gratuity master and detail rows, earning-deduction and slab rows, and
 * earning components.
 */
using System.Collections.Generic;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Messages
{
    public class SystemParametersRequestMessage : RequestMessage
    {
        /// <summary>
        /// This is a public field defaulting to 0, unlike the other request members, which are
        /// properties.
        /// </summary>
        public int iTemplateId;
        public SystemParameterDS sysParamDS { get; set; }
       public PTDS ptDS { get; set; }
        public ESIDS esiDS { get; set; }
        public EtdsDS etdsDetailsDS { get; set; }
        public PFDS PfDs { get; set; }
        public SysPar_GratuityDS SysPar_GratuityDS { get; set; }
        public PayrollComponentTemplateDS preferenceRevisionsDS { get; set; }
        public CPFDS CpfDs { get; set; }
        public SystemParametersRequestMessage() { }
    }
    public class SystemParametersResponseMessage : ResponseMessage
    {
        /// <summary>
        /// lstData and systemparameterDS both hold SystemParameterDS items, the first as a List
        /// field and the second as an IList property.
        /// </summary>
        public List<SystemParameterDS> lstData;
        public PayrollComponentTemplateDS revisions;
        public IList<SystemParameterDS> systemparameterDS { get; set; }

        public SysPar_GratuityDS sysPar_GratuityMasterDS { get; set; }

        public SysPar_Gratuity_DetailsDS sysPar_Gratuity_DetailsDS { get; set; }

        public List<SysPar_Gratuity_DetailsDS> Revisions { get; set; }
        public List<SysPar_GratuityEarDed_DetailsDS> sysPar_GratuityEarDed_DetailsList { get; set; }
        public List<SysPar_GratuitySlab_DetailsDS> sysPar_GratuitySlab_DetailsList { get; set; }
        public List<ComponentsDS> EarningComponent_DS { get; set; }
        public SystemParametersResponseMessage() { }
    }

}
