namespace ElviZo.MemberProfileService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class MemberProfileServiceClient : System.ServiceModel.ClientBase<MemberProfileService>, MemberProfileService {

        private BeginOperationDelegate onBeginMemberProfileRetrieveDelegate;

        private EndOperationDelegate onEndMemberProfileRetrieveDelegate;

        private System.Threading.SendOrPostCallback onMemberProfileRetrieveCompletedDelegate;

        private BeginOperationDelegate onBeginMemberAddRetailerDelegate;

        private EndOperationDelegate onEndMemberAddRetailerDelegate;

        private System.Threading.SendOrPostCallback onMemberAddRetailerCompletedDelegate;

        private BeginOperationDelegate onBeginMemberStatementRetrieveDelegate;

        private EndOperationDelegate onEndMemberStatementRetrieveDelegate;

        private System.Threading.SendOrPostCallback onMemberStatementRetrieveCompletedDelegate;

        private BeginOperationDelegate onBeginMemberProfileListDelegate;

        private EndOperationDelegate onEndMemberProfileListDelegate;

        private System.Threading.SendOrPostCallback onMemberProfileListCompletedDelegate;

        private BeginOperationDelegate onBeginMemberProfileUpdateDelegate;

        private EndOperationDelegate onEndMemberProfileUpdateDelegate;

        private System.Threading.SendOrPostCallback onMemberProfileUpdateCompletedDelegate;

        private BeginOperationDelegate onBeginMemberProfileListCommunityDelegate;

        private EndOperationDelegate onEndMemberProfileListCommunityDelegate;

        private System.Threading.SendOrPostCallback onMemberProfileListCommunityCompletedDelegate;

        private BeginOperationDelegate onBeginMemberRetailerTokenListDelegate;

        private EndOperationDelegate onEndMemberRetailerTokenListDelegate;

        private System.Threading.SendOrPostCallback onMemberRetailerTokenListCompletedDelegate;

        private BeginOperationDelegate onBeginstarNameValidateDelegate;

        private EndOperationDelegate onEndstarNameValidateDelegate;

        private System.Threading.SendOrPostCallback onstarNameValidateCompletedDelegate;

        private BeginOperationDelegate onBeginMemberProfileRegisterDelegate;

        private EndOperationDelegate onEndMemberProfileRegisterDelegate;

        private System.Threading.SendOrPostCallback onMemberProfileRegisterCompletedDelegate;

        private BeginOperationDelegate onBeginMemberBenefitTokenListDelegate;

        private EndOperationDelegate onEndMemberBenefitTokenListDelegate;

        private System.Threading.SendOrPostCallback onMemberBenefitTokenListCompletedDelegate;

        private BeginOperationDelegate onBeginMemberFunctionAccessRetrieveDelegate;

        private EndOperationDelegate onEndMemberFunctionAccessRetrieveDelegate;

        private System.Threading.SendOrPostCallback onMemberFunctionAccessRetrieveCompletedDelegate;

        private BeginOperationDelegate onBeginMemberRetailerListDelegate;

        private EndOperationDelegate onEndMemberRetailerListDelegate;

        private System.Threading.SendOrPostCallback onMemberRetailerListCompletedDelegate;

        private BeginOperationDelegate onBeginMemberFreebiesTokenListDelegate;

        private EndOperationDelegate onEndMemberFreebiesTokenListDelegate;

        private System.Threading.SendOrPostCallback onMemberFreebiesTokenListCompletedDelegate;

        public MemberProfileServiceClient() {
        }

        public MemberProfileServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }

        public MemberProfileServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public MemberProfileServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public MemberProfileServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        public event System.EventHandler<MemberProfileRetrieveCompletedEventArgs> MemberProfileRetrieveCompleted;

        public event System.EventHandler<MemberAddRetailerCompletedEventArgs> MemberAddRetailerCompleted;

        public event System.EventHandler<MemberStatementRetrieveCompletedEventArgs> MemberStatementRetrieveCompleted;

        public event System.EventHandler<MemberProfileListCompletedEventArgs> MemberProfileListCompleted;

        public event System.EventHandler<MemberProfileUpdateCompletedEventArgs> MemberProfileUpdateCompleted;

        public event System.EventHandler<MemberProfileListCommunityCompletedEventArgs> MemberProfileListCommunityCompleted;

        public event System.EventHandler<MemberRetailerTokenListCompletedEventArgs> MemberRetailerTokenListCompleted;

        public event System.EventHandler<starNameValidateCompletedEventArgs> starNameValidateCompleted;

        public event System.EventHandler<MemberProfileRegisterCompletedEventArgs> MemberProfileRegisterCompleted;

        public event System.EventHandler<MemberBenefitTokenListCompletedEventArgs> MemberBenefitTokenListCompleted;

        public event System.EventHandler<MemberFunctionAccessRetrieveCompletedEventArgs> MemberFunctionAccessRetrieveCompleted;

        public event System.EventHandler<MemberRetailerListCompletedEventArgs> MemberRetailerListCompleted;

        public event System.EventHandler<MemberFreebiesTokenListCompletedEventArgs> MemberFreebiesTokenListCompleted;

        public MemberProfileRetrieveResponse MemberProfileRetrieve(MemberProfileRetrieve request) {
            return base.Channel.MemberProfileRetrieve(request);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginMemberProfileRetrieve(MemberProfileRetrieve request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginMemberProfileRetrieve(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public MemberProfileRetrieveResponse EndMemberProfileRetrieve(System.IAsyncResult result) {
            return base.Channel.EndMemberProfileRetrieve(result);
        }
        
        private System.IAsyncResult OnBeginMemberProfileRetrieve(object[] inValues, System.AsyncCallback callback, object asyncState) {
            MemberProfileRetrieve request = ((MemberProfileRetrieve)(inValues[0]));
            return this.BeginMemberProfileRetrieve(request, callback, asyncState);
        }
        
        private object[] OnEndMemberProfileRetrieve(System.IAsyncResult result) {
            MemberProfileRetrieveResponse retVal = this.EndMemberProfileRetrieve(result);
            return new object[] {
                    retVal};
        }
        
        private void OnMemberProfileRetrieveCompleted(object state) {
            if ((this.MemberProfileRetrieveCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.MemberProfileRetrieveCompleted(this, new MemberProfileRetrieveCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void MemberProfileRetrieveAsync(MemberProfileRetrieve request) {
            this.MemberProfileRetrieveAsync(request, null);
        }
        
        public void MemberProfileRetrieveAsync(MemberProfileRetrieve request, object userState) {
            if ((this.onBeginMemberProfileRetrieveDelegate == null)) {
                this.onBeginMemberProfileRetrieveDelegate = new BeginOperationDelegate(this.OnBeginMemberProfileRetrieve);
            }
            if ((this.onEndMemberProfileRetrieveDelegate == null)) {
                this.onEndMemberProfileRetrieveDelegate = new EndOperationDelegate(this.OnEndMemberProfileRetrieve);
            }
            if ((this.onMemberProfileRetrieveCompletedDelegate == null)) {
                this.onMemberProfileRetrieveCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnMemberProfileRetrieveCompleted);
            }
            base.InvokeAsync(this.onBeginMemberProfileRetrieveDelegate, new object[] {
                        request}, this.onEndMemberProfileRetrieveDelegate, this.onMemberProfileRetrieveCompletedDelegate, userState);
        }
        
        public MemberAddRetailerResponse MemberAddRetailer(MemberAddRetailer request) {
            return base.Channel.MemberAddRetailer(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginMemberAddRetailer(MemberAddRetailer request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginMemberAddRetailer(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public MemberAddRetailerResponse EndMemberAddRetailer(System.IAsyncResult result) {
            return base.Channel.EndMemberAddRetailer(result);
        }
        
        private System.IAsyncResult OnBeginMemberAddRetailer(object[] inValues, System.AsyncCallback callback, object asyncState) {
            MemberAddRetailer request = ((MemberAddRetailer)(inValues[0]));
            return this.BeginMemberAddRetailer(request, callback, asyncState);
        }
        
        private object[] OnEndMemberAddRetailer(System.IAsyncResult result) {
            MemberAddRetailerResponse retVal = this.EndMemberAddRetailer(result);
            return new object[] {
                    retVal};
        }
        
        private void OnMemberAddRetailerCompleted(object state) {
            if ((this.MemberAddRetailerCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.MemberAddRetailerCompleted(this, new MemberAddRetailerCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void MemberAddRetailerAsync(MemberAddRetailer request) {
            this.MemberAddRetailerAsync(request, null);
        }
        
        public void MemberAddRetailerAsync(MemberAddRetailer request, object userState) {
            if ((this.onBeginMemberAddRetailerDelegate == null)) {
                this.onBeginMemberAddRetailerDelegate = new BeginOperationDelegate(this.OnBeginMemberAddRetailer);
            }
            if ((this.onEndMemberAddRetailerDelegate == null)) {
                this.onEndMemberAddRetailerDelegate = new EndOperationDelegate(this.OnEndMemberAddRetailer);
            }
            if ((this.onMemberAddRetailerCompletedDelegate == null)) {
                this.onMemberAddRetailerCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnMemberAddRetailerCompleted);
            }
            base.InvokeAsync(this.onBeginMemberAddRetailerDelegate, new object[] {
                        request}, this.onEndMemberAddRetailerDelegate, this.onMemberAddRetailerCompletedDelegate, userState);
        }
        
        public MemberStatementRetrieveResponse MemberStatementRetrieve(MemberStatementRetrieve request) {
            return base.Channel.MemberStatementRetrieve(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginMemberStatementRetrieve(MemberStatementRetrieve request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginMemberStatementRetrieve(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public MemberStatementRetrieveResponse EndMemberStatementRetrieve(System.IAsyncResult result) {
            return base.Channel.EndMemberStatementRetrieve(result);
        }
        
        private System.IAsyncResult OnBeginMemberStatementRetrieve(object[] inValues, System.AsyncCallback callback, object asyncState) {
            MemberStatementRetrieve request = ((MemberStatementRetrieve)(inValues[0]));
            return this.BeginMemberStatementRetrieve(request, callback, asyncState);
        }
        
        private object[] OnEndMemberStatementRetrieve(System.IAsyncResult result) {
            MemberStatementRetrieveResponse retVal = this.EndMemberStatementRetrieve(result);
            return new object[] {
                    retVal};
        }
        
        private void OnMemberStatementRetrieveCompleted(object state) {
            if ((this.MemberStatementRetrieveCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.MemberStatementRetrieveCompleted(this, new MemberStatementRetrieveCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void MemberStatementRetrieveAsync(MemberStatementRetrieve request) {
            this.MemberStatementRetrieveAsync(request, null);
        }
        
        public void MemberStatementRetrieveAsync(MemberStatementRetrieve request, object userState) {
            if ((this.onBeginMemberStatementRetrieveDelegate == null)) {
                this.onBeginMemberStatementRetrieveDelegate = new BeginOperationDelegate(this.OnBeginMemberStatementRetrieve);
            }
            if ((this.onEndMemberStatementRetrieveDelegate == null)) {
                this.onEndMemberStatementRetrieveDelegate = new EndOperationDelegate(this.OnEndMemberStatementRetrieve);
            }
            if ((this.onMemberStatementRetrieveCompletedDelegate == null)) {
                this.onMemberStatementRetrieveCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnMemberStatementRetrieveCompleted);
            }
            base.InvokeAsync(this.onBeginMemberStatementRetrieveDelegate, new object[] {
                        request}, this.onEndMemberStatementRetrieveDelegate, this.onMemberStatementRetrieveCompletedDelegate, userState);
        }
        
        public MemberProfileListResponse1 MemberProfileList(MemberProfileList request) {
            return base.Channel.MemberProfileList(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginMemberProfileList(MemberProfileList request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginMemberProfileList(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public MemberProfileListResponse1 EndMemberProfileList(System.IAsyncResult result) {
            return base.Channel.EndMemberProfileList(result);
        }
        
        private System.IAsyncResult OnBeginMemberProfileList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            MemberProfileList request = ((MemberProfileList)(inValues[0]));
            return this.BeginMemberProfileList(request, callback, asyncState);
        }
        
        private object[] OnEndMemberProfileList(System.IAsyncResult result) {
            MemberProfileListResponse1 retVal = this.EndMemberProfileList(result);
            return new object[] {
                    retVal};
        }
        
        private void OnMemberProfileListCompleted(object state) {
            if ((this.MemberProfileListCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.MemberProfileListCompleted(this, new MemberProfileListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void MemberProfileListAsync(MemberProfileList request) {
            this.MemberProfileListAsync(request, null);
        }
        
        public void MemberProfileListAsync(MemberProfileList request, object userState) {
            if ((this.onBeginMemberProfileListDelegate == null)) {
                this.onBeginMemberProfileListDelegate = new BeginOperationDelegate(this.OnBeginMemberProfileList);
            }
            if ((this.onEndMemberProfileListDelegate == null)) {
                this.onEndMemberProfileListDelegate = new EndOperationDelegate(this.OnEndMemberProfileList);
            }
            if ((this.onMemberProfileListCompletedDelegate == null)) {
                this.onMemberProfileListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnMemberProfileListCompleted);
            }
            base.InvokeAsync(this.onBeginMemberProfileListDelegate, new object[] {
                        request}, this.onEndMemberProfileListDelegate, this.onMemberProfileListCompletedDelegate, userState);
        }
        
        public MemberProfileUpdateResponse MemberProfileUpdate(MemberProfileUpdate request) {
            return base.Channel.MemberProfileUpdate(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginMemberProfileUpdate(MemberProfileUpdate request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginMemberProfileUpdate(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public MemberProfileUpdateResponse EndMemberProfileUpdate(System.IAsyncResult result) {
            return base.Channel.EndMemberProfileUpdate(result);
        }
        
        private System.IAsyncResult OnBeginMemberProfileUpdate(object[] inValues, System.AsyncCallback callback, object asyncState) {
            MemberProfileUpdate request = ((MemberProfileUpdate)(inValues[0]));
            return this.BeginMemberProfileUpdate(request, callback, asyncState);
        }
        
        private object[] OnEndMemberProfileUpdate(System.IAsyncResult result) {
            MemberProfileUpdateResponse retVal = this.EndMemberProfileUpdate(result);
            return new object[] {
                    retVal};
        }
        
        private void OnMemberProfileUpdateCompleted(object state) {
            if ((this.MemberProfileUpdateCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.MemberProfileUpdateCompleted(this, new MemberProfileUpdateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void MemberProfileUpdateAsync(MemberProfileUpdate request) {
            this.MemberProfileUpdateAsync(request, null);
        }
        
        public void MemberProfileUpdateAsync(MemberProfileUpdate request, object userState) {
            if ((this.onBeginMemberProfileUpdateDelegate == null)) {
                this.onBeginMemberProfileUpdateDelegate = new BeginOperationDelegate(this.OnBeginMemberProfileUpdate);
            }
            if ((this.onEndMemberProfileUpdateDelegate == null)) {
                this.onEndMemberProfileUpdateDelegate = new EndOperationDelegate(this.OnEndMemberProfileUpdate);
            }
            if ((this.onMemberProfileUpdateCompletedDelegate == null)) {
                this.onMemberProfileUpdateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnMemberProfileUpdateCompleted);
            }
            base.InvokeAsync(this.onBeginMemberProfileUpdateDelegate, new object[] {
                        request}, this.onEndMemberProfileUpdateDelegate, this.onMemberProfileUpdateCompletedDelegate, userState);
        }
        
        public MemberProfileListCommunityResponse MemberProfileListCommunity(MemberProfileListCommunity request) {
            return base.Channel.MemberProfileListCommunity(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginMemberProfileListCommunity(MemberProfileListCommunity request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginMemberProfileListCommunity(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public MemberProfileListCommunityResponse EndMemberProfileListCommunity(System.IAsyncResult result) {
            return base.Channel.EndMemberProfileListCommunity(result);
        }
        
        private System.IAsyncResult OnBeginMemberProfileListCommunity(object[] inValues, System.AsyncCallback callback, object asyncState) {
            MemberProfileListCommunity request = ((MemberProfileListCommunity)(inValues[0]));
            return this.BeginMemberProfileListCommunity(request, callback, asyncState);
        }
        
        private object[] OnEndMemberProfileListCommunity(System.IAsyncResult result) {
            MemberProfileListCommunityResponse retVal = this.EndMemberProfileListCommunity(result);
            return new object[] {
                    retVal};
        }
        
        private void OnMemberProfileListCommunityCompleted(object state) {
            if ((this.MemberProfileListCommunityCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.MemberProfileListCommunityCompleted(this, new MemberProfileListCommunityCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void MemberProfileListCommunityAsync(MemberProfileListCommunity request) {
            this.MemberProfileListCommunityAsync(request, null);
        }
        
        public void MemberProfileListCommunityAsync(MemberProfileListCommunity request, object userState) {
            if ((this.onBeginMemberProfileListCommunityDelegate == null)) {
                this.onBeginMemberProfileListCommunityDelegate = new BeginOperationDelegate(this.OnBeginMemberProfileListCommunity);
            }
            if ((this.onEndMemberProfileListCommunityDelegate == null)) {
                this.onEndMemberProfileListCommunityDelegate = new EndOperationDelegate(this.OnEndMemberProfileListCommunity);
            }
            if ((this.onMemberProfileListCommunityCompletedDelegate == null)) {
                this.onMemberProfileListCommunityCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnMemberProfileListCommunityCompleted);
            }
            base.InvokeAsync(this.onBeginMemberProfileListCommunityDelegate, new object[] {
                        request}, this.onEndMemberProfileListCommunityDelegate, this.onMemberProfileListCommunityCompletedDelegate, userState);
        }
        
        public MemberRetailerTokenListResponse MemberRetailerTokenList(MemberRetailerTokenList request) {
            return base.Channel.MemberRetailerTokenList(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginMemberRetailerTokenList(MemberRetailerTokenList request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginMemberRetailerTokenList(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public MemberRetailerTokenListResponse EndMemberRetailerTokenList(System.IAsyncResult result) {
            return base.Channel.EndMemberRetailerTokenList(result);
        }
        
        private System.IAsyncResult OnBeginMemberRetailerTokenList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            MemberRetailerTokenList request = ((MemberRetailerTokenList)(inValues[0]));
            return this.BeginMemberRetailerTokenList(request, callback, asyncState);
        }
        
        private object[] OnEndMemberRetailerTokenList(System.IAsyncResult result) {
            MemberRetailerTokenListResponse retVal = this.EndMemberRetailerTokenList(result);
            return new object[] {
                    retVal};
        }
        
        private void OnMemberRetailerTokenListCompleted(object state) {
            if ((this.MemberRetailerTokenListCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.MemberRetailerTokenListCompleted(this, new MemberRetailerTokenListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void MemberRetailerTokenListAsync(MemberRetailerTokenList request) {
            this.MemberRetailerTokenListAsync(request, null);
        }
        
        public void MemberRetailerTokenListAsync(MemberRetailerTokenList request, object userState) {
            if ((this.onBeginMemberRetailerTokenListDelegate == null)) {
                this.onBeginMemberRetailerTokenListDelegate = new BeginOperationDelegate(this.OnBeginMemberRetailerTokenList);
            }
            if ((this.onEndMemberRetailerTokenListDelegate == null)) {
                this.onEndMemberRetailerTokenListDelegate = new EndOperationDelegate(this.OnEndMemberRetailerTokenList);
            }
            if ((this.onMemberRetailerTokenListCompletedDelegate == null)) {
                this.onMemberRetailerTokenListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnMemberRetailerTokenListCompleted);
            }
            base.InvokeAsync(this.onBeginMemberRetailerTokenListDelegate, new object[] {
                        request}, this.onEndMemberRetailerTokenListDelegate, this.onMemberRetailerTokenListCompletedDelegate, userState);
        }
        
        public starNameValidateResponse starNameValidate(starNameValidate request) {
            return base.Channel.starNameValidate(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginstarNameValidate(starNameValidate request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginstarNameValidate(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public starNameValidateResponse EndstarNameValidate(System.IAsyncResult result) {
            return base.Channel.EndstarNameValidate(result);
        }
        
        private System.IAsyncResult OnBeginstarNameValidate(object[] inValues, System.AsyncCallback callback, object asyncState) {
            starNameValidate request = ((starNameValidate)(inValues[0]));
            return this.BeginstarNameValidate(request, callback, asyncState);
        }
        
        private object[] OnEndstarNameValidate(System.IAsyncResult result) {
            starNameValidateResponse retVal = this.EndstarNameValidate(result);
            return new object[] {
                    retVal};
        }
        
        private void OnstarNameValidateCompleted(object state) {
            if ((this.starNameValidateCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.starNameValidateCompleted(this, new starNameValidateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void starNameValidateAsync(starNameValidate request) {
            this.starNameValidateAsync(request, null);
        }
        
        public void starNameValidateAsync(starNameValidate request, object userState) {
            if ((this.onBeginstarNameValidateDelegate == null)) {
                this.onBeginstarNameValidateDelegate = new BeginOperationDelegate(this.OnBeginstarNameValidate);
            }
            if ((this.onEndstarNameValidateDelegate == null)) {
                this.onEndstarNameValidateDelegate = new EndOperationDelegate(this.OnEndstarNameValidate);
            }
            if ((this.onstarNameValidateCompletedDelegate == null)) {
                this.onstarNameValidateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnstarNameValidateCompleted);
            }
            base.InvokeAsync(this.onBeginstarNameValidateDelegate, new object[] {
                        request}, this.onEndstarNameValidateDelegate, this.onstarNameValidateCompletedDelegate, userState);
        }
        
        public MemberProfileRegisterResponse MemberProfileRegister(MemberProfileRegister request) {
            return base.Channel.MemberProfileRegister(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginMemberProfileRegister(MemberProfileRegister request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginMemberProfileRegister(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public MemberProfileRegisterResponse EndMemberProfileRegister(System.IAsyncResult result) {
            return base.Channel.EndMemberProfileRegister(result);
        }
        
        private System.IAsyncResult OnBeginMemberProfileRegister(object[] inValues, System.AsyncCallback callback, object asyncState) {
            MemberProfileRegister request = ((MemberProfileRegister)(inValues[0]));
            return this.BeginMemberProfileRegister(request, callback, asyncState);
        }
        
        private object[] OnEndMemberProfileRegister(System.IAsyncResult result) {
            MemberProfileRegisterResponse retVal = this.EndMemberProfileRegister(result);
            return new object[] {
                    retVal};
        }
        
        private void OnMemberProfileRegisterCompleted(object state) {
            if ((this.MemberProfileRegisterCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.MemberProfileRegisterCompleted(this, new MemberProfileRegisterCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void MemberProfileRegisterAsync(MemberProfileRegister request) {
            this.MemberProfileRegisterAsync(request, null);
        }
        
        public void MemberProfileRegisterAsync(MemberProfileRegister request, object userState) {
            if ((this.onBeginMemberProfileRegisterDelegate == null)) {
                this.onBeginMemberProfileRegisterDelegate = new BeginOperationDelegate(this.OnBeginMemberProfileRegister);
            }
            if ((this.onEndMemberProfileRegisterDelegate == null)) {
                this.onEndMemberProfileRegisterDelegate = new EndOperationDelegate(this.OnEndMemberProfileRegister);
            }
            if ((this.onMemberProfileRegisterCompletedDelegate == null)) {
                this.onMemberProfileRegisterCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnMemberProfileRegisterCompleted);
            }
            base.InvokeAsync(this.onBeginMemberProfileRegisterDelegate, new object[] {
                        request}, this.onEndMemberProfileRegisterDelegate, this.onMemberProfileRegisterCompletedDelegate, userState);
        }
        
        public MemberBenefitTokenListResponse MemberBenefitTokenList(MemberBenefitTokenList request) {
            return base.Channel.MemberBenefitTokenList(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginMemberBenefitTokenList(MemberBenefitTokenList request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginMemberBenefitTokenList(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public MemberBenefitTokenListResponse EndMemberBenefitTokenList(System.IAsyncResult result) {
            return base.Channel.EndMemberBenefitTokenList(result);
        }
        
        private System.IAsyncResult OnBeginMemberBenefitTokenList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            MemberBenefitTokenList request = ((MemberBenefitTokenList)(inValues[0]));
            return this.BeginMemberBenefitTokenList(request, callback, asyncState);
        }
        
        private object[] OnEndMemberBenefitTokenList(System.IAsyncResult result) {
            MemberBenefitTokenListResponse retVal = this.EndMemberBenefitTokenList(result);
            return new object[] {
                    retVal};
        }
        
        private void OnMemberBenefitTokenListCompleted(object state) {
            if ((this.MemberBenefitTokenListCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.MemberBenefitTokenListCompleted(this, new MemberBenefitTokenListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void MemberBenefitTokenListAsync(MemberBenefitTokenList request) {
            this.MemberBenefitTokenListAsync(request, null);
        }
        
        public void MemberBenefitTokenListAsync(MemberBenefitTokenList request, object userState) {
            if ((this.onBeginMemberBenefitTokenListDelegate == null)) {
                this.onBeginMemberBenefitTokenListDelegate = new BeginOperationDelegate(this.OnBeginMemberBenefitTokenList);
            }
            if ((this.onEndMemberBenefitTokenListDelegate == null)) {
                this.onEndMemberBenefitTokenListDelegate = new EndOperationDelegate(this.OnEndMemberBenefitTokenList);
            }
            if ((this.onMemberBenefitTokenListCompletedDelegate == null)) {
                this.onMemberBenefitTokenListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnMemberBenefitTokenListCompleted);
            }
            base.InvokeAsync(this.onBeginMemberBenefitTokenListDelegate, new object[] {
                        request}, this.onEndMemberBenefitTokenListDelegate, this.onMemberBenefitTokenListCompletedDelegate, userState);
        }
        
        public MemberFunctionAccessRetrieveResponse MemberFunctionAccessRetrieve(MemberFunctionAccessRetrieve request) {
            return base.Channel.MemberFunctionAccessRetrieve(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginMemberFunctionAccessRetrieve(MemberFunctionAccessRetrieve request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginMemberFunctionAccessRetrieve(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public MemberFunctionAccessRetrieveResponse EndMemberFunctionAccessRetrieve(System.IAsyncResult result) {
            return base.Channel.EndMemberFunctionAccessRetrieve(result);
        }
        
        private System.IAsyncResult OnBeginMemberFunctionAccessRetrieve(object[] inValues, System.AsyncCallback callback, object asyncState) {
            MemberFunctionAccessRetrieve request = ((MemberFunctionAccessRetrieve)(inValues[0]));
            return this.BeginMemberFunctionAccessRetrieve(request, callback, asyncState);
        }
        
        private object[] OnEndMemberFunctionAccessRetrieve(System.IAsyncResult result) {
            MemberFunctionAccessRetrieveResponse retVal = this.EndMemberFunctionAccessRetrieve(result);
            return new object[] {
                    retVal};
        }
        
        private void OnMemberFunctionAccessRetrieveCompleted(object state) {
            if ((this.MemberFunctionAccessRetrieveCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.MemberFunctionAccessRetrieveCompleted(this, new MemberFunctionAccessRetrieveCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void MemberFunctionAccessRetrieveAsync(MemberFunctionAccessRetrieve request) {
            this.MemberFunctionAccessRetrieveAsync(request, null);
        }
        
        public void MemberFunctionAccessRetrieveAsync(MemberFunctionAccessRetrieve request, object userState) {
            if ((this.onBeginMemberFunctionAccessRetrieveDelegate == null)) {
                this.onBeginMemberFunctionAccessRetrieveDelegate = new BeginOperationDelegate(this.OnBeginMemberFunctionAccessRetrieve);
            }
            if ((this.onEndMemberFunctionAccessRetrieveDelegate == null)) {
                this.onEndMemberFunctionAccessRetrieveDelegate = new EndOperationDelegate(this.OnEndMemberFunctionAccessRetrieve);
            }
            if ((this.onMemberFunctionAccessRetrieveCompletedDelegate == null)) {
                this.onMemberFunctionAccessRetrieveCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnMemberFunctionAccessRetrieveCompleted);
            }
            base.InvokeAsync(this.onBeginMemberFunctionAccessRetrieveDelegate, new object[] {
                        request}, this.onEndMemberFunctionAccessRetrieveDelegate, this.onMemberFunctionAccessRetrieveCompletedDelegate, userState);
        }
        
        public MemberRetailerListResponse MemberRetailerList(MemberRetailerList request) {
            return base.Channel.MemberRetailerList(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginMemberRetailerList(MemberRetailerList request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginMemberRetailerList(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public MemberRetailerListResponse EndMemberRetailerList(System.IAsyncResult result) {
            return base.Channel.EndMemberRetailerList(result);
        }
        
        private System.IAsyncResult OnBeginMemberRetailerList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            MemberRetailerList request = ((MemberRetailerList)(inValues[0]));
            return this.BeginMemberRetailerList(request, callback, asyncState);
        }
        
        private object[] OnEndMemberRetailerList(System.IAsyncResult result) {
            MemberRetailerListResponse retVal = this.EndMemberRetailerList(result);
            return new object[] {
                    retVal};
        }
        
        private void OnMemberRetailerListCompleted(object state) {
            if ((this.MemberRetailerListCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.MemberRetailerListCompleted(this, new MemberRetailerListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void MemberRetailerListAsync(MemberRetailerList request) {
            this.MemberRetailerListAsync(request, null);
        }
        
        public void MemberRetailerListAsync(MemberRetailerList request, object userState) {
            if ((this.onBeginMemberRetailerListDelegate == null)) {
                this.onBeginMemberRetailerListDelegate = new BeginOperationDelegate(this.OnBeginMemberRetailerList);
            }
            if ((this.onEndMemberRetailerListDelegate == null)) {
                this.onEndMemberRetailerListDelegate = new EndOperationDelegate(this.OnEndMemberRetailerList);
            }
            if ((this.onMemberRetailerListCompletedDelegate == null)) {
                this.onMemberRetailerListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnMemberRetailerListCompleted);
            }
            base.InvokeAsync(this.onBeginMemberRetailerListDelegate, new object[] {
                        request}, this.onEndMemberRetailerListDelegate, this.onMemberRetailerListCompletedDelegate, userState);
        }
        
        public MemberFreebiesTokenListResponse MemberFreebiesTokenList(MemberFreebiesTokenList request) {
            return base.Channel.MemberFreebiesTokenList(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginMemberFreebiesTokenList(MemberFreebiesTokenList request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginMemberFreebiesTokenList(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public MemberFreebiesTokenListResponse EndMemberFreebiesTokenList(System.IAsyncResult result) {
            return base.Channel.EndMemberFreebiesTokenList(result);
        }
        
        private System.IAsyncResult OnBeginMemberFreebiesTokenList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            MemberFreebiesTokenList request = ((MemberFreebiesTokenList)(inValues[0]));
            return this.BeginMemberFreebiesTokenList(request, callback, asyncState);
        }
        
        private object[] OnEndMemberFreebiesTokenList(System.IAsyncResult result) {
            MemberFreebiesTokenListResponse retVal = this.EndMemberFreebiesTokenList(result);
            return new object[] {
                    retVal};
        }
        
        private void OnMemberFreebiesTokenListCompleted(object state) {
            if ((this.MemberFreebiesTokenListCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.MemberFreebiesTokenListCompleted(this, new MemberFreebiesTokenListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void MemberFreebiesTokenListAsync(MemberFreebiesTokenList request) {
            this.MemberFreebiesTokenListAsync(request, null);
        }
        
        public void MemberFreebiesTokenListAsync(MemberFreebiesTokenList request, object userState) {
            if ((this.onBeginMemberFreebiesTokenListDelegate == null)) {
                this.onBeginMemberFreebiesTokenListDelegate = new BeginOperationDelegate(this.OnBeginMemberFreebiesTokenList);
            }
            if ((this.onEndMemberFreebiesTokenListDelegate == null)) {
                this.onEndMemberFreebiesTokenListDelegate = new EndOperationDelegate(this.OnEndMemberFreebiesTokenList);
            }
            if ((this.onMemberFreebiesTokenListCompletedDelegate == null)) {
                this.onMemberFreebiesTokenListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnMemberFreebiesTokenListCompleted);
            }
            base.InvokeAsync(this.onBeginMemberFreebiesTokenListDelegate, new object[] {
                        request}, this.onEndMemberFreebiesTokenListDelegate, this.onMemberFreebiesTokenListCompletedDelegate, userState);
        }
    }
}
