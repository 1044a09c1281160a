#pragma warning disable 1591

namespace ElviZo.PartnerTerminalService {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://SITAWebServices/partner", ConfigurationName="PartnerTerminalService.PartnerTerminalService")]
    public interface PartnerTerminalService {
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(createUpdatePartnerPromotionsResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(createUpdatePartnerPromotions))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TerminalListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TerminalList))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TerminalMaintenanceResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TerminalMaintenance))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(listPartnerProductsResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(listPartnerProducts))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(listPartnersResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(listPartners))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(listPartnerPromotionsResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(listPartnerPromotions))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(listPartnerClassResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(listPartnerClass))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(baseEntity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasicPageRequest))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(listItem[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Promotion[]))]
        listPartnerClassResponse1 listPartnerClass(listPartnerClass1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<listPartnerClassResponse1> listPartnerClassAsync(listPartnerClass1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (listPartnerPromotions) of message listPartnerPromotions does not match the default value (listPartnerPromotions1)
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(createUpdatePartnerPromotionsResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(createUpdatePartnerPromotions))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TerminalListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TerminalList))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TerminalMaintenanceResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TerminalMaintenance))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(listPartnerProductsResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(listPartnerProducts))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(listPartnersResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(listPartners))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(listPartnerPromotionsResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(listPartnerPromotions))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(listPartnerClassResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(listPartnerClass))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(baseEntity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasicPageRequest))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(listItem[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Promotion[]))]
        listPartnerPromotionsResponse1 listPartnerPromotions(listPartnerPromotions1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (listPartnerPromotions) of message listPartnerPromotions does not match the default value (listPartnerPromotions1)
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<listPartnerPromotionsResponse1> listPartnerPromotionsAsync(listPartnerPromotions1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(createUpdatePartnerPromotionsResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(createUpdatePartnerPromotions))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TerminalListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TerminalList))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TerminalMaintenanceResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TerminalMaintenance))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(listPartnerProductsResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(listPartnerProducts))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(listPartnersResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(listPartners))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(listPartnerPromotionsResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(listPartnerPromotions))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(listPartnerClassResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(listPartnerClass))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(baseEntity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasicPageRequest))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(listItem[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Promotion[]))]
        listPartnersResponse1 listPartners(listPartners1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<listPartnersResponse1> listPartnersAsync(listPartners1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(createUpdatePartnerPromotionsResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(createUpdatePartnerPromotions))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TerminalListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TerminalList))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TerminalMaintenanceResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TerminalMaintenance))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(listPartnerProductsResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(listPartnerProducts))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(listPartnersResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(listPartners))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(listPartnerPromotionsResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(listPartnerPromotions))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(listPartnerClassResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(listPartnerClass))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(baseEntity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasicPageRequest))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(listItem[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Promotion[]))]
        listPartnerProductsResponse1 listPartnerProducts(listPartnerProducts1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<listPartnerProductsResponse1> listPartnerProductsAsync(listPartnerProducts1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (TerminalMaintenance) of message TerminalMaintenance does not match the default value (TerminalMaintenance1)
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(createUpdatePartnerPromotionsResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(createUpdatePartnerPromotions))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TerminalListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TerminalList))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TerminalMaintenanceResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TerminalMaintenance))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(listPartnerProductsResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(listPartnerProducts))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(listPartnersResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(listPartners))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(listPartnerPromotionsResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(listPartnerPromotions))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(listPartnerClassResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(listPartnerClass))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(baseEntity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasicPageRequest))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(listItem[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Promotion[]))]
        TerminalMaintenanceResponse1 TerminalMaintenance(TerminalMaintenance1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (TerminalMaintenance) of message TerminalMaintenance does not match the default value (TerminalMaintenance1)
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<TerminalMaintenanceResponse1> TerminalMaintenanceAsync(TerminalMaintenance1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (TerminalList) of message TerminalList does not match the default value (TerminalList1)
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(createUpdatePartnerPromotionsResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(createUpdatePartnerPromotions))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TerminalListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TerminalList))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TerminalMaintenanceResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TerminalMaintenance))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(listPartnerProductsResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(listPartnerProducts))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(listPartnersResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(listPartners))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(listPartnerPromotionsResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(listPartnerPromotions))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(listPartnerClassResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(listPartnerClass))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(baseEntity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasicPageRequest))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(listItem[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Promotion[]))]
        TerminalListResponse2 TerminalList(TerminalList1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (TerminalList) of message TerminalList does not match the default value (TerminalList1)
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<TerminalListResponse2> TerminalListAsync(TerminalList1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (createUpdatePartnerPromotions) of message createUpdatePartnerPromotions does not match the default value (createUpdatePartnerPromotions1)
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(createUpdatePartnerPromotionsResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(createUpdatePartnerPromotions))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TerminalListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TerminalList))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TerminalMaintenanceResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TerminalMaintenance))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(listPartnerProductsResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(listPartnerProducts))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(listPartnersResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(listPartners))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(listPartnerPromotionsResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(listPartnerPromotions))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(listPartnerClassResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(listPartnerClass))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(baseEntity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BasicPageRequest))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(listItem[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Promotion[]))]
        createUpdatePartnerPromotionsResponse1 createUpdatePartnerPromotions(createUpdatePartnerPromotions1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (createUpdatePartnerPromotions) of message createUpdatePartnerPromotions does not match the default value (createUpdatePartnerPromotions1)
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<createUpdatePartnerPromotionsResponse1> createUpdatePartnerPromotionsAsync(createUpdatePartnerPromotions1 request);
    }
}

#pragma warning restore 1591
