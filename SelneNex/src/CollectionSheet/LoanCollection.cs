using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SelneNex.CollectionSheet
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.datacontract.org/2004/07/MFWebService.Classes")]
    public class LoanCollection
    {

        private int accIdField;

        private bool accIdFieldSpecified;

        private decimal balanceField;

        private bool balanceFieldSpecified;

        private int centerIdField;

        private bool centerIdFieldSpecified;

        private string dATEField;

        private decimal dueField;

        private bool dueFieldSpecified;

        private decimal emiAmtField;

        private bool emiAmtFieldSpecified;

        private decimal fINEField;

        private bool fINEFieldSpecified;

        private string groupCodeField;

        private int groupIdField;

        private bool groupIdFieldSpecified;

        private decimal iSsuedAmountField;

        private bool iSsuedAmountFieldSpecified;

        private string iSsuedAmount1Field;

        private decimal installmentField;

        private bool installmentFieldSpecified;

        private decimal intAmtField;

        private bool intAmtFieldSpecified;

        private decimal interestField;

        private bool interestFieldSpecified;

        private string loanNoField;

        private string loanTypeField;

        private string memberIdField;

        private string memberNameField;

        private decimal oDPField;

        private bool oDPFieldSpecified;

        private decimal pPCField;

        private bool pPCFieldSpecified;

        private string particularField;

        private string payDateField;

        private decimal preductionField;

        private bool preductionFieldSpecified;

        private decimal principalField;

        private bool principalFieldSpecified;

        private decimal rebateField;

        private bool rebateFieldSpecified;

        private string rebate1Field;

        private decimal remainingField;

        private bool remainingFieldSpecified;

        private string remaining1Field;

        private int snField;

        private bool snFieldSpecified;

        private string balance1Field;

        private decimal cfaAmountField;

        private bool cfaAmountFieldSpecified;

        private string fine1Field;

        private string interest1Field;

        private decimal monthlyamountField;

        private bool monthlyamountFieldSpecified;

        private int noofdaysField;

        private bool noofdaysFieldSpecified;

        private string principal1Field;

        private decimal schargeField;

        private bool schargeFieldSpecified;

        private string scharge1Field;

        private string txt_DateField;

        private decimal debitprincipleField;

        private bool debitprincipleFieldSpecified;

        private decimal creditprincipalField;

        private bool creditprincipalFieldSpecified;

        private string descriptionField;

        public int AccId
        {
            get
            {
                return this.accIdField;
            }
            set
            {
                this.accIdField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AccIdSpecified
        {
            get
            {
                return this.accIdFieldSpecified;
            }
            set
            {
                this.accIdFieldSpecified = value;
            }
        }

        public decimal Balance
        {
            get
            {
                return this.balanceField;
            }
            set
            {
                this.balanceField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BalanceSpecified
        {
            get
            {
                return this.balanceFieldSpecified;
            }
            set
            {
                this.balanceFieldSpecified = value;
            }
        }

        public int CenterId
        {
            get
            {
                return this.centerIdField;
            }
            set
            {
                this.centerIdField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CenterIdSpecified
        {
            get
            {
                return this.centerIdFieldSpecified;
            }
            set
            {
                this.centerIdFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string DATE
        {
            get
            {
                return this.dATEField;
            }
            set
            {
                this.dATEField = value;
            }
        }

        public decimal Due
        {
            get
            {
                return this.dueField;
            }
            set
            {
                this.dueField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DueSpecified
        {
            get
            {
                return this.dueFieldSpecified;
            }
            set
            {
                this.dueFieldSpecified = value;
            }
        }

        public decimal EmiAmt
        {
            get
            {
                return this.emiAmtField;
            }
            set
            {
                this.emiAmtField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EmiAmtSpecified
        {
            get
            {
                return this.emiAmtFieldSpecified;
            }
            set
            {
                this.emiAmtFieldSpecified = value;
            }
        }

        public decimal FINE
        {
            get
            {
                return this.fINEField;
            }
            set
            {
                this.fINEField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FINESpecified
        {
            get
            {
                return this.fINEFieldSpecified;
            }
            set
            {
                this.fINEFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string GroupCode
        {
            get
            {
                return this.groupCodeField;
            }
            set
            {
                this.groupCodeField = value;
            }
        }

        public int GroupId
        {
            get
            {
                return this.groupIdField;
            }
            set
            {
                this.groupIdField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GroupIdSpecified
        {
            get
            {
                return this.groupIdFieldSpecified;
            }
            set
            {
                this.groupIdFieldSpecified = value;
            }
        }

        public decimal ISsuedAmount
        {
            get
            {
                return this.iSsuedAmountField;
            }
            set
            {
                this.iSsuedAmountField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ISsuedAmountSpecified
        {
            get
            {
                return this.iSsuedAmountFieldSpecified;
            }
            set
            {
                this.iSsuedAmountFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string ISsuedAmount1
        {
            get
            {
                return this.iSsuedAmount1Field;
            }
            set
            {
                this.iSsuedAmount1Field = value;
            }
        }

        public decimal Installment
        {
            get
            {
                return this.installmentField;
            }
            set
            {
                this.installmentField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InstallmentSpecified
        {
            get
            {
                return this.installmentFieldSpecified;
            }
            set
            {
                this.installmentFieldSpecified = value;
            }
        }

        public decimal IntAmt
        {
            get
            {
                return this.intAmtField;
            }
            set
            {
                this.intAmtField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IntAmtSpecified
        {
            get
            {
                return this.intAmtFieldSpecified;
            }
            set
            {
                this.intAmtFieldSpecified = value;
            }
        }

        public decimal Interest
        {
            get
            {
                return this.interestField;
            }
            set
            {
                this.interestField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InterestSpecified
        {
            get
            {
                return this.interestFieldSpecified;
            }
            set
            {
                this.interestFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string LoanNo
        {
            get
            {
                return this.loanNoField;
            }
            set
            {
                this.loanNoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string LoanType
        {
            get
            {
                return this.loanTypeField;
            }
            set
            {
                this.loanTypeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string MemberId
        {
            get
            {
                return this.memberIdField;
            }
            set
            {
                this.memberIdField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string MemberName
        {
            get
            {
                return this.memberNameField;
            }
            set
            {
                this.memberNameField = value;
            }
        }

        public decimal ODP
        {
            get
            {
                return this.oDPField;
            }
            set
            {
                this.oDPField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ODPSpecified
        {
            get
            {
                return this.oDPFieldSpecified;
            }
            set
            {
                this.oDPFieldSpecified = value;
            }
        }

        public decimal PPC
        {
            get
            {
                return this.pPCField;
            }
            set
            {
                this.pPCField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PPCSpecified
        {
            get
            {
                return this.pPCFieldSpecified;
            }
            set
            {
                this.pPCFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string Particular
        {
            get
            {
                return this.particularField;
            }
            set
            {
                this.particularField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string PayDate
        {
            get
            {
                return this.payDateField;
            }
            set
            {
                this.payDateField = value;
            }
        }

        public decimal Preduction
        {
            get
            {
                return this.preductionField;
            }
            set
            {
                this.preductionField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PreductionSpecified
        {
            get
            {
                return this.preductionFieldSpecified;
            }
            set
            {
                this.preductionFieldSpecified = value;
            }
        }

        public decimal Principal
        {
            get
            {
                return this.principalField;
            }
            set
            {
                this.principalField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PrincipalSpecified
        {
            get
            {
                return this.principalFieldSpecified;
            }
            set
            {
                this.principalFieldSpecified = value;
            }
        }

        public decimal Rebate
        {
            get
            {
                return this.rebateField;
            }
            set
            {
                this.rebateField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RebateSpecified
        {
            get
            {
                return this.rebateFieldSpecified;
            }
            set
            {
                this.rebateFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string Rebate1
        {
            get
            {
                return this.rebate1Field;
            }
            set
            {
                this.rebate1Field = value;
            }
        }

        public decimal Remaining
        {
            get
            {
                return this.remainingField;
            }
            set
            {
                this.remainingField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RemainingSpecified
        {
            get
            {
                return this.remainingFieldSpecified;
            }
            set
            {
                this.remainingFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string Remaining1
        {
            get
            {
                return this.remaining1Field;
            }
            set
            {
                this.remaining1Field = value;
            }
        }

        public int Sn
        {
            get
            {
                return this.snField;
            }
            set
            {
                this.snField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SnSpecified
        {
            get
            {
                return this.snFieldSpecified;
            }
            set
            {
                this.snFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string balance1
        {
            get
            {
                return this.balance1Field;
            }
            set
            {
                this.balance1Field = value;
            }
        }

        public decimal cfaAmount
        {
            get
            {
                return this.cfaAmountField;
            }
            set
            {
                this.cfaAmountField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool cfaAmountSpecified
        {
            get
            {
                return this.cfaAmountFieldSpecified;
            }
            set
            {
                this.cfaAmountFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string fine1
        {
            get
            {
                return this.fine1Field;
            }
            set
            {
                this.fine1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string interest1
        {
            get
            {
                return this.interest1Field;
            }
            set
            {
                this.interest1Field = value;
            }
        }

        public decimal monthlyamount
        {
            get
            {
                return this.monthlyamountField;
            }
            set
            {
                this.monthlyamountField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool monthlyamountSpecified
        {
            get
            {
                return this.monthlyamountFieldSpecified;
            }
            set
            {
                this.monthlyamountFieldSpecified = value;
            }
        }

        public int noofdays
        {
            get
            {
                return this.noofdaysField;
            }
            set
            {
                this.noofdaysField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool noofdaysSpecified
        {
            get
            {
                return this.noofdaysFieldSpecified;
            }
            set
            {
                this.noofdaysFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string principal1
        {
            get
            {
                return this.principal1Field;
            }
            set
            {
                this.principal1Field = value;
            }
        }

        public decimal scharge
        {
            get
            {
                return this.schargeField;
            }
            set
            {
                this.schargeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool schargeSpecified
        {
            get
            {
                return this.schargeFieldSpecified;
            }
            set
            {
                this.schargeFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string scharge1
        {
            get
            {
                return this.scharge1Field;
            }
            set
            {
                this.scharge1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string txt_Date
        {
            get
            {
                return this.txt_DateField;
            }
            set
            {
                this.txt_DateField = value;
            }
        }

        public decimal debitprinciple
        {
            get
            {
                return this.debitprincipleField;
            }
            set
            {
                this.debitprincipleField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool debitprincipleSpecified
        {
            get
            {
                return this.debitprincipleFieldSpecified;
            }
            set
            {
                this.debitprincipleFieldSpecified = value;
            }
        }

        public decimal creditprincipal
        {
            get
            {
                return this.creditprincipalField;
            }
            set
            {
                this.creditprincipalField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool creditprincipalSpecified
        {
            get
            {
                return this.creditprincipalFieldSpecified;
            }
            set
            {
                this.creditprincipalFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string Description
        {
            get
            {
                return this.descriptionField;
            }
            set
            {
                this.descriptionField = value;
            }
        }
    }

}
