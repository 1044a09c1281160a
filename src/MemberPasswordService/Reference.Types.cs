namespace ElviZo.MemberPasswordService {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ResendOTP", WrapperNamespace="http://SITAWebServices/other", IsWrapped=true)]
    public partial class ResendOTP {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ResendOTPResponse", WrapperNamespace="http://SITAWebServices/other", IsWrapped=true)]
    public partial class ResendOTPResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="MemberDuplicateCheck", WrapperNamespace="http://SITAWebServices/other", IsWrapped=true)]
    public partial class MemberDuplicateCheck {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="MemberDuplicateCheckResponse", WrapperNamespace="http://SITAWebServices/other", IsWrapped=true)]
    public partial class MemberDuplicateCheckResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="MemberPasswordReset", WrapperNamespace="http://SITAWebServices/other", IsWrapped=true)]
    public partial class MemberPasswordReset {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="MemberPasswordResetResponse", WrapperNamespace="http://SITAWebServices/other", IsWrapped=true)]
    public partial class MemberPasswordResetResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ValidateOTP", WrapperNamespace="http://SITAWebServices/other", IsWrapped=true)]
    public partial class ValidateOTP {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ValidateOTPResponse", WrapperNamespace="http://SITAWebServices/other", IsWrapped=true)]
    public partial class ValidateOTPResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SendMemberCardSMS", WrapperNamespace="http://SITAWebServices/other", IsWrapped=true)]
    public partial class SendMemberCardSMS {
    
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://SITAWebServices/other", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ElviZo.MemberPasswordService.MemberCommObject memberCommObject;
    
        public SendMemberCardSMS() {
        }
    
        public SendMemberCardSMS(ElviZo.MemberPasswordService.MemberCommObject memberCommObject) {
            this.memberCommObject = memberCommObject;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SendMemberCardSMSResponse", WrapperNamespace="http://SITAWebServices/other", IsWrapped=true)]
    public partial class SendMemberCardSMSResponse {
    
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://SITAWebServices/other", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ElviZo.MemberPasswordService.BasicResponse BasicResponse;
    
        public SendMemberCardSMSResponse() {
        }
    
        public SendMemberCardSMSResponse(ElviZo.MemberPasswordService.BasicResponse BasicResponse) {
            this.BasicResponse = BasicResponse;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="MemberSearch", WrapperNamespace="http://SITAWebServices/other", IsWrapped=true)]
    public partial class MemberSearch {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="MemberSearchResponse", WrapperNamespace="http://SITAWebServices/other", IsWrapped=true)]
    public partial class MemberSearchResponse1 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SendMemberCardEmail", WrapperNamespace="http://SITAWebServices/other", IsWrapped=true)]
    public partial class SendMemberCardEmail {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SendMemberCardEmailResponse", WrapperNamespace="http://SITAWebServices/other", IsWrapped=true)]
    public partial class SendMemberCardEmailResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://SITAWebServices/other")]
    public partial class BasicPageRequest {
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
    public partial class BasicResponse {
    
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string responseCode { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string responseMessage { get; set; }
    }
}
