namespace EvsaVik.Client4.SR_ServiceListFirst {
    using System.Diagnostics;
    using System.ComponentModel;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class getFirstCatServiceListWsdlPortTypeClient : System.ServiceModel.ClientBase<EvsaVik.Client4.SR_ServiceListFirst.getFirstCatServiceListWsdlPortType>, EvsaVik.Client4.SR_ServiceListFirst.getFirstCatServiceListWsdlPortType {
        
        private BeginOperationDelegate onBeginIGetDataActiongetFirstCatServiceListDelegate;
        
        private EndOperationDelegate onEndIGetDataActiongetFirstCatServiceListDelegate;
        
        private System.Threading.SendOrPostCallback onIGetDataActiongetFirstCatServiceListCompletedDelegate;
        
        public event System.EventHandler<IGetDataActiongetFirstCatServiceListCompletedEventArgs> IGetDataActiongetFirstCatServiceListCompleted;
        
        public getFirstCatServiceListWsdlPortTypeClient() {
        }
        
        public getFirstCatServiceListWsdlPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public getFirstCatServiceListWsdlPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public getFirstCatServiceListWsdlPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public getFirstCatServiceListWsdlPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EvsaVik.Client4.SR_ServiceListFirst.IGetDataActiongetFirstCatServiceListResponse EvsaVik.Client4.SR_ServiceListFirst.getFirstCatServiceListWsdlPortType.IGetDataActiongetFirstCatServiceList(EvsaVik.Client4.SR_ServiceListFirst.IGetDataActiongetFirstCatServiceListRequest request) {
            return base.Channel.IGetDataActiongetFirstCatServiceList(request);
        }
        
        public string IGetDataActiongetFirstCatServiceList(string channel_code, string msp_code, int cat_id) {
            EvsaVik.Client4.SR_ServiceListFirst.IGetDataActiongetFirstCatServiceListRequest inValue = new EvsaVik.Client4.SR_ServiceListFirst.IGetDataActiongetFirstCatServiceListRequest();
            inValue.channel_code = channel_code;
            inValue.msp_code = msp_code;
            inValue.cat_id = cat_id;
            EvsaVik.Client4.SR_ServiceListFirst.IGetDataActiongetFirstCatServiceListResponse retVal = ((EvsaVik.Client4.SR_ServiceListFirst.getFirstCatServiceListWsdlPortType)(this)).IGetDataActiongetFirstCatServiceList(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult EvsaVik.Client4.SR_ServiceListFirst.getFirstCatServiceListWsdlPortType.BeginIGetDataActiongetFirstCatServiceList(EvsaVik.Client4.SR_ServiceListFirst.IGetDataActiongetFirstCatServiceListRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginIGetDataActiongetFirstCatServiceList(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginIGetDataActiongetFirstCatServiceList(string channel_code, string msp_code, int cat_id, System.AsyncCallback callback, object asyncState) {
            EvsaVik.Client4.SR_ServiceListFirst.IGetDataActiongetFirstCatServiceListRequest inValue = new EvsaVik.Client4.SR_ServiceListFirst.IGetDataActiongetFirstCatServiceListRequest();
            inValue.channel_code = channel_code;
            inValue.msp_code = msp_code;
            inValue.cat_id = cat_id;
            return ((EvsaVik.Client4.SR_ServiceListFirst.getFirstCatServiceListWsdlPortType)(this)).BeginIGetDataActiongetFirstCatServiceList(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EvsaVik.Client4.SR_ServiceListFirst.IGetDataActiongetFirstCatServiceListResponse EvsaVik.Client4.SR_ServiceListFirst.getFirstCatServiceListWsdlPortType.EndIGetDataActiongetFirstCatServiceList(System.IAsyncResult result) {
            return base.Channel.EndIGetDataActiongetFirstCatServiceList(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndIGetDataActiongetFirstCatServiceList(System.IAsyncResult result) {
            EvsaVik.Client4.SR_ServiceListFirst.IGetDataActiongetFirstCatServiceListResponse retVal = ((EvsaVik.Client4.SR_ServiceListFirst.getFirstCatServiceListWsdlPortType)(this)).EndIGetDataActiongetFirstCatServiceList(result);
            return retVal.@return;
        }
        
        private System.IAsyncResult OnBeginIGetDataActiongetFirstCatServiceList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string channel_code = ((string)(inValues[0]));
            string msp_code = ((string)(inValues[1]));
            int cat_id = ((int)(inValues[2]));
            return this.BeginIGetDataActiongetFirstCatServiceList(channel_code, msp_code, cat_id, callback, asyncState);
        }
        
        private object[] OnEndIGetDataActiongetFirstCatServiceList(System.IAsyncResult result) {
            string retVal = this.EndIGetDataActiongetFirstCatServiceList(result);
            return new object[] {
                    retVal};
        }
        
        private void OnIGetDataActiongetFirstCatServiceListCompleted(object state) {
            if ((this.IGetDataActiongetFirstCatServiceListCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.IGetDataActiongetFirstCatServiceListCompleted(this, new IGetDataActiongetFirstCatServiceListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void IGetDataActiongetFirstCatServiceListAsync(string channel_code, string msp_code, int cat_id) {
            this.IGetDataActiongetFirstCatServiceListAsync(channel_code, msp_code, cat_id, null);
        }
        
        public void IGetDataActiongetFirstCatServiceListAsync(string channel_code, string msp_code, int cat_id, object userState) {
            if ((this.onBeginIGetDataActiongetFirstCatServiceListDelegate == null)) {
                this.onBeginIGetDataActiongetFirstCatServiceListDelegate = new BeginOperationDelegate(this.OnBeginIGetDataActiongetFirstCatServiceList);
            }
            if ((this.onEndIGetDataActiongetFirstCatServiceListDelegate == null)) {
                this.onEndIGetDataActiongetFirstCatServiceListDelegate = new EndOperationDelegate(this.OnEndIGetDataActiongetFirstCatServiceList);
            }
            if ((this.onIGetDataActiongetFirstCatServiceListCompletedDelegate == null)) {
                this.onIGetDataActiongetFirstCatServiceListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnIGetDataActiongetFirstCatServiceListCompleted);
            }
            base.InvokeAsync(this.onBeginIGetDataActiongetFirstCatServiceListDelegate, new object[] {
                        channel_code,
                        msp_code,
                        cat_id}, this.onEndIGetDataActiongetFirstCatServiceListDelegate, this.onIGetDataActiongetFirstCatServiceListCompletedDelegate, userState);
        }
    }
}
