namespace EvsaVik.Client4.SR_MyService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IGetDataAction.getMyServiceResponse", WrapperNamespace="urn:MyServiceWsdl", IsWrapped=true)]
    public class IGetDataActiongetMyServiceResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MyServiceWsdl", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string @return;
        
        public IGetDataActiongetMyServiceResponse() {
        }
        
        public IGetDataActiongetMyServiceResponse(string @return) {
            this.@return = @return;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class MyServiceWsdlPortTypeClient : System.ServiceModel.ClientBase<MyServiceWsdlPortType>, MyServiceWsdlPortType {

        public MyServiceWsdlPortTypeClient() {
        }

        public MyServiceWsdlPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public MyServiceWsdlPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public MyServiceWsdlPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public MyServiceWsdlPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IGetDataActiongetMyServiceResponse MyServiceWsdlPortType.IGetDataActiongetMyService(IGetDataActiongetMyServiceRequest request) {
            return base.Channel.IGetDataActiongetMyService(request);
        }
        
        public string IGetDataActiongetMyService(string user_account, int page) {
            IGetDataActiongetMyServiceRequest inValue = new IGetDataActiongetMyServiceRequest();
            inValue.user_account = user_account;
            inValue.page = page;
            IGetDataActiongetMyServiceResponse retVal = ((MyServiceWsdlPortType)(this)).IGetDataActiongetMyService(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<IGetDataActiongetMyServiceResponse> MyServiceWsdlPortType.IGetDataActiongetMyServiceAsync(IGetDataActiongetMyServiceRequest request) {
            return base.Channel.IGetDataActiongetMyServiceAsync(request);
        }
        
        public System.Threading.Tasks.Task<IGetDataActiongetMyServiceResponse> IGetDataActiongetMyServiceAsync(string user_account, int page) {
            IGetDataActiongetMyServiceRequest inValue = new IGetDataActiongetMyServiceRequest();
            inValue.user_account = user_account;
            inValue.page = page;
            return ((MyServiceWsdlPortType)(this)).IGetDataActiongetMyServiceAsync(inValue);
        }
    }
}
