/*
 * Holds two lists for the form, its detail rows and its pay-frequency periods; both are created
 * empty in the constructor.
 */
namespace ObdeLix.DS
{
    using System.Collections.Generic;

    public class Form_ecrDs
    {
        public Form_ecrDs()
        {
            from_ecrDsFormEcrDetailsDS = new List<Form_ecrDsFormEcrDetailsDS>();
            from_ecrDsPayFrequencyPeriodDS = new List<Form_ecrDsPayFrequencyPeriodDS>();
        }

        public List<Form_ecrDsFormEcrDetailsDS> from_ecrDsFormEcrDetailsDS { get; set; }

        public List<Form_ecrDsPayFrequencyPeriodDS> from_ecrDsPayFrequencyPeriodDS { get; set; }

    }
}
