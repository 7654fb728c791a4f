using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace HelloWFService
{
    [DataContractAttribute(Namespace="http://contracts.example/Contracts")]
    public class NewOrderRequest
    {
        private string ProductIdField;

        private string CustomerNameField;

        [DataMemberAttribute()]
        public string ProductId
        {
            get
            {
                return this.ProductIdField;
            }
            set
            {
                this.ProductIdField = value;
            }
        }

        [DataMemberAttribute()]
        public string CustomerName
        {
            get
            {
                return this.CustomerNameField;
            }
            set
            {
                this.CustomerNameField = value;
            }
        }


    }

    [DataContractAttribute(Namespace="http://contracts.example/Contracts")]
    public class OrderAckResponse
    {
        private string OrderIdField;

        [DataMemberAttribute()]
        public string OrderId
        {
            get
            {
                return this.OrderIdField;
            }
            set
            {
                this.OrderIdField = value;
            }
        }


    }
}
namespace XamlStaticHelperNamespace {
    class _XamlStaticHelper {
        
        static System.WeakReference schemaContextField;

        static System.Collections.Generic.IList<System.Reflection.Assembly> assemblyListField;
        
        internal static System.Xaml.XamlSchemaContext SchemaContext {
            get {
                System.Xaml.XamlSchemaContext schemaContext = null;
                
                // Reuse the cached schema context if it is still alive
                if (schemaContextField != null) {
                    schemaContext = ((System.Xaml.XamlSchemaContext)(schemaContextField.Target));
                    if (schemaContext != null) {
                        return schemaContext;
                    }
                }
                
                // Construct a new schema context
                if (AssemblyList.Count > 0) {
                    schemaContext = new System.Xaml.XamlSchemaContext(AssemblyList);
                }
                else {
                    schemaContext = new System.Xaml.XamlSchemaContext();
                }
                
                schemaContextField = new System.WeakReference(schemaContext);
                return schemaContext;
            }
        }
        
        internal static System.Collections.Generic.IList<System.Reflection.Assembly> AssemblyList {
            get {
                if (assemblyListField == null) {
                    assemblyListField = LoadAssemblies();
                }
                return assemblyListField;
            }
        }
        
        /// <summary>
        /// Load the assemblies the workflow definition refers to
        /// </summary>
        private static System.Collections.Generic.IList<System.Reflection.Assembly> LoadAssemblies() {
            System.Collections.Generic.IList<System.Reflection.Assembly> assemblies = new System.Collections.Generic.List<System.Reflection.Assembly>();
            assemblies.Add(Load("Microsoft.CSharp, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a"));
            assemblies.Add(Load("mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089"));
            assemblies.Add(Load("System.Activities, Version=4.0.0.0, Culture=neutral, PublicKeyToken=31bf3856ad364e35"));
            assemblies.Add(Load("System.Core, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089"));
            assemblies.Add(Load("System.Data, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089"));
            assemblies.Add(Load("System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089"));
            assemblies.Add(Load("System.Runtime.Serialization, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089"));
            assemblies.Add(Load("System.ServiceModel.Activities, Version=4.0.0.0, Culture=neutral, PublicKeyToken=31bf3856ad364e35"));
            assemblies.Add(Load("System.ServiceModel.Channels, Version=4.0.0.0, Culture=neutral, PublicKeyToken=31bf3856ad364e35"));
            assemblies.Add(Load("System.ServiceModel, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089"));
            assemblies.Add(Load("System.Web.ApplicationServices, Version=4.0.0.0, Culture=neutral, PublicKeyToken=31bf3856ad364e35"));
            assemblies.Add(Load("System.Web, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a"));
            assemblies.Add(Load("System.Web.DynamicData, Version=4.0.0.0, Culture=neutral, PublicKeyToken=31bf3856ad364e35"));
            assemblies.Add(Load("System.Web.Entity, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089"));
            assemblies.Add(Load("System.Xaml, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089"));
            assemblies.Add(Load("System.Xml, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089"));
            assemblies.Add(Load("System.Xml.Linq, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089"));
            assemblies.Add(System.Reflection.Assembly.GetExecutingAssembly());
            return assemblies;
        }
        
        /// <summary>
        /// Load an assembly by its full name, falling back to its simple name and public key token
        /// </summary>
        private static System.Reflection.Assembly Load(string assemblyNameVal) {
            System.Reflection.AssemblyName assemblyName = new System.Reflection.AssemblyName(assemblyNameVal);
            byte[] publicKeyToken = assemblyName.GetPublicKeyToken();
            System.Reflection.Assembly assembly = null;
            // Try the fully qualified name first; if that fails (for example because of a
            // different version), retry with the simple name.
            try {
                assembly = System.Reflection.Assembly.Load(assemblyName.FullName);
            }
            catch (System.Exception ) {
                System.Reflection.AssemblyName newAssemblyName = new System.Reflection.AssemblyName(assemblyName.Name);
                if (publicKeyToken != null) {
                    newAssemblyName.SetPublicKeyToken(publicKeyToken);
                }
                assembly = System.Reflection.Assembly.Load(newAssemblyName);
            }
            return assembly;
        }
    }
}
namespace HelloWFService.HelloReference.Activities {
    
    
    [System.Runtime.InteropServices.ComVisible(false)]
    public class ProcessOrder: System.Activities.Activity, System.ComponentModel.ISupportInitialize {
        
        private bool _contentLoaded;
        
        private string _EndpointConfigurationName;
        
        private System.Activities.InArgument<string> _orderId;
        
        private System.Activities.OutArgument<string> _ProcessOrderResult;

        public ProcessOrder() {
            this.InitializeComponent();
        }

        public string EndpointConfigurationName {
            get {
                return this._EndpointConfigurationName;
            }
            set {
                this._EndpointConfigurationName = value;
            }
        }

        public System.Activities.InArgument<string> orderId {
            get {
                return this._orderId;
            }
            set {
                this._orderId = value;
            }
        }

        public System.Activities.OutArgument<string> ProcessOrderResult {
            get {
                return this._ProcessOrderResult;
            }
            set {
                this._ProcessOrderResult = value;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void InitializeComponent() {
            if ((this._contentLoaded == true)) {
                return;
            }
            this._contentLoaded = true;
            string resourcePath = this.FindResource();
            System.IO.Stream stream = typeof(HelloWFService.HelloReference.Activities.ProcessOrder).Assembly.GetManifestResourceStream(resourcePath);
            System.Xml.XmlReader xmlReader = null;
            System.Xaml.XamlReader xamlReader = null;
            System.Xaml.XamlObjectWriter objectWriter = null;
            System.Xaml.XamlSchemaContext schemaContext = null;
            try {
                schemaContext = XamlStaticHelperNamespace._XamlStaticHelper.SchemaContext;
                xmlReader = System.Xml.XmlReader.Create(stream);
                System.Xaml.XamlXmlReaderSettings readerSettings = new System.Xaml.XamlXmlReaderSettings();
                readerSettings.LocalAssembly = System.Reflection.Assembly.GetExecutingAssembly();
                readerSettings.AllowProtectedMembersOnRoot = true;
                xamlReader = new System.Xaml.XamlXmlReader(xmlReader, schemaContext, readerSettings);
                System.Xaml.XamlObjectWriterSettings writerSettings = new System.Xaml.XamlObjectWriterSettings();
                writerSettings.RootObjectInstance = this;
                writerSettings.AccessLevel = System.Xaml.Permissions.XamlAccessLevel.PrivateAccessTo(typeof(HelloWFService.HelloReference.Activities.ProcessOrder));
                objectWriter = new System.Xaml.XamlObjectWriter(schemaContext, writerSettings);
                System.Xaml.XamlServices.Transform(xamlReader, objectWriter);
            }
            finally {
                if ((xmlReader != null)) {
                    xmlReader.Dispose();
                }
                if ((xamlReader != null)) {
                    ((System.IDisposable)(xamlReader)).Dispose();
                }
                if ((objectWriter != null)) {
                    ((System.IDisposable)(objectWriter)).Dispose();
                }
            }
        }
        
        private string FindResource() {
            // Find resource in embedded manifest
            string[] resources = typeof(HelloWFService.HelloReference.Activities.ProcessOrder).Assembly.GetManifestResourceNames();
            for (int i = 0; (i < resources.Length); i = (i + 1)) {
                string resource = resources[i];
                if ((resource.Contains(".HelloWFService.HelloReference.IHelloService.ProcessOrder.g.xaml") || resource.Equals("HelloWFService.HelloReference.IHelloService.ProcessOrder.g.xaml"))) {
                    return resource;
                }
            }
            throw new System.InvalidOperationException("Resource not found.");
        }
        
        void System.ComponentModel.ISupportInitialize.BeginInit() {
        }
        
        void System.ComponentModel.ISupportInitialize.EndInit() {
            this.InitializeComponent();
        }
    }
}
namespace HelloWFService.HelloReference {

    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="HelloReference.IHelloService")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface IHelloService {

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHelloService/ProcessOrder", ReplyAction="http://tempuri.org/IHelloService/ProcessOrderResponse")]
        HelloWFService.HelloReference.ProcessOrderResponse ProcessOrder(HelloWFService.HelloReference.ProcessOrderRequest request);
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ProcessOrder", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class ProcessOrderRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string orderId;

        public ProcessOrderRequest() {
        }

        public ProcessOrderRequest(string orderId) {
            this.orderId = orderId;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ProcessOrderResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class ProcessOrderResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string ProcessOrderResult;

        public ProcessOrderResponse() {
        }

        public ProcessOrderResponse(string ProcessOrderResult) {
            this.ProcessOrderResult = ProcessOrderResult;
        }
    }
}
