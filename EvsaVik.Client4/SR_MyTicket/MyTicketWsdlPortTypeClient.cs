namespace EvsaVik.Client4.SR_MyTicket
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("IGetDataAction.getMyTicket", Namespace="urn:MyTicketWsdl", IsNullable=false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IGetDataAction.getMyTicket", WrapperNamespace="urn:MyTicketWsdl", IsWrapped=true)]
    public partial class IGetDataActiongetMyTicketRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MyTicketWsdl", Order=0)]
        public string user_account;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MyTicketWsdl", Order=1)]
        public string msp_code;
        
        public IGetDataActiongetMyTicketRequest() {
        }
        
        public IGetDataActiongetMyTicketRequest(string user_account, string msp_code) {
            this.user_account = user_account;
            this.msp_code = msp_code;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("IGetDataAction.getMyTicketResponse", Namespace="urn:MyTicketWsdl", IsNullable=false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IGetDataAction.getMyTicketResponse", WrapperNamespace="urn:MyTicketWsdl", IsWrapped=true)]
    public partial class IGetDataActiongetMyTicketResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MyTicketWsdl", Order=0)]
        public string @return;
        
        public IGetDataActiongetMyTicketResponse() {
        }
        
        public IGetDataActiongetMyTicketResponse(string @return) {
            this.@return = @return;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class MyTicketWsdlPortTypeClient : System.ServiceModel.ClientBase<MyTicketWsdlPortType>, MyTicketWsdlPortType {
        
        public MyTicketWsdlPortTypeClient() {
        }
        
        public MyTicketWsdlPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public MyTicketWsdlPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public MyTicketWsdlPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public MyTicketWsdlPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IGetDataActiongetMyTicketResponse MyTicketWsdlPortType.IGetDataActiongetMyTicket(IGetDataActiongetMyTicketRequest request) {
            return base.Channel.IGetDataActiongetMyTicket(request);
        }
        
        public string IGetDataActiongetMyTicket(string user_account, string msp_code) {
            IGetDataActiongetMyTicketRequest inValue = new IGetDataActiongetMyTicketRequest();
            inValue.user_account = user_account;
            inValue.msp_code = msp_code;
            IGetDataActiongetMyTicketResponse retVal = ((MyTicketWsdlPortType)(this)).IGetDataActiongetMyTicket(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<IGetDataActiongetMyTicketResponse> MyTicketWsdlPortType.IGetDataActiongetMyTicketAsync(IGetDataActiongetMyTicketRequest request) {
            return base.Channel.IGetDataActiongetMyTicketAsync(request);
        }
        
        public System.Threading.Tasks.Task<IGetDataActiongetMyTicketResponse> IGetDataActiongetMyTicketAsync(string user_account, string msp_code) {
            IGetDataActiongetMyTicketRequest inValue = new IGetDataActiongetMyTicketRequest();
            inValue.user_account = user_account;
            inValue.msp_code = msp_code;
            return ((MyTicketWsdlPortType)(this)).IGetDataActiongetMyTicketAsync(inValue);
        }
    }
}
