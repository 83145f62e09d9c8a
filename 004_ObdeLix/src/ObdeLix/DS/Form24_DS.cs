/*
 * Collects Form 24 return data, where IncomeTaxForm24DS groups company details with lists of
 * salary rows and tax-paid rows. Row values are strings, and some properties are read-only and
 * computed on every read. Each computed property parses others with Helper.GetRealValue, adds or
 * subtracts them, and formats the result with Helper.GetStringValue. Computed properties also read
 * other computed ones and nothing is cached, so a change to an input flows through the whole chain
 * the next time a later total is read.
 */
using System.Collections.Generic;

namespace ObdeLix.DS
{
    public class IncomeTaxForm24DS
    {
        /// <summary>
        /// Creates the details object and both lists so callers can add rows without null checks,
        /// though a setter can still replace them.
        /// </summary>
        public IncomeTaxForm24DS()
        {
            objETDSCompanyDetails = new ETDSCompanyDetails();
            lstSalaryPaidTDS = new List<SalaryPaidTDS>();
            lstTaxPaidDS = new List<TaxPaidDS>();
        }
        public List<TaxPaidDS> lstTaxPaidDS { get; set; }
        public List<SalaryPaidTDS> lstSalaryPaidTDS { get; set; }
        public ETDSCompanyDetails objETDSCompanyDetails { get; set; }
    }
    public class SalaryPaidTDS
    {
        public string Prop_201 { get; set; }
        public string Prop_202 { get; set; }
        public string Prop_203 { get; set; }
        public string Prop_204_1 { get; set; }
        public string Prop_204_2 { get; set; }
        public string Prop_205 { get; set; }
        public string Prop_206 { get; set; }
        public string Prop_207 { get; set; }

        public string Prop_208 { get; set; }

        /// <summary>
        /// Returns the sum of Prop_205, Prop_206 and Prop_207; if they read as 100, 50 and 0, this
        /// returns the string form of 150.
        /// </summary>
        public string Prop_209
        {
            get
            {
                return Helper.GetStringValue(Helper.GetRealValue(Prop_205) + Helper.GetRealValue(Prop_206) + Helper.GetRealValue(Prop_207));
            }
        }



        public string Prop_210 { get; set; }

        /// <summary>
        /// Returns Prop_209 less Prop_210; continuing the example, a Prop_210 of 30 gives 120.
        /// </summary>
        public string Prop_211
        {
            get
            {
                return Helper.GetStringValue(Helper.GetRealValue(Prop_209) - Helper.GetRealValue(Prop_210));
            }
        }


        public string Prop_212 { get; set; }

        /// <summary>
        /// Returns Prop_211 plus Prop_212, so it depends on Prop_205 to Prop_207, Prop_210 and
        /// Prop_212.
        /// </summary>
        public string Prop_213
        {
            get
            {
                return Helper.GetStringValue(Helper.GetRealValue(Prop_211) + Helper.GetRealValue(Prop_212));
            }
        }


        public string Prop_214 { get; set; }
        public string Prop_215 { get; set; }
        public string Prop_216 { get; set; }
        /// <summary>
        /// Returns the sum of the three settable values Prop_214 to Prop_216.
        /// </summary>
        public string Prop_217
        {
            get
            {
                return Helper.GetStringValue(Helper.GetRealValue(Prop_214) + Helper.GetRealValue(Prop_215) + Helper.GetRealValue(Prop_216));
            }
        }
        /// <summary>
        /// Returns Prop_213 less the three-part sum in Prop_217.
        /// </summary>
        public string Prop_218
        {
            get
            {
                return Helper.GetStringValue(Helper.GetRealValue(Prop_213) - Helper.GetRealValue(Prop_217));
            }
        }


        public string Prop_219 { get; set; }
        public string Prop_220 { get; set; }
        public string Prop_221 { get; set; }
        public string Prop_222 { get; set; }
        public string Prop_223 { get; set; }
        /// <summary>
        /// Starts a separate chain from the settable Prop_219 and subtracts the sum of Prop_220 to
        /// Prop_223 in one step.
        /// </summary>
        public string Prop_224
        {
            get
            {
                return Helper.GetStringValue(Helper.GetRealValue(Prop_219) - (Helper.GetRealValue(Prop_220) + Helper.GetRealValue(Prop_221) + Helper.GetRealValue(Prop_222) + Helper.GetRealValue(Prop_223)));
            }
        }


        public string Prop_225 { get; set; }
        /// <summary>
        /// Returns Prop_224 less Prop_225.
        /// </summary>
        public string Prop_226
        {
            get
            {
                return Helper.GetStringValue(Helper.GetRealValue(Prop_224) - Helper.GetRealValue(Prop_225));
            }
        }


        public string Prop_227 { get; set; }
        public string Prop_228 { get; set; }
        public string Prop_229 { get; set; }
        public string Prop_230
        {
            get
            {
                return Helper.GetStringValue(Helper.GetRealValue(Prop_227) + Helper.GetRealValue(Prop_228) + Helper.GetRealValue(Prop_229));
            }
        }

        /// <summary>
        /// Ends the second chain, giving Prop_226 less the sum of Prop_227 to Prop_229.
        /// </summary>
        public string Prop_231
        {
            get
            {
                return Helper.GetStringValue(Helper.GetRealValue(Prop_226) - Helper.GetRealValue(Prop_230));
            }
        }


        public string Prop_232 { get; set; }
        /// <summary>
        /// Surcharge and EduCess are doubles outside the string chain, and no computed property
        /// reads them.
        /// </summary>
        public double Surcharge { get; set; }
        public double EduCess { get; set; }
    }

    public class TaxPaidDS
    {
        public string Prop_233 { get; set; }
        public string Prop_234 { get; set; }
        public string Prop_235 { get; set; }
        public string Prop_236 { get; set; }
        public string Prop_237 { get; set; }
        public string Prop_238 { get; set; }
        /// <summary>
        /// Returns the sum of Prop_234 to Prop_238; Prop_233 and Prop_240 to Prop_244 are not part
        /// of it.
        /// </summary>
        public string Prop_239
        {
            get
            {
                return Helper.GetStringValue(Helper.GetRealValue(Prop_234) + Helper.GetRealValue(Prop_235) + Helper.GetRealValue(Prop_236) +
                    Helper.GetRealValue(Prop_237) + Helper.GetRealValue(Prop_238));
            }
        }


        public string Prop_240 { get; set; }
        public string Prop_241 { get; set; }
        public string Prop_242 { get; set; }
        public string Prop_243 { get; set; }
        public string Prop_244 { get; set; }
    }
}
