namespace ElviZo.MemberProfileService
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://SITAWebServices/other", ConfigurationName="MemberProfileService.MemberProfileService")]
    public interface MemberProfileService
    {
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasicResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ElviZo.MemberProfileService.baseEntity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ElviZo.MemberProfileService.Passenger[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ElviZo.MemberProfileService.referal[]))]
        ElviZo.MemberProfileService.MemberProfileRetrieveResponse MemberProfileRetrieve(ElviZo.MemberProfileService.MemberProfileRetrieve request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="", ReplyAction="*")]
        System.IAsyncResult BeginMemberProfileRetrieve(ElviZo.MemberProfileService.MemberProfileRetrieve request, System.AsyncCallback callback, object asyncState);
        
        ElviZo.MemberProfileService.MemberProfileRetrieveResponse EndMemberProfileRetrieve(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasicResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ElviZo.MemberProfileService.baseEntity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ElviZo.MemberProfileService.Passenger[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ElviZo.MemberProfileService.referal[]))]
        ElviZo.MemberProfileService.MemberAddRetailerResponse MemberAddRetailer(ElviZo.MemberProfileService.MemberAddRetailer request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="", ReplyAction="*")]
        System.IAsyncResult BeginMemberAddRetailer(ElviZo.MemberProfileService.MemberAddRetailer request, System.AsyncCallback callback, object asyncState);
        
        ElviZo.MemberProfileService.MemberAddRetailerResponse EndMemberAddRetailer(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasicResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ElviZo.MemberProfileService.baseEntity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ElviZo.MemberProfileService.Passenger[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ElviZo.MemberProfileService.referal[]))]
        ElviZo.MemberProfileService.MemberStatementRetrieveResponse MemberStatementRetrieve(ElviZo.MemberProfileService.MemberStatementRetrieve request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="", ReplyAction="*")]
        System.IAsyncResult BeginMemberStatementRetrieve(ElviZo.MemberProfileService.MemberStatementRetrieve request, System.AsyncCallback callback, object asyncState);
        
        ElviZo.MemberProfileService.MemberStatementRetrieveResponse EndMemberStatementRetrieve(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasicResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ElviZo.MemberProfileService.baseEntity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ElviZo.MemberProfileService.Passenger[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ElviZo.MemberProfileService.referal[]))]
        ElviZo.MemberProfileService.MemberProfileListResponse1 MemberProfileList(ElviZo.MemberProfileService.MemberProfileList request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="", ReplyAction="*")]
        System.IAsyncResult BeginMemberProfileList(ElviZo.MemberProfileService.MemberProfileList request, System.AsyncCallback callback, object asyncState);
        
        ElviZo.MemberProfileService.MemberProfileListResponse1 EndMemberProfileList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasicResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ElviZo.MemberProfileService.baseEntity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ElviZo.MemberProfileService.Passenger[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ElviZo.MemberProfileService.referal[]))]
        ElviZo.MemberProfileService.MemberProfileUpdateResponse MemberProfileUpdate(ElviZo.MemberProfileService.MemberProfileUpdate request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="", ReplyAction="*")]
        System.IAsyncResult BeginMemberProfileUpdate(ElviZo.MemberProfileService.MemberProfileUpdate request, System.AsyncCallback callback, object asyncState);
        
        ElviZo.MemberProfileService.MemberProfileUpdateResponse EndMemberProfileUpdate(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasicResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ElviZo.MemberProfileService.baseEntity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ElviZo.MemberProfileService.Passenger[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ElviZo.MemberProfileService.referal[]))]
        ElviZo.MemberProfileService.MemberProfileListCommunityResponse MemberProfileListCommunity(ElviZo.MemberProfileService.MemberProfileListCommunity request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="", ReplyAction="*")]
        System.IAsyncResult BeginMemberProfileListCommunity(ElviZo.MemberProfileService.MemberProfileListCommunity request, System.AsyncCallback callback, object asyncState);
        
        ElviZo.MemberProfileService.MemberProfileListCommunityResponse EndMemberProfileListCommunity(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasicResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ElviZo.MemberProfileService.baseEntity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ElviZo.MemberProfileService.Passenger[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ElviZo.MemberProfileService.referal[]))]
        ElviZo.MemberProfileService.MemberRetailerTokenListResponse MemberRetailerTokenList(ElviZo.MemberProfileService.MemberRetailerTokenList request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="", ReplyAction="*")]
        System.IAsyncResult BeginMemberRetailerTokenList(ElviZo.MemberProfileService.MemberRetailerTokenList request, System.AsyncCallback callback, object asyncState);
        
        ElviZo.MemberProfileService.MemberRetailerTokenListResponse EndMemberRetailerTokenList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasicResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ElviZo.MemberProfileService.baseEntity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ElviZo.MemberProfileService.Passenger[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ElviZo.MemberProfileService.referal[]))]
        ElviZo.MemberProfileService.starNameValidateResponse starNameValidate(ElviZo.MemberProfileService.starNameValidate request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="", ReplyAction="*")]
        System.IAsyncResult BeginstarNameValidate(ElviZo.MemberProfileService.starNameValidate request, System.AsyncCallback callback, object asyncState);
        
        ElviZo.MemberProfileService.starNameValidateResponse EndstarNameValidate(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasicResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ElviZo.MemberProfileService.baseEntity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ElviZo.MemberProfileService.Passenger[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ElviZo.MemberProfileService.referal[]))]
        ElviZo.MemberProfileService.MemberProfileRegisterResponse MemberProfileRegister(ElviZo.MemberProfileService.MemberProfileRegister request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="", ReplyAction="*")]
        System.IAsyncResult BeginMemberProfileRegister(ElviZo.MemberProfileService.MemberProfileRegister request, System.AsyncCallback callback, object asyncState);
        
        ElviZo.MemberProfileService.MemberProfileRegisterResponse EndMemberProfileRegister(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasicResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ElviZo.MemberProfileService.baseEntity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ElviZo.MemberProfileService.Passenger[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ElviZo.MemberProfileService.referal[]))]
        ElviZo.MemberProfileService.MemberBenefitTokenListResponse MemberBenefitTokenList(ElviZo.MemberProfileService.MemberBenefitTokenList request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="", ReplyAction="*")]
        System.IAsyncResult BeginMemberBenefitTokenList(ElviZo.MemberProfileService.MemberBenefitTokenList request, System.AsyncCallback callback, object asyncState);
        
        ElviZo.MemberProfileService.MemberBenefitTokenListResponse EndMemberBenefitTokenList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasicResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ElviZo.MemberProfileService.baseEntity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ElviZo.MemberProfileService.Passenger[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ElviZo.MemberProfileService.referal[]))]
        ElviZo.MemberProfileService.MemberFunctionAccessRetrieveResponse MemberFunctionAccessRetrieve(ElviZo.MemberProfileService.MemberFunctionAccessRetrieve request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="", ReplyAction="*")]
        System.IAsyncResult BeginMemberFunctionAccessRetrieve(ElviZo.MemberProfileService.MemberFunctionAccessRetrieve request, System.AsyncCallback callback, object asyncState);
        
        ElviZo.MemberProfileService.MemberFunctionAccessRetrieveResponse EndMemberFunctionAccessRetrieve(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasicResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ElviZo.MemberProfileService.baseEntity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ElviZo.MemberProfileService.Passenger[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ElviZo.MemberProfileService.referal[]))]
        ElviZo.MemberProfileService.MemberRetailerListResponse MemberRetailerList(ElviZo.MemberProfileService.MemberRetailerList request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="", ReplyAction="*")]
        System.IAsyncResult BeginMemberRetailerList(ElviZo.MemberProfileService.MemberRetailerList request, System.AsyncCallback callback, object asyncState);
        
        ElviZo.MemberProfileService.MemberRetailerListResponse EndMemberRetailerList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasicResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ElviZo.MemberProfileService.baseEntity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ElviZo.MemberProfileService.Passenger[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ElviZo.MemberProfileService.referal[]))]
        ElviZo.MemberProfileService.MemberFreebiesTokenListResponse MemberFreebiesTokenList(ElviZo.MemberProfileService.MemberFreebiesTokenList request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="", ReplyAction="*")]
        System.IAsyncResult BeginMemberFreebiesTokenList(ElviZo.MemberProfileService.MemberFreebiesTokenList request, System.AsyncCallback callback, object asyncState);
        
        ElviZo.MemberProfileService.MemberFreebiesTokenListResponse EndMemberFreebiesTokenList(System.IAsyncResult result);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://SITAWebServices/other")]
    public enum passengerType
    {
        
        Infant,
        
        Child,
        
        Adult,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://SITAWebServices/other")]
    public enum statementRequestType
    {
        
        All,
        
        Accrual,
        
        Redemption,
        
        ExpiryHistory,
        
        ExpiryFuture,
        
        Bonus,
    }
}
