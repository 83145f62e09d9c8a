/*
 * Serializable contracts for quick-create, account transfer, department appropriation, budget and
 * back-track requests. QuickCreate and DefaultFields carry FieldsDtls arrays describing fields,
 * QuickCreateSave carries QuickCreateSavingFields rows plus language, master, login and location
 * ids, and Budgets holds BudgetsDtls rows per master and period. Every member is a plain property
 * except in DeptAppropriation, which backs its two values with private fields.
 */
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;
using Focus.Common.DataStructs;

namespace Focus.Masters.DataStructs
{
		[Serializable]
		[DataContract]
		public class QuickCreate
		{
			[DataMember]
			public bool SearchType { get; set; }
			[DataMember]
			public string ErrorMessege { get; set; }
			[DataMember]
			public FieldsDtls[] FieldsDtls { get; set; }
			[DataMember]
			public IdNamePair[] IdNamepair { get; set; }
			[DataMember]
			public List<IdNamePair> IncrementData { get; set; }
        }
		
        [Serializable]
		[DataContract]
		public class DefaultFields
		{
			[DataMember]
			public int iMasterTypeId { get; set; }
			[DataMember]
			public int iLanguageId { get; set; }
			[DataMember]
			public int iMasterId { get; set; }
			[DataMember]
			public bool SearchType { get; set; }
			[DataMember]
			public FieldsDtls[] FieldsDtls { get; set; }

			[DataMember]
			public int LogId { get; set; }

			[DataMember]
			public int AltLanguageId { get; set; }
		}
	
        
		
		[Serializable]
		[DataContract]
		public class QuickCreateSave
		{
			[DataMember]
			public QuickCreateSavingFields[] QuickCreateSavingFields { get; set; }
			[DataMember]
			public string Alias { get; set; }
			[DataMember]
			public int DefaultLanguageId { get; set; }
			[DataMember]
			public int AlternateLanguageId { get; set; }
			[DataMember]
			public int MasterId { get; set; }
			[DataMember]
			public int MasterTypeId { get; set; }
			[DataMember]
			public int LanguageId { get; set; }
			[DataMember]
			public bool SearchByCode { get; set; }
			[DataMember]
			public int LoginId { get; set; }
			[DataMember]
			public int LocationId { get; set; }

			[DataMember]
			public int LogId { get; set; }
			[DataMember]
			public int ParentId { get; set; }
		}
		
		[Serializable]
		[DataContract]
		public class QuickCreateSavingFields
		{
			[DataMember]
			public string TableName { get; set; }
			[DataMember]
			public int DisplayControlId { get; set; }
			[DataMember]
			public string FieldName { get; set; }
			[DataMember]
			public string DefaultValue { get; set; }
			[DataMember]
			public int DataTypeId { get; set; }
			/// <summary>
			/// Typed as object, like FieldsDtls.Value, so the runtime type must be one the
			/// serializer knows.
			/// </summary>
			[DataMember]
			public object Value { get; set; }
			[DataMember]
			public bool IsMainTable { get; set; }
			[DataMember]
			public bool IsAuditTrial { get; set; }
			[DataMember]
			public int FieldId { get; set; }
		}

	[Serializable]
		[DataContract]
		public class AccountTransfer
		{
			[DataMember]
			public int FromAccount { get; set; }

			[DataMember]
			public int ToAccountId { get; set; }

			[DataMember]
			public bool IsAccountTransfer { get; set; }
		}
	
        [Serializable]
		[DataContract]
		public class DeptAppropriation
		{
			/// <summary>
			/// Backing fields for DeptId and Value; both the property setters and the two-argument
			/// constructor write these same fields.
			/// </summary>
			private int m_iId;
			private double m_dValue;

			/// <summary>
			/// Leaves DeptId and Value at 0 and ErrorMesseege null.
			/// </summary>
			public DeptAppropriation()
			{
			}
			/// <summary>
			/// Sets both values at once; for example, (4, 250.0) gives DeptId 4 and Value 250.0,
			/// while ErrorMesseege stays null.
			/// </summary>
			public DeptAppropriation(int iDeptId,double dValue)
			{
				m_iId = iDeptId;
				m_dValue = dValue;
			}

			[DataMember]
			public int DeptId
			{
				get
				{
					return m_iId;
				}
				set
				{
					m_iId = value;
				}
			}
			[DataMember]
			public double Value
			{
				get
				{
					return m_dValue;
				}
				set
				{
					m_dValue = value;
				}
			}
			[DataMember]
			public string ErrorMesseege
			{
				get;
				set;
			}
		}
		[Serializable]
		[DataContract]
		public class Budgets
		{
			[DataMember]
			public BudgetsDtls[] BudgetsDtls { get; set;}
			[DataMember]
			public bool IsAccount { get; set; }
			[DataMember]
			public string ErrorMessege { get; set; }
			[DataMember]
			public int SelectedRowId { get; set; }
			[DataMember]
			public int MasterTypeId { get; set; }
		}

		[Serializable]
		[DataContract]
		public class BudgetsDtls
		{
			[DataMember]
			public int MasterId { get; set; }
			[DataMember]
			public int Period { get; set; }
			/// <summary>
			/// BudgetValue is double while Quantity is decimal, so arithmetic that mixes the two
			/// needs an explicit conversion.
			/// </summary>
			[DataMember]
			public double BudgetValue { get; set; }

			[DataMember]
			public decimal Quantity { get; set; }
		}
		[Serializable]
		[DataContract]
		public class BackTrackLoad
		{
			[DataMember]
			public bool IsAccount { get; set; }
			[DataMember]
			public int SelectedRowId { get; set; }
			/// <summary>
			/// SelectedMonth and SelectedYear are separate ints with no range check here, so a
			/// value such as month 13 passes through unchanged.
			/// </summary>
			[DataMember]
			public int SelectedMonth { get; set; }
			[DataMember]
			public int SelectedYear { get; set; }
			[DataMember]
			public bool IsMonth { get; set; }
			[DataMember]
			public int StartDate { get; set; }
			[DataMember]
			public bool IsIgnoreStockTransfer { get; set; }
		}
}
