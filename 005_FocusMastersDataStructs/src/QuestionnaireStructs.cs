/*
 * Holds questionnaire data for DataContract transfer. QuestionnaireResult ties a profile id and a
 * result id to a FromPoint-to-ToPoint band with remarks. QuestionnaireDetails holds one detail row
 * of a question: paired numeric, text and decimal values, with its points and remarks.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Focus.Masters.DataStructs
{
    [DataContract()]
    [Serializable()]

    public class QuestionnaireResult
    {
        /// <summary>
        /// A byte, so it holds only 0 to 255.
        /// </summary>
        [DataMember()]
        public byte ProfileId { set; get; }
        [DataMember()]
        public int ResultId { set; get; }
        [DataMember()]
        public decimal FromPoint { set; get; }
        [DataMember()]
        public decimal ToPoint { set; get; }
        [DataMember()]
        public string Remarks { set; get; }
    }
    [DataContract()]
    [Serializable()]
    public class QuestionnaireDetails
    {
        [DataMember()]
        public int QuestionDetailId { set; get; }
        [DataMember()]
        public int QuestionId { set; get; }
        [DataMember()]
        public int NumValue1 { set; get; }
        [DataMember()]
        public int NumValue2 { set; get; }
        [DataMember()]
        public string TextValue1 { set; get; }
        [DataMember()]
        public string TextValue2 { set; get; }
        [DataMember()]
        public decimal DecValue1 { set; get; }
        [DataMember()]
        public decimal DecValue2 { set; get; }
        [DataMember()]
        public decimal Points { set; get; }
        [DataMember()]
        public string Remarks { set; get; }
    }
}
