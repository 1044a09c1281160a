namespace ElviZo.PartnerTerminalService {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class PartnerTerminalServiceClient : System.ServiceModel.ClientBase<ElviZo.PartnerTerminalService.PartnerTerminalService>, ElviZo.PartnerTerminalService.PartnerTerminalService {
        
        public PartnerTerminalServiceClient() {
        }
        
        public PartnerTerminalServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public PartnerTerminalServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public PartnerTerminalServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public PartnerTerminalServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public ElviZo.PartnerTerminalService.listPartnerClassResponse1 listPartnerClass(ElviZo.PartnerTerminalService.listPartnerClass1 request) {
            return base.Channel.listPartnerClass(request);
        }
        
        public System.Threading.Tasks.Task<ElviZo.PartnerTerminalService.listPartnerClassResponse1> listPartnerClassAsync(ElviZo.PartnerTerminalService.listPartnerClass1 request) {
            return base.Channel.listPartnerClassAsync(request);
        }
        
        public ElviZo.PartnerTerminalService.listPartnerPromotionsResponse1 listPartnerPromotions(ElviZo.PartnerTerminalService.listPartnerPromotions1 request) {
            return base.Channel.listPartnerPromotions(request);
        }
        
        public System.Threading.Tasks.Task<ElviZo.PartnerTerminalService.listPartnerPromotionsResponse1> listPartnerPromotionsAsync(ElviZo.PartnerTerminalService.listPartnerPromotions1 request) {
            return base.Channel.listPartnerPromotionsAsync(request);
        }
        
        public ElviZo.PartnerTerminalService.listPartnersResponse1 listPartners(ElviZo.PartnerTerminalService.listPartners1 request) {
            return base.Channel.listPartners(request);
        }
        
        public System.Threading.Tasks.Task<ElviZo.PartnerTerminalService.listPartnersResponse1> listPartnersAsync(ElviZo.PartnerTerminalService.listPartners1 request) {
            return base.Channel.listPartnersAsync(request);
        }
        
        public ElviZo.PartnerTerminalService.listPartnerProductsResponse1 listPartnerProducts(ElviZo.PartnerTerminalService.listPartnerProducts1 request) {
            return base.Channel.listPartnerProducts(request);
        }
        
        public System.Threading.Tasks.Task<ElviZo.PartnerTerminalService.listPartnerProductsResponse1> listPartnerProductsAsync(ElviZo.PartnerTerminalService.listPartnerProducts1 request) {
            return base.Channel.listPartnerProductsAsync(request);
        }
        
        public ElviZo.PartnerTerminalService.TerminalMaintenanceResponse1 TerminalMaintenance(ElviZo.PartnerTerminalService.TerminalMaintenance1 request) {
            return base.Channel.TerminalMaintenance(request);
        }
        
        public System.Threading.Tasks.Task<ElviZo.PartnerTerminalService.TerminalMaintenanceResponse1> TerminalMaintenanceAsync(ElviZo.PartnerTerminalService.TerminalMaintenance1 request) {
            return base.Channel.TerminalMaintenanceAsync(request);
        }
        
        public ElviZo.PartnerTerminalService.TerminalListResponse2 TerminalList(ElviZo.PartnerTerminalService.TerminalList1 request) {
            return base.Channel.TerminalList(request);
        }
        
        public System.Threading.Tasks.Task<ElviZo.PartnerTerminalService.TerminalListResponse2> TerminalListAsync(ElviZo.PartnerTerminalService.TerminalList1 request) {
            return base.Channel.TerminalListAsync(request);
        }
        
        public ElviZo.PartnerTerminalService.createUpdatePartnerPromotionsResponse1 createUpdatePartnerPromotions(ElviZo.PartnerTerminalService.createUpdatePartnerPromotions1 request) {
            return base.Channel.createUpdatePartnerPromotions(request);
        }
        
        public System.Threading.Tasks.Task<ElviZo.PartnerTerminalService.createUpdatePartnerPromotionsResponse1> createUpdatePartnerPromotionsAsync(ElviZo.PartnerTerminalService.createUpdatePartnerPromotions1 request) {
            return base.Channel.createUpdatePartnerPromotionsAsync(request);
        }
    }
}
