namespace ElviZo.LoadTransactionsService {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class WSAgriBonusClient : System.ServiceModel.ClientBase<ElviZo.LoadTransactionsService.IWSAgriBonus>, ElviZo.LoadTransactionsService.IWSAgriBonus {
        private BeginOperationDelegate onBeginSaveTransactionDelegate;
        private EndOperationDelegate onEndSaveTransactionDelegate;
        private System.Threading.SendOrPostCallback onSaveTransactionCompletedDelegate;
        private BeginOperationDelegate onBeginAccrualDelegate;
        private EndOperationDelegate onEndAccrualDelegate;
        private System.Threading.SendOrPostCallback onAccrualCompletedDelegate;
        private BeginOperationDelegate onBeginAccrualWithObjectDelegate;
        private EndOperationDelegate onEndAccrualWithObjectDelegate;
        private System.Threading.SendOrPostCallback onAccrualWithObjectCompletedDelegate;
        private BeginOperationDelegate onBeginRedemptionSaleDelegate;
        private EndOperationDelegate onEndRedemptionSaleDelegate;
        private System.Threading.SendOrPostCallback onRedemptionSaleCompletedDelegate;
        private BeginOperationDelegate onBeginMemberRegistrationDelegate;
        private EndOperationDelegate onEndMemberRegistrationDelegate;
        private System.Threading.SendOrPostCallback onMemberRegistrationCompletedDelegate;
        private BeginOperationDelegate onBeginLoadTransactionDelegate;
        private EndOperationDelegate onEndLoadTransactionDelegate;
        private System.Threading.SendOrPostCallback onLoadTransactionCompletedDelegate;
        private BeginOperationDelegate onBeginMemberRegistrationWithObjectDelegate;
        private EndOperationDelegate onEndMemberRegistrationWithObjectDelegate;
        private System.Threading.SendOrPostCallback onMemberRegistrationWithObjectCompletedDelegate;
        private BeginOperationDelegate onBeginRedemptionSaleWithObjectDelegate;
        private EndOperationDelegate onEndRedemptionSaleWithObjectDelegate;
        private System.Threading.SendOrPostCallback onRedemptionSaleWithObjectCompletedDelegate;
        private BeginOperationDelegate onBeginBalanceEnquiryDelegate;
        private EndOperationDelegate onEndBalanceEnquiryDelegate;
        private System.Threading.SendOrPostCallback onBalanceEnquiryCompletedDelegate;
        
        public WSAgriBonusClient() {
        }
        
        public WSAgriBonusClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public WSAgriBonusClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public WSAgriBonusClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public WSAgriBonusClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }


        public event System.EventHandler<SaveTransactionCompletedEventArgs> SaveTransactionCompleted;
        
        public event System.EventHandler<AccrualCompletedEventArgs> AccrualCompleted;

        
        public event System.EventHandler<AccrualWithObjectCompletedEventArgs> AccrualWithObjectCompleted;
        
        public event System.EventHandler<RedemptionSaleCompletedEventArgs> RedemptionSaleCompleted;
        
        public event System.EventHandler<MemberRegistrationCompletedEventArgs> MemberRegistrationCompleted;
        
        public event System.EventHandler<LoadTransactionCompletedEventArgs> LoadTransactionCompleted;

        
        public event System.EventHandler<MemberRegistrationWithObjectCompletedEventArgs> MemberRegistrationWithObjectCompleted;
        
        public event System.EventHandler<RedemptionSaleWithObjectCompletedEventArgs> RedemptionSaleWithObjectCompleted;
        
        public event System.EventHandler<BalanceEnquiryCompletedEventArgs> BalanceEnquiryCompleted;
        
        public SaveTransactionResponse SaveTransaction(SaveTransaction request) {
            return base.Channel.SaveTransaction(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSaveTransaction(SaveTransaction request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveTransaction(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public SaveTransactionResponse EndSaveTransaction(System.IAsyncResult result) {
            return base.Channel.EndSaveTransaction(result);
        }
        
        private System.IAsyncResult OnBeginSaveTransaction(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ElviZo.LoadTransactionsService.SaveTransaction request = ((ElviZo.LoadTransactionsService.SaveTransaction)(inValues[0]));
            return this.BeginSaveTransaction(request, callback, asyncState);
        }
        
        private object[] OnEndSaveTransaction(System.IAsyncResult result) {
            ElviZo.LoadTransactionsService.SaveTransactionResponse retVal = this.EndSaveTransaction(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveTransactionCompleted(object state) {
            if ((this.SaveTransactionCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveTransactionCompleted(this, new SaveTransactionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveTransactionAsync(SaveTransaction request) {
            this.SaveTransactionAsync(request, null);
        }
        
        public void SaveTransactionAsync(SaveTransaction request, object userState) {
            if ((this.onBeginSaveTransactionDelegate == null)) {
                this.onBeginSaveTransactionDelegate = new BeginOperationDelegate(this.OnBeginSaveTransaction);
            }
            if ((this.onEndSaveTransactionDelegate == null)) {
                this.onEndSaveTransactionDelegate = new EndOperationDelegate(this.OnEndSaveTransaction);
            }
            if ((this.onSaveTransactionCompletedDelegate == null)) {
                this.onSaveTransactionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveTransactionCompleted);
            }
            base.InvokeAsync(this.onBeginSaveTransactionDelegate, new object[] {
                        request}, this.onEndSaveTransactionDelegate, this.onSaveTransactionCompletedDelegate, userState);
        }
        
        public AccrualResponse Accrual(Accrual request) {
            return base.Channel.Accrual(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAccrual(Accrual request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAccrual(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public AccrualResponse EndAccrual(System.IAsyncResult result) {
            return base.Channel.EndAccrual(result);
        }
        
        private System.IAsyncResult OnBeginAccrual(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ElviZo.LoadTransactionsService.Accrual request = ((ElviZo.LoadTransactionsService.Accrual)(inValues[0]));
            return this.BeginAccrual(request, callback, asyncState);
        }
        
        private object[] OnEndAccrual(System.IAsyncResult result) {
            ElviZo.LoadTransactionsService.AccrualResponse retVal = this.EndAccrual(result);
            return new object[] {
                    retVal};
        }
        
        private void OnAccrualCompleted(object state) {
            if ((this.AccrualCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.AccrualCompleted(this, new AccrualCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void AccrualAsync(Accrual request) {
            this.AccrualAsync(request, null);
        }
        
        public void AccrualAsync(Accrual request, object userState) {
            if ((this.onBeginAccrualDelegate == null)) {
                this.onBeginAccrualDelegate = new BeginOperationDelegate(this.OnBeginAccrual);
            }
            if ((this.onEndAccrualDelegate == null)) {
                this.onEndAccrualDelegate = new EndOperationDelegate(this.OnEndAccrual);
            }
            if ((this.onAccrualCompletedDelegate == null)) {
                this.onAccrualCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAccrualCompleted);
            }
            base.InvokeAsync(this.onBeginAccrualDelegate, new object[] {
                        request}, this.onEndAccrualDelegate, this.onAccrualCompletedDelegate, userState);
        }
        
        public AccrualWithObjectResponse AccrualWithObject(AccrualWithObject request) {
            return base.Channel.AccrualWithObject(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAccrualWithObject(AccrualWithObject request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAccrualWithObject(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public AccrualWithObjectResponse EndAccrualWithObject(System.IAsyncResult result) {
            return base.Channel.EndAccrualWithObject(result);
        }
        
        private System.IAsyncResult OnBeginAccrualWithObject(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ElviZo.LoadTransactionsService.AccrualWithObject request = ((ElviZo.LoadTransactionsService.AccrualWithObject)(inValues[0]));
            return this.BeginAccrualWithObject(request, callback, asyncState);
        }
        
        private object[] OnEndAccrualWithObject(System.IAsyncResult result) {
            ElviZo.LoadTransactionsService.AccrualWithObjectResponse retVal = this.EndAccrualWithObject(result);
            return new object[] {
                    retVal};
        }
        
        private void OnAccrualWithObjectCompleted(object state) {
            if ((this.AccrualWithObjectCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.AccrualWithObjectCompleted(this, new AccrualWithObjectCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void AccrualWithObjectAsync(AccrualWithObject request) {
            this.AccrualWithObjectAsync(request, null);
        }
        
        public void AccrualWithObjectAsync(AccrualWithObject request, object userState) {
            if ((this.onBeginAccrualWithObjectDelegate == null)) {
                this.onBeginAccrualWithObjectDelegate = new BeginOperationDelegate(this.OnBeginAccrualWithObject);
            }
            if ((this.onEndAccrualWithObjectDelegate == null)) {
                this.onEndAccrualWithObjectDelegate = new EndOperationDelegate(this.OnEndAccrualWithObject);
            }
            if ((this.onAccrualWithObjectCompletedDelegate == null)) {
                this.onAccrualWithObjectCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAccrualWithObjectCompleted);
            }
            base.InvokeAsync(this.onBeginAccrualWithObjectDelegate, new object[] {
                        request}, this.onEndAccrualWithObjectDelegate, this.onAccrualWithObjectCompletedDelegate, userState);
        }
        
        public RedemptionSaleResponse RedemptionSale(RedemptionSale request) {
            return base.Channel.RedemptionSale(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginRedemptionSale(RedemptionSale request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRedemptionSale(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public RedemptionSaleResponse EndRedemptionSale(System.IAsyncResult result) {
            return base.Channel.EndRedemptionSale(result);
        }
        
        private System.IAsyncResult OnBeginRedemptionSale(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ElviZo.LoadTransactionsService.RedemptionSale request = ((ElviZo.LoadTransactionsService.RedemptionSale)(inValues[0]));
            return this.BeginRedemptionSale(request, callback, asyncState);
        }
        
        private object[] OnEndRedemptionSale(System.IAsyncResult result) {
            ElviZo.LoadTransactionsService.RedemptionSaleResponse retVal = this.EndRedemptionSale(result);
            return new object[] {
                    retVal};
        }
        
        private void OnRedemptionSaleCompleted(object state) {
            if ((this.RedemptionSaleCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.RedemptionSaleCompleted(this, new RedemptionSaleCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void RedemptionSaleAsync(RedemptionSale request) {
            this.RedemptionSaleAsync(request, null);
        }
        
        public void RedemptionSaleAsync(RedemptionSale request, object userState) {
            if ((this.onBeginRedemptionSaleDelegate == null)) {
                this.onBeginRedemptionSaleDelegate = new BeginOperationDelegate(this.OnBeginRedemptionSale);
            }
            if ((this.onEndRedemptionSaleDelegate == null)) {
                this.onEndRedemptionSaleDelegate = new EndOperationDelegate(this.OnEndRedemptionSale);
            }
            if ((this.onRedemptionSaleCompletedDelegate == null)) {
                this.onRedemptionSaleCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRedemptionSaleCompleted);
            }
            base.InvokeAsync(this.onBeginRedemptionSaleDelegate, new object[] {
                        request}, this.onEndRedemptionSaleDelegate, this.onRedemptionSaleCompletedDelegate, userState);
        }
        
        public MemberRegistrationResponse MemberRegistration(MemberRegistration request) {
            return base.Channel.MemberRegistration(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginMemberRegistration(MemberRegistration request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginMemberRegistration(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public MemberRegistrationResponse EndMemberRegistration(System.IAsyncResult result) {
            return base.Channel.EndMemberRegistration(result);
        }
        
        private System.IAsyncResult OnBeginMemberRegistration(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ElviZo.LoadTransactionsService.MemberRegistration request = ((ElviZo.LoadTransactionsService.MemberRegistration)(inValues[0]));
            return this.BeginMemberRegistration(request, callback, asyncState);
        }
        
        private object[] OnEndMemberRegistration(System.IAsyncResult result) {
            ElviZo.LoadTransactionsService.MemberRegistrationResponse retVal = this.EndMemberRegistration(result);
            return new object[] {
                    retVal};
        }
        
        private void OnMemberRegistrationCompleted(object state) {
            if ((this.MemberRegistrationCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.MemberRegistrationCompleted(this, new MemberRegistrationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void MemberRegistrationAsync(MemberRegistration request) {
            this.MemberRegistrationAsync(request, null);
        }
        
        public void MemberRegistrationAsync(MemberRegistration request, object userState) {
            if ((this.onBeginMemberRegistrationDelegate == null)) {
                this.onBeginMemberRegistrationDelegate = new BeginOperationDelegate(this.OnBeginMemberRegistration);
            }
            if ((this.onEndMemberRegistrationDelegate == null)) {
                this.onEndMemberRegistrationDelegate = new EndOperationDelegate(this.OnEndMemberRegistration);
            }
            if ((this.onMemberRegistrationCompletedDelegate == null)) {
                this.onMemberRegistrationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnMemberRegistrationCompleted);
            }
            base.InvokeAsync(this.onBeginMemberRegistrationDelegate, new object[] {
                        request}, this.onEndMemberRegistrationDelegate, this.onMemberRegistrationCompletedDelegate, userState);
        }
        
        public LoadTransactionResponse1 LoadTransaction(LoadTransaction request) {
            return base.Channel.LoadTransaction(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginLoadTransaction(LoadTransaction request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginLoadTransaction(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public LoadTransactionResponse1 EndLoadTransaction(System.IAsyncResult result) {
            return base.Channel.EndLoadTransaction(result);
        }
        
        private System.IAsyncResult OnBeginLoadTransaction(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ElviZo.LoadTransactionsService.LoadTransaction request = ((ElviZo.LoadTransactionsService.LoadTransaction)(inValues[0]));
            return this.BeginLoadTransaction(request, callback, asyncState);
        }
        
        private object[] OnEndLoadTransaction(System.IAsyncResult result) {
            ElviZo.LoadTransactionsService.LoadTransactionResponse1 retVal = this.EndLoadTransaction(result);
            return new object[] {
                    retVal};
        }
        
        private void OnLoadTransactionCompleted(object state) {
            if ((this.LoadTransactionCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.LoadTransactionCompleted(this, new LoadTransactionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void LoadTransactionAsync(LoadTransaction request) {
            this.LoadTransactionAsync(request, null);
        }
        
        public void LoadTransactionAsync(LoadTransaction request, object userState) {
            if ((this.onBeginLoadTransactionDelegate == null)) {
                this.onBeginLoadTransactionDelegate = new BeginOperationDelegate(this.OnBeginLoadTransaction);
            }
            if ((this.onEndLoadTransactionDelegate == null)) {
                this.onEndLoadTransactionDelegate = new EndOperationDelegate(this.OnEndLoadTransaction);
            }
            if ((this.onLoadTransactionCompletedDelegate == null)) {
                this.onLoadTransactionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLoadTransactionCompleted);
            }
            base.InvokeAsync(this.onBeginLoadTransactionDelegate, new object[] {
                        request}, this.onEndLoadTransactionDelegate, this.onLoadTransactionCompletedDelegate, userState);
        }
        
        public MemberRegistrationWithObjectResponse MemberRegistrationWithObject(MemberRegistrationWithObject request) {
            return base.Channel.MemberRegistrationWithObject(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginMemberRegistrationWithObject(MemberRegistrationWithObject request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginMemberRegistrationWithObject(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public MemberRegistrationWithObjectResponse EndMemberRegistrationWithObject(System.IAsyncResult result) {
            return base.Channel.EndMemberRegistrationWithObject(result);
        }
        
        private System.IAsyncResult OnBeginMemberRegistrationWithObject(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ElviZo.LoadTransactionsService.MemberRegistrationWithObject request = ((ElviZo.LoadTransactionsService.MemberRegistrationWithObject)(inValues[0]));
            return this.BeginMemberRegistrationWithObject(request, callback, asyncState);
        }
        
        private object[] OnEndMemberRegistrationWithObject(System.IAsyncResult result) {
            ElviZo.LoadTransactionsService.MemberRegistrationWithObjectResponse retVal = this.EndMemberRegistrationWithObject(result);
            return new object[] {
                    retVal};
        }
        
        private void OnMemberRegistrationWithObjectCompleted(object state) {
            if ((this.MemberRegistrationWithObjectCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.MemberRegistrationWithObjectCompleted(this, new MemberRegistrationWithObjectCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void MemberRegistrationWithObjectAsync(MemberRegistrationWithObject request) {
            this.MemberRegistrationWithObjectAsync(request, null);
        }
        
        public void MemberRegistrationWithObjectAsync(MemberRegistrationWithObject request, object userState) {
            if ((this.onBeginMemberRegistrationWithObjectDelegate == null)) {
                this.onBeginMemberRegistrationWithObjectDelegate = new BeginOperationDelegate(this.OnBeginMemberRegistrationWithObject);
            }
            if ((this.onEndMemberRegistrationWithObjectDelegate == null)) {
                this.onEndMemberRegistrationWithObjectDelegate = new EndOperationDelegate(this.OnEndMemberRegistrationWithObject);
            }
            if ((this.onMemberRegistrationWithObjectCompletedDelegate == null)) {
                this.onMemberRegistrationWithObjectCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnMemberRegistrationWithObjectCompleted);
            }
            base.InvokeAsync(this.onBeginMemberRegistrationWithObjectDelegate, new object[] {
                        request}, this.onEndMemberRegistrationWithObjectDelegate, this.onMemberRegistrationWithObjectCompletedDelegate, userState);
        }
        
        public RedemptionSaleWithObjectResponse RedemptionSaleWithObject(RedemptionSaleWithObject request) {
            return base.Channel.RedemptionSaleWithObject(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginRedemptionSaleWithObject(RedemptionSaleWithObject request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRedemptionSaleWithObject(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public RedemptionSaleWithObjectResponse EndRedemptionSaleWithObject(System.IAsyncResult result) {
            return base.Channel.EndRedemptionSaleWithObject(result);
        }
        
        private System.IAsyncResult OnBeginRedemptionSaleWithObject(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ElviZo.LoadTransactionsService.RedemptionSaleWithObject request = ((ElviZo.LoadTransactionsService.RedemptionSaleWithObject)(inValues[0]));
            return this.BeginRedemptionSaleWithObject(request, callback, asyncState);
        }
        
        private object[] OnEndRedemptionSaleWithObject(System.IAsyncResult result) {
            ElviZo.LoadTransactionsService.RedemptionSaleWithObjectResponse retVal = this.EndRedemptionSaleWithObject(result);
            return new object[] {
                    retVal};
        }
        
        private void OnRedemptionSaleWithObjectCompleted(object state) {
            if ((this.RedemptionSaleWithObjectCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.RedemptionSaleWithObjectCompleted(this, new RedemptionSaleWithObjectCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void RedemptionSaleWithObjectAsync(RedemptionSaleWithObject request) {
            this.RedemptionSaleWithObjectAsync(request, null);
        }
        
        public void RedemptionSaleWithObjectAsync(RedemptionSaleWithObject request, object userState) {
            if ((this.onBeginRedemptionSaleWithObjectDelegate == null)) {
                this.onBeginRedemptionSaleWithObjectDelegate = new BeginOperationDelegate(this.OnBeginRedemptionSaleWithObject);
            }
            if ((this.onEndRedemptionSaleWithObjectDelegate == null)) {
                this.onEndRedemptionSaleWithObjectDelegate = new EndOperationDelegate(this.OnEndRedemptionSaleWithObject);
            }
            if ((this.onRedemptionSaleWithObjectCompletedDelegate == null)) {
                this.onRedemptionSaleWithObjectCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRedemptionSaleWithObjectCompleted);
            }
            base.InvokeAsync(this.onBeginRedemptionSaleWithObjectDelegate, new object[] {
                        request}, this.onEndRedemptionSaleWithObjectDelegate, this.onRedemptionSaleWithObjectCompletedDelegate, userState);
        }
        
        public BalanceEnquiryResponse BalanceEnquiry(BalanceEnquiry request) {
            return base.Channel.BalanceEnquiry(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginBalanceEnquiry(BalanceEnquiry request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginBalanceEnquiry(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public BalanceEnquiryResponse EndBalanceEnquiry(System.IAsyncResult result) {
            return base.Channel.EndBalanceEnquiry(result);
        }
        
        private System.IAsyncResult OnBeginBalanceEnquiry(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ElviZo.LoadTransactionsService.BalanceEnquiry request = ((ElviZo.LoadTransactionsService.BalanceEnquiry)(inValues[0]));
            return this.BeginBalanceEnquiry(request, callback, asyncState);
        }
        
        private object[] OnEndBalanceEnquiry(System.IAsyncResult result) {
            ElviZo.LoadTransactionsService.BalanceEnquiryResponse retVal = this.EndBalanceEnquiry(result);
            return new object[] {
                    retVal};
        }
        
        private void OnBalanceEnquiryCompleted(object state) {
            if ((this.BalanceEnquiryCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.BalanceEnquiryCompleted(this, new BalanceEnquiryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void BalanceEnquiryAsync(BalanceEnquiry request) {
            this.BalanceEnquiryAsync(request, null);
        }
        
        public void BalanceEnquiryAsync(BalanceEnquiry request, object userState) {
            if ((this.onBeginBalanceEnquiryDelegate == null)) {
                this.onBeginBalanceEnquiryDelegate = new BeginOperationDelegate(this.OnBeginBalanceEnquiry);
            }
            if ((this.onEndBalanceEnquiryDelegate == null)) {
                this.onEndBalanceEnquiryDelegate = new EndOperationDelegate(this.OnEndBalanceEnquiry);
            }
            if ((this.onBalanceEnquiryCompletedDelegate == null)) {
                this.onBalanceEnquiryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnBalanceEnquiryCompleted);
            }
            base.InvokeAsync(this.onBeginBalanceEnquiryDelegate, new object[] {
                        request}, this.onEndBalanceEnquiryDelegate, this.onBalanceEnquiryCompletedDelegate, userState);
        }
    }
}
