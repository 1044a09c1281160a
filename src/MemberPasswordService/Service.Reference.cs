namespace ElviZo.MemberPasswordService {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class MemberUtilsServiceClient : System.ServiceModel.ClientBase<ElviZo.MemberPasswordService.MemberUtilsService>, ElviZo.MemberPasswordService.MemberUtilsService {
        
        public MemberUtilsServiceClient() {
        }
        
        public MemberUtilsServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public MemberUtilsServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public MemberUtilsServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public MemberUtilsServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public ElviZo.MemberPasswordService.ResendOTPResponse ResendOTP(ElviZo.MemberPasswordService.ResendOTP request) {
            return base.Channel.ResendOTP(request);
        }
        
        public ElviZo.MemberPasswordService.MemberDuplicateCheckResponse MemberDuplicateCheck(ElviZo.MemberPasswordService.MemberDuplicateCheck request) {
            return base.Channel.MemberDuplicateCheck(request);
        }
        
        public ElviZo.MemberPasswordService.MemberPasswordResetResponse MemberPasswordReset(ElviZo.MemberPasswordService.MemberPasswordReset request) {
            return base.Channel.MemberPasswordReset(request);
        }
        
        public ElviZo.MemberPasswordService.ValidateOTPResponse ValidateOTP(ElviZo.MemberPasswordService.ValidateOTP request) {
            return base.Channel.ValidateOTP(request);
        }
        
        public ElviZo.MemberPasswordService.SendMemberCardSMSResponse SendMemberCardSMS(ElviZo.MemberPasswordService.SendMemberCardSMS request) {
            return base.Channel.SendMemberCardSMS(request);
        }
        
        public ElviZo.MemberPasswordService.MemberSearchResponse1 MemberSearch(ElviZo.MemberPasswordService.MemberSearch request) {
            return base.Channel.MemberSearch(request);
        }
        
        public ElviZo.MemberPasswordService.SendMemberCardEmailResponse SendMemberCardEmail(ElviZo.MemberPasswordService.SendMemberCardEmail request) {
            return base.Channel.SendMemberCardEmail(request);
        }
    }
}

namespace ElviZo.LoadTransactionsService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/AgriBonus.Switch.DO")]
    public partial class AccrualData : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string actClassField;
        
        private System.DateTime actDateField;

        private bool actDateFieldSpecified;
        
        private System.Nullable<System.DateTime> actEndDateField;

        private bool actEndDateFieldSpecified;
        
        private string actInvNumberField;
        
        private string actProdField;
        
        private int actSeqField;

        private bool actSeqFieldSpecified;
        
        private float actValueField;

        private bool actValueFieldSpecified;
        
        private string agentMPAccField;
        
        private string auditUserField;
        
        private int baseUnitsField;

        private bool baseUnitsFieldSpecified;
        
        private string bonusDescField;
        
        private string bonusIdField;
        
        private int bonusUnitsField;

        private bool bonusUnitsFieldSpecified;
        
        private string bookClassField;
        
        private System.Nullable<short> couponNumberField;

        private bool couponNumberFieldSpecified;
        
        private string descrField;
        
        private string destinationField;
        
        private string flightClassField;
        
        private string flightNumberField;
        
        private int loadSeqField;

        private bool loadSeqFieldSpecified;
        
        private string loadTypeField;
        
        private string mPAccField;
        
        private string nameField;
        
        private string orgIdField;
        
        private string originField;
        
        private string partkeyField;
        
        private string partnerIdField;
        
        private string productIdField;
        
        private int quantityField;

        private bool quantityFieldSpecified;
        
        private string reversalIdField;
        
        private string terminalIdField;

        private string ticketNumberField;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public string ActClass {
            get {
                return this.actClassField;
            }
            set {
                this.actClassField = value;
                this.RaisePropertyChanged("ActClass");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public System.DateTime ActDate {
            get {
                return this.actDateField;
            }
            set {
                this.actDateField = value;
                this.RaisePropertyChanged("ActDate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActDateSpecified {
            get {
                return this.actDateFieldSpecified;
            }
            set {
                this.actDateFieldSpecified = value;
                this.RaisePropertyChanged("ActDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public System.Nullable<System.DateTime> ActEndDate {
            get {
                return this.actEndDateField;
            }
            set {
                this.actEndDateField = value;
                this.RaisePropertyChanged("ActEndDate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActEndDateSpecified {
            get {
                return this.actEndDateFieldSpecified;
            }
            set {
                this.actEndDateFieldSpecified = value;
                this.RaisePropertyChanged("ActEndDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public string ActInvNumber {
            get {
                return this.actInvNumberField;
            }
            set {
                this.actInvNumberField = value;
                this.RaisePropertyChanged("ActInvNumber");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public string ActProd {
            get {
                return this.actProdField;
            }
            set {
                this.actProdField = value;
                this.RaisePropertyChanged("ActProd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public int ActSeq {
            get {
                return this.actSeqField;
            }
            set {
                this.actSeqField = value;
                this.RaisePropertyChanged("ActSeq");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActSeqSpecified {
            get {
                return this.actSeqFieldSpecified;
            }
            set {
                this.actSeqFieldSpecified = value;
                this.RaisePropertyChanged("ActSeqSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public float ActValue {
            get {
                return this.actValueField;
            }
            set {
                this.actValueField = value;
                this.RaisePropertyChanged("ActValue");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActValueSpecified {
            get {
                return this.actValueFieldSpecified;
            }
            set {
                this.actValueFieldSpecified = value;
                this.RaisePropertyChanged("ActValueSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public string AgentMPAcc {
            get {
                return this.agentMPAccField;
            }
            set {
                this.agentMPAccField = value;
                this.RaisePropertyChanged("AgentMPAcc");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public string AuditUser {
            get {
                return this.auditUserField;
            }
            set {
                this.auditUserField = value;
                this.RaisePropertyChanged("AuditUser");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public int BaseUnits {
            get {
                return this.baseUnitsField;
            }
            set {
                this.baseUnitsField = value;
                this.RaisePropertyChanged("BaseUnits");
            }
        }
        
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public string BonusDesc {
            get {
                return this.bonusDescField;
            }
            set {
                this.bonusDescField = value;
                this.RaisePropertyChanged("BonusDesc");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public string BonusId {
            get {
                return this.bonusIdField;
            }
            set {
                this.bonusIdField = value;
                this.RaisePropertyChanged("BonusId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public int BonusUnits {
            get {
                return this.bonusUnitsField;
            }
            set {
                this.bonusUnitsField = value;
                this.RaisePropertyChanged("BonusUnits");
            }
        }
        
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public string BookClass {
            get {
                return this.bookClassField;
            }
            set {
                this.bookClassField = value;
                this.RaisePropertyChanged("BookClass");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=14)]
        public System.Nullable<short> CouponNumber {
            get {
                return this.couponNumberField;
            }
            set {
                this.couponNumberField = value;
                this.RaisePropertyChanged("CouponNumber");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CouponNumberSpecified {
            get {
                return this.couponNumberFieldSpecified;
            }
            set {
                this.couponNumberFieldSpecified = value;
                this.RaisePropertyChanged("CouponNumberSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=15)]
        public string Descr {
            get {
                return this.descrField;
            }
            set {
                this.descrField = value;
                this.RaisePropertyChanged("Descr");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=16)]
        public string Destination {
            get {
                return this.destinationField;
            }
            set {
                this.destinationField = value;
                this.RaisePropertyChanged("Destination");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=17)]
        public string FlightClass {
            get {
                return this.flightClassField;
            }
            set {
                this.flightClassField = value;
                this.RaisePropertyChanged("FlightClass");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=18)]
        public string FlightNumber {
            get {
                return this.flightNumberField;
            }
            set {
                this.flightNumberField = value;
                this.RaisePropertyChanged("FlightNumber");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public int LoadSeq {
            get {
                return this.loadSeqField;
            }
            set {
                this.loadSeqField = value;
                this.RaisePropertyChanged("LoadSeq");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LoadSeqSpecified {
            get {
                return this.loadSeqFieldSpecified;
            }
            set {
                this.loadSeqFieldSpecified = value;
                this.RaisePropertyChanged("LoadSeqSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=20)]
        public string LoadType {
            get {
                return this.loadTypeField;
            }
            set {
                this.loadTypeField = value;
                this.RaisePropertyChanged("LoadType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=21)]
        public string MPAcc {
            get {
                return this.mPAccField;
            }
            set {
                this.mPAccField = value;
                this.RaisePropertyChanged("MPAcc");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=22)]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
                this.RaisePropertyChanged("Name");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=23)]
        public string OrgId {
            get {
                return this.orgIdField;
            }
            set {
                this.orgIdField = value;
                this.RaisePropertyChanged("OrgId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=24)]
        public string Origin {
            get {
                return this.originField;
            }
            set {
                this.originField = value;
                this.RaisePropertyChanged("Origin");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=25)]
        public string Partkey {
            get {
                return this.partkeyField;
            }
            set {
                this.partkeyField = value;
                this.RaisePropertyChanged("Partkey");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=26)]
        public string PartnerId {
            get {
                return this.partnerIdField;
            }
            set {
                this.partnerIdField = value;
                this.RaisePropertyChanged("PartnerId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=27)]
        public string ProductId {
            get {
                return this.productIdField;
            }
            set {
                this.productIdField = value;
                this.RaisePropertyChanged("ProductId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=28)]
        public int Quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
                this.RaisePropertyChanged("Quantity");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QuantitySpecified {
            get {
                return this.quantityFieldSpecified;
            }
            set {
                this.quantityFieldSpecified = value;
                this.RaisePropertyChanged("QuantitySpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=29)]
        public string ReversalId {
            get {
                return this.reversalIdField;
            }
            set {
                this.reversalIdField = value;
                this.RaisePropertyChanged("ReversalId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=30)]
        public string TerminalId {
            get {
                return this.terminalIdField;
            }
            set {
                this.terminalIdField = value;
                this.RaisePropertyChanged("TerminalId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=31)]
        public string TicketNumber {
            get {
                return this.ticketNumberField;
            }
            set {
                this.ticketNumberField = value;
                this.RaisePropertyChanged("TicketNumber");
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

namespace ElviZo.LoadTransactionsService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class LoyaltyWebException : object, System.ComponentModel.INotifyPropertyChanged {
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        private string messageField;
        
        private string messageExceptionField;
        
        private int codeField;

        private bool codeFieldSpecified;
        
        private string codeStringField;
        
        private string messageTechnicalField;
        
        private string messageEndUserField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
                this.RaisePropertyChanged("message");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string messageException {
            get {
                return this.messageExceptionField;
            }
            set {
                this.messageExceptionField = value;
                this.RaisePropertyChanged("messageException");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public int code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
                this.RaisePropertyChanged("code");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool codeSpecified {
            get {
                return this.codeFieldSpecified;
            }
            set {
                this.codeFieldSpecified = value;
                this.RaisePropertyChanged("codeSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public string codeString {
            get {
                return this.codeStringField;
            }
            set {
                this.codeStringField = value;
                this.RaisePropertyChanged("codeString");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=4)]
        public string messageTechnical {
            get {
                return this.messageTechnicalField;
            }
            set {
                this.messageTechnicalField = value;
                this.RaisePropertyChanged("messageTechnical");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=5)]
        public string messageEndUser {
            get {
                return this.messageEndUserField;
            }
            set {
                this.messageEndUserField = value;
                this.RaisePropertyChanged("messageEndUser");
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
