namespace ElviZo.LoadTransactionsService {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="LoadTransactionsService.IWSAgriBonus")]
    public interface IWSAgriBonus {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWSAgriBonus/SaveTransaction", ReplyAction="http://tempuri.org/IWSAgriBonus/SaveTransactionResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SaveTransactionResponse SaveTransaction(SaveTransaction request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IWSAgriBonus/SaveTransaction", ReplyAction="http://tempuri.org/IWSAgriBonus/SaveTransactionResponse")]
        System.IAsyncResult BeginSaveTransaction(SaveTransaction request, System.AsyncCallback callback, object asyncState);
        
        SaveTransactionResponse EndSaveTransaction(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWSAgriBonus/Accrual", ReplyAction="http://tempuri.org/IWSAgriBonus/AccrualResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ElviZo.LoadTransactionsService.Exception), Action="http://tempuri.org/IWSAgriBonus/Accrual/Fault/Exception", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ElviZo.LoadTransactionsService.AccrualResponse Accrual(ElviZo.LoadTransactionsService.Accrual request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IWSAgriBonus/Accrual", ReplyAction="http://tempuri.org/IWSAgriBonus/AccrualResponse")]
        System.IAsyncResult BeginAccrual(ElviZo.LoadTransactionsService.Accrual request, System.AsyncCallback callback, object asyncState);
        
        ElviZo.LoadTransactionsService.AccrualResponse EndAccrual(System.IAsyncResult result);
        
        // CODEGEN: Generating message contract since the operation AccrualWithObject is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWSAgriBonus/AccrualWithObject", ReplyAction="http://tempuri.org/IWSAgriBonus/AccrualWithObjectResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ElviZo.LoadTransactionsService.Exception), Action="http://tempuri.org/IWSAgriBonus/AccrualWithObject/Fault/Exception", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ElviZo.LoadTransactionsService.AccrualWithObjectResponse AccrualWithObject(ElviZo.LoadTransactionsService.AccrualWithObject request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IWSAgriBonus/AccrualWithObject", ReplyAction="http://tempuri.org/IWSAgriBonus/AccrualWithObjectResponse")]
        System.IAsyncResult BeginAccrualWithObject(ElviZo.LoadTransactionsService.AccrualWithObject request, System.AsyncCallback callback, object asyncState);
        
        ElviZo.LoadTransactionsService.AccrualWithObjectResponse EndAccrualWithObject(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWSAgriBonus/RedemptionSale", ReplyAction="http://tempuri.org/IWSAgriBonus/RedemptionSaleResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ElviZo.LoadTransactionsService.Exception), Action="http://tempuri.org/IWSAgriBonus/RedemptionSale/Fault/Exception", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ElviZo.LoadTransactionsService.RedemptionSaleResponse RedemptionSale(ElviZo.LoadTransactionsService.RedemptionSale request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IWSAgriBonus/RedemptionSale", ReplyAction="http://tempuri.org/IWSAgriBonus/RedemptionSaleResponse")]
        System.IAsyncResult BeginRedemptionSale(ElviZo.LoadTransactionsService.RedemptionSale request, System.AsyncCallback callback, object asyncState);
        
        ElviZo.LoadTransactionsService.RedemptionSaleResponse EndRedemptionSale(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWSAgriBonus/MemberRegistration", ReplyAction="http://tempuri.org/IWSAgriBonus/MemberRegistrationResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ElviZo.LoadTransactionsService.MemberRegistrationResponse MemberRegistration(ElviZo.LoadTransactionsService.MemberRegistration request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IWSAgriBonus/MemberRegistration", ReplyAction="http://tempuri.org/IWSAgriBonus/MemberRegistrationResponse")]
        System.IAsyncResult BeginMemberRegistration(ElviZo.LoadTransactionsService.MemberRegistration request, System.AsyncCallback callback, object asyncState);
        
        ElviZo.LoadTransactionsService.MemberRegistrationResponse EndMemberRegistration(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://loyaltyplus.aero/IWSAgriBonus/LoadTransaction", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(ElviZo.LoadTransactionsService.LoyaltyWebException), Action="http://loyaltyplus.aero/IWSAgriBonus/LoadTransaction", Name="LoyaltyWebException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ElviZo.LoadTransactionsService.LoadTransactionResponse1 LoadTransaction(ElviZo.LoadTransactionsService.LoadTransaction request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://loyaltyplus.aero/IWSAgriBonus/LoadTransaction", ReplyAction="*")]
        System.IAsyncResult BeginLoadTransaction(ElviZo.LoadTransactionsService.LoadTransaction request, System.AsyncCallback callback, object asyncState);
        
        ElviZo.LoadTransactionsService.LoadTransactionResponse1 EndLoadTransaction(System.IAsyncResult result);
        
        // CODEGEN: Generating message contract since the operation MemberRegistrationWithObject is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWSAgriBonus/MemberRegistrationWithObject", ReplyAction="http://tempuri.org/IWSAgriBonus/MemberRegistrationWithObjectResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ElviZo.LoadTransactionsService.MemberRegistrationWithObjectResponse MemberRegistrationWithObject(ElviZo.LoadTransactionsService.MemberRegistrationWithObject request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IWSAgriBonus/MemberRegistrationWithObject", ReplyAction="http://tempuri.org/IWSAgriBonus/MemberRegistrationWithObjectResponse")]
        System.IAsyncResult BeginMemberRegistrationWithObject(ElviZo.LoadTransactionsService.MemberRegistrationWithObject request, System.AsyncCallback callback, object asyncState);
        
        ElviZo.LoadTransactionsService.MemberRegistrationWithObjectResponse EndMemberRegistrationWithObject(System.IAsyncResult result);
        
        // CODEGEN: Generating message contract since the operation RedemptionSaleWithObject is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWSAgriBonus/RedemptionSaleWithObject", ReplyAction="http://tempuri.org/IWSAgriBonus/RedemptionSaleWithObjectResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ElviZo.LoadTransactionsService.Exception), Action="http://tempuri.org/IWSAgriBonus/RedemptionSaleWithObject/Fault/Exception", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ElviZo.LoadTransactionsService.RedemptionSaleWithObjectResponse RedemptionSaleWithObject(ElviZo.LoadTransactionsService.RedemptionSaleWithObject request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IWSAgriBonus/RedemptionSaleWithObject", ReplyAction="http://tempuri.org/IWSAgriBonus/RedemptionSaleWithObjectResponse")]
        System.IAsyncResult BeginRedemptionSaleWithObject(ElviZo.LoadTransactionsService.RedemptionSaleWithObject request, System.AsyncCallback callback, object asyncState);
        
        ElviZo.LoadTransactionsService.RedemptionSaleWithObjectResponse EndRedemptionSaleWithObject(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWSAgriBonus/BalanceEnquiry", ReplyAction="http://tempuri.org/IWSAgriBonus/BalanceEnquiryResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ElviZo.LoadTransactionsService.Exception), Action="http://tempuri.org/IWSAgriBonus/BalanceEnquiry/Fault/Exception", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ElviZo.LoadTransactionsService.BalanceEnquiryResponse BalanceEnquiry(ElviZo.LoadTransactionsService.BalanceEnquiry request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IWSAgriBonus/BalanceEnquiry", ReplyAction="http://tempuri.org/IWSAgriBonus/BalanceEnquiryResponse")]
        System.IAsyncResult BeginBalanceEnquiry(ElviZo.LoadTransactionsService.BalanceEnquiry request, System.AsyncCallback callback, object asyncState);
        
        ElviZo.LoadTransactionsService.BalanceEnquiryResponse EndBalanceEnquiry(System.IAsyncResult result);
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum transactionTypes {
        
        /// <remarks/>
        Accrual,
        
        /// <remarks/>
        Refund,
        
        /// <remarks/>
        Redemption,
        
        /// <remarks/>
        Token,
        
        /// <remarks/>
        TokenRedemption,
        
        /// <remarks/>
        RefundRedemption,
        
        /// <remarks/>
        AccrualPromotion,
        
        /// <remarks/>
        AccrualPromotionRefund,
    }
}
