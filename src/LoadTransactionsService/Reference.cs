namespace ElviZo.LoadTransactionsService {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/AgriBonus.Switch.DO")]
    public partial class BalanceData : object, System.ComponentModel.INotifyPropertyChanged {
        
        private decimal availRandsField;
        
        private bool availRandsFieldSpecified;
        
        private int availUnitsField;
        
        private bool availUnitsFieldSpecified;
        
        private string awardAllocField;
        
        private int baseUnitsField;
        
        private bool baseUnitsFieldSpecified;
        
        private int bonusUnitsField;
        
        private bool bonusUnitsFieldSpecified;
        
        private string currTierField;
        
        private int durationField;
        
        private bool durationFieldSpecified;
        
        private int expUnitsField;
        
        private bool expUnitsFieldSpecified;
        
        private string mPAccField;
        
        private int nCUsedUnitsField;
        
        private bool nCUsedUnitsFieldSpecified;
        
        private string orgIdField;
        
        private double prevStmtBalField;
        
        private bool prevStmtBalFieldSpecified;
        
        private System.DateTime prevStmtDateField;
        
        private bool prevStmtDateFieldSpecified;
        
        private string productIdField;
        
        private int stmtNoField;
        
        private bool stmtNoFieldSpecified;
        
        private string stmtStatusField;
        
        private int tXToTierField;
        
        private bool tXToTierFieldSpecified;
        
        private int unitsToTierField;
        
        private bool unitsToTierFieldSpecified;
        
        private int usedUnitsField;
        
        private bool usedUnitsFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public decimal AvailRands {
            get {
                return this.availRandsField;
            }
            set {
                this.availRandsField = value;
                this.RaisePropertyChanged("AvailRands");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AvailRandsSpecified {
            get {
                return this.availRandsFieldSpecified;
            }
            set {
                this.availRandsFieldSpecified = value;
                this.RaisePropertyChanged("AvailRandsSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int AvailUnits {
            get {
                return this.availUnitsField;
            }
            set {
                this.availUnitsField = value;
                this.RaisePropertyChanged("AvailUnits");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AvailUnitsSpecified {
            get {
                return this.availUnitsFieldSpecified;
            }
            set {
                this.availUnitsFieldSpecified = value;
                this.RaisePropertyChanged("AvailUnitsSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public string AwardAlloc {
            get {
                return this.awardAllocField;
            }
            set {
                this.awardAllocField = value;
                this.RaisePropertyChanged("AwardAlloc");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int BaseUnits {
            get {
                return this.baseUnitsField;
            }
            set {
                this.baseUnitsField = value;
                this.RaisePropertyChanged("BaseUnits");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BaseUnitsSpecified {
            get {
                return this.baseUnitsFieldSpecified;
            }
            set {
                this.baseUnitsFieldSpecified = value;
                this.RaisePropertyChanged("BaseUnitsSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public int BonusUnits {
            get {
                return this.bonusUnitsField;
            }
            set {
                this.bonusUnitsField = value;
                this.RaisePropertyChanged("BonusUnits");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BonusUnitsSpecified {
            get {
                return this.bonusUnitsFieldSpecified;
            }
            set {
                this.bonusUnitsFieldSpecified = value;
                this.RaisePropertyChanged("BonusUnitsSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public string CurrTier {
            get {
                return this.currTierField;
            }
            set {
                this.currTierField = value;
                this.RaisePropertyChanged("CurrTier");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public int Duration {
            get {
                return this.durationField;
            }
            set {
                this.durationField = value;
                this.RaisePropertyChanged("Duration");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DurationSpecified {
            get {
                return this.durationFieldSpecified;
            }
            set {
                this.durationFieldSpecified = value;
                this.RaisePropertyChanged("DurationSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public int ExpUnits {
            get {
                return this.expUnitsField;
            }
            set {
                this.expUnitsField = value;
                this.RaisePropertyChanged("ExpUnits");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExpUnitsSpecified {
            get {
                return this.expUnitsFieldSpecified;
            }
            set {
                this.expUnitsFieldSpecified = value;
                this.RaisePropertyChanged("ExpUnitsSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public string MPAcc {
            get {
                return this.mPAccField;
            }
            set {
                this.mPAccField = value;
                this.RaisePropertyChanged("MPAcc");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public int NCUsedUnits {
            get {
                return this.nCUsedUnitsField;
            }
            set {
                this.nCUsedUnitsField = value;
                this.RaisePropertyChanged("NCUsedUnits");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NCUsedUnitsSpecified {
            get {
                return this.nCUsedUnitsFieldSpecified;
            }
            set {
                this.nCUsedUnitsFieldSpecified = value;
                this.RaisePropertyChanged("NCUsedUnitsSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public string OrgId {
            get {
                return this.orgIdField;
            }
            set {
                this.orgIdField = value;
                this.RaisePropertyChanged("OrgId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public double PrevStmtBal {
            get {
                return this.prevStmtBalField;
            }
            set {
                this.prevStmtBalField = value;
                this.RaisePropertyChanged("PrevStmtBal");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PrevStmtBalSpecified {
            get {
                return this.prevStmtBalFieldSpecified;
            }
            set {
                this.prevStmtBalFieldSpecified = value;
                this.RaisePropertyChanged("PrevStmtBalSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public System.DateTime PrevStmtDate {
            get {
                return this.prevStmtDateField;
            }
            set {
                this.prevStmtDateField = value;
                this.RaisePropertyChanged("PrevStmtDate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PrevStmtDateSpecified {
            get {
                return this.prevStmtDateFieldSpecified;
            }
            set {
                this.prevStmtDateFieldSpecified = value;
                this.RaisePropertyChanged("PrevStmtDateSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public string ProductId {
            get {
                return this.productIdField;
            }
            set {
                this.productIdField = value;
                this.RaisePropertyChanged("ProductId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public int StmtNo {
            get {
                return this.stmtNoField;
            }
            set {
                this.stmtNoField = value;
                this.RaisePropertyChanged("StmtNo");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StmtNoSpecified {
            get {
                return this.stmtNoFieldSpecified;
            }
            set {
                this.stmtNoFieldSpecified = value;
                this.RaisePropertyChanged("StmtNoSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=15)]
        public string StmtStatus {
            get {
                return this.stmtStatusField;
            }
            set {
                this.stmtStatusField = value;
                this.RaisePropertyChanged("StmtStatus");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public int TXToTier {
            get {
                return this.tXToTierField;
            }
            set {
                this.tXToTierField = value;
                this.RaisePropertyChanged("TXToTier");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TXToTierSpecified {
            get {
                return this.tXToTierFieldSpecified;
            }
            set {
                this.tXToTierFieldSpecified = value;
                this.RaisePropertyChanged("TXToTierSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public int UnitsToTier {
            get {
                return this.unitsToTierField;
            }
            set {
                this.unitsToTierField = value;
                this.RaisePropertyChanged("UnitsToTier");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UnitsToTierSpecified {
            get {
                return this.unitsToTierFieldSpecified;
            }
            set {
                this.unitsToTierFieldSpecified = value;
                this.RaisePropertyChanged("UnitsToTierSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public int UsedUnits {
            get {
                return this.usedUnitsField;
            }
            set {
                this.usedUnitsField = value;
                this.RaisePropertyChanged("UsedUnits");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UsedUnitsSpecified {
            get {
                return this.usedUnitsFieldSpecified;
            }
            set {
                this.usedUnitsFieldSpecified = value;
                this.RaisePropertyChanged("UsedUnitsSpecified");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

namespace ElviZo.LoadTransactionsService {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="BalanceEnquiry", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class BalanceEnquiry {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string cardNumber;
        
        /// <remarks/>
        public BalanceEnquiry() {
        }
        
        /// <remarks/>
        public BalanceEnquiry(string cardNumber) {
            this.cardNumber = cardNumber;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="BalanceEnquiryResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class BalanceEnquiryResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ElviZo.LoadTransactionsService.BalanceData BalanceEnquiryResult;
        
        /// <remarks/>
        public BalanceEnquiryResponse() {
        }
        
        /// <remarks/>
        public BalanceEnquiryResponse(ElviZo.LoadTransactionsService.BalanceData BalanceEnquiryResult) {
            this.BalanceEnquiryResult = BalanceEnquiryResult;
        }
    }
}
