namespace Ralvefen.UI.RewardsService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="LoyCommunicationSms", Namespace="http://miembro.consulta.replicador.service.example/xsd")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    public class LoyCommunicationSms1 : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string sSAPrimaryFieldField;
        
        private string addressField;
        
        private string createdField;
        
        private string createdByField;
        
        private string effectiveEndDateField;
        
        private string effectiveStartDateField;
        
        private string idField;
        
        private string mediumTypeField;
        
        private string nameField;
        
        private string personIdField;
        
        private string searchspecField;
        
        private string updatedField;
        
        private string updatedByField;
        
        private string useTypeField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public string SSAPrimaryField {
            get {
                return this.sSAPrimaryFieldField;
            }
            set {
                this.sSAPrimaryFieldField = value;
                this.RaisePropertyChanged("SSAPrimaryField");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public string address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
                this.RaisePropertyChanged("address");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public string created {
            get {
                return this.createdField;
            }
            set {
                this.createdField = value;
                this.RaisePropertyChanged("created");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public string createdBy {
            get {
                return this.createdByField;
            }
            set {
                this.createdByField = value;
                this.RaisePropertyChanged("createdBy");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public string effectiveEndDate {
            get {
                return this.effectiveEndDateField;
            }
            set {
                this.effectiveEndDateField = value;
                this.RaisePropertyChanged("effectiveEndDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public string effectiveStartDate {
            get {
                return this.effectiveStartDateField;
            }
            set {
                this.effectiveStartDateField = value;
                this.RaisePropertyChanged("effectiveStartDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
                this.RaisePropertyChanged("id");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public string mediumType {
            get {
                return this.mediumTypeField;
            }
            set {
                this.mediumTypeField = value;
                this.RaisePropertyChanged("mediumType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
                this.RaisePropertyChanged("name");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public string personId {
            get {
                return this.personIdField;
            }
            set {
                this.personIdField = value;
                this.RaisePropertyChanged("personId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public string searchspec {
            get {
                return this.searchspecField;
            }
            set {
                this.searchspecField = value;
                this.RaisePropertyChanged("searchspec");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public string updated {
            get {
                return this.updatedField;
            }
            set {
                this.updatedField = value;
                this.RaisePropertyChanged("updated");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public string updatedBy {
            get {
                return this.updatedByField;
            }
            set {
                this.updatedByField = value;
                this.RaisePropertyChanged("updatedBy");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public string useType {
            get {
                return this.useTypeField;
            }
            set {
                this.useTypeField = value;
                this.RaisePropertyChanged("useType");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChangedHandler;
                System.ComponentModel.PropertyChangedEventHandler handler2;
                do {
                    handler2 = handler;
                    System.ComponentModel.PropertyChangedEventHandler handler3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedHandler, handler3, handler2);
                }
                while ((handler != handler2));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChangedHandler;
                System.ComponentModel.PropertyChangedEventHandler handler2;
                do {
                    handler2 = handler;
                    System.ComponentModel.PropertyChangedEventHandler handler3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedHandler, handler3, handler2);
                }
                while ((handler != handler2));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedHandler;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="LoyCommunicationFax", Namespace="http://miembro.consulta.replicador.service.example/xsd")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    public class LoyCommunicationFax1 : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string sSAPrimaryFieldField;
        
        private string addressField;
        
        private string createdField;
        
        private string createdByField;
        
        private string effectiveEndDateField;
        
        private string effectiveStartDateField;
        
        private string idField;
        
        private string mediumTypeField;
        
        private string nameField;
        
        private string personIdField;
        
        private string searchspecField;
        
        private string updatedField;
        
        private string updatedByField;
        
        private string useTypeField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public string SSAPrimaryField {
            get {
                return this.sSAPrimaryFieldField;
            }
            set {
                this.sSAPrimaryFieldField = value;
                this.RaisePropertyChanged("SSAPrimaryField");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public string address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
                this.RaisePropertyChanged("address");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public string created {
            get {
                return this.createdField;
            }
            set {
                this.createdField = value;
                this.RaisePropertyChanged("created");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public string createdBy {
            get {
                return this.createdByField;
            }
            set {
                this.createdByField = value;
                this.RaisePropertyChanged("createdBy");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public string effectiveEndDate {
            get {
                return this.effectiveEndDateField;
            }
            set {
                this.effectiveEndDateField = value;
                this.RaisePropertyChanged("effectiveEndDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public string effectiveStartDate {
            get {
                return this.effectiveStartDateField;
            }
            set {
                this.effectiveStartDateField = value;
                this.RaisePropertyChanged("effectiveStartDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
                this.RaisePropertyChanged("id");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public string mediumType {
            get {
                return this.mediumTypeField;
            }
            set {
                this.mediumTypeField = value;
                this.RaisePropertyChanged("mediumType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
                this.RaisePropertyChanged("name");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public string personId {
            get {
                return this.personIdField;
            }
            set {
                this.personIdField = value;
                this.RaisePropertyChanged("personId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public string searchspec {
            get {
                return this.searchspecField;
            }
            set {
                this.searchspecField = value;
                this.RaisePropertyChanged("searchspec");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public string updated {
            get {
                return this.updatedField;
            }
            set {
                this.updatedField = value;
                this.RaisePropertyChanged("updated");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public string updatedBy {
            get {
                return this.updatedByField;
            }
            set {
                this.updatedByField = value;
                this.RaisePropertyChanged("updatedBy");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public string useType {
            get {
                return this.useTypeField;
            }
            set {
                this.useTypeField = value;
                this.RaisePropertyChanged("useType");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChangedHandler;
                System.ComponentModel.PropertyChangedEventHandler handler2;
                do {
                    handler2 = handler;
                    System.ComponentModel.PropertyChangedEventHandler handler3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedHandler, handler3, handler2);
                }
                while ((handler != handler2));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChangedHandler;
                System.ComponentModel.PropertyChangedEventHandler handler2;
                do {
                    handler2 = handler;
                    System.ComponentModel.PropertyChangedEventHandler handler3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedHandler, handler3, handler2);
                }
                while ((handler != handler2));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedHandler;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AlternatePhone", Namespace="http://miembro.consulta.replicador.service.example/xsd")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    public class AlternatePhone2 : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string sSAPrimaryFieldField;
        
        private string addressField;
        
        private string createdField;
        
        private string createdByField;
        
        private string effectiveEndDateField;
        
        private string effectiveStartDateField;
        
        private string idField;
        
        private string mediumTypeField;
        
        private string nameField;
        
        private string personIdField;
        
        private string searchspecField;
        
        private string updatedField;
        
        private string updatedByField;
        
        private string useTypeField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public string SSAPrimaryField {
            get {
                return this.sSAPrimaryFieldField;
            }
            set {
                this.sSAPrimaryFieldField = value;
                this.RaisePropertyChanged("SSAPrimaryField");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public string address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
                this.RaisePropertyChanged("address");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public string created {
            get {
                return this.createdField;
            }
            set {
                this.createdField = value;
                this.RaisePropertyChanged("created");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public string createdBy {
            get {
                return this.createdByField;
            }
            set {
                this.createdByField = value;
                this.RaisePropertyChanged("createdBy");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public string effectiveEndDate {
            get {
                return this.effectiveEndDateField;
            }
            set {
                this.effectiveEndDateField = value;
                this.RaisePropertyChanged("effectiveEndDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public string effectiveStartDate {
            get {
                return this.effectiveStartDateField;
            }
            set {
                this.effectiveStartDateField = value;
                this.RaisePropertyChanged("effectiveStartDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
                this.RaisePropertyChanged("id");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public string mediumType {
            get {
                return this.mediumTypeField;
            }
            set {
                this.mediumTypeField = value;
                this.RaisePropertyChanged("mediumType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
                this.RaisePropertyChanged("name");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public string personId {
            get {
                return this.personIdField;
            }
            set {
                this.personIdField = value;
                this.RaisePropertyChanged("personId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public string searchspec {
            get {
                return this.searchspecField;
            }
            set {
                this.searchspecField = value;
                this.RaisePropertyChanged("searchspec");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public string updated {
            get {
                return this.updatedField;
            }
            set {
                this.updatedField = value;
                this.RaisePropertyChanged("updated");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public string updatedBy {
            get {
                return this.updatedByField;
            }
            set {
                this.updatedByField = value;
                this.RaisePropertyChanged("updatedBy");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public string useType {
            get {
                return this.useTypeField;
            }
            set {
                this.useTypeField = value;
                this.RaisePropertyChanged("useType");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChangedHandler;
                System.ComponentModel.PropertyChangedEventHandler handler2;
                do {
                    handler2 = handler;
                    System.ComponentModel.PropertyChangedEventHandler handler3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedHandler, handler3, handler2);
                }
                while ((handler != handler2));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChangedHandler;
                System.ComponentModel.PropertyChangedEventHandler handler2;
                do {
                    handler2 = handler;
                    System.ComponentModel.PropertyChangedEventHandler handler3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedHandler, handler3, handler2);
                }
                while ((handler != handler2));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedHandler;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Contact", Namespace="http://miembro.consulta.replicador.service.example/xsd")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    public class Contact1 : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string mfField;
        
        private string aliasField;
        
        private string assistantField;
        
        private string birthDateField;
        
        private string commentField;
        
        private string createdField;
        
        private string createdByField;
        
        private string createdByNameField;
        
        private string emailAddressField;
        
        private string firstNameField;
        
        private string idField;
        
        private string jobTitleField;
        
        private string lastNameField;
        
        private string leadContactTypeField;
        
        private object listOfAlternatePhoneField;
        
        private object listOfLoyCommunicationFaxField;
        
        private object listOfLoyCommunicationSmsField;
        
        private object listOfPersonalAddressField;
        
        private string middleNameField;
        
        private string organizationField;
        
        private string partyTypeCodeField;
        
        private string partyUIdField;
        
        private string personUIdField;
        
        private string preferredCommunicationsField;
        
        private string privacyCodeField;
        
        private string rowIdField;
        
        private string searchspecField;
        
        private string suppressAllCallsField;
        
        private string suppressAllEmailsField;
        
        private string suppressAllFaxesField;
        
        private string suppressAllMailingsField;
        
        private string suppressAllSMSField;
        
        private string updatedField;
        
        private string updatedByField;
        
        private string updatedByNameField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public string MF {
            get {
                return this.mfField;
            }
            set {
                this.mfField = value;
                this.RaisePropertyChanged("MF");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public string alias {
            get {
                return this.aliasField;
            }
            set {
                this.aliasField = value;
                this.RaisePropertyChanged("alias");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public string assistant {
            get {
                return this.assistantField;
            }
            set {
                this.assistantField = value;
                this.RaisePropertyChanged("assistant");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public string birthDate {
            get {
                return this.birthDateField;
            }
            set {
                this.birthDateField = value;
                this.RaisePropertyChanged("birthDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public string comment {
            get {
                return this.commentField;
            }
            set {
                this.commentField = value;
                this.RaisePropertyChanged("comment");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public string created {
            get {
                return this.createdField;
            }
            set {
                this.createdField = value;
                this.RaisePropertyChanged("created");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public string createdBy {
            get {
                return this.createdByField;
            }
            set {
                this.createdByField = value;
                this.RaisePropertyChanged("createdBy");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public string createdByName {
            get {
                return this.createdByNameField;
            }
            set {
                this.createdByNameField = value;
                this.RaisePropertyChanged("createdByName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public string emailAddress {
            get {
                return this.emailAddressField;
            }
            set {
                this.emailAddressField = value;
                this.RaisePropertyChanged("emailAddress");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public string firstName {
            get {
                return this.firstNameField;
            }
            set {
                this.firstNameField = value;
                this.RaisePropertyChanged("firstName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
                this.RaisePropertyChanged("id");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public string jobTitle {
            get {
                return this.jobTitleField;
            }
            set {
                this.jobTitleField = value;
                this.RaisePropertyChanged("jobTitle");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public string lastName {
            get {
                return this.lastNameField;
            }
            set {
                this.lastNameField = value;
                this.RaisePropertyChanged("lastName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public string leadContactType {
            get {
                return this.leadContactTypeField;
            }
            set {
                this.leadContactTypeField = value;
                this.RaisePropertyChanged("leadContactType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=14)]
        public object listOfAlternatePhone {
            get {
                return this.listOfAlternatePhoneField;
            }
            set {
                this.listOfAlternatePhoneField = value;
                this.RaisePropertyChanged("listOfAlternatePhone");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=15)]
        public object listOfLoyCommunicationFax {
            get {
                return this.listOfLoyCommunicationFaxField;
            }
            set {
                this.listOfLoyCommunicationFaxField = value;
                this.RaisePropertyChanged("listOfLoyCommunicationFax");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=16)]
        public object listOfLoyCommunicationSms {
            get {
                return this.listOfLoyCommunicationSmsField;
            }
            set {
                this.listOfLoyCommunicationSmsField = value;
                this.RaisePropertyChanged("listOfLoyCommunicationSms");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=17)]
        public object listOfPersonalAddress {
            get {
                return this.listOfPersonalAddressField;
            }
            set {
                this.listOfPersonalAddressField = value;
                this.RaisePropertyChanged("listOfPersonalAddress");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=18)]
        public string middleName {
            get {
                return this.middleNameField;
            }
            set {
                this.middleNameField = value;
                this.RaisePropertyChanged("middleName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=19)]
        public string organization {
            get {
                return this.organizationField;
            }
            set {
                this.organizationField = value;
                this.RaisePropertyChanged("organization");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=20)]
        public string partyTypeCode {
            get {
                return this.partyTypeCodeField;
            }
            set {
                this.partyTypeCodeField = value;
                this.RaisePropertyChanged("partyTypeCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=21)]
        public string partyUId {
            get {
                return this.partyUIdField;
            }
            set {
                this.partyUIdField = value;
                this.RaisePropertyChanged("partyUId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=22)]
        public string personUId {
            get {
                return this.personUIdField;
            }
            set {
                this.personUIdField = value;
                this.RaisePropertyChanged("personUId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=23)]
        public string preferredCommunications {
            get {
                return this.preferredCommunicationsField;
            }
            set {
                this.preferredCommunicationsField = value;
                this.RaisePropertyChanged("preferredCommunications");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=24)]
        public string privacyCode {
            get {
                return this.privacyCodeField;
            }
            set {
                this.privacyCodeField = value;
                this.RaisePropertyChanged("privacyCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=25)]
        public string rowId {
            get {
                return this.rowIdField;
            }
            set {
                this.rowIdField = value;
                this.RaisePropertyChanged("rowId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=26)]
        public string searchspec {
            get {
                return this.searchspecField;
            }
            set {
                this.searchspecField = value;
                this.RaisePropertyChanged("searchspec");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=27)]
        public string suppressAllCalls {
            get {
                return this.suppressAllCallsField;
            }
            set {
                this.suppressAllCallsField = value;
                this.RaisePropertyChanged("suppressAllCalls");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=28)]
        public string suppressAllEmails {
            get {
                return this.suppressAllEmailsField;
            }
            set {
                this.suppressAllEmailsField = value;
                this.RaisePropertyChanged("suppressAllEmails");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=29)]
        public string suppressAllFaxes {
            get {
                return this.suppressAllFaxesField;
            }
            set {
                this.suppressAllFaxesField = value;
                this.RaisePropertyChanged("suppressAllFaxes");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=30)]
        public string suppressAllMailings {
            get {
                return this.suppressAllMailingsField;
            }
            set {
                this.suppressAllMailingsField = value;
                this.RaisePropertyChanged("suppressAllMailings");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=31)]
        public string suppressAllSMS {
            get {
                return this.suppressAllSMSField;
            }
            set {
                this.suppressAllSMSField = value;
                this.RaisePropertyChanged("suppressAllSMS");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=32)]
        public string updated {
            get {
                return this.updatedField;
            }
            set {
                this.updatedField = value;
                this.RaisePropertyChanged("updated");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=33)]
        public string updatedBy {
            get {
                return this.updatedByField;
            }
            set {
                this.updatedByField = value;
                this.RaisePropertyChanged("updatedBy");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=34)]
        public string updatedByName {
            get {
                return this.updatedByNameField;
            }
            set {
                this.updatedByNameField = value;
                this.RaisePropertyChanged("updatedByName");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChangedHandler;
                System.ComponentModel.PropertyChangedEventHandler handler2;
                do {
                    handler2 = handler;
                    System.ComponentModel.PropertyChangedEventHandler handler3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedHandler, handler3, handler2);
                }
                while ((handler != handler2));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChangedHandler;
                System.ComponentModel.PropertyChangedEventHandler handler2;
                do {
                    handler2 = handler;
                    System.ComponentModel.PropertyChangedEventHandler handler3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedHandler, handler3, handler2);
                }
                while ((handler != handler2));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedHandler;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
