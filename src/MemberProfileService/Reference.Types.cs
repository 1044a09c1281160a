namespace ElviZo.MemberProfileService {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="MemberProfileRetrieve", WrapperNamespace="http://SITAWebServices/other", IsWrapped=true)]
    public partial class MemberProfileRetrieve {
    
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://SITAWebServices/other", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ElviZo.MemberProfileService.MemberCommObject memberCommObject;
    
        public MemberProfileRetrieve() {
        }
    
        public MemberProfileRetrieve(ElviZo.MemberProfileService.MemberCommObject memberCommObject) {
            this.memberCommObject = memberCommObject;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="MemberProfileRetrieveResponse", WrapperNamespace="http://SITAWebServices/other", IsWrapped=true)]
    public partial class MemberProfileRetrieveResponse {
    
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://SITAWebServices/other", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ElviZo.MemberProfileService.ProfileResponse memberProfileResponse;
    
        public MemberProfileRetrieveResponse() {
        }
    
        public MemberProfileRetrieveResponse(ElviZo.MemberProfileService.ProfileResponse memberProfileResponse) {
            this.memberProfileResponse = memberProfileResponse;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="MemberAddRetailer", WrapperNamespace="http://SITAWebServices/other", IsWrapped=true)]
    public partial class MemberAddRetailer {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="MemberAddRetailerResponse", WrapperNamespace="http://SITAWebServices/other", IsWrapped=true)]
    public partial class MemberAddRetailerResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="MemberStatementRetrieve", WrapperNamespace="http://SITAWebServices/other", IsWrapped=true)]
    public partial class MemberStatementRetrieve {
    
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://SITAWebServices/other", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ElviZo.MemberProfileService.MemberCommObject memberCommObject;
    
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://SITAWebServices/other", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ElviZo.MemberProfileService.StatementRequest memberStatementRequest;
    
        public MemberStatementRetrieve() {
        }
    
        public MemberStatementRetrieve(ElviZo.MemberProfileService.MemberCommObject memberCommObject, ElviZo.MemberProfileService.StatementRequest memberStatementRequest) {
            this.memberCommObject = memberCommObject;
            this.memberStatementRequest = memberStatementRequest;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="MemberStatementRetrieveResponse", WrapperNamespace="http://SITAWebServices/other", IsWrapped=true)]
    public partial class MemberStatementRetrieveResponse {
    
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://SITAWebServices/other", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ElviZo.MemberProfileService.StatementResponse memberStatementResponse;
    
        public MemberStatementRetrieveResponse() {
        }
    
        public MemberStatementRetrieveResponse(ElviZo.MemberProfileService.StatementResponse memberStatementResponse) {
            this.memberStatementResponse = memberStatementResponse;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="MemberProfileList", WrapperNamespace="http://SITAWebServices/other", IsWrapped=true)]
    public partial class MemberProfileList {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="MemberProfileListResponse", WrapperNamespace="http://SITAWebServices/other", IsWrapped=true)]
    public partial class MemberProfileListResponse1 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="MemberProfileUpdate", WrapperNamespace="http://SITAWebServices/other", IsWrapped=true)]
    public partial class MemberProfileUpdate {
    
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://SITAWebServices/other", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ElviZo.MemberProfileService.MemberCommObject memberCommObject;
    
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://SITAWebServices/other", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ElviZo.MemberProfileService.ProfileResponse memberProfileObject;
    
        public MemberProfileUpdate() {
        }
    
        public MemberProfileUpdate(ElviZo.MemberProfileService.MemberCommObject memberCommObject, ElviZo.MemberProfileService.ProfileResponse memberProfileObject) {
            this.memberCommObject = memberCommObject;
            this.memberProfileObject = memberProfileObject;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="MemberProfileUpdateResponse", WrapperNamespace="http://SITAWebServices/other", IsWrapped=true)]
    public partial class MemberProfileUpdateResponse {
    
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://SITAWebServices/other", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ElviZo.MemberProfileService.ProfileResponse memberProfileResponse;
    
        public MemberProfileUpdateResponse() {
        }
    
        public MemberProfileUpdateResponse(ElviZo.MemberProfileService.ProfileResponse memberProfileResponse) {
            this.memberProfileResponse = memberProfileResponse;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="MemberProfileListCommunity", WrapperNamespace="http://SITAWebServices/other", IsWrapped=true)]
    public partial class MemberProfileListCommunity {
    
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://SITAWebServices/other", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ElviZo.MemberProfileService.MemberCommObject memberCommObject;
    
        public MemberProfileListCommunity() {
        }
    
        public MemberProfileListCommunity(ElviZo.MemberProfileService.MemberCommObject memberCommObject) {
            this.memberCommObject = memberCommObject;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="MemberProfileListCommunityResponse", WrapperNamespace="http://SITAWebServices/other", IsWrapped=true)]
    public partial class MemberProfileListCommunityResponse {
    
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://SITAWebServices/other", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ElviZo.MemberProfileService.MemberProfileListResponse MemberProfileByCommunityResponse;
    
        public MemberProfileListCommunityResponse() {
        }
    
        public MemberProfileListCommunityResponse(ElviZo.MemberProfileService.MemberProfileListResponse MemberProfileByCommunityResponse) {
            this.MemberProfileByCommunityResponse = MemberProfileByCommunityResponse;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="MemberRetailerTokenList", WrapperNamespace="http://SITAWebServices/other", IsWrapped=true)]
    public partial class MemberRetailerTokenList {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="MemberRetailerTokenListResponse", WrapperNamespace="http://SITAWebServices/other", IsWrapped=true)]
    public partial class MemberRetailerTokenListResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="starNameValidate", WrapperNamespace="http://SITAWebServices/other", IsWrapped=true)]
    public partial class starNameValidate {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="starNameValidateResponse", WrapperNamespace="http://SITAWebServices/other", IsWrapped=true)]
    public partial class starNameValidateResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="MemberProfileRegister", WrapperNamespace="http://SITAWebServices/other", IsWrapped=true)]
    public partial class MemberProfileRegister {
    
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://SITAWebServices/other", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ElviZo.MemberProfileService.MemberCommObject memberCommObject;
    
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://SITAWebServices/other", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ElviZo.MemberProfileService.ProfileResponse memberProfileObject;
    
        public MemberProfileRegister() {
        }
    
        public MemberProfileRegister(ElviZo.MemberProfileService.MemberCommObject memberCommObject, ElviZo.MemberProfileService.ProfileResponse memberProfileObject) {
            this.memberCommObject = memberCommObject;
            this.memberProfileObject = memberProfileObject;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="MemberProfileRegisterResponse", WrapperNamespace="http://SITAWebServices/other", IsWrapped=true)]
    public partial class MemberProfileRegisterResponse {
    
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://SITAWebServices/other", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ElviZo.MemberProfileService.ProfileResponse memberProfileResponse;
    
        public MemberProfileRegisterResponse() {
        }
    
        public MemberProfileRegisterResponse(ElviZo.MemberProfileService.ProfileResponse memberProfileResponse) {
            this.memberProfileResponse = memberProfileResponse;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="MemberBenefitTokenList", WrapperNamespace="http://SITAWebServices/other", IsWrapped=true)]
    public partial class MemberBenefitTokenList {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="MemberBenefitTokenListResponse", WrapperNamespace="http://SITAWebServices/other", IsWrapped=true)]
    public partial class MemberBenefitTokenListResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="MemberFunctionAccessRetrieve", WrapperNamespace="http://SITAWebServices/other", IsWrapped=true)]
    public partial class MemberFunctionAccessRetrieve {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="MemberFunctionAccessRetrieveResponse", WrapperNamespace="http://SITAWebServices/other", IsWrapped=true)]
    public partial class MemberFunctionAccessRetrieveResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="MemberRetailerList", WrapperNamespace="http://SITAWebServices/other", IsWrapped=true)]
    public partial class MemberRetailerList {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="MemberRetailerListResponse", WrapperNamespace="http://SITAWebServices/other", IsWrapped=true)]
    public partial class MemberRetailerListResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="MemberFreebiesTokenList", WrapperNamespace="http://SITAWebServices/other", IsWrapped=true)]
    public partial class MemberFreebiesTokenList {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="MemberFreebiesTokenListResponse", WrapperNamespace="http://SITAWebServices/other", IsWrapped=true)]
    public partial class MemberFreebiesTokenListResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MemberProfileListResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StatementResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProfileResponse))]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://SITAWebServices/other")]
    public partial class BasicResponse {
    
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string responseCode { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string responseMessage { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://SITAWebServices/other")]
    public partial class baseEntity {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://SITAWebServices/other")]
    public partial class Passenger {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://SITAWebServices/other")]
    public partial class referal {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://SITAWebServices/other")]
    public partial class MemberCommObject {
    
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string apiId { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string communityId { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public string memberPreferredLanguage { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public string membershipNumber { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=4)]
        public string productId { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=5)]
        public string sessionId { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=6)]
        public string uniqueId { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=7)]
        public string userId { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://SITAWebServices/other")]
    public partial class ProfileResponse : BasicResponse {
    
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string birthDate { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string communityDescription { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public string communityId { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public int currentBalance { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=4)]
        public string emailAddress { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=5)]
        public string enrolSource { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=6)]
        public string gender { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=7)]
        public string givenNames { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=8)]
        public string issueCountry { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=9)]
        public string language { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=10)]
        public string memberType { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=11)]
        public string nationalIdNum { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=12)]
        public string nationality { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=13)]
        public string newMembershipNumber { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("personAddress", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=14)]
        public ElviZo.MemberProfileService.address[] personAddress { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("personTelephone", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=15)]
        public ElviZo.MemberProfileService.telephone[] personTelephone { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=16)]
        public string productDesc { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=17)]
        public string productId { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=18)]
        public string sessionId { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=19)]
        public string surname { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=20)]
        public string title { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://SITAWebServices/other")]
    public partial class address {
    
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string addressType { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string addressTypeDesc { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public System.DateTime auditDate { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool auditDateSpecified { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public string auditUser { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=4)]
        public long cis { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool cisSpecified { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=5)]
        public string city { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=6)]
        public string country { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=7)]
        public string countryDesc { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=8)]
        public string district { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=9)]
        public string landmark { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=10)]
        public string line1 { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=11)]
        public string line2 { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=12)]
        public string line3 { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=13)]
        public string mailPreference { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=14)]
        public string mailPreferenceYN { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=15)]
        public bool mailable { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=16)]
        public string mailableYN { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=17)]
        public string postalCode { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=18)]
        public string province { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=19)]
        public int returnToSenderCount { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=20)]
        public string suburb { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://SITAWebServices/other")]
    public partial class telephone {
    
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public System.DateTime auditDate { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool auditDateSpecified { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string auditUser { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public long cis { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool cisSpecified { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public string countryCode { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=4)]
        public bool phoneable { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=5)]
        public string phoneableYN { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=6)]
        public bool smsable { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=7)]
        public string smsableYN { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=8)]
        public string telAsString { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=9)]
        public string telephoneCode { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=10)]
        public string telephoneExtension { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=11)]
        public string telephoneNumber { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=12)]
        public string telephoneType { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://SITAWebServices/other")]
    public partial class StatementRequest {
    
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public int limit { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool limitSpecified { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public int offset { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool offsetSpecified { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://SITAWebServices/other")]
    public partial class MemberStatement {
    
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public double actValue { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string label { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public System.DateTime loadDate { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool loadDateSpecified { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public int tierPoints { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tierPointsSpecified { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=4)]
        public System.DateTime transactionDate { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool transactionDateSpecified { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=5)]
        public int transactionPoints { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool transactionPointsSpecified { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://SITAWebServices/other")]
    public partial class StatementResponse : BasicResponse {
    
        [System.Xml.Serialization.XmlElementAttribute("statements", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public ElviZo.MemberProfileService.MemberStatement[] statements { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://SITAWebServices/other")]
    public partial class BasicProfile {
    
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public decimal availRands { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public int availUnits { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public int baseUnits { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public int bonusUnits { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=4)]
        public string communityDescr { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=5)]
        public string communityId { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=6)]
        public int expUnits { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=7)]
        public string firstname { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=8)]
        public string lastname { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=9)]
        public string memberStatus { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=10)]
        public string memberStatusDescr { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=11)]
        public string memberType { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=12)]
        public string memberTypeDescr { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=13)]
        public string membershipNumber { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=14)]
        public string productDescr { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=15)]
        public string productId { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=16)]
        public int usedUnits { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://SITAWebServices/other")]
    public partial class MemberProfileListResponse : BasicResponse {
    
        [System.Xml.Serialization.XmlElementAttribute("MemberProfileList", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public ElviZo.MemberProfileService.BasicProfile[] MemberProfileList { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class MemberProfileRetrieveCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    
        private object[] results;
    
        public MemberProfileRetrieveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
    
        public ElviZo.MemberProfileService.MemberProfileRetrieveResponse Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((ElviZo.MemberProfileService.MemberProfileRetrieveResponse)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class MemberAddRetailerCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    
        private object[] results;
    
        public MemberAddRetailerCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
    
        public ElviZo.MemberProfileService.MemberAddRetailerResponse Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((ElviZo.MemberProfileService.MemberAddRetailerResponse)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class MemberStatementRetrieveCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    
        private object[] results;
    
        public MemberStatementRetrieveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
    
        public ElviZo.MemberProfileService.MemberStatementRetrieveResponse Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((ElviZo.MemberProfileService.MemberStatementRetrieveResponse)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class MemberProfileListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    
        private object[] results;
    
        public MemberProfileListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
    
        public ElviZo.MemberProfileService.MemberProfileListResponse1 Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((ElviZo.MemberProfileService.MemberProfileListResponse1)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class MemberProfileUpdateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    
        private object[] results;
    
        public MemberProfileUpdateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
    
        public ElviZo.MemberProfileService.MemberProfileUpdateResponse Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((ElviZo.MemberProfileService.MemberProfileUpdateResponse)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class MemberProfileListCommunityCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    
        private object[] results;
    
        public MemberProfileListCommunityCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
    
        public ElviZo.MemberProfileService.MemberProfileListCommunityResponse Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((ElviZo.MemberProfileService.MemberProfileListCommunityResponse)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class MemberRetailerTokenListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    
        private object[] results;
    
        public MemberRetailerTokenListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
    
        public ElviZo.MemberProfileService.MemberRetailerTokenListResponse Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((ElviZo.MemberProfileService.MemberRetailerTokenListResponse)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class starNameValidateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    
        private object[] results;
    
        public starNameValidateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
    
        public ElviZo.MemberProfileService.starNameValidateResponse Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((ElviZo.MemberProfileService.starNameValidateResponse)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class MemberProfileRegisterCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    
        private object[] results;
    
        public MemberProfileRegisterCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
    
        public ElviZo.MemberProfileService.MemberProfileRegisterResponse Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((ElviZo.MemberProfileService.MemberProfileRegisterResponse)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class MemberBenefitTokenListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    
        private object[] results;
    
        public MemberBenefitTokenListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
    
        public ElviZo.MemberProfileService.MemberBenefitTokenListResponse Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((ElviZo.MemberProfileService.MemberBenefitTokenListResponse)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class MemberFunctionAccessRetrieveCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    
        private object[] results;
    
        public MemberFunctionAccessRetrieveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
    
        public ElviZo.MemberProfileService.MemberFunctionAccessRetrieveResponse Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((ElviZo.MemberProfileService.MemberFunctionAccessRetrieveResponse)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class MemberRetailerListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    
        private object[] results;
    
        public MemberRetailerListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
    
        public ElviZo.MemberProfileService.MemberRetailerListResponse Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((ElviZo.MemberProfileService.MemberRetailerListResponse)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class MemberFreebiesTokenListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    
        private object[] results;
    
        public MemberFreebiesTokenListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
    
        public ElviZo.MemberProfileService.MemberFreebiesTokenListResponse Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((ElviZo.MemberProfileService.MemberFreebiesTokenListResponse)(this.results[0]));
            }
        }
    }
}
