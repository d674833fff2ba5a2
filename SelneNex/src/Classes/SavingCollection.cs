/*
 * Holds one member's saving account values, all set through a single constructor. This type is
 * separate from CollectionSheet.SavingCollection, which the adapters in this namespace bind.
 */
using System;
using SelneNex.CollectionSheet;

namespace SelneNex.Classes
{
    public class SavingCollection
    {
        public String MemberName {get; set;}
        public String SavingType {get;set;}
        public String ClientId {get;set;}
        public String AccountNo {get;set;}
        public Decimal Balance {get;set;}
        public Decimal Amount {get;set;}
        public string GroupCode { get; set; }

        /// <summary>
        /// The parameter order is clientId, name, groupCode, accountno, balance, amount, so callers
        /// must pass groupCode third.
        /// </summary>
        public SavingCollection(string clientId,string name,string groupCode,string accountno,decimal balance, decimal amount)
	    {
            this.ClientId = clientId;
            this.MemberName = name;
            this.AccountNo = accountno;
            this.Balance = balance;
            this.Amount = amount;
            this.SavingType = SavingType;
           this.GroupCode = groupCode;
	    }
    }
}
