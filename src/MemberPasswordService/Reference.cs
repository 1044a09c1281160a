namespace ElviZo.MemberPasswordService {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://SITAWebServices/other", ConfigurationName="MemberPasswordService.MemberUtilsService")]
    public interface MemberUtilsService {
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasicPageRequest))]
        ElviZo.MemberPasswordService.ResendOTPResponse ResendOTP(ElviZo.MemberPasswordService.ResendOTP request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasicPageRequest))]
        ElviZo.MemberPasswordService.MemberDuplicateCheckResponse MemberDuplicateCheck(ElviZo.MemberPasswordService.MemberDuplicateCheck request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasicPageRequest))]
        ElviZo.MemberPasswordService.MemberPasswordResetResponse MemberPasswordReset(ElviZo.MemberPasswordService.MemberPasswordReset request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasicPageRequest))]
        ElviZo.MemberPasswordService.ValidateOTPResponse ValidateOTP(ElviZo.MemberPasswordService.ValidateOTP request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasicPageRequest))]
        ElviZo.MemberPasswordService.SendMemberCardSMSResponse SendMemberCardSMS(ElviZo.MemberPasswordService.SendMemberCardSMS request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasicPageRequest))]
        ElviZo.MemberPasswordService.MemberSearchResponse1 MemberSearch(ElviZo.MemberPasswordService.MemberSearch request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasicPageRequest))]
        ElviZo.MemberPasswordService.SendMemberCardEmailResponse SendMemberCardEmail(ElviZo.MemberPasswordService.SendMemberCardEmail request);
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://SITAWebServices/other")]
    public enum otpVerificationType {
        
        /// <remarks/>
        TokenRedemption,
        
        /// <remarks/>
        Redemption,
        
        /// <remarks/>
        Accrual,
        
        /// <remarks/>
        Account,
        
        /// <remarks/>
        Password,
        
        /// <remarks/>
        External,
    }
}
